/*
 * Declares the managed signatures through which the engine's COM event source calls back into this
 * program, one delegate per event. Each TypeIdentifier pairs a delegate with the same GUID and a
 * type name, so the runtime treats it as equivalent to the like-named type in any other assembly
 * that embeds these interop types. Every string parameter arrives marshalled from a COM BSTR, and
 * every parameter is marked [In], so values flow only into the handler. All handlers return void,
 * so the engine receives nothing back from them.
 */
using System.Runtime.InteropServices;

namespace BelbeRex {
    /// <summary>Event handler types of the engine events that the other files of this folder do not declare.</summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnUnRegisterUserEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnUnRegisterUserEventHandler([In][MarshalAs(UnmanagedType.BStr)] string UserName);

    /// <summary>
    /// Handler for a user registration. It receives the user name, the domain and user agent text,
    /// and the sender's IP and port, followed by a RegId integer that the failed and success
    /// handlers below also carry.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnRegisterUserEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnRegisterUserEventHandler([In][MarshalAs(UnmanagedType.BStr)] string UserName, [In][MarshalAs(UnmanagedType.BStr)] string Domain, [In][MarshalAs(UnmanagedType.BStr)] string UserAgentName, [In][MarshalAs(UnmanagedType.BStr)] string FromIP, [In] int FromPort, [In] int RegId);

    /// <summary>
    /// Takes the same user name, source address and RegId as the register handler, without the
    /// domain or agent text. The success handler has exactly these four parameters in the same
    /// order.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnRegisterUserFailedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnRegisterUserFailedEventHandler([In][MarshalAs(UnmanagedType.BStr)] string UserName, [In][MarshalAs(UnmanagedType.BStr)] string FromIP, [In] int FromPort, [In] int RegId);

    /// <summary>
    /// Carries push details for a user: ProviderPN is an integer, while the project and device
    /// values are strings. There is no address or RegId.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnRegisterUserPushSIPEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnRegisterUserPushSIPEventHandler([In][MarshalAs(UnmanagedType.BStr)] string UserName, [In] int ProviderPN, [In][MarshalAs(UnmanagedType.BStr)] string ProjectPN, [In][MarshalAs(UnmanagedType.BStr)] string DevicePN);

    /// <summary>
    /// Its parameters match the failed handler one for one, so a single method with this signature
    /// can be bound to both delegates.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnRegisterUserSuccessEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnRegisterUserSuccessEventHandler([In][MarshalAs(UnmanagedType.BStr)] string UserName, [In][MarshalAs(UnmanagedType.BStr)] string FromIP, [In] int FromPort, [In] int RegId);

    /// <summary>
    /// Gets only the line name. The success handler and all three unregister handlers that take
    /// just a name share this shape.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnLineRegisterTryingEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnLineRegisterTryingEventHandler([In][MarshalAs(UnmanagedType.BStr)] string LineName);

    /// <summary>
    /// Adds a status code and a reason phrase to the line name. The unregister failed handler below
    /// has the identical shape.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnLineRegisterFailedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnLineRegisterFailedEventHandler([In][MarshalAs(UnmanagedType.BStr)] string LineName, [In] int StatusCode, [In][MarshalAs(UnmanagedType.BStr)] string ReasonPhrase);

    /// <summary>
    /// Takes the line name only, like the trying handler. The three unregister handlers that follow
    /// mirror these three register handlers.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnLineRegisterSuccessEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnLineRegisterSuccessEventHandler([In][MarshalAs(UnmanagedType.BStr)] string LineName);

    /// <summary>
    /// Line name only.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnLineUnRegisterTryingEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnLineUnRegisterTryingEventHandler([In][MarshalAs(UnmanagedType.BStr)] string LineName);

    /// <summary>
    /// Same shape as the register failed handler: the line name, a status code and the reason
    /// phrase text.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnLineUnRegisterFailedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnLineUnRegisterFailedEventHandler([In][MarshalAs(UnmanagedType.BStr)] string LineName, [In] int StatusCode, [In][MarshalAs(UnmanagedType.BStr)] string ReasonPhrase);

    /// <summary>
    /// Line name only.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnLineUnRegisterSuccessEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnLineUnRegisterSuccessEventHandler([In][MarshalAs(UnmanagedType.BStr)] string LineName);

    /// <summary>
    /// Receives chat text: a message id, the from and to values and the body, then the sending
    /// peer's type integer, name, IP and port. The typing handler keeps this order with a bool in
    /// place of the body.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnChatMessageTextEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnChatMessageTextEventHandler([In] int ChatMsgId, [In][MarshalAs(UnmanagedType.BStr)] string MsgFrom, [In][MarshalAs(UnmanagedType.BStr)] string MsgTo, [In][MarshalAs(UnmanagedType.BStr)] string MsgText, [In] int FromPeerType, [In][MarshalAs(UnmanagedType.BStr)] string FromPeerName, [In][MarshalAs(UnmanagedType.BStr)] string FromIP, [In] int FromPort);

    /// <summary>
    /// IsTypingStart has no MarshalAs, so it uses the default marshalling for bool. The other seven
    /// parameters match the text handler in type and position.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnChatMessageTypingEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnChatMessageTypingEventHandler([In] int ChatMsgId, [In][MarshalAs(UnmanagedType.BStr)] string MsgFrom, [In][MarshalAs(UnmanagedType.BStr)] string MsgTo, [In] bool IsTypingStart, [In] int FromPeerType, [In][MarshalAs(UnmanagedType.BStr)] string FromPeerName, [In][MarshalAs(UnmanagedType.BStr)] string FromIP, [In] int FromPort);

    /// <summary>
    /// A status subscription carries a subscription id where chat carries a message id. It then
    /// takes from and to, followed by the same four peer fields as chat.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnChatStatusSubscribeEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnChatStatusSubscribeEventHandler([In] int SubscrbId, [In][MarshalAs(UnmanagedType.BStr)] string MsgFrom, [In][MarshalAs(UnmanagedType.BStr)] string MsgTo, [In] int FromPeerType, [In][MarshalAs(UnmanagedType.BStr)] string FromPeerName, [In][MarshalAs(UnmanagedType.BStr)] string FromIP, [In] int FromPort);

    /// <summary>
    /// The twelve parameters are: session id, caller name and id, dialled number, peer type and
    /// name, route UID, route type integer, route name, user agent, and source IP and port.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnIncomingCallEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnIncomingCallEventHandler([In] int SessionId, [In][MarshalAs(UnmanagedType.BStr)] string CallerName, [In][MarshalAs(UnmanagedType.BStr)] string CallerId, [In][MarshalAs(UnmanagedType.BStr)] string DialNo, [In] int FromPeerType, [In][MarshalAs(UnmanagedType.BStr)] string FromPeerName, [In][MarshalAs(UnmanagedType.BStr)] string RouteUID, [In] int RouteType, [In][MarshalAs(UnmanagedType.BStr)] string RouteName, [In][MarshalAs(UnmanagedType.BStr)] string UserAgentName, [In][MarshalAs(UnmanagedType.BStr)] string FromIP, [In] int FromPort);

    /// <summary>
    /// Receives the session and channel ids, a status code, the reason text and a Contact string.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionFailedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionFailedEventHandler([In] int SessionId, [In] int ChannelId, [In] int StatusCode, [In][MarshalAs(UnmanagedType.BStr)] string ReasonPhrase, [In][MarshalAs(UnmanagedType.BStr)] string Contact);

    /// <summary>
    /// Names the transferring session and channel and three party strings. It then carries the
    /// route UID, type and name, in the same order as the incoming call handler.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionTransferBlindEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionTransferBlindEventHandler([In] int TransfererSessionId, [In] int TransfererChannelId, [In][MarshalAs(UnmanagedType.BStr)] string Transferer, [In][MarshalAs(UnmanagedType.BStr)] string Transferee, [In][MarshalAs(UnmanagedType.BStr)] string TransferTo, [In][MarshalAs(UnmanagedType.BStr)] string RouteUID, [In] int RouteType, [In][MarshalAs(UnmanagedType.BStr)] string RouteName);

    /// <summary>
    /// Carries two session and channel pairs, the transferer first and the target second, plus the
    /// three party strings. Unlike the blind transfer handler, it has no route fields.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionTransferConsultEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionTransferConsultEventHandler([In] int TransfererSessionId, [In] int TransfererChannelId, [In] int TransferToSessionId, [In] int TransferToChannelId, [In][MarshalAs(UnmanagedType.BStr)] string Transferer, [In][MarshalAs(UnmanagedType.BStr)] string Transferee, [In][MarshalAs(UnmanagedType.BStr)] string TransferTo);

    /// <summary>
    /// Receives the SIP message text together with the IP and port it goes to.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnOutgoingDiagnosticLogEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnOutgoingDiagnosticLogEventHandler([In][MarshalAs(UnmanagedType.BStr)] string MsgSIP, [In][MarshalAs(UnmanagedType.BStr)] string ToIP, [In] int ToPort);

    /// <summary>
    /// Same shape as the outgoing handler, but the address and port are the source rather than the
    /// destination.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnIncomingDiagnosticLogEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnIncomingDiagnosticLogEventHandler([In][MarshalAs(UnmanagedType.BStr)] string MsgSIP, [In][MarshalAs(UnmanagedType.BStr)] string FromIP, [In] int FromPort);

    /// <summary>
    /// Receives a room name and a wave id integer.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnConferenceRoomPlayWaveDoneEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnConferenceRoomPlayWaveDoneEventHandler([In][MarshalAs(UnmanagedType.BStr)] string RoomName, [In] int WaveId);

    /// <summary>
    /// Takes a subscription id, two user names, and the source IP and port. The unsubscribe handler
    /// has exactly this shape.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnBusyLampSubscribeEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnBusyLampSubscribeEventHandler([In] int SubScrbId, [In][MarshalAs(UnmanagedType.BStr)] string UserName, [In][MarshalAs(UnmanagedType.BStr)] string ToUserName, [In][MarshalAs(UnmanagedType.BStr)] string FromIP, [In] int FromPort);

    /// <summary>
    /// Takes from and to user names and a StateId integer, and has no subscription id or address.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnBusyLampSendStatusEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnBusyLampSendStatusEventHandler([In][MarshalAs(UnmanagedType.BStr)] string FromUserName, [In][MarshalAs(UnmanagedType.BStr)] string ToUserName, [In] int StateId);

    /// <summary>
    /// Same five parameters, in the same order, as the subscribe handler.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnBusyLampUnSubscribeEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnBusyLampUnSubscribeEventHandler([In] int SubScrbId, [In][MarshalAs(UnmanagedType.BStr)] string UserName, [In][MarshalAs(UnmanagedType.BStr)] string ToUserName, [In][MarshalAs(UnmanagedType.BStr)] string FromIP, [In] int FromPort);

    /// <summary>
    /// Receives a subscription id and a user name. The failed handler has the same shape.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnBusyLampSubscribeSuccessEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnBusyLampSubscribeSuccessEventHandler([In] int SubScrbId, [In][MarshalAs(UnmanagedType.BStr)] string UserName);

    /// <summary>
    /// Same two parameters as the success handler.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnBusyLampSubscribeFailedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnBusyLampSubscribeFailedEventHandler([In] int SubScrbId, [In][MarshalAs(UnmanagedType.BStr)] string UserName);

    /// <summary>
    /// Receives a queue name and a session id. The failed handler and both ring group handlers use
    /// this same string-then-int shape.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnAddCallSessionToQueueSuccessEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnAddCallSessionToQueueSuccessEventHandler([In][MarshalAs(UnmanagedType.BStr)] string QueueName, [In] int SessionId);

    /// <summary>
    /// Same shape as the queue success handler.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnAddCallSessionToQueueFailedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnAddCallSessionToQueueFailedEventHandler([In][MarshalAs(UnmanagedType.BStr)] string QueueName, [In] int SessionId);

    /// <summary>
    /// A group name and a session id, shaped like the queue handlers.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnAddCallSessionToRingGroupSuccessEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnAddCallSessionToRingGroupSuccessEventHandler([In][MarshalAs(UnmanagedType.BStr)] string GroupName, [In] int SessionId);

    /// <summary>
    /// Same shape as the ring group success handler.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnAddCallSessionToRingGroupFailedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnAddCallSessionToRingGroupFailedEventHandler([In][MarshalAs(UnmanagedType.BStr)] string GroupName, [In] int SessionId);

    /// <summary>
    /// Delivers the SIP text and the SDP body as two separate strings, followed by the source IP
    /// and port.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnQualityReportPUBLISHEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnQualityReportPUBLISHEventHandler([In][MarshalAs(UnmanagedType.BStr)] string MsgSIP, [In][MarshalAs(UnmanagedType.BStr)] string MsgSDP, [In][MarshalAs(UnmanagedType.BStr)] string FromIP, [In] int FromPort);

    /// <summary>
    /// Receives the queue and agent names and a session id. The timeout and success handlers use
    /// this same shape.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnQueueAgentConnectStartedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnQueueAgentConnectStartedEventHandler([In][MarshalAs(UnmanagedType.BStr)] string QueueName, [In][MarshalAs(UnmanagedType.BStr)] string AgentName, [In] int SessionId);

    /// <summary>
    /// Adds a status code and a reason phrase to the three queue fields. The failed handler has the
    /// identical shape.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnQueueAgentConnectTryingEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnQueueAgentConnectTryingEventHandler([In][MarshalAs(UnmanagedType.BStr)] string QueueName, [In][MarshalAs(UnmanagedType.BStr)] string AgentName, [In] int SessionId, [In] int StatusCode, [In][MarshalAs(UnmanagedType.BStr)] string ReasonPhrase);

    /// <summary>
    /// Same five parameters as the trying handler.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnQueueAgentConnectFailedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnQueueAgentConnectFailedEventHandler([In][MarshalAs(UnmanagedType.BStr)] string QueueName, [In][MarshalAs(UnmanagedType.BStr)] string AgentName, [In] int SessionId, [In] int StatusCode, [In][MarshalAs(UnmanagedType.BStr)] string ReasonPhrase);

    /// <summary>
    /// Same three parameters as the started handler.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnQueueAgentConnectTimeoutEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnQueueAgentConnectTimeoutEventHandler([In][MarshalAs(UnmanagedType.BStr)] string QueueName, [In][MarshalAs(UnmanagedType.BStr)] string AgentName, [In] int SessionId);

    /// <summary>
    /// Same three parameters as the started handler.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnQueueAgentConnectSuccessEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnQueueAgentConnectSuccessEventHandler([In][MarshalAs(UnmanagedType.BStr)] string QueueName, [In][MarshalAs(UnmanagedType.BStr)] string AgentName, [In] int SessionId);

    /// <summary>
    /// Receives the session and channel ids and the caller name and id. It then carries the same
    /// three push fields as the user push handler, with ProviderPN again an integer.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionPushSIPEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionPushSIPEventHandler([In] int SessionId, [In] int ChannelId, [In][MarshalAs(UnmanagedType.BStr)] string CallerName, [In][MarshalAs(UnmanagedType.BStr)] string CallerId, [In] int ProviderPN, [In][MarshalAs(UnmanagedType.BStr)] string ProjectPN, [In][MarshalAs(UnmanagedType.BStr)] string DevicePN);

    /// <summary>
    /// Receives a function name as text, an integer error code and the message text.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnZalvinorErrorLogEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnZalvinorErrorLogEventHandler([In][MarshalAs(UnmanagedType.BStr)] string FuncName, [In] int ErrorCode, [In][MarshalAs(UnmanagedType.BStr)] string ErrorMsg);

    /// <summary>
    /// Receives the request method, an address, a port and an AddrType integer.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnAttackDetectedScanSIPEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnAttackDetectedScanSIPEventHandler([In][MarshalAs(UnmanagedType.BStr)] string ReqMethod, [In][MarshalAs(UnmanagedType.BStr)] string AddrIP, [In] int AddrPort, [In] int AddrType);

    /// <summary>
    /// Same fields as the scan handler, with an AuthFailureCount integer inserted right after the
    /// request method.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnAttackDetectedBruteForceSIPEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnAttackDetectedBruteForceSIPEventHandler([In][MarshalAs(UnmanagedType.BStr)] string ReqMethod, [In] int AuthFailureCount, [In][MarshalAs(UnmanagedType.BStr)] string AddrIP, [In] int AddrPort, [In] int AddrType);
}
