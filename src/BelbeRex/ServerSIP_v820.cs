using System.Runtime.InteropServices;

namespace BelbeRex {
    /// <summary>Occurs when a pending attempt by someone to transfer a call (send SIP REFER) has been failed.</summary> 
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionTransferFailedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionTransferFailedEventHandler([In] int SessionId, [In] int TransferType, [In] int ChannelId, [In] int StatusCode, [In][MarshalAs(UnmanagedType.BStr)] string ReasonPhrase);
    
    /// <summary>Occurs when a pending attempt by someone to transfer a call (send SIP REFER) has been timeouted.</summary> 
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionTransferTimeoutEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionTransferTimeoutEventHandler([In] int SessionId, [In] int TransferType, [In] int ChannelId);
    
    /// <summary>Occurs when the call in the session was successful transfered (someone sent SIP REFER).</summary> 
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionTransferedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionTransferedEventHandler([In] int SessionId, [In] int TransferType);
    
    /// <summary>Occurs when someone attempts to transfer a call (send SIP REFER and waitfor answer from the SIP server).</summary> 
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionTransferingEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionTransferingEventHandler([In] int SessionId, [In] int TransferType, [In] int ChannelId, [In] int StatusCode, [In][MarshalAs(UnmanagedType.BStr)] string ReasonPhrase);
    
    /// <summary>Occurs when the chat message has been failed.</summary> 
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnChatMessageFailedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnChatMessageFailedEventHandler([In] int ChatMsgId, [In] int StatusCode, [In][MarshalAs(UnmanagedType.BStr)] string ReasonPhrase);
    
    /// <summary>Occurs when the chat message has been delivered by the outgoing channel.</summary> 
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnChatMessageSuccessEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnChatMessageSuccessEventHandler([In] int ChatMsgId);
    
    /// <summary>Occurs when the chat message has been timeouted but the outgoing call channel has not yet been terminated .</summary> 
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnChatMessageTimeoutEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnChatMessageTimeoutEventHandler([In] int ChatMsgId);
    
    /// <summary>Occurs when the chat status subscribe has been failed.</summary> 
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnChatStatusSendSubscribeFailedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnChatStatusSendSubscribeFailedEventHandler([In] int SubscrbId, [In] int StatusCode, [In][MarshalAs(UnmanagedType.BStr)] string ReasonPhrase);
    
    /// <summary>Occurs when the chat status subscribe has been delivered by the outgoing channel.</summary> 
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnChatStatusSendSubscribeSuccessEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnChatStatusSendSubscribeSuccessEventHandler([In] int SubscrbId);
    
    /// <summary>Occurs when to record a conference room call (all sessions) and you has received the wave media stream of the recorded call.</summary> 
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnConferenceRoomRecordedWaveRECEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnConferenceRoomRecordedWaveRECEventHandler([In][MarshalAs(UnmanagedType.BStr)] string RoomName, [In] long DataREC, [In] int SizeREC, [In] int TypeREC);
    
    /// <summary>Occurs when DTMF keystroke is detected in the RTP stream.</summary> 
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnDetectedDigitDTMFEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnDetectedDigitDTMFEventHandler([In] int SessionId, [In] int ChannelId, [In][MarshalAs(UnmanagedType.BStr)] string DigitDTMF, [In] int TypeDTMF);
    
    /// <summary>Occurs when thr playback of a wave file into queue  has been finished.</summary> 
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnQueuePlayWaveEndedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnQueuePlayWaveEndedEventHandler([In] int EventType, [In][MarshalAs(UnmanagedType.BStr)] string QueueName, [In] int SessionId);
    
    /// <summary>Occurs when thr playback of a wave file into queue has been started.</summary> 
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnQueuePlayWaveStartedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnQueuePlayWaveStartedEventHandler([In] int EventType, [In][MarshalAs(UnmanagedType.BStr)] string QueueName, [In] int SessionId);
}
