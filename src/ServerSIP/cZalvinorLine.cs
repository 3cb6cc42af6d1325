/*
 * Keeps each line in two places, the engine and cStoreLine, and keeps the two in step. AddLine
 * writes to the store only after the engine has accepted the line and, when asked, registered it;
 * RemoveLine clears both. LoadLine replays every stored line through AddLine once the engine is
 * running. OnIncomingCall reads a line's stored settings to reject the call, forward it to a peer,
 * or hand it to a room, a queue or a ring group.
 */
using System.Collections;

namespace ServerSIP
{
    /// <summary>
    /// Lines to other SIP servers: kept in the ZalvinorSIP engine and under the Lines registry key,
    /// and the incoming call settings of each line applied to its calls.
    /// </summary>
    internal class cZalvinorLine
    {
        // Registration expiry in seconds asked of the line's server.
        private const int LINE_REGISTER_EXPIRE = 3600;

        public static bool AddLine(string sLineName, int nLineType, string sAuthUser, string sAuthPwd, string sServerAddr, int nServerPort, string sAudioCodecList, bool bRegister,
            string sToPeerName, bool bRejected, string sRoomName, string sQueueName, string sRingGroupName)
        {
            // Both AddLine and RemoveLine do nothing until the engine is initialized, so no store
            // change happens while it is stopped.
            if (cZalvinorServerSIP.mZalvinorSIP.IsInitialized() == false || sLineName.Length == 0)
            {
                return false;
            }

            // A line of the same name is replaced.
            RemoveLine(sLineName);

            // The auth login is the display and user name, and the server address the realm.
            if (!cZalvinorServerSIP.mZalvinorSIP.AddLine(sLineName, nLineType, sAuthUser, sAuthUser, sAuthUser, sAuthPwd, sServerAddr, sServerAddr, nServerPort, sAudioCodecList))
            {
                return false;
            }
            // If registration fails, the new line is taken back out of the engine. Any earlier
            // line of the same name was already removed from both places above, so a failed
            // replace leaves no line under that name.
            if (bRegister && !cZalvinorServerSIP.mZalvinorSIP.RegisterLine(sLineName, LINE_REGISTER_EXPIRE))
            {
                cZalvinorServerSIP.mZalvinorSIP.RemoveLine(sLineName);
                return false;
            }

            // The store is written last, so it holds only lines that the engine accepted.
            cStoreLine.AddLine(sLineName, nLineType, sAuthUser, sAuthPwd, sServerAddr, nServerPort, sAudioCodecList, bRegister,
                sToPeerName, bRejected, sRoomName, sQueueName, sRingGroupName);
            return true;
        }

        public static void RemoveLine(string sLineName)
        {
            if (cZalvinorServerSIP.mZalvinorSIP.IsInitialized() == false || sLineName.Length == 0)
            {
                return;
            }
            cZalvinorServerSIP.mZalvinorSIP.RemoveLine(sLineName);
            cStoreLine.RemoveLine(sLineName);
        }

        public static void LoadLine()
        {
            if (cZalvinorServerSIP.mZalvinorSIP.IsInitialized() == false)
            {
                return;
            }

            ArrayList objList = new ArrayList();
            cStoreLine.GetLineNameAll(ref objList);

            foreach (string sLineName in objList)
            {
                int nLineType = cZalvinorServerCOM.ZALVINOR_LINE_TYPE_UDP, nServerPort = cZalvinorServerCOM.SIP_DEFAULT_PORT;
                string sAuthUser = "", sAuthPwd = "", sServerAddr = "", sAudioCodecList = "";
                string sToPeerName = "", sRoomName = "", sQueueName = "", sRingGroupName = "";
                bool bRegister = false, bRejected = false;
                cStoreLine.GetLine(sLineName, ref nLineType, ref sAuthUser, ref sAuthPwd, ref sServerAddr, ref nServerPort, ref sAudioCodecList, ref bRegister,
                    ref sToPeerName, ref bRejected, ref sRoomName, ref sQueueName, ref sRingGroupName);
                // This goes through AddLine, which first removes the stored entry. A stored line
                // that the engine refuses or fails to register is therefore missing from the store
                // once loading ends.
                AddLine(sLineName, nLineType, sAuthUser, sAuthPwd, sServerAddr, nServerPort, sAudioCodecList, bRegister,
                    sToPeerName, bRejected, sRoomName, sQueueName, sRingGroupName);
            }
        }

        // A call from a line follows the incoming call settings stored for that line.
        public static void OnIncomingCall(int nSessionId, string sCallerName, string sCallerId, string sDialNo, string sLineName, cZalvinorRoom objZalvinorRoom)
        {
            int nLineType = cZalvinorServerCOM.ZALVINOR_LINE_TYPE_UDP, nServerPort = cZalvinorServerCOM.SIP_DEFAULT_PORT;
            string sAuthUser = "", sAuthPwd = "", sServerAddr = "", sAudioCodecList = "";
            string sToPeerName = "", sRoomName = "", sQueueName = "", sRingGroupName = "";
            bool bRegister = false, bRejected = false;
            cStoreLine.GetLine(sLineName, ref nLineType, ref sAuthUser, ref sAuthPwd, ref sServerAddr, ref nServerPort, ref sAudioCodecList, ref bRegister,
                ref sToPeerName, ref bRejected, ref sRoomName, ref sQueueName, ref sRingGroupName);

            cZalvinorServerSIP objSIP = cZalvinorServerSIP.mZalvinorSIP;
            bool bProcessed = false;
            // Rejection takes precedence over every other setting and answers 403 Forbidden.
            if (bRejected)
            {
                objSIP.RejectCallSession(nSessionId, 403, "Forbidden");
                return;
            }
            // Only the first non-empty target is used, in this order: peer, room, queue, ring
            // group. For example, a line with both a queue and a ring group set only ever tries
            // the queue.
            if (sToPeerName.Length > 0)
            {
                bProcessed = objSIP.AcceptCallSession(nSessionId, sCallerName, sCallerId, sDialNo, sToPeerName, "");
            }
            else if (sRoomName.Length > 0)
            {
                // The room handler receives bProcessed by ref, but the early return means this
                // method never answers 404 for the room case.
                objZalvinorRoom.OnIncomingCall(nSessionId, sRoomName, ref bProcessed);
                return;
            }
            else if (sQueueName.Length > 0)
            {
                bProcessed = objSIP.AddCallSessionToQueue(sQueueName, sCallerName, sCallerId, nSessionId, 30);
            }
            else if (sRingGroupName.Length > 0)
            {
                bProcessed = objSIP.AddCallSessionToRingGroup(sRingGroupName, sCallerName, sCallerId, nSessionId);
            }
            // A 404 results when no target is set or when the chosen target refused the call. For
            // example, with only sQueueName set and AddCallSessionToQueue returning false, the
            // caller gets 404 Not Found.
            if (!bProcessed)
            {
                objSIP.RejectCallSession(nSessionId, 404, "Not Found");
            }
        }
    }
}
