/*
 * Runs the SIP engine's life cycle from stored settings and passes the engine's events on to
 * handler classes. StartServer works in a fixed order: Initialize with the host name, bind the UDP
 * listen port, reset user and stealth-listen state, load hold music, then load lines, users,
 * rooms, pick-up groups, the pick-up route, queues and ring groups. A failure after Initialize
 * goes through FailStart, which tears the engine down and logs the failed step, and StopServer
 * does the same teardown. The event overrides forward their arguments, while OnIncomingCall picks
 * a handler from the caller's peer type and the route type.
 */
using System.Collections;
using System.Net;

namespace ServerSIP
{
    /// <summary>
    /// The program's engine: starts and stops the ZalvinorSIP engine with what the store holds, and
    /// hands the engine's events on to the classes that answer them.
    /// </summary>
    internal class cZalvinorServerSIP : cZalvinorServerCOM
    {
        // Made by the main window; every class of the program reaches the engine through it.
        public static cZalvinorServerSIP mZalvinorSIP;

        // Route UID of call pickup: dialling #5#4010 picks up 4010's ringing call.
        private const string CALL_PICKUP_ROUTE_UID = "#5#";

        MainForm m_objMainForm;
        /// <summary>
        /// Set true as soon as Initialize succeeds, before the UDP port is bound, and cleared by
        /// FailStart and StopServer; IsInitialized reads it.
        /// </summary>
        bool m_bInitialized;
        /// <summary>
        /// Shared by room-routed calls and by line calls, which get this same object passed to
        /// cZalvinorLine.OnIncomingCall.
        /// </summary>
        cZalvinorRoom m_objZalvinorRoom = new cZalvinorRoom();
        cZalvinorTransfer m_objZalvinorTransfer = new cZalvinorTransfer();

        public cZalvinorServerSIP(MainForm objMainForm)
        {
            m_objMainForm = objMainForm;
        }

        public bool IsInitialized()
        {
            return m_bInitialized;
        }

        public void GenStatusLog(string sStatus)
        {
            m_objMainForm.AddStatusLog(sStatus);
        }

        #region (함수) 서버 시작, 정지

        public bool StartServer()
        {
            // The machine's host name is given as the domain realm. This failure path skips
            // UnInitialize and leaves m_bInitialized at its previous value.
            if (!Initialize(Dns.GetHostName()))
            {
                GenStatusLog("Server failed to start: Initialize.");
                return false;
            }
            m_bInitialized = true;

            int nListenPort = cStoreCOMM.GetListenPortSIP();
            if (!OpenNetworkUDP("0.0.0.0", nListenPort))
            {
                return FailStart("UDP listen on port " + nListenPort);
            }

            cZalvinorUser.ResetAll();
            cZalvinorStealthListen.ResetAll();

            string sMusicHold = "", sMusicDialTone = "", sMusicCallPark = "";
            cStoreCOMM.GetMusicFiles(ref sMusicHold, ref sMusicDialTone, ref sMusicCallPark);
            // The hold file is loaded into the engine and then into the stealth-listen class. The
            // || operator skips the second load when the first fails, and either failure ends the
            // start.
            if (!LoadMusicHold(sMusicHold) || !cZalvinorStealthListen.LoadMusic(sMusicHold))
            {
                return FailStart("music file " + sMusicHold);
            }

            // No step from here on can make StartServer return false, because the results of these
            // calls are not examined.
            cZalvinorLine.LoadLine();
            cZalvinorUser.LoadUser();
            cZalvinorRoom.LoadRoom();
            cZalvinorPickUpGroup.LoadCallPickUpGroup();
            AddCallPickUpGroupRouteUID(CALL_PICKUP_ROUTE_UID);
            LoadQueue();
            LoadRingGroup();

            GenStatusLog("Server started, listening on UDP port " + nListenPort + ".");
            return true;
        }

        // Nothing is left half up when a step of the start fails.
        private bool FailStart(string sStep)
        {
            // Always returns false, so a caller can return it directly; a bind failure on port
            // 5060, for example, logs "Server failed to start: UDP listen on port 5060."
            UnInitialize();
            m_bInitialized = false;
            GenStatusLog("Server failed to start: " + sStep + ".");
            return false;
        }

        public void StopServer()
        {
            // There is no IsInitialized check, so a second stop still tears down and logs again.
            UnInitialize();
            m_bInitialized = false;
            GenStatusLog("Server stopped.");
        }

        /// <summary>
        /// Creates each stored queue in the engine, adds its agents only after AddQueue for that
        /// name, and sets the process mode last. An empty name list makes no engine call.
        /// </summary>
        private void LoadQueue()
        {
            ArrayList objList = new ArrayList();
            cStoreQueue.GetQueueNameAll(ref objList);
            // foreach casts each ArrayList item to string, so a non-string entry throws
            // InvalidCastException.
            foreach (string sQueueName in objList)
            {
                int nProcessMode = 0, nProcessType = 0;
                string sMusicFileName = "", sDialToneFileName = "";
                ArrayList objAgentList = new ArrayList();
                cStoreQueue.GetQueue(sQueueName, ref nProcessMode, ref nProcessType, ref objAgentList, ref sMusicFileName, ref sDialToneFileName);
                AddQueue(sQueueName);
                foreach (string sAgent in objAgentList)
                {
                    AddQueueAgent(sQueueName, sAgent);
                }
                SetQueueProcessMode(sQueueName, nProcessMode, nProcessType);
            }
        }

        /// <summary>
        /// Follows the same order as LoadQueue, for ring groups, which carry no music file names.
        /// </summary>
        private void LoadRingGroup()
        {
            ArrayList objList = new ArrayList();
            cStoreRingGroup.GetGroupNameAll(ref objList);
            foreach (string sGroupName in objList)
            {
                int nProcessMode = 0, nProcessType = 0;
                ArrayList objAgentList = new ArrayList();
                cStoreRingGroup.GetGroup(sGroupName, ref nProcessMode, ref nProcessType, ref objAgentList);
                AddRingGroup(sGroupName);
                foreach (string sAgent in objAgentList)
                {
                    AddRingGroupAgent(sGroupName, sAgent);
                }
                SetRingGroupProcessMode(sGroupName, nProcessMode, nProcessType);
            }
        }

        #endregion

        #region (함수) 엔진 이벤트

        /// <summary>
        /// The registration overrides pass their arguments unchanged to static methods of
        /// cZalvinorUser and keep nothing in this class.
        /// </summary>
        protected override void OnRegisterUser(string sUserName, string sDomain, string sUserAgentName, string sFromIP, int nFromPort, int nRegId)
        {
            cZalvinorUser.OnRegisterUser(sUserName, sDomain, sUserAgentName, sFromIP, nFromPort, nRegId);
        }

        protected override void OnRegisterUserSuccess(string sUserName, string sFromIP, int nFromPort, int nRegId)
        {
            cZalvinorUser.OnRegisterUserSuccess(sUserName, sFromIP, nFromPort, nRegId);
        }

        protected override void OnRegisterUserFailed(string sUserName, string sFromIP, int nFromPort, int nRegId)
        {
            cZalvinorUser.OnRegisterUserFailed(sUserName, sFromIP, nFromPort, nRegId);
        }

        protected override void OnUnRegisterUser(string sUserName)
        {
            cZalvinorUser.OnUnRegisterUser(sUserName);
        }

        protected override void OnStealthListenerAttached(int nAttachType, int nStealthSessionId, int nAttachSessionId, int nAttachChannelId)
        {
            cZalvinorStealthListen.OnStealthListenerAttached(nAttachType, nStealthSessionId, nAttachSessionId, nAttachChannelId);
        }

        protected override void OnCallSessionTransferBlind(int nTransfererSessionId, int nTransfererChannelId, string sTransferer, string sTransferee, string sTransferTo, string sRouteUID, int nRouteType, string sRouteName)
        {
            // Only the first five values go on; the route UID, route type and route name are not
            // passed to the transfer handler.
            m_objZalvinorTransfer.OnCallSessionTransferBlind(nTransfererSessionId, nTransfererChannelId, sTransferer, sTransferee, sTransferTo);
        }

        protected override void OnCallSessionTransferConsult(int nTransfererSessionId, int nTransfererChannelId, int nTransferToSessionId, int nTransferToChannelId, string sTransferer, string sTransferee, string sTransferTo)
        {
            m_objZalvinorTransfer.OnCallSessionTransferConsult(nTransfererSessionId, nTransfererChannelId, nTransferToSessionId, nTransferToChannelId, sTransferer, sTransferee, sTransferTo);
        }

        // A call from a line follows that line's settings; any other call goes by its route type.
        protected override void OnIncomingCall(int nSessionId, string sCallerName, string sCallerId, string sDialNo,
                                            int nFromPeerType, string sFromPeerName, string sRouteUID, int nRouteType, string sRouteName,
                                            string sUserAgentName, string sFromIP, int nFromPort)
        {
            // Calls from a line return here, so their route type is never examined.
            if (nFromPeerType == ZALVINOR_PEER_TYPE_LINE)
            {
                cZalvinorLine.OnIncomingCall(nSessionId, sCallerName, sCallerId, sDialNo, sFromPeerName, m_objZalvinorRoom);
                return;
            }

            bool bProcessed = false;
            switch (nRouteType)
            {
                case ZALVINOR_ROUTE_TYPE_ROOM:
                    m_objZalvinorRoom.OnIncomingCall(nSessionId, sRouteName, ref bProcessed);
                    break;
                case ZALVINOR_ROUTE_TYPE_STEALTH_LISTEN:
                    cZalvinorStealthListen.OnIncomingCall(nSessionId, sCallerName, sCallerId, sDialNo, nFromPeerType, sFromPeerName, sRouteUID);
                    break;
                case ZALVINOR_ROUTE_TYPE_USER:
                case ZALVINOR_ROUTE_TYPE_LINE:
                    // User and line routes are accepted toward the peer named by the route name.
                    AcceptCallSession(nSessionId, sCallerName, sCallerId, sDialNo, sRouteName, sRouteUID);
                    break;
                case ZALVINOR_ROUTE_TYPE_CALL_PICKUP:
                    // The part of the dial number after the route UID names the user whose call is
                    // picked up: with UID #5# and dial #5#2001, Substring(3) gives 2001. A dial
                    // number shorter than the UID throws ArgumentOutOfRangeException.
                    PickUpCall(nSessionId, sDialNo.Substring(sRouteUID.Length));
                    break;
                default:
                    // Route types not listed above are refused with SIP status 404.
                    RejectCallSession(nSessionId, 404, "Not Found");
                    break;
            }
        }

        #endregion
    }
}
