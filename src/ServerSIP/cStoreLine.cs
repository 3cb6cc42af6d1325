/*
 * Stores each line's settings as values in one registry key per line under Lines, named by the
 * line name. A line's key holds two sets of values. AddLine and GetLine handle the connection
 * values directly. The inbound route values (peer, reject flag, room, queue and ring group) go
 * through private route methods, which AddLine, GetLine and RemoveLine call after closing their
 * own registry object. Missing values come back as defaults, so GetLine on an unknown name still
 * returns true, with empty strings, the UDP line type and the default SIP port.
 */
using System.Collections;

namespace ServerSIP
{
    internal class cStoreLine
    {
        private const string LINE_ROOT_PATH = @"Lines\";

        #region (함수) 라인 정보 관리

        // 라인 정보를 추가
        public static bool AddLine(string sLineName, int nLineType, string sAuthUser, string sAuthPwd, string sServerAddr, int nServerPort, string sAudioCodecList, bool bRegister,
            string sToPeerName, bool bRejected, string sRoomName, string sQueueName, string sRingGroupName)
        {
            // The empty-name check stops the line key from becoming Lines\ itself, which would
            // place the values on the parent of all lines.
            if (sLineName.Length == 0)
            {
                return false;
            }

            string sKeyName = LINE_ROOT_PATH + sLineName;
            // Nothing is deleted first. Values are overwritten in place, and any other values
            // already in the key stay as they are.
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.SetTEXT(sKeyName, "LineName", sLineName);
            objRegistry.SetINT(sKeyName, "LineType", nLineType);
            objRegistry.SetTEXT(sKeyName, "AuthUser", sAuthUser);
            objRegistry.SetTEXT(sKeyName, "AuthPwd", sAuthPwd);
            objRegistry.SetTEXT(sKeyName, "ServerAddr", sServerAddr);
            objRegistry.SetINT(sKeyName, "ServerPort", nServerPort);
            objRegistry.SetTEXT(sKeyName, "AudioCodecList", sAudioCodecList);
            // SetBOOL stores the flag as a DWORD 1 or 0.
            objRegistry.SetBOOL(sKeyName, "Register", bRegister);

            // The registry object is closed before AddLineRoute, which opens its own instance on
            // the same key.
            objRegistry.Close();

            AddLineRoute(sLineName, sToPeerName, bRejected, sRoomName, sQueueName, sRingGroupName);

            return true;
        }
        // 라인 정보를 제거
        public static void RemoveLine(string sLineName)
        {
            if (sLineName.Length == 0)
            {
                return;
            }
            string sKeyName = LINE_ROOT_PATH + sLineName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            // DeleteSubKeyTree removes the key with both its connection and route values and any
            // subkeys, and does nothing when the key is absent.
            objRegistry.DeleteSubKey(sKeyName);
            objRegistry.Close();
            RemoveLineRoute(sLineName);
        }
        // 라인 정보를 반환
        public static bool GetLine(string sLineName, ref  int nLineType, ref string sAuthUser, ref string sAuthPwd, ref string sServerAddr, ref  int nServerPort, ref string sAudioCodecList, ref bool bRegister,
            ref string sToPeerName, ref bool bRejected, ref string sRoomName, ref string sQueueName, ref string sRingGroupName)
        {
            if (sLineName.Length == 0)
            {
                return false;
            }

            string sKeyName = LINE_ROOT_PATH + sLineName;
            cStoreRegistry objRegistry = new cStoreRegistry();

            // Every ref argument is overwritten, either with the stored value or, when the key or
            // value is missing, with the given default.
            objRegistry.GetINT(sKeyName, "LineType", ref nLineType, cZalvinorServerCOM.ZALVINOR_LINE_TYPE_UDP);
            objRegistry.GetTEXT(sKeyName, "AuthUser", ref sAuthUser, "");
            objRegistry.GetTEXT(sKeyName, "AuthPwd", ref sAuthPwd, "");
            objRegistry.GetTEXT(sKeyName, "ServerAddr", ref sServerAddr, "");
            objRegistry.GetINT(sKeyName, "ServerPort", ref nServerPort, cZalvinorServerCOM.SIP_DEFAULT_PORT);
            objRegistry.GetTEXT(sKeyName, "AudioCodecList", ref sAudioCodecList, "");
            objRegistry.GetBOOL(sKeyName, "Register", ref bRegister, false);

            objRegistry.Close();

            // The route values are read through a second registry instance after this one is
            // closed. Its false result for an empty name cannot happen here, because the name was
            // already checked above.
            GetLineRoute(sLineName, ref sToPeerName, ref bRejected, ref sRoomName, ref sQueueName, ref sRingGroupName);

            return true;
        }
        // 전체 라인명을 반환
        public static void GetLineNameAll(ref ArrayList objList)
        {
            objList.Clear();
            string sKeyName = LINE_ROOT_PATH;
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.EnumSubKeys(sKeyName, ref objList);
            objRegistry.Close();
        }
        #endregion

        #region (함수) 라인 라우팅 정보 관리

        // 라인으로 수신된 라우트 진입 조건을 추가
        private static bool AddLineRoute(string sLineName, string sToPeerName, bool bRejected, string sRoomName, string sQueueName, string sRingGroupName)
        {
            if (sLineName.Length == 0)
            {
                return false;
            }

            string sKeyName = LINE_ROOT_PATH + sLineName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            // These values share the line's key with the connection values; CreateKey makes the
            // key if it does not exist yet.
            objRegistry.SetTEXT(sKeyName, "ToPeerName", sToPeerName);
            objRegistry.SetBOOL(sKeyName, "Rejected", bRejected);
            objRegistry.SetTEXT(sKeyName, "RoomName", sRoomName);
            objRegistry.SetTEXT(sKeyName, "QueueName", sQueueName);
            objRegistry.SetTEXT(sKeyName, "RingGroupName", sRingGroupName);
            objRegistry.Close();
            return true;
        }
        // 라인으로 수신된 라우트 진입 조건을 반환
        private static bool GetLineRoute(string sLineName, ref string sToPeerName, ref bool bRejected, ref string sRoomName, ref string sQueueName, ref string sRingGroupName)
        {
            if (sLineName.Length == 0)
            {
                return false;
            }

            string sKeyName = LINE_ROOT_PATH + sLineName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            // When nothing is stored, the three route names default to empty strings and Rejected
            // defaults to false.
            objRegistry.GetTEXT(sKeyName, "ToPeerName", ref sToPeerName, "");
            objRegistry.GetBOOL(sKeyName, "Rejected", ref bRejected, false);
            objRegistry.GetTEXT(sKeyName, "RoomName", ref sRoomName, "");
            objRegistry.GetTEXT(sKeyName, "QueueName", ref sQueueName, "");
            objRegistry.GetTEXT(sKeyName, "RingGroupName", ref sRingGroupName, "");
            objRegistry.Close();

            return true;
        }
        // 라인으로 수신된 라우트 진입 조건을 제거
        private static void RemoveLineRoute(string sLineName)
        {
            if (sLineName.Length == 0)
            {
                return;
            }
            string sKeyName = LINE_ROOT_PATH + sLineName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            // Only the five route values are removed and the line's connection values stay.
            // DeleteValue returns false without throwing when the key is absent.
            objRegistry.DeleteValue(sKeyName, "ToPeerName");
            objRegistry.DeleteValue(sKeyName, "Rejected");
            objRegistry.DeleteValue(sKeyName, "RoomName");
            objRegistry.DeleteValue(sKeyName, "QueueName");
            objRegistry.DeleteValue(sKeyName, "RingGroupName");
            objRegistry.Close();
        }
        #endregion

        #region (함수) 유틸리티

        // 저장되어 있는 설정값이 있는지 검출
        public static bool IsDataStored()
        {
            cStoreRegistry objRegistry = new cStoreRegistry();
            bool bRet = objRegistry.IsKeyExist(LINE_ROOT_PATH);
            objRegistry.Close();

            return bRet;
        }
        #endregion
    }
}
