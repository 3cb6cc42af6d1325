/*
 * Declares the delegate types that a SIP server COM component's event interface uses to call into
 * managed code, one per event: flood-attack detection, call-park wave playback, and the life
 * cycle, audio and recording of call sessions. Each delegate returns void, so handlers report
 * nothing back to the caller. Most identify a call by SessionId plus ChannelId. Strings cross as
 * COM BSTRs, and every parameter is passed by value, so a handler receives values but cannot write
 * results back through them.
 */
using System.Runtime.InteropServices;

#pragma warning disable 108

namespace BelbeRex
{
    #region _IZalvinorServerSIPEvents_OnAttackDetectedFloodSIPEventHandler
    /// <summary>
    /// TypeIdentifier gives each delegate the same scope identifier and its own full name, which
    /// lets the runtime treat it as equivalent to a matching type declared in another assembly. The
    /// flood event identifies its source by an address string, a port and an address type code,
    /// with no session or channel.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnAttackDetectedFloodSIPEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnAttackDetectedFloodSIPEventHandler(
        [MarshalAs(UnmanagedType.BStr), In()] string AddrIP, 
        [In()] int AddrPort, 
        [In()] int AddrType);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallParkPlayWaveEndedEventHandler
    /// <summary>
    /// Call-park playback start and end carry only session and channel, with no wave identifier,
    /// unlike the dial-tone and play-wave events below.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallParkPlayWaveEndedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallParkPlayWaveEndedEventHandler(
        [In()] int SessionId, 
        [In()] int ChannelId);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallParkPlayWaveStartedEventHandler
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallParkPlayWaveStartedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallParkPlayWaveStartedEventHandler(
        [In()] int SessionId, 
        [In()] int ChannelId);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionAccessAudioPCMEventHandler
    /// <summary>
    /// Audio data arrives as a 64-bit integer rather than an array, so no managed buffer is
    /// marshaled. SizePCM and TypePCM travel alongside it, and AccessType is an integer code the
    /// handler must interpret.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionAccessAudioPCMEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionAccessAudioPCMEventHandler(
        [In()] int SessionId, 
        [In()] int ChannelId, 
        [In()] int AccessType, 
        [In()] long DataPCM, 
        [In()] int SizePCM, 
        [In()] int TypePCM);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionCancelledEventHandler
    /// <summary>
    /// The cancelled, connected and created events name only the session, while the other session
    /// events also name the channel.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionCancelledEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionCancelledEventHandler(
        [In()] int SessionId);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionClosedEventHandler
    /// <summary>
    /// Closed reports a ReasonCode along with session and channel, while the hangup, lost, hold and
    /// timeout events below carry no reason at all.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionClosedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionClosedEventHandler(
        [In()] int SessionId, 
        [In()] int ChannelId, 
        [In()] int ReasonCode);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionConnectedEventHandler
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionConnectedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionConnectedEventHandler(
        [In()] int SessionId);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionConnectingEventHandler
    /// <summary>
    /// Connecting pairs a numeric StatusCode with a text ReasonPhrase, which is marshaled as a
    /// BSTR.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionConnectingEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionConnectingEventHandler(
        [In()] int SessionId, 
        [In()] int ChannelId, 
        [In()] int StatusCode, 
        [MarshalAs(UnmanagedType.BStr)] string ReasonPhrase);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionCreatedEventHandler
    /// <summary>
    /// Created reports a ReasonCode but no channel.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionCreatedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionCreatedEventHandler(
        [In()] int SessionId, 
        [In()] int ReasonCode);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionDetectedAMDEventHandler
    /// <summary>
    /// The detection result is a single bool, IsHuman, so handlers get no finer classification than
    /// yes or no.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionDetectedAMDEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionDetectedAMDEventHandler(
        [In()] int SessionId, 
        [In()] int ChannelId, 
        [In()] bool IsHuman);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionDialToneEndedEventHandler
    /// <summary>
    /// Dial-tone start and end, and play-wave done, name the wave by WaveId, so a handler can match
    /// the events that belong to one wave.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionDialToneEndedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionDialToneEndedEventHandler(
        [In()] int SessionId, 
        [In()] int ChannelId, 
        [In()] int WaveId);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionDialToneStartedEventHandler
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionDialToneStartedEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionDialToneStartedEventHandler(
        [In()] int SessionId, 
        [In()] int ChannelId, 
        [In()] int WaveId);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionErrorLogEventHandler
    /// <summary>
    /// ErrorLog passes an ErrorCode and an ErrorMsg for a given session and channel; the message is
    /// an in BSTR, like AddrIP above.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionErrorLogEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionErrorLogEventHandler(
        [In()] int SessionId, 
        [In()] int ChannelId, 
        [In()] int ErrorCode, 
        [MarshalAs(UnmanagedType.BStr), In()] string ErrorMsg);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionHangupEventHandler
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionHangupEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionHangupEventHandler(
        [In()] int SessionId, 
        [In()] int ChannelId);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionLostEventHandler
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionLostEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionLostEventHandler(
        [In()] int SessionId, 
        [In()] int ChannelId);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionOffHoldEventHandler
    /// <summary>
    /// OnHold and OffHold are separate events with identical arguments, so a handler needs both to
    /// follow the hold state.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionOffHoldEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionOffHoldEventHandler(
        [In()] int SessionId, 
        [In()] int ChannelId);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionOnHoldEventHandler
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionOnHoldEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionOnHoldEventHandler(
        [In()] int SessionId, 
        [In()] int ChannelId);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionPlayWaveDoneEventHandler
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionPlayWaveDoneEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionPlayWaveDoneEventHandler(
        [In()] int SessionId, 
        [In()] int ChannelId, 
        [In()] int WaveId);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionRecordedWaveRECEventHandler
    /// <summary>
    /// Recorded audio has the same shape as the PCM event, minus AccessType: a 64-bit data value, a
    /// size and a type code.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionRecordedWaveRECEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionRecordedWaveRECEventHandler(
        [In()] int SessionId, 
        [In()] int ChannelId, 
        [In()] long DataREC, 
        [In()] int SizeREC, 
        [In()] int TypeREC);
    #endregion
    
    #region _IZalvinorServerSIPEvents_OnCallSessionTimeoutEventHandler
    /// <summary>
    /// Timeout carries the same two identifiers as hangup and lost, so which of these events fires
    /// is the only indication of cause.
    /// </summary>
    [TypeIdentifier("d5e6b425-4d00-41d2-bdad-b86d48298534", "BelbeRex._IZalvinorServerSIPEvents_OnCallSessionTimeoutEventHandler")]
    public delegate void _IZalvinorServerSIPEvents_OnCallSessionTimeoutEventHandler(
        [In()] int SessionId, 
        [In()] int ChannelId);
    #endregion
}
