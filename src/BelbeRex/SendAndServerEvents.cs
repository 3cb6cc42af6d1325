/*
 * Declares the callback signatures that a COM event source uses to report the outcomes of notify
 * messages, hold, unhold and transfer requests, VM sends, REC server states, stealth listener
 * attachment and tick events. Each delegate carries TypeIdentifier with one shared scope GUID and
 * its own full name. The runtime then treats it as equivalent to any type in another assembly that
 * has the same identifier, so handlers can bind across assemblies. Every argument is passed in by
 * value, and only a few callbacks add a status code and reason phrase.
 */
namespace BelbeRex
{
  using System.Runtime.InteropServices;

  /// <summary>
  /// Paired with the success delegate below through MsgId. Only this failed form adds StatusCode
  /// and ReasonPhrase. The phrase arrives as a COM BSTR, which marshalling turns into a managed
  /// string, and a null BSTR becomes null, so handlers should check it before use.
  /// </summary>
  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnSendNotifyMsgFailedEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnSendNotifyMsgFailedEventHandler(
              [In] int MsgId, 
              [In] int StatusCode, 
              [In] [MarshalAs(UnmanagedType.BStr)] string ReasonPhrase);

  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnSendNotifyMsgSuccessEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnSendNotifyMsgSuccessEventHandler([In] int MsgId);

  /// <summary>
  /// Hold outcomes come through four delegates (Failed, Success, Timeout and Trying), and all of
  /// them identify the call by the SessionId and ChannelId pair. A handler must match on both
  /// values, because SessionId alone is not the full key in these signatures.
  /// </summary>
  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnSendReqHoldCallFailedEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnSendReqHoldCallFailedEventHandler(
              [In] int SessionId, 
              [In] int ChannelId, 
              [In] int StatusCode, 
              [In] [MarshalAs(UnmanagedType.BStr)] string ReasonPhrase);

  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnSendReqHoldCallSuccessEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnSendReqHoldCallSuccessEventHandler(
              [In] int SessionId, 
              [In] int ChannelId);

  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnSendReqHoldCallTimeoutEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnSendReqHoldCallTimeoutEventHandler(
              [In] int SessionId, 
              [In] int ChannelId);

  /// <summary>
  /// Trying has the same shape as Success and Timeout, so only the delegate type, not the
  /// arguments, tells an intermediate state apart from a final one.
  /// </summary>
  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnSendReqHoldCallTryingEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnSendReqHoldCallTryingEventHandler(
              [In] int SessionId, 
              [In] int ChannelId);

  /// <summary>
  /// Transfer outcomes use Accepted, Failed and Timeout. As with hold, only Failed carries a status
  /// code and a BSTR reason phrase.
  /// </summary>
  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnSendReqTransferCallAcceptedEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnSendReqTransferCallAcceptedEventHandler(
              [In] int SessionId, 
              [In] int ChannelId);

  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnSendReqTransferCallFailedEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnSendReqTransferCallFailedEventHandler(
              [In] int SessionId, 
              [In] int ChannelId, 
              [In] int StatusCode, 
              [In] [MarshalAs(UnmanagedType.BStr)] string ReasonPhrase);

  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnSendReqTransferCallTimeoutEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnSendReqTransferCallTimeoutEventHandler(
              [In] int SessionId, 
              [In] int ChannelId);

  /// <summary>
  /// Unhold mirrors the hold set exactly: the same four outcomes with the same SessionId and
  /// ChannelId key. Code that handles one set can therefore be reused for the other with only the
  /// delegate type changed.
  /// </summary>
  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnSendReqUnHoldCallFailedEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnSendReqUnHoldCallFailedEventHandler(
              [In] int SessionId, 
              [In] int ChannelId, 
              [In] int StatusCode, 
              [In] [MarshalAs(UnmanagedType.BStr)] string ReasonPhrase);

  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnSendReqUnHoldCallSuccessEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnSendReqUnHoldCallSuccessEventHandler(
              [In] int SessionId, 
              [In] int ChannelId);

  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnSendReqUnHoldCallTimeoutEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnSendReqUnHoldCallTimeoutEventHandler(
              [In] int SessionId, 
              [In] int ChannelId);

  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnSendReqUnHoldCallTryingEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnSendReqUnHoldCallTryingEventHandler(
              [In] int SessionId, 
              [In] int ChannelId);

  /// <summary>
  /// VM callbacks carry a single MsgIdVM value, which is a separate key from the MsgId used by the
  /// notify message delegates.
  /// </summary>
  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnSendSuccessVMEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnSendSuccessVMEventHandler([In] int MsgIdVM);

  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnSendTimeoutVMEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnSendTimeoutVMEventHandler([In] int MsgIdVM);

  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnServerConnectedRECEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnServerConnectedRECEventHandler(
              [In] int SessionId, 
              [In] int ChannelId);

  /// <summary>
  /// Connecting is the only non-failure callback here that carries StatusCode and ReasonPhrase.
  /// This lets an in-progress state report a status value, so handlers should not treat every
  /// status code as an error.
  /// </summary>
  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnServerConnectingRECEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnServerConnectingRECEventHandler(
              [In] int SessionId, 
              [In] int ChannelId, 
              [In] int StatusCode, 
              [In] [MarshalAs(UnmanagedType.BStr)] string ReasonPhrase);

  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnServerFailedRECEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnServerFailedRECEventHandler(
              [In] int SessionId, 
              [In] int ChannelId, 
              [In] int StatusCode, 
              [In] [MarshalAs(UnmanagedType.BStr)] string ReasonPhrase);

  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnServerHungupRECEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnServerHungupRECEventHandler(
              [In] int SessionId, 
              [In] int ChannelId);

  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnServerTimeoutRECEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnServerTimeoutRECEventHandler(
              [In] int SessionId, 
              [In] int ChannelId);

  /// <summary>
  /// All four values are plain ints. AttachType is not constrained to any enum in this signature,
  /// so handlers have to validate its range themselves. StealthSessionId names the listener's own
  /// session, and AttachSessionId and AttachChannelId name the call it joined.
  /// </summary>
  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnStealthListenerAttachedEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnStealthListenerAttachedEventHandler(
              [In] int AttachType, 
              [In] int StealthSessionId, 
              [In] int AttachSessionId, 
              [In] int AttachChannelId);

  /// <summary>
  /// Carries only TickId, and nothing in the signature links it to any session or channel.
  /// </summary>
  [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnZalvinorTeleTickEventHandler")]
  public delegate void _IZalvinorServerSIPEvents_OnZalvinorTeleTickEventHandler([In] int TickId);
}
