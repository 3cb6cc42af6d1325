/*
 * Wraps one engine object, BelbeRex.ZalvinorServerSIP, so that its public methods pass each
 * argument straight through and return the engine's result, and its protected virtual hooks
 * receive the engine's events. Control runs two ways: the application calls inward through the
 * forwarding methods, and the engine calls outward through the handlers the constructor attaches,
 * which land in the On* hooks a derived class overrides. The only state is the engine field, which
 * is assigned only in the constructor. Three callbacks carry raw memory addresses, and private
 * adapters copy that memory into managed byte arrays before the public hooks see it. The two
 * outbound PCM calls pin a managed array so that its address can be passed in.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// Thin wrapper over the ZalvinorServerSIP COM object: public methods forward their arguments unchanged
/// and return the engine result, and protected virtual On* hooks are empty so derived classes
/// override only the events they need.
/// </summary>
public class cZalvinorServerCOM
{
	/// <summary>
	/// Standard SIP port, offered so callers can pass it as nListenPort to OpenNetworkUDP or
	/// OpenNetworkTCP; no method here applies it as a default.
	/// </summary>
	public const int SIP_DEFAULT_PORT = 5060;

	/// <summary>
	/// Every public method dereferences this field. The constructor creates the engine object and
	/// joins each of its events to the matching On* hook.
	/// </summary>
	private BelbeRex.ZalvinorServerSIP m_objZalvinorServerSIP;

	/// <summary>
	/// Creates the engine object first, because every subscription below dereferences it, then
	/// binds each engine event to the hook of the same name. The hooks are virtual, so each
	/// delegate binds to the most-derived override here, and a subclass's overrides receive events
	/// even though the subscription runs in the base constructor. Each hook's parameter list must
	/// match the engine's event delegate for the method group to convert, so changing a hook's
	/// signature breaks compilation here.
	/// </summary>
	public cZalvinorServerCOM()
	{
		// Must come before the subscriptions; with the field still null, the first += would throw
		// NullReferenceException.
		m_objZalvinorServerSIP = new BelbeRex.ZalvinorServerSIP();
		m_objZalvinorServerSIP.OnUnRegisterUser += OnUnRegisterUser;
		m_objZalvinorServerSIP.OnRegisterUser += OnRegisterUser;
		m_objZalvinorServerSIP.OnRegisterUserFailed += OnRegisterUserFailed;
		m_objZalvinorServerSIP.OnRegisterUserPushSIP += OnRegisterUserPushSIP;
		m_objZalvinorServerSIP.OnRegisterUserSuccess += OnRegisterUserSuccess;
		m_objZalvinorServerSIP.OnLineRegisterTrying += OnLineRegisterTrying;
		m_objZalvinorServerSIP.OnLineRegisterFailed += OnLineRegisterFailed;
		m_objZalvinorServerSIP.OnLineRegisterSuccess += OnLineRegisterSuccess;
		m_objZalvinorServerSIP.OnLineUnRegisterTrying += OnLineUnRegisterTrying;
		m_objZalvinorServerSIP.OnLineUnRegisterFailed += OnLineUnRegisterFailed;
		m_objZalvinorServerSIP.OnLineUnRegisterSuccess += OnLineUnRegisterSuccess;
		m_objZalvinorServerSIP.OnChatMessageText += OnChatMessageText;
		m_objZalvinorServerSIP.OnChatMessageTyping += OnChatMessageTyping;
		m_objZalvinorServerSIP.OnChatStatusSubscribe += OnChatStatusSubscribe;
		m_objZalvinorServerSIP.OnChatStatusSendSubscribeSuccess += OnChatStatusSendSubscribeSuccess;
		m_objZalvinorServerSIP.OnChatStatusSendSubscribeFailed += OnChatStatusSendSubscribeFailed;
		m_objZalvinorServerSIP.OnChatMessageSuccess += OnChatMessageSuccess;
		m_objZalvinorServerSIP.OnChatMessageFailed += OnChatMessageFailed;
		m_objZalvinorServerSIP.OnChatMessageTimeout += OnChatMessageTimeout;
		m_objZalvinorServerSIP.OnIncomingCall += OnIncomingCall;
		m_objZalvinorServerSIP.OnCallSessionConnecting += OnCallSessionConnecting;
		m_objZalvinorServerSIP.OnCallSessionFailed += OnCallSessionFailed;
		m_objZalvinorServerSIP.OnCallSessionConnected += OnCallSessionConnected;
		m_objZalvinorServerSIP.OnCallSessionClosed += OnCallSessionClosed;
		m_objZalvinorServerSIP.OnCallSessionLost += OnCallSessionLost;
		m_objZalvinorServerSIP.OnCallSessionHangup += OnCallSessionHangup;
		m_objZalvinorServerSIP.OnCallSessionTimeout += OnCallSessionTimeout;
		m_objZalvinorServerSIP.OnCallSessionCancelled += OnCallSessionCancelled;
		m_objZalvinorServerSIP.OnCallSessionOnHold += OnCallSessionOnHold;
		m_objZalvinorServerSIP.OnCallSessionOffHold += OnCallSessionOffHold;
		m_objZalvinorServerSIP.OnCallSessionTransferBlind += OnCallSessionTransferBlind;
		m_objZalvinorServerSIP.OnCallSessionTransferConsult += OnCallSessionTransferConsult;
		m_objZalvinorServerSIP.OnCallSessionTransfering += OnCallSessionTransfering;
		m_objZalvinorServerSIP.OnCallSessionTransferFailed += OnCallSessionTransferFailed;
		m_objZalvinorServerSIP.OnCallSessionTransferTimeout += OnCallSessionTransferTimeout;
		m_objZalvinorServerSIP.OnCallSessionTransfered += OnCallSessionTransfered;
		m_objZalvinorServerSIP.OnDetectedDigitDTMF += OnDetectedDigitDTMF;
		m_objZalvinorServerSIP.OnOutgoingDiagnosticLog += OnOutgoingDiagnosticLog;
		m_objZalvinorServerSIP.OnIncomingDiagnosticLog += OnIncomingDiagnosticLog;
		m_objZalvinorServerSIP.OnZalvinorTeleTick += OnZalvinorTeleTick;
		m_objZalvinorServerSIP.OnSendTimeoutVM += OnSendTimeoutVM;
		m_objZalvinorServerSIP.OnSendSuccessVM += OnSendSuccessVM;
		m_objZalvinorServerSIP.OnCallSessionDialToneStarted += OnCallSessionDialToneStarted;
		m_objZalvinorServerSIP.OnCallSessionDialToneEnded += OnCallSessionDialToneEnded;
		m_objZalvinorServerSIP.OnCallSessionPlayWaveDone += OnCallSessionPlayWaveDone;
		m_objZalvinorServerSIP.OnConferenceRoomPlayWaveDone += OnConferenceRoomPlayWaveDone;
		m_objZalvinorServerSIP.OnCallSessionCreated += OnCallSessionCreated;
		m_objZalvinorServerSIP.OnCallSessionDetectedAMD += OnCallSessionDetectedAMD;
		// This line, the next one and the AccessAudioPCM subscription below bind to the private
		// overloads that take a long address, not to the public byte[] hooks; the compiler picks
		// the overload whose signature matches the engine's delegate.
		m_objZalvinorServerSIP.OnCallSessionRecordedWaveREC += OnCallSessionRecordedWaveREC;
		m_objZalvinorServerSIP.OnConferenceRoomRecordedWaveREC += OnConferenceRoomRecordedWaveREC;
		m_objZalvinorServerSIP.OnBusyLampSubscribe += OnBusyLampSubscribe;
		m_objZalvinorServerSIP.OnBusyLampSendStatus += OnBusyLampSendStatus;
		m_objZalvinorServerSIP.OnBusyLampUnSubscribe += OnBusyLampUnSubscribe;
		m_objZalvinorServerSIP.OnBusyLampSubscribeSuccess += OnBusyLampSubscribeSuccess;
		m_objZalvinorServerSIP.OnBusyLampSubscribeFailed += OnBusyLampSubscribeFailed;
		m_objZalvinorServerSIP.OnAddCallSessionToQueueSuccess += OnAddCallSessionToQueueSuccess;
		m_objZalvinorServerSIP.OnAddCallSessionToQueueFailed += OnAddCallSessionToQueueFailed;
		m_objZalvinorServerSIP.OnQueuePlayWaveStarted += OnQueuePlayWaveStarted;
		m_objZalvinorServerSIP.OnQueuePlayWaveEnded += OnQueuePlayWaveEnded;
		m_objZalvinorServerSIP.OnAddCallSessionToRingGroupSuccess += OnAddCallSessionToRingGroupSuccess;
		m_objZalvinorServerSIP.OnAddCallSessionToRingGroupFailed += OnAddCallSessionToRingGroupFailed;
		m_objZalvinorServerSIP.OnSendReqTransferCallTimeout += OnSendReqTransferCallTimeout;
		m_objZalvinorServerSIP.OnSendReqTransferCallAccepted += OnSendReqTransferCallAccepted;
		m_objZalvinorServerSIP.OnSendReqTransferCallFailed += OnSendReqTransferCallFailed;
		m_objZalvinorServerSIP.OnQualityReportPUBLISH += OnQualityReportPUBLISH;
		m_objZalvinorServerSIP.OnServerConnectingREC += OnServerConnectingREC;
		m_objZalvinorServerSIP.OnServerConnectedREC += OnServerConnectedREC;
		m_objZalvinorServerSIP.OnServerFailedREC += OnServerFailedREC;
		m_objZalvinorServerSIP.OnServerTimeoutREC += OnServerTimeoutREC;
		m_objZalvinorServerSIP.OnServerHungupREC += OnServerHungupREC;
		m_objZalvinorServerSIP.OnQueueAgentConnectStarted += OnQueueAgentConnectStarted;
		m_objZalvinorServerSIP.OnQueueAgentConnectTrying += OnQueueAgentConnectTrying;
		m_objZalvinorServerSIP.OnQueueAgentConnectFailed += OnQueueAgentConnectFailed;
		m_objZalvinorServerSIP.OnQueueAgentConnectTimeout += OnQueueAgentConnectTimeout;
		m_objZalvinorServerSIP.OnQueueAgentConnectSuccess += OnQueueAgentConnectSuccess;
		m_objZalvinorServerSIP.OnSendNotifyMsgSuccess += OnSendNotifyMsgSuccess;
		m_objZalvinorServerSIP.OnSendNotifyMsgFailed += OnSendNotifyMsgFailed;
		m_objZalvinorServerSIP.OnCallParkPlayWaveStarted += OnCallParkPlayWaveStarted;
		m_objZalvinorServerSIP.OnCallParkPlayWaveEnded += OnCallParkPlayWaveEnded;
		// Binds to the private adapter with the long address parameter, which copies the PCM
		// buffer before calling the byte[] hook.
		m_objZalvinorServerSIP.OnCallSessionAccessAudioPCM += OnCallSessionAccessAudioPCM;
		m_objZalvinorServerSIP.OnCallSessionPushSIP += OnCallSessionPushSIP;
		m_objZalvinorServerSIP.OnStealthListenerAttached += OnStealthListenerAttached;
		m_objZalvinorServerSIP.OnSendReqHoldCallSuccess += OnSendReqHoldCallSuccess;
		m_objZalvinorServerSIP.OnSendReqHoldCallTrying += OnSendReqHoldCallTrying;
		m_objZalvinorServerSIP.OnSendReqHoldCallTimeout += OnSendReqHoldCallTimeout;
		m_objZalvinorServerSIP.OnSendReqHoldCallFailed += OnSendReqHoldCallFailed;
		m_objZalvinorServerSIP.OnSendReqUnHoldCallSuccess += OnSendReqUnHoldCallSuccess;
		m_objZalvinorServerSIP.OnSendReqUnHoldCallTrying += OnSendReqUnHoldCallTrying;
		m_objZalvinorServerSIP.OnSendReqUnHoldCallTimeout += OnSendReqUnHoldCallTimeout;
		m_objZalvinorServerSIP.OnSendReqUnHoldCallFailed += OnSendReqUnHoldCallFailed;
		m_objZalvinorServerSIP.OnZalvinorErrorLog += OnZalvinorErrorLog;
		m_objZalvinorServerSIP.OnCallSessionErrorLog += OnCallSessionErrorLog;
		m_objZalvinorServerSIP.OnAttackDetectedScanSIP += OnAttackDetectedScanSIP;
		m_objZalvinorServerSIP.OnAttackDetectedFloodSIP += OnAttackDetectedFloodSIP;
		m_objZalvinorServerSIP.OnAttackDetectedBruteForceSIP += OnAttackDetectedBruteForceSIP;
	}

	#region constants...
	#region ROUTE_TYPE
	/// <summary>
	/// Route kinds numbered 0 to 7, eight in all. They line up by name with the eight Add*RouteUID
	/// methods near the end of the class: user, line, queue, ring group, call pickup, conference
	/// room, call park and stealth listen.
	/// </summary>
	public const int ZALVINOR_ROUTE_TYPE_USER		= 0;
	public const int ZALVINOR_ROUTE_TYPE_LINE		= 1;
	public const int ZALVINOR_ROUTE_TYPE_QUEUE		= 2;
	public const int ZALVINOR_ROUTE_TYPE_RING_GROUP	= 3;
	public const int ZALVINOR_ROUTE_TYPE_CALL_PICKUP	= 4;
	public const int ZALVINOR_ROUTE_TYPE_ROOM		= 5;
	public const int ZALVINOR_ROUTE_TYPE_CALL_PARK	= 6;
	public const int ZALVINOR_ROUTE_TYPE_STEALTH_LISTEN = 7;
	#endregion

	#region PEER_TYPE
	/// <summary>
	/// Values for nFromPeerType in the chat and incoming-call hooks; user and line take the same
	/// numbers as the first two route types.
	/// </summary>
	public const int ZALVINOR_PEER_TYPE_USER = 0;
	public const int ZALVINOR_PEER_TYPE_LINE = 1;
	#endregion

	#region AUDIO_CODEC
	public const int ZALVINOR_CODEC_GSM610 = 0;
	public const int ZALVINOR_CODEC_ILBC   = 1;
	public const int ZALVINOR_CODEC_G711A  = 2;
	public const int ZALVINOR_CODEC_G711U  = 3;
	public const int ZALVINOR_CODEC_G729   = 4;
	/// <summary>
	/// Equals the number of codec constants above: GSM610 at 0 through G729 at 4 gives five, so an
	/// array sized by it has one slot per codec, and a value v is in range when 0 &lt;= v &lt; 5.
	/// Adding a codec means raising this count too.
	/// </summary>
	public const int ZALVINOR_CODEC_TOTAL_COUNT	= 5;
	#endregion

	#region LINE_TYPE
	/// <summary>
	/// Transport choices passed as nLineType to AddLine, matching the three OpenNetwork* listeners.
	/// </summary>
	public const int	ZALVINOR_LINE_TYPE_UDP = 0;
	public const int	ZALVINOR_LINE_TYPE_TCP = 1;
	public const int	ZALVINOR_LINE_TYPE_TLS = 2;
	#endregion

	#region Audio MUTE
	/// <summary>
	/// Values for MuteCallServerREC's nMuteType; NONE sits at -1, below the three real choices
	/// numbered 0 to 2.
	/// </summary>
	public const int	ZALVINOR_REC_MUTE_TYPE_NONE	= -1;
	public const int	ZALVINOR_REC_MUTE_TYPE_SPEAK	= 0;
	public const int	ZALVINOR_REC_MUTE_TYPE_LISTEN	= 1;
	public const int	ZALVINOR_REC_MUTE_TYPE_BOTH	= 2;
	#endregion

	#region Audio REC Type
	/// <summary>
	/// Recording formats for nTypeREC in both RecordWaveStart* methods. Even values are mono and
	/// odd values stereo, paired by encoding (0/1 PCM, 2/3 G711U, 4/5 G711A), so value &amp; 1
	/// picks the layout: 3 &amp; 1 = 1, stereo G711U.
	/// </summary>
	public const int	ZALVINOR_WAVE_REC_TYPE_MONO_PCM		= 0;
	public const int	ZALVINOR_WAVE_REC_TYPE_STEREO_PCM	= 1;
	public const int	ZALVINOR_WAVE_REC_TYPE_MONO_G711U	= 2;
	public const int	ZALVINOR_WAVE_REC_TYPE_STEREO_G711U = 3;
	public const int	ZALVINOR_WAVE_REC_TYPE_MONO_G711A	= 4;
	public const int	ZALVINOR_WAVE_REC_TYPE_STEREO_G711A = 5;
	#endregion

	#region Audio CHANNEL ID
	/// <summary>
	/// Only two channel ids exist for the many nChannelId parameters: zero and one.
	/// </summary>
	public const int	ZALVINOR_CALL_CHANNEL_ZERO = 0;
	public const int	ZALVINOR_CALL_CHANNEL_ONE  = 1;
	#endregion

	#region DTMF Type
	/// <summary>
	/// Signalling methods for nTypeDTMF in SendDigitDTMF and DetectDigitDTMF, and the kind of value
	/// OnDetectedDigitDTMF reports.
	/// </summary>
	public const int	ZALVINOR_DTMF_TYPE_RFC2833	= 0;
	public const int	ZALVINOR_DTMF_TYPE_SIP_INFO   = 1;
	public const int	ZALVINOR_DTMF_TYPE_INBAND		= 2;
	#endregion

	#region Play Wave Mode
	/// <summary>
	/// Values for nPlayModeType in PlayWaveSetModeTypeToCallSession.
	/// </summary>
	public const int	ZALVINOR_PLAY_WAVE_MODE_EXCLUSIVE = 0;
	public const int	ZALVINOR_PLAY_WAVE_MODE_MIXED     = 1;
	#endregion

	#region Transfer TYPE
	/// <summary>
	/// Transfer kinds, delivered as nTransferType to OnCallSessionTransfering,
	/// OnCallSessionTransferFailed, OnCallSessionTransferTimeout and OnCallSessionTransfered.
	/// </summary>
	public const int	ZALVINOR_TRANSFER_TYPE_BLIND   = 0;
	public const int	ZALVINOR_TRANSFER_TYPE_CONSULT = 1;
	#endregion

	#region QUEUE & RING-GROUP
	/// <summary>
	/// Request id for AddCustomHeader, RemoveCustomHeader and RemoveCustomHeaderAll, and the only
	/// nReqId value defined in this class.
	/// </summary>
	public const int ZALVINOR_CUSTOM_HEADER_REQ_ID_INVITE = 0;

	public const int ZALVINOR_STEALTH_LISTENER_FREE = 0; 
	public const int ZALVINOR_STEALTH_LISTENER_BUSY = 1;

    #region ROUTE PROCESS MODE
	/// <summary>
	/// Queue strategies for SetQueueProcessMode's nProcessMode, numbered 0 to 6; the ring-group
	/// modes below reuse the same numbers under the same suffixes.
	/// </summary>
	public const int   ZALVINOR_QUEUE_PROCESS_MODE_RING_ALL        = 0;
	public const int   ZALVINOR_QUEUE_PROCESS_MODE_HUNT_RANDOM     = 1;
	public const int   ZALVINOR_QUEUE_PROCESS_MODE_ROUND_ROBIN     = 2;
	public const int   ZALVINOR_QUEUE_PROCESS_MODE_LEAST_ANSWERED  = 3;
	public const int   ZALVINOR_QUEUE_PROCESS_MODE_LEAST_TALK_TIME = 4;
	public const int   ZALVINOR_QUEUE_PROCESS_MODE_LONGEST_WAITING = 5;
	public const int   ZALVINOR_QUEUE_PROCESS_MODE_PRIORITIZED_HUNT = 6;

	/// <summary>
	/// Second argument of SetQueueProcessMode (nProcessType).
	/// </summary>
	public const int   ZALVINOR_QUEUE_PROCESS_TYPE_FREE = 0;
	public const int   ZALVINOR_QUEUE_PROCESS_TYPE_ANY  = 1;

	/// <summary>
	/// nEventType values reported by OnQueuePlayWaveStarted and OnQueuePlayWaveEnded.
	/// </summary>
	public const int   ZALVINOR_QUEUE_PLAY_WAVE_EVENT_TYPE_MUSIC = 0;
	public const int   ZALVINOR_QUEUE_PLAY_WAVE_EVENT_TYPE_RING = 1;

	/// <summary>
	/// nStatusId values for SetQueueAgentStatus.
	/// </summary>
	public const int   ZALVINOR_QUEUE_AGENT_AVAILABLE_STATUS  = 0;
	public const int   ZALVINOR_QUEUE_AGENT_UNAVAILABLE_STATUS = 1;

	/// <summary>
	/// Ring-group counterparts of the queue values, for SetRingGroupProcessMode. They are separate
	/// constants even though each equals its queue twin; ROUND_ROBIN, for example, is 2 in both.
	/// </summary>
	public const int   ZALVINOR_RING_GROUP_PROCESS_MODE_RING_ALL        = 0;
	public const int   ZALVINOR_RING_GROUP_PROCESS_MODE_HUNT_RANDOM     = 1;
	public const int   ZALVINOR_RING_GROUP_PROCESS_MODE_ROUND_ROBIN     = 2;
	public const int   ZALVINOR_RING_GROUP_PROCESS_MODE_LEAST_ANSWERED  = 3;
	public const int   ZALVINOR_RING_GROUP_PROCESS_MODE_LEAST_TALK_TIME = 4;
	public const int   ZALVINOR_RING_GROUP_PROCESS_MODE_LONGEST_WAITING = 5;
	public const int   ZALVINOR_RING_GROUP_PROCESS_MODE_PRIORITIZED_HUNT = 6;

	public const int   ZALVINOR_RING_GROUP_PROCESS_TYPE_FREE = 0;
	public const int   ZALVINOR_RING_GROUP_PROCESS_TYPE_ANY  = 1;

    #endregion
    #endregion

	#region CLOSED_REASON
	/// <summary>
	/// Numbered 0 to 8 without gaps, so a nine-entry lookup table indexed by the code covers every
	/// closing reason.
	/// </summary>
	public const int  ZALVINOR_CLOSED_REASON_CODE_HANGUP			= 0;
	public const int  ZALVINOR_CLOSED_REASON_CODE_SESSION_LOST	= 1;
	public const int  ZALVINOR_CLOSED_REASON_CODE_MOVED			= 2;
	public const int  ZALVINOR_CLOSED_REASON_CODE_TRANSFERED		= 3;
	public const int  ZALVINOR_CLOSED_REASON_CODE_REJECTED		= 4;
	public const int  ZALVINOR_CLOSED_REASON_CODE_FAILED			= 5;
	public const int  ZALVINOR_CLOSED_REASON_CODE_CANCELLED		= 6;
	public const int  ZALVINOR_CLOSED_REASON_CODE_TIMEOUT		= 7;
	public const int  ZALVINOR_CLOSED_REASON_CODE_CLOSED			= 8;
	#endregion

	#region ATTACK DETECT
	public const int ZALVINOR_ATTACK_ADDR_TYPE_LAN = 0;
	public const int ZALVINOR_ATTACK_ADDR_TYPE_WAN = 1;

    #endregion

    #region ACCESS PCM
    /// <summary>
    /// nAccessType values for AccessAudioPCM, split into a sentinel (-1), event modes (0 to 2) and
    /// pipe modes (3 to 6). A check such as nAccessType &gt;= ZALVINOR_ACCESS_PCM_TYPE_PIPE_NONE
    /// therefore separates pipe modes from event modes; for example, 5 &gt;= 3 is a pipe mode.
    /// </summary>
    public const int ZALVINOR_ACCESS_PCM_TYPE_ALL_NONE = -1;

	public const int ZALVINOR_ACCESS_PCM_TYPE_EVENT_NONE				= 0;
	public const int ZALVINOR_ACCESS_PCM_TYPE_EVENT_MEDIA_INBOUND	= 1;
	public const int ZALVINOR_ACCESS_PCM_TYPE_EVENT_MEDIA_OUTBOUND	= 2;

	public const int ZALVINOR_ACCESS_PCM_TYPE_PIPE_NONE				= 3;
	public const int ZALVINOR_ACCESS_PCM_TYPE_PIPE_MEDIA_INBOUND		= 4;
	public const int ZALVINOR_ACCESS_PCM_TYPE_PIPE_MEDIA_OUTBOUND	= 5;
	public const int ZALVINOR_ACCESS_PCM_TYPE_PIPE_DUPLEX_MEDIA_INBOUND = 6;

	/// <summary>
	/// Media direction values for RefreshCallSession's nAudioFlowType and nVideoFlowType.
	/// </summary>
	public const int ZALVINOR_MEDIA_FLOW_TYPE_SEND_RECV = 0;
	public const int ZALVINOR_MEDIA_FLOW_TYPE_SEND_ONLY = 1;
	public const int ZALVINOR_MEDIA_FLOW_TYPE_RECV_ONLY = 2;
	public const int ZALVINOR_MEDIA_FLOW_TYPE_INACTIVE  = 3;
	#endregion

	#region VOICE/VIDEO TYPE
	/// <summary>
	/// Values for AdjustCallSessionVoiceType and AdjustCallSessionVideoType and for the type ids of
	/// CallSessionAttachCall and CallSessionDetachCall; both sets use 0, 1 and 2 for normal, user
	/// and admin.
	/// </summary>
	public const int ZALVINOR_AUDIO_TYPE_NORMAL	= 0;
	public const int ZALVINOR_AUDIO_TYPE_USER  	= 1;
	public const int ZALVINOR_AUDIO_TYPE_ADMIN 	= 2;

	public const int ZALVINOR_VIDEO_TYPE_NORMAL	= 0;
	public const int ZALVINOR_VIDEO_TYPE_USER  	= 1;
	public const int ZALVINOR_VIDEO_TYPE_ADMIN 	= 2;
	#endregion

	#region
	/// <summary>
	/// Provider ids for nProviderPN in SetUserPushSIP, the same kind of value OnRegisterUserPushSIP
	/// and OnCallSessionPushSIP report.
	/// </summary>
	public const int ZALVINOR_PUSH_PROVIDER_IOS		= 0;
	public const int ZALVINOR_PUSH_PROVIDER_ANDROID	= 1;
	#endregion
	#endregion

	#region public methods...
	/// <summary>
	/// The methods from here on forward to the COM object without checking arguments; failures show
	/// up only as the engine's return value or GetZalvinorErrorCode.
	/// </summary>
	public string GetVersionSDK() { return m_objZalvinorServerSIP.GetVersionSDK(); }
	/// <summary>
	/// Both version getters return the engine's strings unchanged, with no formatting or caching.
	/// </summary>
	public string GetVersionFile() { return m_objZalvinorServerSIP.GetVersionFile(); }

	/// <summary>
	/// Unlike most setters here it returns void, so the call itself returns nothing.
	/// </summary>
	public void SetLicenseKey(string sLicenseKey)
	{
		m_objZalvinorServerSIP.SetLicenseKey(sLicenseKey);
	}

	/***** SERVER CONTROLS ******/
	public bool Initialize(string sDomainRealm) { return m_objZalvinorServerSIP.Initialize(sDomainRealm); }
	/// <summary>
	/// Counterpart to Initialize; the wrapper keeps no initialized flag of its own, so the order of
	/// these two calls is not tracked here.
	/// </summary>
	public void UnInitialize() { m_objZalvinorServerSIP.UnInitialize(); }
	/// <summary>
	/// CryptoMediaNONE and CryptoMediaSDP have the same shape: a single bForced flag goes in and
	/// the engine's bool comes out.
	/// </summary>
	public bool CryptoMediaNONE(bool bForced) {	
		return m_objZalvinorServerSIP.CryptoMediaNONE(bForced);
	}
	public bool CryptoMediaSDP(bool bForced) {	
		return m_objZalvinorServerSIP.CryptoMediaSDP(bForced);
	}

	/// <summary>
	/// Each OpenNetwork* call takes the address and port to listen on; the TLS variant also passes
	/// sCertPEM as a string.
	/// </summary>
	public bool OpenNetworkUDP(string sListenIP, int nListenPort) { return m_objZalvinorServerSIP.OpenNetworkUDP(sListenIP, nListenPort); }
	public bool OpenNetworkTCP(string sListenIP, int nListenPort) { return m_objZalvinorServerSIP.OpenNetworkTCP(sListenIP, nListenPort); }
	public bool OpenNetworkTLS(string sListenIP, int nListenPort, string sCertPEM) { return m_objZalvinorServerSIP.OpenNetworkTLS(sListenIP, nListenPort, sCertPEM); }
	/// <summary>
	/// The close methods return void, so a close on a transport that was never opened gives no
	/// result here.
	/// </summary>
	public void CloseNetworkUDP() { m_objZalvinorServerSIP.CloseNetworkUDP(); }
	public void CloseNetworkTCP() { m_objZalvinorServerSIP.CloseNetworkTCP(); }
	public void CloseNetworkTLS() { m_objZalvinorServerSIP.CloseNetworkTLS(); }

	/// <summary>
	/// Start and end ports are passed as given; the wrapper does not check that nListenStartPort
	/// &lt;= nListenEndPort.
	/// </summary>
	public bool SetListenPortRangeRTP(int nListenStartPort, int nListenEndPort) { 
		return m_objZalvinorServerSIP.SetListenPortRangeRTP(nListenStartPort, nListenEndPort); 
	}
	/// <summary>
	/// Takes only a start port, unlike SetListenPortRangeRTP, which takes both ends.
	/// </summary>
	public bool SetNetworkMediaRTP(string sListenIP, int nListenStartPort) {
		return m_objZalvinorServerSIP.SetNetworkMediaRTP(sListenIP, nListenStartPort);
	}

	/// <summary>
	/// The flag is named bDisable, so true has the opposite sense to the bEnable flags used
	/// elsewhere in the class.
	/// </summary>
	public bool AutoForwardStatusResponseSIP(int nSessionId, bool bDisable) 
	{
		return m_objZalvinorServerSIP.AutoForwardStatusResponseSIP(nSessionId, bDisable);
	}

	/***** USER VOCI ******/
	public bool AddUser(string sUserName, string sPassword, string sAudioCodecList) 
	{ 
		// sAudioCodecList is one string passed unparsed; AddLine takes the same kind of list.
		return m_objZalvinorServerSIP.AddUser(sUserName, sPassword, sAudioCodecList);
	}

	/// <summary>
	/// Returns void, so removing an unknown user gives no result here.
	/// </summary>
	public void RemoveUser(string sUserName) {	m_objZalvinorServerSIP.RemoveUser(sUserName); }
	/// <summary>
	/// nRegId is the same kind of id that OnRegisterUser, OnRegisterUserFailed and
	/// OnRegisterUserSuccess deliver.
	/// </summary>
	public bool AcceptRegister(int nRegId) { return m_objZalvinorServerSIP.AcceptRegister(nRegId); }
	/// <summary>
	/// nStatusCode and sReasonPhrase are forwarded unchanged as the rejection status.
	/// </summary>
	public bool RejectRegister(int nRegId, int nStatusCode, string sReasonPhrase) {	
		return m_objZalvinorServerSIP.RejectRegister(nRegId, nStatusCode, sReasonPhrase);
	}
	/// <summary>
	/// Takes a registration id plus the user name to attach it to.
	/// </summary>
	public bool AttachRegister(int nRegId, string sUserName) 
	{ 
		return m_objZalvinorServerSIP.AttachRegister(nRegId, sUserName);
	}

	public bool AuthRegister(int nRegId) { return m_objZalvinorServerSIP.AuthRegister(nRegId); }
	public bool RegisterUserExpiry(int nExpiry) { return m_objZalvinorServerSIP.RegisterUserExpiry(nExpiry); }

	/// <summary>
	/// nProviderPN takes ZALVINOR_PUSH_PROVIDER_IOS (0) or ZALVINOR_PUSH_PROVIDER_ANDROID (1); the
	/// project and device strings are forwarded unchanged.
	/// </summary>
	public bool SetUserPushSIP(string sUserName, int nProviderPN, string sProjectPN, string sDevicePN) 
	{ 
		return m_objZalvinorServerSIP.SetUserPushSIP(sUserName, nProviderPN, sProjectPN, sDevicePN); 
	}

	/***** LINE VOCI *****/
	public bool AddLine(string sLineName, int nLineType, string sDisplayName, string sUserName, string sAuthUser, string sAuthPwd, string sDomainRealm, string sServerAddr, int nServerPort, string sAudioCodecList)
	{ 
		// All ten arguments go through in the same order; nLineType takes a ZALVINOR_LINE_TYPE_*
		// value, and the credentials pass as plain strings.
		return m_objZalvinorServerSIP.AddLine(sLineName, nLineType, sDisplayName, sUserName, sAuthUser, sAuthPwd, sDomainRealm, sServerAddr, nServerPort, sAudioCodecList);
	}

	/// <summary>
	/// Every line call addresses the line by sLineName, and the OnLine* hooks report that same
	/// name.
	/// </summary>
	public void RemoveLine(string sLineName) { m_objZalvinorServerSIP.RemoveLine(sLineName); }
	/// <summary>
	/// nExpire is forwarded as given. The OnLineRegister* hooks take the same sLineName, so a
	/// handler can match them back to this call.
	/// </summary>
	public bool RegisterLine(string sLineName, int nExpire)	{ return m_objZalvinorServerSIP.RegisterLine(sLineName, nExpire); }
	public bool UnRegisterLine(string sLineName) { return m_objZalvinorServerSIP.UnRegisterLine(sLineName); }

	/***** CALL VOCI ******/
	public bool AcceptCallSession(int nSessionId, string sCallerName, string sCallerId, string sDialNo, string sToPeerName, string sRouteUID, int nTimeout = 30)
	{
		// nTimeout is 30 when the caller omits it; an explicit value overrides that default.
		return m_objZalvinorServerSIP.AcceptCallSession(nSessionId, sCallerName, sCallerId, sDialNo, sToPeerName, sRouteUID, nTimeout);
	}

	/// <summary>
	/// nStatusCode and sReasonPhrase supply the rejection status, as in RejectRegister and
	/// RejectChatMessage.
	/// </summary>
	public bool RejectCallSession(int nSessionId, int nStatusCode, string sReasonPhrase) { 
		return m_objZalvinorServerSIP.RejectCallSession(nSessionId, nStatusCode, sReasonPhrase);
	}
	public bool CloseCallSession(int nSessionId) { return m_objZalvinorServerSIP.CloseCallSession(nSessionId); }

	/// <summary>
	/// Returns an int rather than a bool, unlike AcceptCallSession; the wrapper neither checks nor
	/// stores it.
	/// </summary>
	public int DialCallSession(string sCallerName, string sCallerId, string sDialNo, string sToPeerName, int nTimeout)
	{
		return m_objZalvinorServerSIP.DialCallSession(sCallerName, sCallerId, sDialNo, sToPeerName, nTimeout);
	} 

	/// <summary>
	/// Takes the transferring session id with the caller details and target, the same fields
	/// OnCallSessionTransferBlind delivers (sTransferTo, sRouteUID).
	/// </summary>
	public bool AcceptTransferBlind(int nTransfererSessionId, string sCallerName, string sCallerId, string sTransferTo, string sToPeerName, string sRouteUID, int nTimeout) 
	{
		return m_objZalvinorServerSIP.AcceptTransferBlind(nTransfererSessionId, sCallerName, sCallerId, sTransferTo, sToPeerName, sRouteUID, nTimeout);
	}

	/// <summary>
	/// Pairs two session ids, matching nTransfererSessionId and nTransferToSessionId from
	/// OnCallSessionTransferConsult.
	/// </summary>
	public bool AcceptTransferConsult(int nTransfererSessionId, int nTransferToSessionId) {
		return m_objZalvinorServerSIP.AcceptTransferConsult(nTransfererSessionId, nTransferToSessionId);
	}
	/// <summary>
	/// Returns void, while the other transfer decisions return bool.
	/// </summary>
	public void RejectTransfer(int nSessionId) { m_objZalvinorServerSIP.RejectTransfer(nSessionId); }

	/// <summary>
	/// nWaveId takes the kind of id LoadWaveFile and LoadWavePCM return; bLoop and nPlayPosPCM are
	/// forwarded as given.
	/// </summary>
	public bool PlayWaveStartToCallSession(int nSessionId, int nChannelId, int nWaveId, bool bLoop, int nPlayPosPCM) {
		return m_objZalvinorServerSIP.PlayWaveStartToCallSession(nSessionId, nChannelId, nWaveId, bLoop, nPlayPosPCM);
	}
	/// <summary>
	/// Stop takes the same session, channel and wave triple as start but returns void.
	/// </summary>
	public void PlayWaveStopToCallSession(int nSessionId, int nChannelId, int nWaveId) { m_objZalvinorServerSIP.PlayWaveStopToCallSession(nSessionId, nChannelId, nWaveId); }
	public bool PlayWaveSetVolumeToCallSession(int nSessionId, int nChannelId, int nWaveId, int nVolume) {
		return m_objZalvinorServerSIP.PlayWaveSetVolumeToCallSession(nSessionId, nChannelId, nWaveId, nVolume);
	}
	/// <summary>
	/// nPlayModeType takes ZALVINOR_PLAY_WAVE_MODE_EXCLUSIVE (0) or ZALVINOR_PLAY_WAVE_MODE_MIXED
	/// (1).
	/// </summary>
	public bool PlayWaveSetModeTypeToCallSession(int nSessionId, int nChannelId, int nPlayModeType) {
		return m_objZalvinorServerSIP.PlayWaveSetModeTypeToCallSession(nSessionId, nChannelId, nPlayModeType);
	}

	/// <summary>
	/// Engine-wide setting with no session argument.
	/// </summary>
	public bool RecordWaveSetCacheSize(int nCacheSize) { return m_objZalvinorServerSIP.RecordWaveSetCacheSize(nCacheSize); }
	/// <summary>
	/// nTypeREC takes a ZALVINOR_WAVE_REC_TYPE_* value, and the recorded-wave hooks report an
	/// nTypeREC of the same kind.
	/// </summary>
	public bool RecordWaveStartToCallSession(int nSessionId, int nChannelId, string sFileName, int nTypeREC) {
		return m_objZalvinorServerSIP.RecordWaveStartToCallSession(nSessionId, nChannelId, sFileName, nTypeREC);
	}
	public void RecordWaveStopToCallSession(int nSessionId, int nChannelId) { m_objZalvinorServerSIP.RecordWaveStopToCallSession(nSessionId, nChannelId); }
	/// <summary>
	/// One flag both pauses and resumes, so there is no separate resume method.
	/// </summary>
	public bool RecordWavePauseToCallSession(int nSessionId, int nChannelId, bool bEnable) {
		return m_objZalvinorServerSIP.RecordWavePauseToCallSession(nSessionId, nChannelId, bEnable);
	}

	/// <summary>
	/// Returns the engine's wave id unchanged. The wrapper keeps no table of loaded waves, so the
	/// caller must pair each load with UnLoadWaveID.
	/// </summary>
	public int LoadWaveFile(string sFileName) { return m_objZalvinorServerSIP.LoadWaveFile(sFileName); }
	/// <summary>
	/// Pins aDataPCM so the garbage collector cannot move it while the engine reads from its
	/// address, turns that address into a 64-bit integer because the engine takes it as a long,
	/// calls the engine, then unpins. nSizePCM is passed separately and is not compared with
	/// aDataPCM.Length, so it must not exceed the array's length.
	/// </summary>
	public int LoadWavePCM(byte[] aDataPCM, int nSizePCM) 
	{
		// A pinned handle fixes the array in memory, and AddrOfPinnedObject stays meaningful only
		// while this handle is allocated.
		GCHandle handle  = GCHandle.Alloc(aDataPCM, GCHandleType.Pinned);
		IntPtr valuePCM = handle.AddrOfPinnedObject();
		// ToInt64 widens the pointer to 64 bits whatever the process bitness, which matches the
		// engine's long parameter.
		long lDataPCM   = valuePCM.ToInt64();

		// Passes a literal 0 as the third argument; SendAudioPCM does the same.
		int nWaveID = m_objZalvinorServerSIP.LoadWavePCM(lDataPCM, nSizePCM, 0);

		// Unpins once the engine call has returned, so the address handed over is not valid after
		// this point.
		handle.Free();

		return nWaveID;
	}
	/// <summary>
	/// Releases a wave id obtained from LoadWaveFile or LoadWavePCM.
	/// </summary>
	public void UnLoadWaveID(int nWaveId) { m_objZalvinorServerSIP.UnLoadWaveID(nWaveId); }

	/// <summary>
	/// Takes a file name, and its unload counterpart takes no argument, so hold music is addressed
	/// without an id.
	/// </summary>
	public bool LoadMusicHold(string sFileName) { return m_objZalvinorServerSIP.LoadMusicHold(sFileName); }
	public void UnLoadMusicHold() { m_objZalvinorServerSIP.UnLoadMusicHold(); }

	/// <summary>
	/// Both hold-accept calls take only the session id, which OnCallSessionOnHold and
	/// OnCallSessionOffHold also report.
	/// </summary>
	public bool AcceptOnHoldRequest(int nSessionId) { return m_objZalvinorServerSIP.AcceptOnHoldRequest(nSessionId); }
	public bool AcceptOffHoldRequest(int nSessionId) { return m_objZalvinorServerSIP.AcceptOffHoldRequest(nSessionId); }

	/// <summary>
	/// nChatMsgId is the kind of id OnChatMessageText and OnChatMessageTyping deliver; sToPeerName
	/// is forwarded unchanged.
	/// </summary>
	public bool AcceptChatMessage(int nChatMsgId, string sToPeerName) {	
		return m_objZalvinorServerSIP.AcceptChatMessage(nChatMsgId, sToPeerName);
	}
	public void RejectChatMessage(int nChatMsgId, int nStatusCode, string sReasonPhrase) { 
		m_objZalvinorServerSIP.RejectChatMessage(nChatMsgId, nStatusCode, sReasonPhrase);
	}

	/// <summary>
	/// Returns an int id from the engine; OnChatMessageSuccess, OnChatMessageFailed and
	/// OnChatMessageTimeout carry an nChatMsgId of the same type.
	/// </summary>
	public int SendChatMessageText(string sMsgFrom, string sMsgTo, string sMsgText, string sToPeerName) {
		return m_objZalvinorServerSIP.SendChatMessageText(sMsgFrom, sMsgTo, sMsgText, sToPeerName);
	}

	/// <summary>
	/// The first argument is named nStatusSubscribe here, while OnChatStatusSubscribe reports it as
	/// nSubscrbId.
	/// </summary>
	public bool AcceptChatStatusSubscribe(int nStatusSubscribe, string sMsgFrom, string sMsgTo, string sToPeerName) {
		return m_objZalvinorServerSIP.AcceptChatStatusSubscribe(nStatusSubscribe, sMsgFrom, sMsgTo, sToPeerName);
	}
	public void RejectChatStatusSubscribe(int nStatusSubscribe, string sMsgFrom, string sMsgTo) { 
		m_objZalvinorServerSIP.RejectChatStatusSubscribe(nStatusSubscribe, sMsgFrom, sMsgTo);
	}

	/// <summary>
	/// Rooms are addressed by name for open, close, add, play and record, but
	/// RemoveCallSessionFromConferenceRoom takes only the session id.
	/// </summary>
	public bool OpenConferenceRoom(string sRoomName) { return m_objZalvinorServerSIP.OpenConferenceRoom(sRoomName); }
	public void CloseConferenceRoom(string sRoomName) { m_objZalvinorServerSIP.CloseConferenceRoom(sRoomName); }
	public bool AddCallSessionToConferenceRoom(string sRoomName, int nSessionId)  {
		return m_objZalvinorServerSIP.AddCallSessionToConferenceRoom(sRoomName, nSessionId);
	}
	public void RemoveCallSessionFromConferenceRoom(int nSessionId) { m_objZalvinorServerSIP.RemoveCallSessionFromConferenceRoom(nSessionId); }
	
	/// <summary>
	/// Room playback mirrors call-session playback without the session and channel ids; unlike the
	/// session stop, PlayWaveStopToConferenceRoom returns bool.
	/// </summary>
	public bool PlayWaveStartToConferenceRoom(string sRoomName, int nWaveId, bool bLoop, int nPlayPosPCM) {
		return m_objZalvinorServerSIP.PlayWaveStartToConferenceRoom(sRoomName, nWaveId, bLoop, nPlayPosPCM);
	}
	public bool PlayWaveStopToConferenceRoom(string sRoomName, int nWaveId) {
		return m_objZalvinorServerSIP.PlayWaveStopToConferenceRoom(sRoomName, nWaveId);
	}
	public bool PlayWaveSetVolumeToConferenceRoom(string sRoomName, int nWaveId, int nVolume) {
		return m_objZalvinorServerSIP.PlayWaveSetVolumeToConferenceRoom(sRoomName, nWaveId, nVolume);
	}

	/// <summary>
	/// Uses the same format values as call-session recording, and the room's stop returns bool
	/// where the session's stop returns void.
	/// </summary>
	public bool RecordWaveStartToConferenceRoom(string sRoomName, string sFileName, int nTypeREC) {	
		return m_objZalvinorServerSIP.RecordWaveStartToConferenceRoom(sRoomName, sFileName, nTypeREC);
	}
	public bool RecordWaveStopToConferenceRoom(string sRoomName) { return m_objZalvinorServerSIP.RecordWaveStopToConferenceRoom(sRoomName); }
	public bool RecordWavePauseToConferenceRoom(string sRoomName, bool bEnable) {
		return m_objZalvinorServerSIP.RecordWavePauseToConferenceRoom(sRoomName, bEnable);
	}
	
	/// <summary>
	/// Engine-wide setting: a flag and a timeout with no session id.
	/// </summary>
	public bool AudioSessionLost(bool bEnable, int nTimeout) { return m_objZalvinorServerSIP.AudioSessionLost(bEnable, nTimeout); }
	/// <summary>
	/// Returns an int from the engine; OnSendTimeoutVM and OnSendSuccessVM report an nMsgIdVM of
	/// the same type.
	/// </summary>
	public int SendInfoVM(string sUserName, int nNewMsgCount, int nOldMsgCount, bool bMsgWaiting) {	
		return m_objZalvinorServerSIP.SendInfoVM(sUserName, nNewMsgCount, nOldMsgCount, bMsgWaiting);
	}

	/// <summary>
	/// nTickId is the value StopZalvinorTeleTick takes to stop the tick, and OnZalvinorTeleTick
	/// takes an nTickId as well; nElapse is forwarded as given.
	/// </summary>
	public bool StartZalvinorTeleTick(int nTickId, int nElapse) { return m_objZalvinorServerSIP.StartZalvinorTeleTick(nTickId, nElapse); }
	public bool StopZalvinorTeleTick(int nTickId) { return m_objZalvinorServerSIP.StopZalvinorTeleTick(nTickId); }

	public bool SetUserAgentName(string sName) { return m_objZalvinorServerSIP.SetUserAgentName(sName); } 
	/// <summary>
	/// The engine's result passes through ToString before it is returned, as in GetSessionNameSDP;
	/// the matching setters return bool.
	/// </summary>
	public string GetUserAgentName() { return m_objZalvinorServerSIP.GetUserAgentName().ToString(); }
	public bool SetSessionNameSDP(string sName) { return m_objZalvinorServerSIP.SetSessionNameSDP(sName); }
	public string GetSessionNameSDP() {	return m_objZalvinorServerSIP.GetSessionNameSDP().ToString(); }

	/// <summary>
	/// nTypeDTMF takes a ZALVINOR_DTMF_TYPE_* value; the digits are passed as a string.
	/// </summary>
	public bool SendDigitDTMF(int nSessionId, int nChannelId, string sDigitDTMF, int nTypeDTMF) {
		return m_objZalvinorServerSIP.SendDigitDTMF(nSessionId, nChannelId, sDigitDTMF, nTypeDTMF);
	}

	/// <summary>
	/// Detection is switched per session and channel with bEnable, and nMilliSecondTimeout is
	/// forwarded unchanged.
	/// </summary>
	public bool DetectDigitDTMF(int nSessionId, int nChannelId, int nTypeDTMF, bool bEnable, int nMilliSecondTimeout) {
		return m_objZalvinorServerSIP.DetectDigitDTMF(nSessionId, nChannelId, nTypeDTMF, bEnable, nMilliSecondTimeout);
	}

	/// <summary>
	/// The wrapper keeps no copy of the error code, so each read goes to the engine.
	/// </summary>
	public int GetZalvinorErrorCode() { return m_objZalvinorServerSIP.GetZalvinorErrorCode(); }

	/// <summary>
	/// The argument order differs from most session methods: bEnable comes first, then the session
	/// id and wave id.
	/// </summary>
	public bool DialToneToCallSession(bool bEnable, int nSessionId, int nWaveId) {
		return m_objZalvinorServerSIP.DialToneToCallSession(bEnable, nSessionId, nWaveId);
	}

	/// <summary>
	/// Two independent flags, one per direction, matching the OnIncomingDiagnosticLog and
	/// OnOutgoingDiagnosticLog hooks.
	/// </summary>
	public bool DiagnosticLogSIP(bool bInbound, bool bOutbound) { return m_objZalvinorServerSIP.DiagnosticLogSIP(bInbound, bOutbound); }

	/// <summary>
	/// Returns an int from the engine, passed back unchanged.
	/// </summary>
	public int SplitCallSession(int nSessionId, int nChannelId) { return m_objZalvinorServerSIP.SplitCallSession(nSessionId, nChannelId); }
	/// <summary>
	/// The order is nSrcSessionId, nChannelId, nDscSessionId, with the channel id between the two
	/// session ids.
	/// </summary>
	public bool MoveCall(int nSrcSessionId, int nChannelId, int nDscSessionId) {
		return m_objZalvinorServerSIP.MoveCall(nSrcSessionId, nChannelId, nDscSessionId); 	
	}

	/// <summary>
	/// sContactURI is forwarded alongside the status code and reason phrase.
	/// </summary>
	public bool CallSessionSendStatusResponse(int nSessionId, int nStatusCode, string sReasonPhrase, string sContactURI) {
		return m_objZalvinorServerSIP.CallSessionSendStatusResponse(nSessionId, nStatusCode, sReasonPhrase, sContactURI);
	}

	/// <summary>
	/// The three tuning values go through in the order nAnalysisTime, nSilenceTime, nSilenceCount,
	/// with no range checks here.
	/// </summary>
	public bool CallSessionDetectAMD(int nSessionId, int nChannelId, bool bEnable, int nAnalysisTime, int nSilenceTime, int nSilenceCount) {
		return m_objZalvinorServerSIP.CallSessionDetectAMD(nSessionId, nChannelId, bEnable, nAnalysisTime, nSilenceTime, nSilenceCount);
	}

	/// <summary>
	/// nReqId takes ZALVINOR_CUSTOM_HEADER_REQ_ID_INVITE, the one request id defined in this class.
	/// </summary>
	public bool AddCustomHeader(int nReqId, string sName, string sValue) { return m_objZalvinorServerSIP.AddCustomHeader(nReqId, sName, sValue); }
	public bool RemoveCustomHeader(int nReqId, string sName) { return m_objZalvinorServerSIP.RemoveCustomHeader(nReqId, sName); }
	public bool RemoveCustomHeaderAll(int nReqId) { return m_objZalvinorServerSIP.RemoveCustomHeaderAll(nReqId); }

	/// <summary>
	/// Tx and Rx are read by separate calls, each returning the engine's int unchanged.
	/// </summary>
	public int GetCallSessionTxCodec(int nSessionId, int nChannelId) { 
		return m_objZalvinorServerSIP.GetCallSessionTxCodec(nSessionId, nChannelId); 
	}	
	public int GetCallSessionRxCodec(int nSessionId, int nChannelId) {
		return m_objZalvinorServerSIP.GetCallSessionRxCodec(nSessionId, nChannelId);
	}

	/// <summary>
	/// nSubScrbId is the kind of id OnBusyLampSubscribe delivers. Accept takes an authentication
	/// flag and an expiry, and reject takes a status code and reason phrase.
	/// </summary>
	public bool BusyLampSubscribeAccept(int nSubScrbId, bool bAuthenticate, int nExpires) {
		return m_objZalvinorServerSIP.BusyLampSubscribeAccept(nSubScrbId, bAuthenticate, nExpires);
	}
	public bool BusyLampSubscribeReject(int nSubScrbId, int nStatusCode, string sReasonPhrase) {
		return m_objZalvinorServerSIP.BusyLampSubscribeReject(nSubScrbId, nStatusCode, sReasonPhrase);
	}
	/// <summary>
	/// Takes the same three parameters that OnBusyLampSendStatus receives: sFromUserName,
	/// sToUserName and nStateId.
	/// </summary>
	public bool BusyLampSendStatus(string sFromUserName, string sToUserName, int nStateId) {
		return m_objZalvinorServerSIP.BusyLampSendStatus(sFromUserName, sToUserName, nStateId);
	}

	/// <summary>
	/// Engine-wide count with no arguments.
	/// </summary>
	public int GetCallCount() { return m_objZalvinorServerSIP.GetCallCount(); }
	public string GetCallSessionHeaderCallId(int nSessionId, int nChannelId) {
		return m_objZalvinorServerSIP.GetCallSessionHeaderCallId(nSessionId, nChannelId);
	}

	/// <summary>
	/// bListen comes before bSpeak here, the reverse of the SPEAK (0) then LISTEN (1) order of the
	/// ZALVINOR_REC_MUTE_TYPE_* values.
	/// </summary>
	public bool CallSessionMuteVoice(int nSessionId, int nChannelId, bool bListen, bool bSpeak) {
		return m_objZalvinorServerSIP.CallSessionMuteVoice(nSessionId, nChannelId, bListen, bSpeak);
	}

	/// <summary>
	/// Engine-wide switch with no session argument.
	/// </summary>
	public bool VideoCOMM(bool bEnable) { return m_objZalvinorServerSIP.VideoCOMM(bEnable); }

	/// <summary>
	/// Ring groups and their agents are keyed by name, and the remove calls return void.
	/// </summary>
	public bool AddRingGroup(string sGroupName) { return m_objZalvinorServerSIP.AddRingGroup(sGroupName); }
	public void RemoveRingGroup(string sGroupName) { m_objZalvinorServerSIP.RemoveRingGroup(sGroupName); }
	public bool AddRingGroupAgent(string sGroupName, string sUserName) { return m_objZalvinorServerSIP.AddRingGroupAgent(sGroupName, sUserName); }
	public void RemoveRingGroupAgent(string sGroupName, string sUserName) { m_objZalvinorServerSIP.RemoveRingGroupAgent(sGroupName, sUserName); }
	/// <summary>
	/// nProcessMode takes a ZALVINOR_RING_GROUP_PROCESS_MODE_* value and nProcessType a
	/// ZALVINOR_RING_GROUP_PROCESS_TYPE_* value; this setter returns void, unlike
	/// SetRingGroupAgentPriority.
	/// </summary>
	public void SetRingGroupProcessMode(string sGroupName, int nProcessMode, int nProcessType) {
		m_objZalvinorServerSIP.SetRingGroupProcessMode(sGroupName, nProcessMode, nProcessType); 
	}
	public bool SetRingGroupAgentPriority(string sGroupName, string sUserName, int nPriority) {
		return m_objZalvinorServerSIP.SetRingGroupAgentPriority(sGroupName, sUserName, nPriority);
	}
	
	/// <summary>
	/// The third argument is sCallFrom here but sCallerId in AddCallSessionToQueue; both are
	/// strings forwarded unchanged.
	/// </summary>
	public bool AddCallSessionToRingGroup(string sGroupName, string sCallerName, string sCallFrom, int nSessionId) {
		return m_objZalvinorServerSIP.AddCallSessionToRingGroup(sGroupName, sCallerName, sCallFrom, nSessionId);
	}
	public bool RemoveCallSessionFromRingGroup(int nSessionId) { return m_objZalvinorServerSIP.RemoveCallSessionFromRingGroup(nSessionId); }
	
	/// <summary>
	/// Pickup groups are keyed by name like ring groups, while PickUpCall takes a session id and a
	/// user name.
	/// </summary>
	public bool AddCallPickUpGroup(string sGroupName) { return m_objZalvinorServerSIP.AddCallPickUpGroup(sGroupName); }
	public void RemoveCallPickUpGroup(string sGroupName) { m_objZalvinorServerSIP.RemoveCallPickUpGroup(sGroupName); }
	public bool AddCallPickUpGroupMember(string sGroupName, string sUserName) { 
		return m_objZalvinorServerSIP.AddCallPickUpGroupMember(sGroupName, sUserName); 
	}
	public void RemoveCallPickUpGroupMember(string sGroupName, string sUserName) { 
		m_objZalvinorServerSIP.RemoveCallPickUpGroupMember(sGroupName, sUserName); 
	}
	public bool PickUpCall(int nSessionId, string sUserName) { return m_objZalvinorServerSIP.PickUpCall(nSessionId, sUserName); }

	/// <summary>
	/// Park and reconnect share the session, channel and slot triple.
	/// </summary>
	public bool ParkCallSession(int nSessionId, int nChannelId, int nSlotId) {
		return m_objZalvinorServerSIP.ParkCallSession(nSessionId, nChannelId, nSlotId);
	}
	public bool ConnectToParkedCallSession(int nSessionId, int nChannelId, int nSlotId) {
		return m_objZalvinorServerSIP.ConnectToParkedCallSession(nSessionId, nChannelId, nSlotId);
	}

	/// <summary>
	/// Queue setup is split across calls, each keyed by name: the queue, its agents, their priority
	/// and status, and the process mode. SetQueueAgentPriority returns void, while the ring-group
	/// version returns bool.
	/// </summary>
	public bool AddQueue(string sQueueName) { return m_objZalvinorServerSIP.AddQueue(sQueueName); }
	public void RemoveQueue(string sQueueName) { m_objZalvinorServerSIP.RemoveQueue(sQueueName); }
	public bool AddQueueAgent(string sQueueName, string sUserName) { return m_objZalvinorServerSIP.AddQueueAgent(sQueueName, sUserName); }
	public void RemoveQueueAgent(string sQueueName, string sUserName) { m_objZalvinorServerSIP.RemoveQueueAgent(sQueueName, sUserName); }
	public void SetQueueAgentPriority(string sQueueName, string sUserName, int nPriority) {
		m_objZalvinorServerSIP.SetQueueAgentPriority(sQueueName, sUserName, nPriority);
	}
	/// <summary>
	/// nStatusId takes ZALVINOR_QUEUE_AGENT_AVAILABLE_STATUS (0) or
	/// ZALVINOR_QUEUE_AGENT_UNAVAILABLE_STATUS (1); the agent is named sAgentName here but
	/// sUserName in the other agent calls.
	/// </summary>
	public bool SetQueueAgentStatus(string sQueueName, string sAgentName, int nStatusId) {
		return m_objZalvinorServerSIP.SetQueueAgentStatus(sQueueName, sAgentName, nStatusId);
	}
	/// <summary>
	/// Takes a ZALVINOR_QUEUE_PROCESS_MODE_* value and a ZALVINOR_QUEUE_PROCESS_TYPE_* value.
	/// </summary>
	public void SetQueueProcessMode(string sQueueName, int nProcessMode, int nProcessType) {
		m_objZalvinorServerSIP.SetQueueProcessMode(sQueueName, nProcessMode, nProcessType);
	}
	/// <summary>
	/// Adds a timeout that AddCallSessionToRingGroup lacks; OnAddCallSessionToQueueSuccess and
	/// OnAddCallSessionToQueueFailed take the same queue name and session id.
	/// </summary>
	public bool AddCallSessionToQueue(string sQueueName, string sCallerName, string sCallerId, int nSessionId, int nTimeout) {
		return m_objZalvinorServerSIP.AddCallSessionToQueue(sQueueName, sCallerName, sCallerId, nSessionId, nTimeout);
	}
	public bool RemoveCallSessionFromQueue(int nSessionId) { return m_objZalvinorServerSIP.RemoveCallSessionFromQueue(nSessionId); }

	/// <summary>
	/// Both arguments are forwarded unchanged; OnStealthListenerAttached also reports an
	/// nStealthSessionId.
	/// </summary>
	public bool AddStealthListener(int nStealthSessionId, string sCapturePeerName) {
		return m_objZalvinorServerSIP.AddStealthListener(nStealthSessionId, sCapturePeerName);
	}

	/// <summary>
	/// The REC methods below share the session and channel pair; sExtData is a string forwarded
	/// unchanged.
	/// </summary>
	public bool SetExtDataREC(int nSessionId, int nChannelId, string sExtData) {
		return m_objZalvinorServerSIP.SetExtDataREC(nSessionId, nChannelId, sExtData);
	}
	/// <summary>
	/// The caller fields follow DialCallSession's order, with nSessionId and nChannelId in front;
	/// the OnServer*REC hooks take the same pair.
	/// </summary>
	public bool ConnectToServerREC(int nSessionId, int nChannelId, string sCallerName, string sCallerId, string sDialNo, string sToPeerName, int nTimeout) {
		return m_objZalvinorServerSIP.ConnectToServerREC(nSessionId, nChannelId, sCallerName, sCallerId, sDialNo, sToPeerName, nTimeout);
	}
	/// <summary>
	/// nMuteType takes a ZALVINOR_REC_MUTE_TYPE_* value, with NONE at -1.
	/// </summary>
	public bool MuteCallServerREC(int nSessionId, int nChannelId, int nMuteType) {
		return m_objZalvinorServerSIP.MuteCallServerREC(nSessionId, nChannelId, nMuteType);
	}

	/// <summary>
	/// Returns the engine's string directly, without the ToString call that GetUserAgentName makes.
	/// </summary>
	public string GetUserAgentNameCall(int nSessionId, int nChannelId) { return m_objZalvinorServerSIP.GetUserAgentNameCall(nSessionId, nChannelId); }

	/// <summary>
	/// Blind takes a target user name, while consult takes a second session and channel pair; the
	/// OnSendReqTransferCall* hooks report the first pair.
	/// </summary>
	public bool SendReqTransferCallBlind(int nSessionId, int nChannelId, string sToUserName) {
		return m_objZalvinorServerSIP.SendReqTransferCallBlind(nSessionId, nChannelId, sToUserName);
	}
	public bool SendReqTransferCallConsult(int nSessionId, int nChannelId, int nToSessionId, int nToChannelId) {
		return m_objZalvinorServerSIP.SendReqTransferCallConsult(nSessionId, nChannelId, nToSessionId, nToChannelId);
	}

	/// <summary>
	/// Hold and unhold each take only a session and channel pair, the same pair their
	/// OnSendReqHoldCall* and OnSendReqUnHoldCall* hooks take.
	/// </summary>
	public bool SendReqHoldCall(int nSessionId, int nChannelId) { return m_objZalvinorServerSIP.SendReqHoldCall(nSessionId, nChannelId); }
	public bool SendReqUnHoldCall(int nSessionId, int nChannelId) { return m_objZalvinorServerSIP.SendReqUnHoldCall(nSessionId, nChannelId); }

	/// <summary>
	/// nVoiceTypeId takes a ZALVINOR_AUDIO_TYPE_* value and the next method's nVideoTypeId a
	/// ZALVINOR_VIDEO_TYPE_* value; the constant prefix says AUDIO where the parameter says Voice.
	/// </summary>
	public bool AdjustCallSessionVoiceType(int nSessionId, int nChannelId, int nVoiceTypeId) {
		return m_objZalvinorServerSIP.AdjustCallSessionVoiceType(nSessionId, nChannelId, nVoiceTypeId);
	}
	public bool AdjustCallSessionVideoType(int nSessionId, int nChannelId, int nVideoTypeId) {
		return m_objZalvinorServerSIP.AdjustCallSessionVideoType(nSessionId, nChannelId, nVideoTypeId);
	}

	/// <summary>
	/// SIP and RTP routes are added by separate calls, each with an assigned address and a router
	/// address.
	/// </summary>
	public bool AddNetworkRouteSIP(string sAssignedIP, string sRouterIP) {
		return m_objZalvinorServerSIP.AddNetworkRouteSIP(sAssignedIP, sRouterIP);
	}
	public bool AddNetworkRouteRTP(string sAssignedIP, string sRouterIP) {
		return m_objZalvinorServerSIP.AddNetworkRouteRTP(sAssignedIP, sRouterIP);
	}

	/// <summary>
	/// Returns an int id; OnSendNotifyMsgSuccess and OnSendNotifyMsgFailed carry an nMsgId.
	/// </summary>
	public int SendNotifyMsgSIP(string sMsgFrom, string sMsgTo, string sToPeerName) {
		return m_objZalvinorServerSIP.SendNotifyMsgSIP(sMsgFrom, sMsgTo, sToPeerName);
	}

	/// <summary>
	/// nAudioFlowType and nVideoFlowType take ZALVINOR_MEDIA_FLOW_TYPE_* values, and all eight
	/// arguments go through in the order given.
	/// </summary>
	public bool RefreshCallSession(int nSessionId, int nChannelId, string sCallerName, string sCallerId, string sAudioCodecList, 
							 int nAudioFlowType, int nVideoFlowType, int nTimeout) {
		return m_objZalvinorServerSIP.RefreshCallSession(nSessionId, nChannelId, sCallerName, sCallerId, sAudioCodecList, 
														nAudioFlowType, nVideoFlowType, nTimeout);
	}

	/// <summary>
	/// Same pinning sequence as LoadWavePCM: the array stays pinned only for the engine call. The
	/// size passed is nSizePCM, not aDataPCM.Length, so it must not exceed the array's length.
	/// </summary>
	public bool SendAudioPCM(int nSessionId, int nChannelId, byte[] aDataPCM, int nSizePCM) {
		GCHandle handle  = GCHandle.Alloc(aDataPCM, GCHandleType.Pinned);
		IntPtr valuePCM = handle.AddrOfPinnedObject();
		long lDataPCM   = valuePCM.ToInt64();

		// As in LoadWavePCM, a literal 0 is passed as the last argument.
		bool bOk = m_objZalvinorServerSIP.SendAudioPCM(nSessionId, nChannelId, lDataPCM, nSizePCM, 0);

		// The engine's result is held in bOk so it can still be returned after the handle is
		// freed.
		handle.Free();

		return bOk;
	}
	/// <summary>
	/// sPipeName is forwarded with every access type; the wrapper does not check whether the chosen
	/// mode uses it.
	/// </summary>
	public bool AccessAudioPCM(int nSessionId, int nChannelId, string sPipeName, int nAccessType) { 
		return m_objZalvinorServerSIP.AccessAudioPCM(nSessionId, nChannelId, sPipeName, nAccessType);
	}

	/// <summary>
	/// nWaitSeconds is forwarded as given alongside the on/off flag.
	/// </summary>
	public bool ActivatePushSIP(bool bActivate, int nWaitSeconds) { 
		return m_objZalvinorServerSIP.ActivatePushSIP(bActivate, nWaitSeconds);
	}

	/// <summary>
	/// Attach takes voice and video type ids plus the session and channel to attach to; detach
	/// takes only the session and the two type ids.
	/// </summary>
	public bool CallSessionAttachCall(int nSessionId, int nVoiceTypeId, int nVideoTypeId, int nAttachToSessionId, int nAttachToChannelId) {
		return m_objZalvinorServerSIP.CallSessionAttachCall(nSessionId, nVoiceTypeId, nVideoTypeId, nAttachToSessionId, nAttachToChannelId);
	}
	public void CallSessionDetachCall(int nSessionId, int nVoiceTypeId, int nVideoTypeId) {
		m_objZalvinorServerSIP.CallSessionDetachCall(nSessionId, nVoiceTypeId, nVideoTypeId);
	}

	/// <summary>
	/// Each Add*RouteUID call pairs a route string with a target. Call pickup, call park and
	/// stealth listen take no target name, and the line version also takes sDialOutPrefix.
	/// RemoveRouteUID takes only the route string.
	/// </summary>
	public bool AddUserRouteUID(string sUserName, string sRouteUID) { return m_objZalvinorServerSIP.AddUserRouteUID(sUserName, sRouteUID); }
	public bool AddLineRouteUID(string sLineName, string sRouteUID, string sDialOutPrefix) { return m_objZalvinorServerSIP.AddLineRouteUID(sLineName, sRouteUID, sDialOutPrefix); }
	public bool AddRingGroupRouteUID(string sGroupName, string sRouteUID) { return m_objZalvinorServerSIP.AddRingGroupRouteUID(sGroupName, sRouteUID); }
	public bool AddCallPickUpGroupRouteUID(string sRouteUID) { return m_objZalvinorServerSIP.AddCallPickUpGroupRouteUID(sRouteUID); }
	public bool AddQueueRouteUID(string sQueueName, string sRouteUID) { return m_objZalvinorServerSIP.AddQueueRouteUID(sQueueName, sRouteUID); }
	public bool AddCallParkRouteUID(string sRouteUID) { return m_objZalvinorServerSIP.AddCallParkRouteUID(sRouteUID); }
	public bool AddConferenceRoomRouteUID(string sRoomName, string sRouteUID) { return m_objZalvinorServerSIP.AddConferenceRoomRouteUID(sRoomName, sRouteUID); }
	public bool AddStealthListenRouteUID(string sRouteUID) { return m_objZalvinorServerSIP.AddStealthListenRouteUID(sRouteUID); }
	public void RemoveRouteUID(string sRouteUID) { m_objZalvinorServerSIP.RemoveRouteUID(sRouteUID); }

	/// <summary>
	/// Detection is set up by separate calls: scan takes a domain name, flood takes a request
	/// limit, and brute force takes a failure count and interval. Each has a hook with a matching
	/// name.
	/// </summary>
	public bool AttackDetectScanSIP(string sDomainName) { return m_objZalvinorServerSIP.AttackDetectScanSIP(sDomainName); }
	public bool AttackDetectFloodSIP(int nReqRecvLimit) { return m_objZalvinorServerSIP.AttackDetectFloodSIP(nReqRecvLimit); }
	public bool AttackDetectBruteForceSIP(int nFailureCount, int nFailureInterval) 
	{
		return m_objZalvinorServerSIP.AttackDetectBruteForceSIP(nFailureCount, nFailureInterval);
	}
    #endregion

    #region event callbacks...
    #region AAA_EVENT
    /// <summary>
    /// Every hook from here on has an empty body, so an event the subclass does not override is
    /// dropped, and overrides need not call the base method.
    /// </summary>
    protected virtual void OnUnRegisterUser(string sUserName)
	{
	}

	/// <summary>
	/// nRegId here is the kind of id AcceptRegister, RejectRegister, AttachRegister and
	/// AuthRegister take.
	/// </summary>
	protected virtual void OnRegisterUser(string sUserName, string sDomain, string sUserAgentName, string sFromIP, int nFromPort, int nRegId)
	{
	}

	protected virtual void OnRegisterUserFailed(string sUserName, string sFromIP, int nFromPort, int nRegId)	{
	}

	protected virtual void OnRegisterUserPushSIP(string sUserName, int nProviderPN, string sProjectPN, string sDevicePN)
	{
	}

	protected virtual void OnRegisterUserSuccess(string sUserName, string sFromIP, int nFromPort, int nRegId)
	{
	}

	protected virtual void OnLineRegisterTrying(string sLineName)
	{
	}

	protected virtual void OnLineRegisterFailed(string sLineName, int nStatusCode, string sReasonPhrase)
	{
	}

	protected virtual void OnLineRegisterSuccess(string sLineName)
	{
	}

	protected virtual void OnLineUnRegisterTrying(string sLineName)
	{
	}

	protected virtual void OnLineUnRegisterFailed(string sLineName, int nStatusCode, string sReasonPhrase)
	{
	}

	protected virtual void OnLineUnRegisterSuccess(string sLineName)
	{
	}

	/// <summary>
	/// nFromPeerType takes ZALVINOR_PEER_TYPE_USER or ZALVINOR_PEER_TYPE_LINE; nChatMsgId is the
	/// kind of id AcceptChatMessage and RejectChatMessage take.
	/// </summary>
	protected virtual void OnChatMessageText(int nChatMsgId, string sMsgFrom, string sMsgTo, string sMsgText, int nFromPeerType, string sFromPeerName, string sFromIP, int nFromPort)
	{
	}

	/// <summary>
	/// bIsTypingStart tells typing start from stop within this one hook.
	/// </summary>
	protected virtual void OnChatMessageTyping(int nChatMsgId, string sMsgFrom, string sMsgTo, bool bIsTypingStart, int nFromPeerType, string sFromPeerName, string sFromIP, int nFromPort)
	{
	}

	protected virtual void OnChatStatusSubscribe(int nSubscrbId, string sMsgFrom, string sMsgTo, int nFromPeerType, string sFromPeerName, string sFromIP, int nFromPort)
	{
	}

	/// <summary>
	/// Success and failure of a subscription send are keyed by the same nSubscrbId; only the
	/// failure hook carries a status code and reason.
	/// </summary>
	protected virtual void OnChatStatusSendSubscribeSuccess(int nSubscrbId)
	{
	}

	protected virtual void OnChatStatusSendSubscribeFailed(int nSubscrbId, int nStatusCode, string sReasonPhrase)
	{
	}

	/// <summary>
	/// The three outcome hooks for sent messages share nChatMsgId, and only the failure hook also
	/// carries a status code and reason.
	/// </summary>
	protected virtual void OnChatMessageSuccess(int nChatMsgId)
	{
	}

	protected virtual void OnChatMessageFailed(int nChatMsgId, int nStatusCode, string sReasonPhrase)
	{
	}

	protected virtual void OnChatMessageTimeout(int nChatMsgId)
	{
	}

	/// <summary>
	/// nRouteType takes the ZALVINOR_ROUTE_TYPE_* values, and nFromPeerType takes the ZALVINOR_PEER_TYPE_*
	/// values.
	/// </summary>
	protected virtual void OnIncomingCall(int nSessionId, string sCallerName, string sCallerId, string sDialNo, 
										int nFromPeerType, string sFromPeerName, string sRouteUID, int nRouteType, string sRouteName, 
										string sUserAgentName, string sFromIP, int nFromPort)
	{
	}

	/// <summary>
	/// The connecting and failed hooks carry a status code and reason, while the connected hook
	/// carries only the session id.
	/// </summary>
	protected virtual void OnCallSessionConnecting(int nSessionId, int nChannelId, int nStatusCode, string sReasonPhrase)
	{
	}

	/// <summary>
	/// sContact is the extra field that only this failure hook carries.
	/// </summary>
	protected virtual void OnCallSessionFailed(int nSessionId, int nChannelId, int nStatusCode, string sReasonPhrase, string sContact)
	{
	}

	protected virtual void OnCallSessionConnected(int nSessionId)
	{
	}

	/// <summary>
	/// nReasonCode takes the ZALVINOR_CLOSED_REASON_CODE_* values.
	/// </summary>
	protected virtual void OnCallSessionClosed(int nSessionId, int nChannelId, int nReasonCode)
	{
	}

	/// <summary>
	/// Lost, hangup and timeout each carry a session and channel pair, while cancelled and
	/// connected carry only the session.
	/// </summary>
	protected virtual void OnCallSessionLost(int nSessionId, int nChannelId)
	{
	}

	protected virtual void OnCallSessionHangup(int nSessionId, int nChannelId)
	{		
	}

	protected virtual void OnCallSessionTimeout(int nSessionId, int nChannelId)
	{
	}

	protected virtual void OnCallSessionCancelled(int nSessionId)
	{
	}

	protected virtual void OnCallSessionOnHold(int nSessionId, int nChannelId)
	{
	}

	protected virtual void OnCallSessionOffHold(int nSessionId, int nChannelId)
	{
	}

	/// <summary>
	/// nRouteType takes a ZALVINOR_ROUTE_TYPE_* value, as in OnIncomingCall; sTransferTo and
	/// sRouteUID match arguments of AcceptTransferBlind.
	/// </summary>
	protected virtual void OnCallSessionTransferBlind(int nTransfererSessionId, int nTransfererChannelId, string sTransferer, string sTransferee, string sTransferTo, string sRouteUID, int nRouteType, string sRouteName)
	{
	}

	protected virtual void OnCallSessionTransferConsult(int nTransfererSessionId, int nTransfererChannelId, int nTransferToSessionId, int nTransferToChannelId, string sTransferer, string sTransferee, string sTransferTo)
	{
	}

	/// <summary>
	/// nTransferType takes ZALVINOR_TRANSFER_TYPE_BLIND (0) or ZALVINOR_TRANSFER_TYPE_CONSULT (1)
	/// here and in the next three hooks, and it comes before nChannelId.
	/// </summary>
	protected virtual void OnCallSessionTransfering(int nSessionId, int nTransferType, int nChannelId, int nStatusCode, string sReasonPhrase)
	{
	}

	protected virtual void OnCallSessionTransferFailed(int nSessionId, int nTransferType, int nChannelId, int nStatusCode, string sReasonPhrase)
	{
	}

	protected virtual void OnCallSessionTransferTimeout(int nSessionId, int nTransferType, int nChannelId)
	{
	}

	protected virtual void OnCallSessionTransfered(int nSessionId, int nTransferType)
	{
	}

	/// <summary>
	/// nTypeDTMF takes a ZALVINOR_DTMF_TYPE_* value.
	/// </summary>
	protected virtual void OnDetectedDigitDTMF(int nSessionId, int nChannelId, string sDigitDTMF, int nTypeDTMF)
	{
	}

	/// <summary>
	/// Both diagnostic hooks carry the SIP message text together with the peer address and port.
	/// </summary>
	protected virtual void OnOutgoingDiagnosticLog(string sMsgSIP, string sToIP, int nToPort) 
	{
	}

	protected virtual void OnIncomingDiagnosticLog(string sMsgSIP, string sFromIP, int nFromPort) 
	{
	}

	protected virtual void OnZalvinorTeleTick(int nTickId) 
	{
	}

	protected virtual void OnSendTimeoutVM(int nMsgIdVM) 
	{
	}

	protected virtual void OnSendSuccessVM(int nMsgIdVM) 
	{
	}

	protected virtual void OnCallSessionDialToneStarted(int nSessionId, int nChannelId, int nWaveId)
	{
	}
	
	protected virtual void OnCallSessionDialToneEnded(int nSessionId, int nChannelId, int nWaveId)
	{
	}
	
	protected virtual void OnCallSessionPlayWaveDone(int nSessionId, int nChannelId, int nWaveId)
	{
	}

	protected virtual void OnConferenceRoomPlayWaveDone(string sRoomName, int nWaveId) 
	{
	}

	protected virtual void OnCallSessionCreated(int nSessionId, int nReasonCode)
	{
	}

	/// <summary>
	/// bIsHuman is the one result flag of the detection switched on by CallSessionDetectAMD.
	/// </summary>
	protected virtual void OnCallSessionDetectedAMD(int nSessionId, int nChannelId, bool bIsHuman)
	{
	}

	/// <summary>
	/// Adapter bound by the constructor to the engine's recorded-wave event. It allocates an
	/// nSizeREC byte array, copies that many bytes from the address in lDataREC and hands the copy
	/// to the protected overload, which can keep it after the callback returns. A size of 0 gives
	/// an empty array, and a negative size makes the allocation throw OverflowException.
	/// </summary>
	private void OnCallSessionRecordedWaveREC(int nSessionId, int nChannelId, long lDataREC, int nSizeREC, int nTypeREC)
	{
		byte[] aDataREC = new byte[nSizeREC];
		// new IntPtr(long) rebuilds the address that the engine passed as a 64-bit integer; in a
		// 32-bit process, a value too large for 32 bits throws OverflowException.
		Marshal.Copy(new IntPtr(lDataREC), aDataREC, 0, nSizeREC);

		// Resolves to the overload with byte[] as its second parameter, which is the protected
		// hook, so this call does not recurse.
		OnCallSessionRecordedWaveREC(nSessionId, aDataREC, nSizeREC, nTypeREC);
	}

	/// <summary>
	/// Receives the managed copy built by the private adapter, whose length equals nSizeREC.
	/// </summary>
	protected virtual void OnCallSessionRecordedWaveREC(int nSessionId, byte[] aDataREC, int nSizeREC, int nTypeREC)
	{
	}

	/// <summary>
	/// Room-level twin of the adapter above: it makes the same copy of nSizeREC bytes from
	/// lDataREC, keyed by room name instead of session.
	/// </summary>
	private void OnConferenceRoomRecordedWaveREC(string sRoomName, long lDataREC, int nSizeREC, int nTypeREC)
	{
		byte[] aDataREC = new byte[nSizeREC];
		Marshal.Copy(new IntPtr(lDataREC), aDataREC, 0, nSizeREC);

		// Resolves to the byte[] overload, not back to this method.
		OnConferenceRoomRecordedWaveREC(sRoomName, aDataREC, nSizeREC, nTypeREC);
	}

	protected virtual void OnConferenceRoomRecordedWaveREC ( string sRoomName, byte[] aDataREC, int nSizeREC, int nTypeREC)
	{
	}

	/// <summary>
	/// nSubScrbId is the kind of id BusyLampSubscribeAccept and BusyLampSubscribeReject take.
	/// </summary>
	protected virtual void OnBusyLampSubscribe(int nSubScrbId, string sUserName, string sToUserName, string sFromIP, int nFromPort)
	{
	}

	protected virtual void OnBusyLampSendStatus (string sFromUserName, string sToUserName, int nStateId)
	{
	}

	protected virtual void OnBusyLampUnSubscribe(int nSubScrbId, string sUserName, string sToUserName, string sFromIP, int nFromPort)
	{
	}

	protected virtual void OnBusyLampSubscribeSuccess(int nSubScrbId, string sUserName)
	{
	}
	
	protected virtual void OnBusyLampSubscribeFailed(int nSubScrbId, string sUserName) 
	{
	}

	protected virtual void OnAddCallSessionToQueueSuccess(string sQueueName, int nSessionId) 
	{
	}

	protected virtual void OnAddCallSessionToQueueFailed(string sQueueName, int nSessionId) 
	{
	}

	/// <summary>
	/// nEventType takes ZALVINOR_QUEUE_PLAY_WAVE_EVENT_TYPE_MUSIC (0) or
	/// ZALVINOR_QUEUE_PLAY_WAVE_EVENT_TYPE_RING (1), here and in the ended hook.
	/// </summary>
	protected virtual void OnQueuePlayWaveStarted(int nEventType, string sQueueName, int nSessionId)
	{
	}

	protected virtual void OnQueuePlayWaveEnded(int nEventType, string sQueueName, int nSessionId)
	{
	}

	protected virtual void OnAddCallSessionToRingGroupSuccess(string sGroupName, int nSessionId)
	{
	}

	protected virtual void OnAddCallSessionToRingGroupFailed(string sGroupName, int nSessionId)
	{
	}

	protected virtual void OnSendReqTransferCallTimeout(int nSessionId, int nChannelId)
	{
	}

	protected virtual void OnSendReqTransferCallAccepted(int nSessionId, int nChannelId)
	{
	}

	protected virtual void OnSendReqTransferCallFailed(int nSessionId, int nChannelId, int nStatusCode, string sReasonPhrase)
	{
	}

	/// <summary>
	/// Carries the SIP and SDP text as strings along with the sender's address and port.
	/// </summary>
	protected virtual void OnQualityReportPUBLISH(string sMsgSIP, string sMsgSDP, string sFromIP, int nFromPort)
	{
	}

	protected virtual void OnServerConnectingREC(int nSessionId, int nChannelId, int nStatusCode, string sReasonPhrase) 
	{
	}

	protected virtual void OnServerConnectedREC(int nSessionId, int nChannelId) 
	{
	}

	protected virtual void OnServerFailedREC(int nSessionId, int nChannelId, int nStatusCode, string sReasonPhrase)
	{
	}

	protected virtual void OnServerTimeoutREC(int nSessionId, int nChannelId) 
	{
	}

	protected virtual void OnServerHungupREC(int nSessionId, int nChannelId) 
	{
	}

	/// <summary>
	/// The five queue-agent hooks share queue name, agent name and session id; trying and failed
	/// also carry a status code and reason.
	/// </summary>
	protected virtual void OnQueueAgentConnectStarted(string sQueueName, string sAgentName, int nSessionId) 
	{
	}

	protected virtual void OnQueueAgentConnectTrying(string sQueueName, string sAgentName, int nSessionId, int nStatusCode, string sReasonPhrase) 
	{
	}

	protected virtual void OnQueueAgentConnectFailed(string sQueueName, string sAgentName, int nSessionId, int nStatusCode, string sReasonPhrase)
	{
	}

	protected virtual void OnQueueAgentConnectTimeout(string sQueueName, string sAgentName, int nSessionId)
	{
	}

	protected virtual void OnQueueAgentConnectSuccess(string sQueueName, string sAgentName, int nSessionId)
	{
	}

	protected virtual void OnSendNotifyMsgSuccess(int nMsgId)
	{
	}

	protected virtual void OnSendNotifyMsgFailed(int nMsgId, int nStatusCode, string sReasonPhrase)
	{
	}

	protected virtual void OnCallParkPlayWaveStarted(int nSessionId, int nChannelId)
	{
	}

	protected virtual void OnCallParkPlayWaveEnded(int nSessionId, int nChannelId)
	{
	}

	/// <summary>
	/// Same copy-then-forward pattern as the recorded-wave adapters: nSizePCM bytes are copied from
	/// lDataPCM into a new array, so the hook's data does not depend on the engine's buffer once
	/// the callback returns. Byte is the same type as byte.
	/// </summary>
	private void OnCallSessionAccessAudioPCM (int nSessionId, int nChannelId, int nAccessType, long lDataPCM, int nSizePCM, int nTypePCM)
	{
		Byte[] aDataPCM = new Byte[nSizePCM];
		Marshal.Copy(new IntPtr(lDataPCM), aDataPCM, 0, nSizePCM);

		// All six values reach the hook, with the address replaced by the managed copy.
		OnCallSessionAccessAudioPCM(nSessionId, nChannelId, nAccessType, aDataPCM, nSizePCM, nTypePCM);
	}

	/// <summary>
	/// aDataPCM is a fresh copy for each callback; nAccessType reports which ZALVINOR_ACCESS_PCM_TYPE_*
	/// mode produced it.
	/// </summary>
	protected virtual void OnCallSessionAccessAudioPCM (int nSessionId, int nChannelId, int nAccessType, byte[] aDataPCM, int nSizePCM, int nTypePCM)
	{
	}

	/// <summary>
	/// nProviderPN takes a ZALVINOR_PUSH_PROVIDER_* value, as in OnRegisterUserPushSIP.
	/// </summary>
	protected virtual void OnCallSessionPushSIP(int nSessionId, int nChannelId, string sCallerName, string sCallerId, int nProviderPN, string sProjectPN, string sDevicePN) 
	{
	}

	/// <summary>
	/// nStealthSessionId matches the argument passed to AddStealthListener.
	/// </summary>
	protected virtual void OnStealthListenerAttached(int nAttachType, int nStealthSessionId, int nAttachSessionId, int nAttachChannelId)
	{
	}

	/// <summary>
	/// The hold and unhold request hooks form two parallel sets of four (success, trying, timeout
	/// and failed), and only failed carries a status code and reason.
	/// </summary>
	protected virtual void OnSendReqHoldCallSuccess(int nSessionId, int nChannelId)
	{
	}

	protected virtual void OnSendReqHoldCallTrying(int nSessionId, int nChannelId)
	{
	}

	protected virtual void OnSendReqHoldCallTimeout(int nSessionId, int nChannelId)
	{
	}

	protected virtual void OnSendReqHoldCallFailed(int nSessionId, int nChannelId, int nStatusCode, string sReasonPhrase)
	{
	}

	protected virtual void OnSendReqUnHoldCallSuccess(int nSessionId, int nChannelId)
	{
	}

	protected virtual void OnSendReqUnHoldCallTrying(int nSessionId, int nChannelId)
	{
	}

	protected virtual void OnSendReqUnHoldCallTimeout(int nSessionId, int nChannelId)
	{
	}

	protected virtual void OnSendReqUnHoldCallFailed(int nSessionId, int nChannelId, int nStatusCode, string sReasonPhrase)
	{
	}

	/// <summary>
	/// Engine-wide error report, unlike OnCallSessionErrorLog, which adds a session and channel
	/// pair.
	/// </summary>
	protected virtual void OnZalvinorErrorLog(string sFuncName, int nErrorCode, string sErrorMsg) 
	{
	}

	protected virtual void OnCallSessionErrorLog(int nSessionId, int nChannelId, int nErrorCode, string sErrorMsg)
	{
	}

	/// <summary>
	/// nAddrType takes ZALVINOR_ATTACK_ADDR_TYPE_LAN or ZALVINOR_ATTACK_ADDR_TYPE_WAN; the same holds for the
	/// flood and brute-force hooks.
	/// </summary>
	protected virtual void OnAttackDetectedScanSIP(string sReqMethod, string sAddrIP, int nAddrPort, int nAddrType)
	{
	}

	protected virtual void OnAttackDetectedFloodSIP(string sAddrIP, int nAddrPort, int nAddrType)
	{
	}

	/// <summary>
	/// nAuthFailureCount is the field this hook adds to the request method and address fields.
	/// </summary>
	protected virtual void OnAttackDetectedBruteForceSIP(string sReqMethod, int nAuthFailureCount, string sAddrIP, int nAddrPort, int nAddrType)
	{
	}
	#endregion event callbacks...
	#endregion
}
