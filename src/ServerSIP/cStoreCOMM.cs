/*
 * Persists server-wide communication settings as values under the COMM subkey of the registry root
 * that cStoreRegistry opens: the SIP listen port and three IVR wave file names. Each method opens
 * its own cStoreRegistry, reads or writes, and closes it, so the calls need no particular order
 * and share no state. Reads fall back to built-in defaults when the key or value is absent.
 * IsDataStored tells a caller whether anything has been saved yet.
 */
using System.Windows.Forms;

namespace ServerSIP
{
    internal class cStoreCOMM
    {
        private const string COMM_ROOT_PATH = @"COMM\";

        #region (함수) 통신 포트 정보 관리

        // SIP 연결을 위한 Listen 포트 번호 설정
        public static bool SetListenPortSIP(int nListenPort)
        {
            // The bool that SetINT returns is not passed on, so this method returns true whatever
            // the write does.
            string sKeyName = COMM_ROOT_PATH;
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.SetINT(sKeyName, "ListenPortSIP", nListenPort);
            objRegistry.Close();
            return true;
        }
        // SIP 연결을 위한 Listen 포트 번호 반환
        public static int GetListenPortSIP()
        {
            string sKeyName = COMM_ROOT_PATH;
            cStoreRegistry objRegistry = new cStoreRegistry();
            // The variable is seeded with the default before the read, and GetINT also writes that
            // same default when the COMM key or the ListenPortSIP value is missing.
            int nListenPort = cZalvinorServerCOM.SIP_DEFAULT_PORT;
            objRegistry.GetINT(sKeyName, "ListenPortSIP", ref nListenPort, cZalvinorServerCOM.SIP_DEFAULT_PORT);
            objRegistry.Close();
            return nListenPort;
        }
        #endregion

        #region (함수) 음원 파일명 정보 관리

        // IVR 음원 파일명 설정
        public static void SetMusicFiles(string sMusicHold, string sMusicDialTone, string sMusicCallPark)
        {
            string sKeyName = COMM_ROOT_PATH;
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.SetTEXT(sKeyName, "MusicHold", sMusicHold);
            objRegistry.SetTEXT(sKeyName, "MusicDialTone", sMusicDialTone);
            objRegistry.SetTEXT(sKeyName, "MusicCallParking", sMusicCallPark);
            objRegistry.Close();
        }
        // IVR 음원 파일명 반환
        public static void GetMusicFiles(ref string sMusicHold, ref string sMusicDialTone, ref string sMusicCallPark)
        {
            string sKeyName = COMM_ROOT_PATH;
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.GetTEXT(sKeyName, "MusicHold", ref sMusicHold, "Hold.wav");
            objRegistry.GetTEXT(sKeyName, "MusicDialTone", ref sMusicDialTone, "DialTone.wav");
            // Call parking uses the hold wave as its default, so with nothing stored both
            // sMusicHold and sMusicCallPark come back as Hold.wav.
            objRegistry.GetTEXT(sKeyName, "MusicCallParking", ref sMusicCallPark, "Hold.wav");
            objRegistry.Close();
        }
        #endregion


        #region (함수) 유틸리티

        // 저장되어 있는 설정값이 있는지 검출
        public static bool IsDataStored()
        {
            cStoreRegistry objRegistry = new cStoreRegistry();
            // This is true as soon as the COMM key exists, even if it holds none of the values.
            bool bRet = objRegistry.IsKeyExist(COMM_ROOT_PATH);
            objRegistry.Close();

            return bRet;
        }
        #endregion
    }
}
