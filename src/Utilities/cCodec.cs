/*
 * Translates between audio codec display names and codec numbers, returning an empty string when
 * no match is found. Names map to numbers by their position in a fixed list, while numbers map
 * back to names through the codec constants of cZalvinorServerCOM.
 */
using System;
using System.Collections;

namespace Utilities
{
    /// <summary>
    /// クラス名：コーデック情報
    /// クラス概要：コーデック情報を扱う
    /// 注意事項：なし
    /// </summary>
    class cCodec
    {
        /// <summary>
        /// The order in which GetCodecNo lists these names sets the number each name gets.
        /// </summary>
        public const string AUDIO_CODEC_NAME_GSM610 = "GSM6.10";
        public const string AUDIO_CODEC_NAME_ILBC = "iLBC";
        public const string AUDIO_CODEC_NAME_G711A = "G711a-Law";
        public const string AUDIO_CODEC_NAME_G711U = "G711u-Law";
        public const string AUDIO_CODEC_NAME_G729 = "G729";

        /// <summary>
        /// コーデック名からコーデック番号を取得する
        /// </summary>
        /// <param name="sCodecName">コーデック名</param>
        /// <returns>処理結果</returns>
        public static string GetCodecNo(string sCodecName)
        {
            ArrayList codecList = new ArrayList() { 
                AUDIO_CODEC_NAME_GSM610, 
                AUDIO_CODEC_NAME_ILBC, 
                AUDIO_CODEC_NAME_G711A, 
                AUDIO_CODEC_NAME_G711U,
                AUDIO_CODEC_NAME_G729
            };
            // IndexOf does an exact, case-sensitive match, so "iLBC" gives 1 but "ilbc" gives -1.
            int nResult = codecList.IndexOf(sCodecName);

            string sResult = "";
            // An unknown or null name leaves the result as an empty string rather than "-1".
            if (nResult != -1)
            {
                sResult = Convert.ToString(nResult);
            }
            return sResult;
        }

        /// <summary>
        /// コーデック番号からコーデック名を取得する
        /// </summary>
        /// <param name="nCodecNo">コーデック番号</param>
        /// <returns>処理結果</returns>
        public static string GetCodecName(int nCodecNo)
        {
            string sResult = "";
            
            // Any number not matching one of the five constants falls to the default case and
            // returns an empty string.
            switch (nCodecNo)
            {
                case cZalvinorServerCOM.ZALVINOR_CODEC_G711U:
                    sResult = AUDIO_CODEC_NAME_G711U;
                    break;
                case cZalvinorServerCOM.ZALVINOR_CODEC_G711A:
                    sResult = AUDIO_CODEC_NAME_G711A;
                    break;
                case cZalvinorServerCOM.ZALVINOR_CODEC_ILBC:
                    sResult = AUDIO_CODEC_NAME_ILBC;
                    break;
                case cZalvinorServerCOM.ZALVINOR_CODEC_GSM610:
                    sResult = AUDIO_CODEC_NAME_GSM610;
                    break;
                case cZalvinorServerCOM.ZALVINOR_CODEC_G729:
                    sResult = AUDIO_CODEC_NAME_G729;
                    break;
                default:
                    break;
            }
            return sResult;
        }

        /// <summary>
        /// コーデック番号からコーデック名を取得する
        /// </summary>
        /// <param name="cCodecNo">コーデック番号</param>
        /// <returns>処理結果</returns>
        public static string GetCodecName(char cCodecNo)
        {
            // The character is read as a decimal digit, so '3' becomes 3; a non-digit character
            // makes Convert.ToInt32 throw a FormatException.
            return (GetCodecName (Convert.ToInt32(cCodecNo.ToString())));
        }
    }
}
