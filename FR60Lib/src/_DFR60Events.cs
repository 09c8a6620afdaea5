namespace FR60Lib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control's outgoing event interface. The event source calls these methods on every sink
    /// advised on its connection point; _DFR60Events_SinkHelper implements it and forwards each
    /// call to a delegate. The IID is the one _DFR60Events_EventProvider.Init() looks the
    /// connection point up by.
    /// </summary>
    [ComImport]
    [Guid("87C291ED-88BE-40CB-A35E-1804836F0B3C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DFR60Events
    {
        /// <summary>A call comes in; Caller is the caller's number.</summary>
        [DispId(1)]
        void OnPhoneIncoming(short nDeviceID, [MarshalAs(UnmanagedType.BStr)] string Caller);

        [DispId(2)]
        void OnPhoneKeyPress(short nDeviceID, int iType, int Data);

        [DispId(3)]
        void OnPhoneSignaling(short nDeviceID, short State);

        [DispId(4)]
        void OnPhoneState(short nDeviceID, int iState);

        [DispId(5)]
        void OnPhoneRing(short nDeviceID);

        /// <summary>A box was plugged in (nAdded != 0) or pulled out.</summary>
        [DispId(6)]
        void OnDeviceDetect(int lDeviceID, short nAdded);

        [DispId(7)]
        void OnPhoneError(short nDeviceID, int lResult, [MarshalAs(UnmanagedType.BStr)] string strReason);

        [DispId(8)]
        void OnPhoneListened(short nDeviceID, int RetCode);

        [DispId(9)]
        void OnPlayDone(short nDeviceID);
    }

    /// <summary>
    /// The .NET view of _DFR60Events, implemented by _DFR60Events_EventProvider. The provider
    /// defines plain add_/remove_ methods rather than C# events, and C# does not let plain
    /// methods implement interface events, so they are declared here as methods too.
    /// </summary>
    [ComEventInterface(typeof(_DFR60Events), typeof(_DFR60Events_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DFR60Events_Event
    {
        void add_OnPhoneIncoming(_DFR60Events_OnPhoneIncomingEventHandler handler);
        void remove_OnPhoneIncoming(_DFR60Events_OnPhoneIncomingEventHandler handler);
        void add_OnPhoneKeyPress(_DFR60Events_OnPhoneKeyPressEventHandler handler);
        void remove_OnPhoneKeyPress(_DFR60Events_OnPhoneKeyPressEventHandler handler);
        void add_OnPhoneSignaling(_DFR60Events_OnPhoneSignalingEventHandler handler);
        void remove_OnPhoneSignaling(_DFR60Events_OnPhoneSignalingEventHandler handler);
        void add_OnPhoneState(_DFR60Events_OnPhoneStateEventHandler handler);
        void remove_OnPhoneState(_DFR60Events_OnPhoneStateEventHandler handler);
        void add_OnPhoneRing(_DFR60Events_OnPhoneRingEventHandler handler);
        void remove_OnPhoneRing(_DFR60Events_OnPhoneRingEventHandler handler);
        void add_OnDeviceDetect(_DFR60Events_OnDeviceDetectEventHandler handler);
        void remove_OnDeviceDetect(_DFR60Events_OnDeviceDetectEventHandler handler);
        void add_OnPhoneError(_DFR60Events_OnPhoneErrorEventHandler handler);
        void remove_OnPhoneError(_DFR60Events_OnPhoneErrorEventHandler handler);
        void add_OnPhoneListened(_DFR60Events_OnPhoneListenedEventHandler handler);
        void remove_OnPhoneListened(_DFR60Events_OnPhoneListenedEventHandler handler);
        void add_OnPlayDone(_DFR60Events_OnPlayDoneEventHandler handler);
        void remove_OnPlayDone(_DFR60Events_OnPlayDoneEventHandler handler);
    }

    // One delegate per event method, with the same parameters; the sink helper holds one of each.
    [ComVisible(false)]
    public delegate void _DFR60Events_OnPhoneIncomingEventHandler(short nDeviceID, string Caller);
    [ComVisible(false)]
    public delegate void _DFR60Events_OnPhoneKeyPressEventHandler(short nDeviceID, int iType, int Data);
    [ComVisible(false)]
    public delegate void _DFR60Events_OnPhoneSignalingEventHandler(short nDeviceID, short State);
    [ComVisible(false)]
    public delegate void _DFR60Events_OnPhoneStateEventHandler(short nDeviceID, int iState);
    [ComVisible(false)]
    public delegate void _DFR60Events_OnPhoneRingEventHandler(short nDeviceID);
    [ComVisible(false)]
    public delegate void _DFR60Events_OnDeviceDetectEventHandler(int lDeviceID, short nAdded);
    [ComVisible(false)]
    public delegate void _DFR60Events_OnPhoneErrorEventHandler(short nDeviceID, int lResult, string strReason);
    [ComVisible(false)]
    public delegate void _DFR60Events_OnPhoneListenedEventHandler(short nDeviceID, int RetCode);
    [ComVisible(false)]
    public delegate void _DFR60Events_OnPlayDoneEventHandler(short nDeviceID);
}
