// Plain stand-in for the BelbeRex ZalvinorServerSIP telephony engine, a COM SIP and media engine that can't be had
// here and is not rebuilt. It holds what the program hands it (users, lines, routes, rooms, groups, queues, waves),
// binds the real listen sockets, prints one line per call it receives, and raises none of its events by itself:
// they stand for network traffic, which tests and tries raise as the engine would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

#pragma warning disable 67

namespace BelbeRex
{
    public class ZalvinorServerSIP
    {
        public event _IZalvinorServerSIPEvents_OnUnRegisterUserEventHandler OnUnRegisterUser;
        public event _IZalvinorServerSIPEvents_OnRegisterUserEventHandler OnRegisterUser;
        public event _IZalvinorServerSIPEvents_OnRegisterUserFailedEventHandler OnRegisterUserFailed;
        public event _IZalvinorServerSIPEvents_OnRegisterUserPushSIPEventHandler OnRegisterUserPushSIP;
        public event _IZalvinorServerSIPEvents_OnRegisterUserSuccessEventHandler OnRegisterUserSuccess;
        public event _IZalvinorServerSIPEvents_OnLineRegisterTryingEventHandler OnLineRegisterTrying;
        public event _IZalvinorServerSIPEvents_OnLineRegisterFailedEventHandler OnLineRegisterFailed;
        public event _IZalvinorServerSIPEvents_OnLineRegisterSuccessEventHandler OnLineRegisterSuccess;
        public event _IZalvinorServerSIPEvents_OnLineUnRegisterTryingEventHandler OnLineUnRegisterTrying;
        public event _IZalvinorServerSIPEvents_OnLineUnRegisterFailedEventHandler OnLineUnRegisterFailed;
        public event _IZalvinorServerSIPEvents_OnLineUnRegisterSuccessEventHandler OnLineUnRegisterSuccess;
        public event _IZalvinorServerSIPEvents_OnChatMessageTextEventHandler OnChatMessageText;
        public event _IZalvinorServerSIPEvents_OnChatMessageTypingEventHandler OnChatMessageTyping;
        public event _IZalvinorServerSIPEvents_OnChatStatusSubscribeEventHandler OnChatStatusSubscribe;
        public event _IZalvinorServerSIPEvents_OnChatStatusSendSubscribeSuccessEventHandler OnChatStatusSendSubscribeSuccess;
        public event _IZalvinorServerSIPEvents_OnChatStatusSendSubscribeFailedEventHandler OnChatStatusSendSubscribeFailed;
        public event _IZalvinorServerSIPEvents_OnChatMessageSuccessEventHandler OnChatMessageSuccess;
        public event _IZalvinorServerSIPEvents_OnChatMessageFailedEventHandler OnChatMessageFailed;
        public event _IZalvinorServerSIPEvents_OnChatMessageTimeoutEventHandler OnChatMessageTimeout;
        public event _IZalvinorServerSIPEvents_OnIncomingCallEventHandler OnIncomingCall;
        public event _IZalvinorServerSIPEvents_OnCallSessionConnectingEventHandler OnCallSessionConnecting;
        public event _IZalvinorServerSIPEvents_OnCallSessionFailedEventHandler OnCallSessionFailed;
        public event _IZalvinorServerSIPEvents_OnCallSessionConnectedEventHandler OnCallSessionConnected;
        public event _IZalvinorServerSIPEvents_OnCallSessionClosedEventHandler OnCallSessionClosed;
        public event _IZalvinorServerSIPEvents_OnCallSessionLostEventHandler OnCallSessionLost;
        public event _IZalvinorServerSIPEvents_OnCallSessionHangupEventHandler OnCallSessionHangup;
        public event _IZalvinorServerSIPEvents_OnCallSessionTimeoutEventHandler OnCallSessionTimeout;
        public event _IZalvinorServerSIPEvents_OnCallSessionCancelledEventHandler OnCallSessionCancelled;
        public event _IZalvinorServerSIPEvents_OnCallSessionOnHoldEventHandler OnCallSessionOnHold;
        public event _IZalvinorServerSIPEvents_OnCallSessionOffHoldEventHandler OnCallSessionOffHold;
        public event _IZalvinorServerSIPEvents_OnCallSessionTransferBlindEventHandler OnCallSessionTransferBlind;
        public event _IZalvinorServerSIPEvents_OnCallSessionTransferConsultEventHandler OnCallSessionTransferConsult;
        public event _IZalvinorServerSIPEvents_OnCallSessionTransferingEventHandler OnCallSessionTransfering;
        public event _IZalvinorServerSIPEvents_OnCallSessionTransferFailedEventHandler OnCallSessionTransferFailed;
        public event _IZalvinorServerSIPEvents_OnCallSessionTransferTimeoutEventHandler OnCallSessionTransferTimeout;
        public event _IZalvinorServerSIPEvents_OnCallSessionTransferedEventHandler OnCallSessionTransfered;
        public event _IZalvinorServerSIPEvents_OnDetectedDigitDTMFEventHandler OnDetectedDigitDTMF;
        public event _IZalvinorServerSIPEvents_OnOutgoingDiagnosticLogEventHandler OnOutgoingDiagnosticLog;
        public event _IZalvinorServerSIPEvents_OnIncomingDiagnosticLogEventHandler OnIncomingDiagnosticLog;
        public event _IZalvinorServerSIPEvents_OnZalvinorTeleTickEventHandler OnZalvinorTeleTick;
        public event _IZalvinorServerSIPEvents_OnSendTimeoutVMEventHandler OnSendTimeoutVM;
        public event _IZalvinorServerSIPEvents_OnSendSuccessVMEventHandler OnSendSuccessVM;
        public event _IZalvinorServerSIPEvents_OnCallSessionDialToneStartedEventHandler OnCallSessionDialToneStarted;
        public event _IZalvinorServerSIPEvents_OnCallSessionDialToneEndedEventHandler OnCallSessionDialToneEnded;
        public event _IZalvinorServerSIPEvents_OnCallSessionPlayWaveDoneEventHandler OnCallSessionPlayWaveDone;
        public event _IZalvinorServerSIPEvents_OnConferenceRoomPlayWaveDoneEventHandler OnConferenceRoomPlayWaveDone;
        public event _IZalvinorServerSIPEvents_OnCallSessionCreatedEventHandler OnCallSessionCreated;
        public event _IZalvinorServerSIPEvents_OnCallSessionDetectedAMDEventHandler OnCallSessionDetectedAMD;
        public event _IZalvinorServerSIPEvents_OnCallSessionRecordedWaveRECEventHandler OnCallSessionRecordedWaveREC;
        public event _IZalvinorServerSIPEvents_OnConferenceRoomRecordedWaveRECEventHandler OnConferenceRoomRecordedWaveREC;
        public event _IZalvinorServerSIPEvents_OnBusyLampSubscribeEventHandler OnBusyLampSubscribe;
        public event _IZalvinorServerSIPEvents_OnBusyLampSendStatusEventHandler OnBusyLampSendStatus;
        public event _IZalvinorServerSIPEvents_OnBusyLampUnSubscribeEventHandler OnBusyLampUnSubscribe;
        public event _IZalvinorServerSIPEvents_OnBusyLampSubscribeSuccessEventHandler OnBusyLampSubscribeSuccess;
        public event _IZalvinorServerSIPEvents_OnBusyLampSubscribeFailedEventHandler OnBusyLampSubscribeFailed;
        public event _IZalvinorServerSIPEvents_OnAddCallSessionToQueueSuccessEventHandler OnAddCallSessionToQueueSuccess;
        public event _IZalvinorServerSIPEvents_OnAddCallSessionToQueueFailedEventHandler OnAddCallSessionToQueueFailed;
        public event _IZalvinorServerSIPEvents_OnQueuePlayWaveStartedEventHandler OnQueuePlayWaveStarted;
        public event _IZalvinorServerSIPEvents_OnQueuePlayWaveEndedEventHandler OnQueuePlayWaveEnded;
        public event _IZalvinorServerSIPEvents_OnAddCallSessionToRingGroupSuccessEventHandler OnAddCallSessionToRingGroupSuccess;
        public event _IZalvinorServerSIPEvents_OnAddCallSessionToRingGroupFailedEventHandler OnAddCallSessionToRingGroupFailed;
        public event _IZalvinorServerSIPEvents_OnSendReqTransferCallTimeoutEventHandler OnSendReqTransferCallTimeout;
        public event _IZalvinorServerSIPEvents_OnSendReqTransferCallAcceptedEventHandler OnSendReqTransferCallAccepted;
        public event _IZalvinorServerSIPEvents_OnSendReqTransferCallFailedEventHandler OnSendReqTransferCallFailed;
        public event _IZalvinorServerSIPEvents_OnQualityReportPUBLISHEventHandler OnQualityReportPUBLISH;
        public event _IZalvinorServerSIPEvents_OnServerConnectingRECEventHandler OnServerConnectingREC;
        public event _IZalvinorServerSIPEvents_OnServerConnectedRECEventHandler OnServerConnectedREC;
        public event _IZalvinorServerSIPEvents_OnServerFailedRECEventHandler OnServerFailedREC;
        public event _IZalvinorServerSIPEvents_OnServerTimeoutRECEventHandler OnServerTimeoutREC;
        public event _IZalvinorServerSIPEvents_OnServerHungupRECEventHandler OnServerHungupREC;
        public event _IZalvinorServerSIPEvents_OnQueueAgentConnectStartedEventHandler OnQueueAgentConnectStarted;
        public event _IZalvinorServerSIPEvents_OnQueueAgentConnectTryingEventHandler OnQueueAgentConnectTrying;
        public event _IZalvinorServerSIPEvents_OnQueueAgentConnectFailedEventHandler OnQueueAgentConnectFailed;
        public event _IZalvinorServerSIPEvents_OnQueueAgentConnectTimeoutEventHandler OnQueueAgentConnectTimeout;
        public event _IZalvinorServerSIPEvents_OnQueueAgentConnectSuccessEventHandler OnQueueAgentConnectSuccess;
        public event _IZalvinorServerSIPEvents_OnSendNotifyMsgSuccessEventHandler OnSendNotifyMsgSuccess;
        public event _IZalvinorServerSIPEvents_OnSendNotifyMsgFailedEventHandler OnSendNotifyMsgFailed;
        public event _IZalvinorServerSIPEvents_OnCallParkPlayWaveStartedEventHandler OnCallParkPlayWaveStarted;
        public event _IZalvinorServerSIPEvents_OnCallParkPlayWaveEndedEventHandler OnCallParkPlayWaveEnded;
        public event _IZalvinorServerSIPEvents_OnCallSessionAccessAudioPCMEventHandler OnCallSessionAccessAudioPCM;
        public event _IZalvinorServerSIPEvents_OnCallSessionPushSIPEventHandler OnCallSessionPushSIP;
        public event _IZalvinorServerSIPEvents_OnStealthListenerAttachedEventHandler OnStealthListenerAttached;
        public event _IZalvinorServerSIPEvents_OnSendReqHoldCallSuccessEventHandler OnSendReqHoldCallSuccess;
        public event _IZalvinorServerSIPEvents_OnSendReqHoldCallTryingEventHandler OnSendReqHoldCallTrying;
        public event _IZalvinorServerSIPEvents_OnSendReqHoldCallTimeoutEventHandler OnSendReqHoldCallTimeout;
        public event _IZalvinorServerSIPEvents_OnSendReqHoldCallFailedEventHandler OnSendReqHoldCallFailed;
        public event _IZalvinorServerSIPEvents_OnSendReqUnHoldCallSuccessEventHandler OnSendReqUnHoldCallSuccess;
        public event _IZalvinorServerSIPEvents_OnSendReqUnHoldCallTryingEventHandler OnSendReqUnHoldCallTrying;
        public event _IZalvinorServerSIPEvents_OnSendReqUnHoldCallTimeoutEventHandler OnSendReqUnHoldCallTimeout;
        public event _IZalvinorServerSIPEvents_OnSendReqUnHoldCallFailedEventHandler OnSendReqUnHoldCallFailed;
        public event _IZalvinorServerSIPEvents_OnZalvinorErrorLogEventHandler OnZalvinorErrorLog;
        public event _IZalvinorServerSIPEvents_OnCallSessionErrorLogEventHandler OnCallSessionErrorLog;
        public event _IZalvinorServerSIPEvents_OnAttackDetectedScanSIPEventHandler OnAttackDetectedScanSIP;
        public event _IZalvinorServerSIPEvents_OnAttackDetectedFloodSIPEventHandler OnAttackDetectedFloodSIP;
        public event _IZalvinorServerSIPEvents_OnAttackDetectedBruteForceSIPEventHandler OnAttackDetectedBruteForceSIP;

        private bool m_bInitialized;
        private string m_sDomainRealm = "";
        private string m_sUserAgentName = "";
        private string m_sSessionNameSDP = "";
        private string m_sMusicHold = "";
        private int m_nNextId = 1;
        private Socket m_objNetworkUDP;
        private TcpListener m_objNetworkTCP;
        private TcpListener m_objNetworkTLS;
        private readonly Dictionary<string, string> m_objUsers = new Dictionary<string, string>();
        private readonly Dictionary<string, bool> m_objLines = new Dictionary<string, bool>();
        private readonly Dictionary<string, string> m_objRoutes = new Dictionary<string, string>();
        private readonly Dictionary<string, List<int>> m_objRooms = new Dictionary<string, List<int>>();
        private readonly Dictionary<string, List<string>> m_objPickUpGroups = new Dictionary<string, List<string>>();
        private readonly Dictionary<string, List<string>> m_objQueues = new Dictionary<string, List<string>>();
        private readonly Dictionary<string, List<string>> m_objRingGroups = new Dictionary<string, List<string>>();
        private readonly Dictionary<int, string> m_objWaves = new Dictionary<int, string>();
        private readonly HashSet<int> m_objCalls = new HashSet<int>();
        private readonly HashSet<int> m_objTicks = new HashSet<int>();
        private readonly HashSet<string> m_objHeaders = new HashSet<string>();

        // Prints the call and tells whether the engine is switched on.
        private bool Call(string sName, params object[] aArgs)
        {
            Console.WriteLine(sName + "(" + string.Join(", ", aArgs) + ")");
            return m_bInitialized;
        }

        private static bool Add<T>(Dictionary<string, T> objMap, string sName, T objValue)
        {
            if (string.IsNullOrEmpty(sName) || objMap.ContainsKey(sName)) return false;
            objMap.Add(sName, objValue);
            return true;
        }

        private static bool AddMember(Dictionary<string, List<string>> objMap, string sGroupName, string sName)
        {
            List<string> objList;
            if (string.IsNullOrEmpty(sName) || !objMap.TryGetValue(sGroupName ?? "", out objList) || objList.Contains(sName)) return false;
            objList.Add(sName);
            return true;
        }

        private static void RemoveMember(Dictionary<string, List<string>> objMap, string sGroupName, string sName)
        {
            List<string> objList;
            if (objMap.TryGetValue(sGroupName ?? "", out objList)) objList.Remove(sName);
        }

        private bool IsPeer(string sPeerName)
        {
            return string.IsNullOrEmpty(sPeerName) || m_objUsers.ContainsKey(sPeerName) || m_objLines.ContainsKey(sPeerName);
        }

        private int NewCall()
        {
            m_objCalls.Add(m_nNextId);
            return m_nNextId++;
        }

        private bool AddRoute(string sRouteUID, string sTargetName)
        {
            if (string.IsNullOrEmpty(sRouteUID)) return false;
            m_objRoutes[sRouteUID] = sTargetName;
            return true;
        }

        public string GetVersionSDK() { return Call("GetVersionSDK") ? typeof(ZalvinorServerSIP).Assembly.GetName().Version.ToString() : ""; }
        public string GetVersionFile() { return Call("GetVersionFile") ? typeof(ZalvinorServerSIP).Assembly.GetName().Version.ToString() : ""; }
        public void SetLicenseKey(string sLicenseKey) { Call("SetLicenseKey", sLicenseKey); }

        public bool Initialize(string sDomainRealm)
        {
            if (Call("Initialize", sDomainRealm) || string.IsNullOrEmpty(sDomainRealm)) return false;
            m_sDomainRealm = sDomainRealm;
            m_bInitialized = true;
            return true;
        }

        public void UnInitialize()
        {
            Call("UnInitialize");
            CloseNetwork();
            m_bInitialized = false;
            m_sDomainRealm = m_sUserAgentName = m_sSessionNameSDP = m_sMusicHold = "";
            m_objUsers.Clear(); m_objLines.Clear(); m_objRoutes.Clear(); m_objRooms.Clear(); m_objPickUpGroups.Clear();
            m_objQueues.Clear(); m_objRingGroups.Clear(); m_objWaves.Clear(); m_objCalls.Clear(); m_objTicks.Clear(); m_objHeaders.Clear();
        }

        public bool CryptoMediaNONE(bool bForced) { return Call("CryptoMediaNONE", bForced); }
        public bool CryptoMediaSDP(bool bForced) { return Call("CryptoMediaSDP", bForced); }

        public bool OpenNetworkUDP(string sListenIP, int nListenPort)
        {
            if (!Call("OpenNetworkUDP", sListenIP, nListenPort) || m_objNetworkUDP != null) return false;
            // Mono shares a UDP port between sockets unless the address is taken exclusively.
            m_objNetworkUDP = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            m_objNetworkUDP.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
            try { m_objNetworkUDP.Bind(new IPEndPoint(IPAddress.Parse(sListenIP), nListenPort)); }
            catch (SocketException) { CloseNetwork(); return false; }
            return true;
        }

        private static TcpListener Listen(string sListenIP, int nListenPort)
        {
            TcpListener objListener = new TcpListener(IPAddress.Parse(sListenIP), nListenPort);
            try { objListener.Start(); }
            catch (SocketException) { return null; }
            return objListener;
        }

        public bool OpenNetworkTCP(string sListenIP, int nListenPort)
        {
            if (!Call("OpenNetworkTCP", sListenIP, nListenPort) || m_objNetworkTCP != null) return false;
            m_objNetworkTCP = Listen(sListenIP, nListenPort);
            return m_objNetworkTCP != null;
        }

        public bool OpenNetworkTLS(string sListenIP, int nListenPort, string sCertPEM)
        {
            if (!Call("OpenNetworkTLS", sListenIP, nListenPort, sCertPEM) || m_objNetworkTLS != null || !File.Exists(sCertPEM)) return false;
            m_objNetworkTLS = Listen(sListenIP, nListenPort);
            return m_objNetworkTLS != null;
        }

        private void CloseNetwork(bool bUDP = true, bool bTCP = true, bool bTLS = true)
        {
            if (bUDP && m_objNetworkUDP != null) { m_objNetworkUDP.Close(); m_objNetworkUDP = null; }
            if (bTCP && m_objNetworkTCP != null) { m_objNetworkTCP.Stop(); m_objNetworkTCP = null; }
            if (bTLS && m_objNetworkTLS != null) { m_objNetworkTLS.Stop(); m_objNetworkTLS = null; }
        }

        public void CloseNetworkUDP() { Call("CloseNetworkUDP"); CloseNetwork(true, false, false); }
        public void CloseNetworkTCP() { Call("CloseNetworkTCP"); CloseNetwork(false, true, false); }
        public void CloseNetworkTLS() { Call("CloseNetworkTLS"); CloseNetwork(false, false, true); }

        public bool SetListenPortRangeRTP(int nListenStartPort, int nListenEndPort) { return Call("SetListenPortRangeRTP", nListenStartPort, nListenEndPort) && nListenStartPort > 0 && nListenStartPort <= nListenEndPort; }
        public bool SetNetworkMediaRTP(string sListenIP, int nListenStartPort) { return Call("SetNetworkMediaRTP", sListenIP, nListenStartPort) && nListenStartPort > 0; }
        public bool AutoForwardStatusResponseSIP(int nSessionId, bool bDisable) { return Call("AutoForwardStatusResponseSIP", nSessionId, bDisable) && m_objCalls.Contains(nSessionId); }

        public bool AddUser(string sUserName, string sPassword, string sAudioCodecList) { return Call("AddUser", sUserName, sPassword, sAudioCodecList) && Add(m_objUsers, sUserName, sPassword); }
        public void RemoveUser(string sUserName) { if (Call("RemoveUser", sUserName)) m_objUsers.Remove(sUserName); }
        public bool AcceptRegister(int nRegId) { return Call("AcceptRegister", nRegId); }
        public bool RejectRegister(int nRegId, int nStatusCode, string sReasonPhrase) { return Call("RejectRegister", nRegId, nStatusCode, sReasonPhrase) && nStatusCode >= 300 && nStatusCode < 700; }
        public bool AttachRegister(int nRegId, string sUserName) { return Call("AttachRegister", nRegId, sUserName) && m_objUsers.ContainsKey(sUserName); }
        public bool AuthRegister(int nRegId) { return Call("AuthRegister", nRegId); }
        public bool RegisterUserExpiry(int nExpiry) { return Call("RegisterUserExpiry", nExpiry) && nExpiry > 0; }
        public bool SetUserPushSIP(string sUserName, int nProviderPN, string sProjectPN, string sDevicePN) { return Call("SetUserPushSIP", sUserName, nProviderPN, sProjectPN, sDevicePN) && m_objUsers.ContainsKey(sUserName); }

        public bool AddLine(string sLineName, int nLineType, string sDisplayName, string sUserName, string sAuthUser, string sAuthPwd, string sDomainRealm, string sServerAddr, int nServerPort, string sAudioCodecList)
        {
            return Call("AddLine", sLineName, nLineType, sDisplayName, sUserName, sAuthUser, sAuthPwd, sDomainRealm, sServerAddr, nServerPort, sAudioCodecList) && Add(m_objLines, sLineName, false);
        }
        public void RemoveLine(string sLineName) { if (Call("RemoveLine", sLineName)) m_objLines.Remove(sLineName); }
        public bool RegisterLine(string sLineName, int nExpire)
        {
            if (!Call("RegisterLine", sLineName, nExpire) || !m_objLines.ContainsKey(sLineName) || nExpire <= 0) return false;
            m_objLines[sLineName] = true;
            return true;
        }
        public bool UnRegisterLine(string sLineName)
        {
            bool bRegistered;
            if (!Call("UnRegisterLine", sLineName) || !m_objLines.TryGetValue(sLineName, out bRegistered) || !bRegistered) return false;
            m_objLines[sLineName] = false;
            return true;
        }

        public bool AcceptCallSession(int nSessionId, string sCallerName, string sCallerId, string sDialNo, string sToPeerName, string sRouteUID, int nTimeout)
        {
            if (!Call("AcceptCallSession", nSessionId, sCallerName, sCallerId, sDialNo, sToPeerName, sRouteUID, nTimeout) || !IsPeer(sToPeerName)) return false;
            return m_objCalls.Add(nSessionId);
        }
        public bool RejectCallSession(int nSessionId, int nStatusCode, string sReasonPhrase)
        {
            if (!Call("RejectCallSession", nSessionId, nStatusCode, sReasonPhrase) || nStatusCode < 300 || nStatusCode >= 700) return false;
            m_objCalls.Remove(nSessionId);
            return true;
        }
        public bool CloseCallSession(int nSessionId) { return Call("CloseCallSession", nSessionId) && m_objCalls.Remove(nSessionId); }
        public int DialCallSession(string sCallerName, string sCallerId, string sDialNo, string sToPeerName, int nTimeout)
        {
            if (!Call("DialCallSession", sCallerName, sCallerId, sDialNo, sToPeerName, nTimeout) || string.IsNullOrEmpty(sToPeerName) || !IsPeer(sToPeerName)) return -1;
            return NewCall();
        }
        public bool AcceptTransferBlind(int nTransfererSessionId, string sCallerName, string sCallerId, string sTransferTo, string sToPeerName, string sRouteUID, int nTimeout)
        {
            return Call("AcceptTransferBlind", nTransfererSessionId, sCallerName, sCallerId, sTransferTo, sToPeerName, sRouteUID, nTimeout) && !string.IsNullOrEmpty(sTransferTo) && IsPeer(sToPeerName);
        }
        public bool AcceptTransferConsult(int nTransfererSessionId, int nTransferToSessionId) { return Call("AcceptTransferConsult", nTransfererSessionId, nTransferToSessionId) && nTransfererSessionId != nTransferToSessionId; }
        public void RejectTransfer(int nSessionId) { Call("RejectTransfer", nSessionId); }

        public bool PlayWaveStartToCallSession(int nSessionId, int nChannelId, int nWaveId, bool bLoop, int nPlayPosPCM) { return Call("PlayWaveStartToCallSession", nSessionId, nChannelId, nWaveId, bLoop, nPlayPosPCM) && m_objWaves.ContainsKey(nWaveId); }
        public void PlayWaveStopToCallSession(int nSessionId, int nChannelId, int nWaveId) { Call("PlayWaveStopToCallSession", nSessionId, nChannelId, nWaveId); }
        public bool PlayWaveSetVolumeToCallSession(int nSessionId, int nChannelId, int nWaveId, int nVolume) { return Call("PlayWaveSetVolumeToCallSession", nSessionId, nChannelId, nWaveId, nVolume) && m_objWaves.ContainsKey(nWaveId); }
        public bool PlayWaveSetModeTypeToCallSession(int nSessionId, int nChannelId, int nPlayModeType) { return Call("PlayWaveSetModeTypeToCallSession", nSessionId, nChannelId, nPlayModeType) && nPlayModeType >= 0 && nPlayModeType <= 1; }

        public bool RecordWaveSetCacheSize(int nCacheSize) { return Call("RecordWaveSetCacheSize", nCacheSize) && nCacheSize > 0; }
        public bool RecordWaveStartToCallSession(int nSessionId, int nChannelId, string sFileName, int nTypeREC) { return Call("RecordWaveStartToCallSession", nSessionId, nChannelId, sFileName, nTypeREC) && !string.IsNullOrEmpty(sFileName); }
        public void RecordWaveStopToCallSession(int nSessionId, int nChannelId) { Call("RecordWaveStopToCallSession", nSessionId, nChannelId); }
        public bool RecordWavePauseToCallSession(int nSessionId, int nChannelId, bool bEnable) { return Call("RecordWavePauseToCallSession", nSessionId, nChannelId, bEnable); }

        public int LoadWaveFile(string sFileName)
        {
            if (!Call("LoadWaveFile", sFileName) || !File.Exists(sFileName)) return -1;
            m_objWaves.Add(m_nNextId, sFileName);
            return m_nNextId++;
        }
        public int LoadWavePCM(long lDataPCM, int nSizePCM, int nReserved)
        {
            if (!Call("LoadWavePCM", lDataPCM, nSizePCM, nReserved) || lDataPCM == 0 || nSizePCM <= 0) return -1;
            m_objWaves.Add(m_nNextId, "PCM");
            return m_nNextId++;
        }
        public void UnLoadWaveID(int nWaveId) { if (Call("UnLoadWaveID", nWaveId)) m_objWaves.Remove(nWaveId); }
        public bool LoadMusicHold(string sFileName)
        {
            if (!Call("LoadMusicHold", sFileName) || !File.Exists(sFileName)) return false;
            m_sMusicHold = sFileName;
            return true;
        }
        public void UnLoadMusicHold() { Call("UnLoadMusicHold"); m_sMusicHold = ""; }

        public bool AcceptOnHoldRequest(int nSessionId) { return Call("AcceptOnHoldRequest", nSessionId) && m_sMusicHold.Length > 0; }
        public bool AcceptOffHoldRequest(int nSessionId) { return Call("AcceptOffHoldRequest", nSessionId); }

        public bool AcceptChatMessage(int nChatMsgId, string sToPeerName) { return Call("AcceptChatMessage", nChatMsgId, sToPeerName) && IsPeer(sToPeerName); }
        public void RejectChatMessage(int nChatMsgId, int nStatusCode, string sReasonPhrase) { Call("RejectChatMessage", nChatMsgId, nStatusCode, sReasonPhrase); }
        public int SendChatMessageText(string sMsgFrom, string sMsgTo, string sMsgText, string sToPeerName) { return Call("SendChatMessageText", sMsgFrom, sMsgTo, sMsgText, sToPeerName) && !string.IsNullOrEmpty(sMsgTo) && IsPeer(sToPeerName) ? m_nNextId++ : -1; }
        public bool AcceptChatStatusSubscribe(int nStatusSubscribe, string sMsgFrom, string sMsgTo, string sToPeerName) { return Call("AcceptChatStatusSubscribe", nStatusSubscribe, sMsgFrom, sMsgTo, sToPeerName) && IsPeer(sToPeerName); }
        public void RejectChatStatusSubscribe(int nStatusSubscribe, string sMsgFrom, string sMsgTo) { Call("RejectChatStatusSubscribe", nStatusSubscribe, sMsgFrom, sMsgTo); }

        public bool OpenConferenceRoom(string sRoomName) { return Call("OpenConferenceRoom", sRoomName) && Add(m_objRooms, sRoomName, new List<int>()); }
        public void CloseConferenceRoom(string sRoomName) { if (Call("CloseConferenceRoom", sRoomName)) m_objRooms.Remove(sRoomName); }
        public bool AddCallSessionToConferenceRoom(string sRoomName, int nSessionId)
        {
            List<int> objSessions;
            if (!Call("AddCallSessionToConferenceRoom", sRoomName, nSessionId) || !m_objRooms.TryGetValue(sRoomName ?? "", out objSessions) || objSessions.Contains(nSessionId)) return false;
            objSessions.Add(nSessionId);
            return true;
        }
        public void RemoveCallSessionFromConferenceRoom(int nSessionId) { if (Call("RemoveCallSessionFromConferenceRoom", nSessionId)) foreach (List<int> objSessions in m_objRooms.Values) objSessions.Remove(nSessionId); }
        public bool PlayWaveStartToConferenceRoom(string sRoomName, int nWaveId, bool bLoop, int nPlayPosPCM) { return Call("PlayWaveStartToConferenceRoom", sRoomName, nWaveId, bLoop, nPlayPosPCM) && m_objRooms.ContainsKey(sRoomName ?? "") && m_objWaves.ContainsKey(nWaveId); }
        public bool PlayWaveStopToConferenceRoom(string sRoomName, int nWaveId) { return Call("PlayWaveStopToConferenceRoom", sRoomName, nWaveId) && m_objRooms.ContainsKey(sRoomName ?? ""); }
        public bool PlayWaveSetVolumeToConferenceRoom(string sRoomName, int nWaveId, int nVolume) { return Call("PlayWaveSetVolumeToConferenceRoom", sRoomName, nWaveId, nVolume) && m_objRooms.ContainsKey(sRoomName ?? "") && m_objWaves.ContainsKey(nWaveId); }
        public bool RecordWaveStartToConferenceRoom(string sRoomName, string sFileName, int nTypeREC) { return Call("RecordWaveStartToConferenceRoom", sRoomName, sFileName, nTypeREC) && m_objRooms.ContainsKey(sRoomName ?? "") && !string.IsNullOrEmpty(sFileName); }
        public bool RecordWaveStopToConferenceRoom(string sRoomName) { return Call("RecordWaveStopToConferenceRoom", sRoomName) && m_objRooms.ContainsKey(sRoomName ?? ""); }
        public bool RecordWavePauseToConferenceRoom(string sRoomName, bool bEnable) { return Call("RecordWavePauseToConferenceRoom", sRoomName, bEnable) && m_objRooms.ContainsKey(sRoomName ?? ""); }

        public bool AudioSessionLost(bool bEnable, int nTimeout) { return Call("AudioSessionLost", bEnable, nTimeout) && nTimeout >= 0; }
        public int SendInfoVM(string sUserName, int nNewMsgCount, int nOldMsgCount, bool bMsgWaiting) { return Call("SendInfoVM", sUserName, nNewMsgCount, nOldMsgCount, bMsgWaiting) && m_objUsers.ContainsKey(sUserName ?? "") ? m_nNextId++ : -1; }
        public bool StartZalvinorTeleTick(int nTickId, int nElapse) { return Call("StartZalvinorTeleTick", nTickId, nElapse) && nElapse > 0 && m_objTicks.Add(nTickId); }
        public bool StopZalvinorTeleTick(int nTickId) { return Call("StopZalvinorTeleTick", nTickId) && m_objTicks.Remove(nTickId); }

        public bool SetUserAgentName(string sName)
        {
            if (!Call("SetUserAgentName", sName)) return false;
            m_sUserAgentName = sName ?? "";
            return true;
        }
        public string GetUserAgentName() { Call("GetUserAgentName"); return m_sUserAgentName; }
        public bool SetSessionNameSDP(string sName)
        {
            if (!Call("SetSessionNameSDP", sName)) return false;
            m_sSessionNameSDP = sName ?? "";
            return true;
        }
        public string GetSessionNameSDP() { Call("GetSessionNameSDP"); return m_sSessionNameSDP; }

        public bool SendDigitDTMF(int nSessionId, int nChannelId, string sDigitDTMF, int nTypeDTMF) { return Call("SendDigitDTMF", nSessionId, nChannelId, sDigitDTMF, nTypeDTMF) && m_objCalls.Contains(nSessionId) && !string.IsNullOrEmpty(sDigitDTMF); }
        public bool DetectDigitDTMF(int nSessionId, int nChannelId, int nTypeDTMF, bool bEnable, int nMilliSecondTimeout) { return Call("DetectDigitDTMF", nSessionId, nChannelId, nTypeDTMF, bEnable, nMilliSecondTimeout) && m_objCalls.Contains(nSessionId); }
        public int GetZalvinorErrorCode() { return Call("GetZalvinorErrorCode") ? 0 : -1; }
        public bool DialToneToCallSession(bool bEnable, int nSessionId, int nWaveId) { return Call("DialToneToCallSession", bEnable, nSessionId, nWaveId) && (!bEnable || m_objWaves.ContainsKey(nWaveId)); }
        public bool DiagnosticLogSIP(bool bInbound, bool bOutbound) { return Call("DiagnosticLogSIP", bInbound, bOutbound); }

        public int SplitCallSession(int nSessionId, int nChannelId) { return Call("SplitCallSession", nSessionId, nChannelId) && m_objCalls.Contains(nSessionId) ? NewCall() : -1; }
        public bool MoveCall(int nSrcSessionId, int nChannelId, int nDscSessionId) { return Call("MoveCall", nSrcSessionId, nChannelId, nDscSessionId) && m_objCalls.Contains(nSrcSessionId) && m_objCalls.Contains(nDscSessionId); }
        public bool CallSessionSendStatusResponse(int nSessionId, int nStatusCode, string sReasonPhrase, string sContactURI) { return Call("CallSessionSendStatusResponse", nSessionId, nStatusCode, sReasonPhrase, sContactURI) && nStatusCode >= 100 && nStatusCode < 700; }
        public bool CallSessionDetectAMD(int nSessionId, int nChannelId, bool bEnable, int nAnalysisTime, int nSilenceTime, int nSilenceCount) { return Call("CallSessionDetectAMD", nSessionId, nChannelId, bEnable, nAnalysisTime, nSilenceTime, nSilenceCount) && m_objCalls.Contains(nSessionId); }

        public bool AddCustomHeader(int nReqId, string sName, string sValue) { return Call("AddCustomHeader", nReqId, sName, sValue) && !string.IsNullOrEmpty(sName) && m_objHeaders.Add(nReqId + ":" + sName); }
        public bool RemoveCustomHeader(int nReqId, string sName) { return Call("RemoveCustomHeader", nReqId, sName) && m_objHeaders.Remove(nReqId + ":" + sName); }
        public bool RemoveCustomHeaderAll(int nReqId) { return Call("RemoveCustomHeaderAll", nReqId) && m_objHeaders.RemoveWhere(s => s.StartsWith(nReqId + ":")) >= 0; }

        public int GetCallSessionTxCodec(int nSessionId, int nChannelId) { Call("GetCallSessionTxCodec", nSessionId, nChannelId); return -1; }
        public int GetCallSessionRxCodec(int nSessionId, int nChannelId) { Call("GetCallSessionRxCodec", nSessionId, nChannelId); return -1; }

        public bool BusyLampSubscribeAccept(int nSubScrbId, bool bAuthenticate, int nExpires) { return Call("BusyLampSubscribeAccept", nSubScrbId, bAuthenticate, nExpires) && nExpires >= 0; }
        public bool BusyLampSubscribeReject(int nSubScrbId, int nStatusCode, string sReasonPhrase) { return Call("BusyLampSubscribeReject", nSubScrbId, nStatusCode, sReasonPhrase) && nStatusCode >= 300 && nStatusCode < 700; }
        public bool BusyLampSendStatus(string sFromUserName, string sToUserName, int nStateId) { return Call("BusyLampSendStatus", sFromUserName, sToUserName, nStateId) && m_objUsers.ContainsKey(sToUserName ?? ""); }

        public int GetCallCount() { return Call("GetCallCount") ? m_objCalls.Count : -1; }
        public string GetCallSessionHeaderCallId(int nSessionId, int nChannelId) { return Call("GetCallSessionHeaderCallId", nSessionId, nChannelId) && m_objCalls.Contains(nSessionId) ? nSessionId + "@" + m_sDomainRealm : ""; }
        public bool CallSessionMuteVoice(int nSessionId, int nChannelId, bool bListen, bool bSpeak) { return Call("CallSessionMuteVoice", nSessionId, nChannelId, bListen, bSpeak) && m_objCalls.Contains(nSessionId); }
        public bool VideoCOMM(bool bEnable) { return Call("VideoCOMM", bEnable); }

        public bool AddRingGroup(string sGroupName) { return Call("AddRingGroup", sGroupName) && Add(m_objRingGroups, sGroupName, new List<string>()); }
        public void RemoveRingGroup(string sGroupName) { if (Call("RemoveRingGroup", sGroupName)) m_objRingGroups.Remove(sGroupName); }
        public bool AddRingGroupAgent(string sGroupName, string sUserName) { return Call("AddRingGroupAgent", sGroupName, sUserName) && AddMember(m_objRingGroups, sGroupName, sUserName); }
        public void RemoveRingGroupAgent(string sGroupName, string sUserName) { if (Call("RemoveRingGroupAgent", sGroupName, sUserName)) RemoveMember(m_objRingGroups, sGroupName, sUserName); }
        public void SetRingGroupProcessMode(string sGroupName, int nProcessMode, int nProcessType) { Call("SetRingGroupProcessMode", sGroupName, nProcessMode, nProcessType); }
        public bool SetRingGroupAgentPriority(string sGroupName, string sUserName, int nPriority) { return Call("SetRingGroupAgentPriority", sGroupName, sUserName, nPriority) && m_objRingGroups.ContainsKey(sGroupName ?? "") && m_objRingGroups[sGroupName].Contains(sUserName); }
        public bool AddCallSessionToRingGroup(string sGroupName, string sCallerName, string sCallFrom, int nSessionId) { return Call("AddCallSessionToRingGroup", sGroupName, sCallerName, sCallFrom, nSessionId) && m_objRingGroups.ContainsKey(sGroupName ?? ""); }
        public bool RemoveCallSessionFromRingGroup(int nSessionId) { return Call("RemoveCallSessionFromRingGroup", nSessionId); }

        public bool AddCallPickUpGroup(string sGroupName) { return Call("AddCallPickUpGroup", sGroupName) && Add(m_objPickUpGroups, sGroupName, new List<string>()); }
        public void RemoveCallPickUpGroup(string sGroupName) { if (Call("RemoveCallPickUpGroup", sGroupName)) m_objPickUpGroups.Remove(sGroupName); }
        public bool AddCallPickUpGroupMember(string sGroupName, string sUserName) { return Call("AddCallPickUpGroupMember", sGroupName, sUserName) && AddMember(m_objPickUpGroups, sGroupName, sUserName); }
        public void RemoveCallPickUpGroupMember(string sGroupName, string sUserName) { if (Call("RemoveCallPickUpGroupMember", sGroupName, sUserName)) RemoveMember(m_objPickUpGroups, sGroupName, sUserName); }
        public bool PickUpCall(int nSessionId, string sUserName) { return Call("PickUpCall", nSessionId, sUserName) && m_objPickUpGroups.Values.Any(objList => objList.Contains(sUserName)) && m_objCalls.Add(nSessionId); }

        public bool ParkCallSession(int nSessionId, int nChannelId, int nSlotId) { return Call("ParkCallSession", nSessionId, nChannelId, nSlotId) && m_objCalls.Contains(nSessionId) && nSlotId >= 0; }
        public bool ConnectToParkedCallSession(int nSessionId, int nChannelId, int nSlotId) { return Call("ConnectToParkedCallSession", nSessionId, nChannelId, nSlotId) && nSlotId >= 0; }

        public bool AddQueue(string sQueueName) { return Call("AddQueue", sQueueName) && Add(m_objQueues, sQueueName, new List<string>()); }
        public void RemoveQueue(string sQueueName) { if (Call("RemoveQueue", sQueueName)) m_objQueues.Remove(sQueueName); }
        public bool AddQueueAgent(string sQueueName, string sUserName) { return Call("AddQueueAgent", sQueueName, sUserName) && AddMember(m_objQueues, sQueueName, sUserName); }
        public void RemoveQueueAgent(string sQueueName, string sUserName) { if (Call("RemoveQueueAgent", sQueueName, sUserName)) RemoveMember(m_objQueues, sQueueName, sUserName); }
        public void SetQueueAgentPriority(string sQueueName, string sUserName, int nPriority) { Call("SetQueueAgentPriority", sQueueName, sUserName, nPriority); }
        public bool SetQueueAgentStatus(string sQueueName, string sAgentName, int nStatusId) { return Call("SetQueueAgentStatus", sQueueName, sAgentName, nStatusId) && m_objQueues.ContainsKey(sQueueName ?? "") && m_objQueues[sQueueName].Contains(sAgentName); }
        public void SetQueueProcessMode(string sQueueName, int nProcessMode, int nProcessType) { Call("SetQueueProcessMode", sQueueName, nProcessMode, nProcessType); }
        public bool AddCallSessionToQueue(string sQueueName, string sCallerName, string sCallerId, int nSessionId, int nTimeout) { return Call("AddCallSessionToQueue", sQueueName, sCallerName, sCallerId, nSessionId, nTimeout) && m_objQueues.ContainsKey(sQueueName ?? ""); }
        public bool RemoveCallSessionFromQueue(int nSessionId) { return Call("RemoveCallSessionFromQueue", nSessionId); }

        public bool AddStealthListener(int nStealthSessionId, string sCapturePeerName) { return Call("AddStealthListener", nStealthSessionId, sCapturePeerName) && m_objUsers.ContainsKey(sCapturePeerName ?? ""); }
        public bool SetExtDataREC(int nSessionId, int nChannelId, string sExtData) { return Call("SetExtDataREC", nSessionId, nChannelId, sExtData) && m_objCalls.Contains(nSessionId); }
        public bool ConnectToServerREC(int nSessionId, int nChannelId, string sCallerName, string sCallerId, string sDialNo, string sToPeerName, int nTimeout) { return Call("ConnectToServerREC", nSessionId, nChannelId, sCallerName, sCallerId, sDialNo, sToPeerName, nTimeout) && m_objCalls.Contains(nSessionId) && IsPeer(sToPeerName); }
        public bool MuteCallServerREC(int nSessionId, int nChannelId, int nMuteType) { return Call("MuteCallServerREC", nSessionId, nChannelId, nMuteType) && nMuteType >= -1 && nMuteType <= 2; }
        public string GetUserAgentNameCall(int nSessionId, int nChannelId) { Call("GetUserAgentNameCall", nSessionId, nChannelId); return ""; }

        public bool SendReqTransferCallBlind(int nSessionId, int nChannelId, string sToUserName) { return Call("SendReqTransferCallBlind", nSessionId, nChannelId, sToUserName) && m_objCalls.Contains(nSessionId) && !string.IsNullOrEmpty(sToUserName); }
        public bool SendReqTransferCallConsult(int nSessionId, int nChannelId, int nToSessionId, int nToChannelId) { return Call("SendReqTransferCallConsult", nSessionId, nChannelId, nToSessionId, nToChannelId) && m_objCalls.Contains(nSessionId) && m_objCalls.Contains(nToSessionId); }
        public bool SendReqHoldCall(int nSessionId, int nChannelId) { return Call("SendReqHoldCall", nSessionId, nChannelId) && m_objCalls.Contains(nSessionId); }
        public bool SendReqUnHoldCall(int nSessionId, int nChannelId) { return Call("SendReqUnHoldCall", nSessionId, nChannelId) && m_objCalls.Contains(nSessionId); }
        public bool AdjustCallSessionVoiceType(int nSessionId, int nChannelId, int nVoiceTypeId) { return Call("AdjustCallSessionVoiceType", nSessionId, nChannelId, nVoiceTypeId) && nVoiceTypeId >= 0 && nVoiceTypeId <= 2; }
        public bool AdjustCallSessionVideoType(int nSessionId, int nChannelId, int nVideoTypeId) { return Call("AdjustCallSessionVideoType", nSessionId, nChannelId, nVideoTypeId) && nVideoTypeId >= 0 && nVideoTypeId <= 2; }

        public bool AddNetworkRouteSIP(string sAssignedIP, string sRouterIP) { IPAddress objAddr; return Call("AddNetworkRouteSIP", sAssignedIP, sRouterIP) && IPAddress.TryParse(sAssignedIP, out objAddr) && IPAddress.TryParse(sRouterIP, out objAddr); }
        public bool AddNetworkRouteRTP(string sAssignedIP, string sRouterIP) { IPAddress objAddr; return Call("AddNetworkRouteRTP", sAssignedIP, sRouterIP) && IPAddress.TryParse(sAssignedIP, out objAddr) && IPAddress.TryParse(sRouterIP, out objAddr); }
        public int SendNotifyMsgSIP(string sMsgFrom, string sMsgTo, string sToPeerName) { return Call("SendNotifyMsgSIP", sMsgFrom, sMsgTo, sToPeerName) && !string.IsNullOrEmpty(sMsgTo) && IsPeer(sToPeerName) ? m_nNextId++ : -1; }
        public bool RefreshCallSession(int nSessionId, int nChannelId, string sCallerName, string sCallerId, string sAudioCodecList, int nAudioFlowType, int nVideoFlowType, int nTimeout)
        {
            return Call("RefreshCallSession", nSessionId, nChannelId, sCallerName, sCallerId, sAudioCodecList, nAudioFlowType, nVideoFlowType, nTimeout) && m_objCalls.Contains(nSessionId);
        }

        public bool SendAudioPCM(int nSessionId, int nChannelId, long lDataPCM, int nSizePCM, int nReserved) { return Call("SendAudioPCM", nSessionId, nChannelId, lDataPCM, nSizePCM, nReserved) && m_objCalls.Contains(nSessionId) && lDataPCM != 0 && nSizePCM > 0; }
        public bool AccessAudioPCM(int nSessionId, int nChannelId, string sPipeName, int nAccessType) { return Call("AccessAudioPCM", nSessionId, nChannelId, sPipeName, nAccessType) && m_objCalls.Contains(nSessionId) && nAccessType >= -1 && nAccessType <= 6; }
        public bool ActivatePushSIP(bool bActivate, int nWaitSeconds) { return Call("ActivatePushSIP", bActivate, nWaitSeconds) && nWaitSeconds >= 0; }

        public bool CallSessionAttachCall(int nSessionId, int nVoiceTypeId, int nVideoTypeId, int nAttachToSessionId, int nAttachToChannelId) { return Call("CallSessionAttachCall", nSessionId, nVoiceTypeId, nVideoTypeId, nAttachToSessionId, nAttachToChannelId) && m_objCalls.Contains(nSessionId) && m_objCalls.Contains(nAttachToSessionId); }
        public void CallSessionDetachCall(int nSessionId, int nVoiceTypeId, int nVideoTypeId) { Call("CallSessionDetachCall", nSessionId, nVoiceTypeId, nVideoTypeId); }

        public bool AddUserRouteUID(string sUserName, string sRouteUID) { return Call("AddUserRouteUID", sUserName, sRouteUID) && m_objUsers.ContainsKey(sUserName ?? "") && AddRoute(sRouteUID, sUserName); }
        public bool AddLineRouteUID(string sLineName, string sRouteUID, string sDialOutPrefix) { return Call("AddLineRouteUID", sLineName, sRouteUID, sDialOutPrefix) && m_objLines.ContainsKey(sLineName ?? "") && AddRoute(sRouteUID, sLineName); }
        public bool AddRingGroupRouteUID(string sGroupName, string sRouteUID) { return Call("AddRingGroupRouteUID", sGroupName, sRouteUID) && m_objRingGroups.ContainsKey(sGroupName ?? "") && AddRoute(sRouteUID, sGroupName); }
        public bool AddCallPickUpGroupRouteUID(string sRouteUID) { return Call("AddCallPickUpGroupRouteUID", sRouteUID) && AddRoute(sRouteUID, ""); }
        public bool AddQueueRouteUID(string sQueueName, string sRouteUID) { return Call("AddQueueRouteUID", sQueueName, sRouteUID) && m_objQueues.ContainsKey(sQueueName ?? "") && AddRoute(sRouteUID, sQueueName); }
        public bool AddCallParkRouteUID(string sRouteUID) { return Call("AddCallParkRouteUID", sRouteUID) && AddRoute(sRouteUID, ""); }
        public bool AddConferenceRoomRouteUID(string sRoomName, string sRouteUID) { return Call("AddConferenceRoomRouteUID", sRoomName, sRouteUID) && m_objRooms.ContainsKey(sRoomName ?? "") && AddRoute(sRouteUID, sRoomName); }
        public bool AddStealthListenRouteUID(string sRouteUID) { return Call("AddStealthListenRouteUID", sRouteUID) && AddRoute(sRouteUID, ""); }
        public void RemoveRouteUID(string sRouteUID) { if (Call("RemoveRouteUID", sRouteUID)) m_objRoutes.Remove(sRouteUID ?? ""); }

        public bool AttackDetectScanSIP(string sDomainName) { return Call("AttackDetectScanSIP", sDomainName) && !string.IsNullOrEmpty(sDomainName); }
        public bool AttackDetectFloodSIP(int nReqRecvLimit) { return Call("AttackDetectFloodSIP", nReqRecvLimit) && nReqRecvLimit > 0; }
        public bool AttackDetectBruteForceSIP(int nFailureCount, int nFailureInterval) { return Call("AttackDetectBruteForceSIP", nFailureCount, nFailureInterval) && nFailureCount > 0 && nFailureInterval > 0; }
    }
}
