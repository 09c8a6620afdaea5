// Stand-in for AxFR60Lib.AxFR60, the ActiveX wrapper of the FR60 phone box control (part of
// stubs/). A plain Control, not an AxHost (Mono hangs showing a form that holds an AxHost). It
// owns an FR60Lib.FR60Class, forwards the calls to it, and takes its events through
// FR60Lib._DFR60Events_EventProvider, as the real wrapper does, re-raising them on the UI thread.
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using FR60Lib;

namespace AxFR60Lib
{
    public class AxFR60 : Control, ISupportInitialize
    {
        private readonly FR60Class m_Device = new FR60Class();
        private readonly _DFR60Events_EventProvider m_Events;
        private readonly SynchronizationContext m_UiContext;

        public AxFR60()
        {
            m_UiContext = SynchronizationContext.Current; // the WinForms context Control's constructor installs
            m_Events = new _DFR60Events_EventProvider(m_Device);
            m_Events.add_OnPhoneIncoming((id, caller) => Post(() => OnPhoneIncoming?.Invoke(this, new _DFR60Events_OnPhoneIncomingEvent(caller))));
            m_Events.add_OnPhoneKeyPress((id, type, data) => Post(() => OnPhoneKeyPress?.Invoke(this, new _DFR60Events_OnPhoneKeyPressEvent())));
            m_Events.add_OnPhoneSignaling((id, state) => Post(() => OnPhoneSignaling?.Invoke(this, new _DFR60Events_OnPhoneSignalingEvent())));
            m_Events.add_OnPhoneState((id, state) => Post(() => OnPhoneState?.Invoke(this, new _DFR60Events_OnPhoneStateEvent())));
            m_Events.add_OnPhoneRing(id => Post(() => OnPhoneRing?.Invoke(this, new _DFR60Events_OnPhoneRingEvent())));
            m_Events.add_OnDeviceDetect((id, added) => Post(() => OnDeviceDetect?.Invoke(this, new _DFR60Events_OnDeviceDetectEvent())));
            m_Events.add_OnPhoneError((id, result, reason) => Post(() => OnPhoneError?.Invoke(this, new _DFR60Events_OnPhoneErrorEvent())));
        }

        public event _DFR60Events_OnPhoneIncomingEventHandler OnPhoneIncoming;
        public event _DFR60Events_OnPhoneKeyPressEventHandler OnPhoneKeyPress;
        public event _DFR60Events_OnPhoneSignalingEventHandler OnPhoneSignaling;
        public event _DFR60Events_OnPhoneStateEventHandler OnPhoneState;
        public event _DFR60Events_OnPhoneRingEventHandler OnPhoneRing;
        public event _DFR60Events_OnDeviceDetectEventHandler OnDeviceDetect;
        public event _DFR60Events_OnPhoneErrorEventHandler OnPhoneError;

        /// <summary>Designer-saved control state; only held (the stand-in has none).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        public int RecordChannels { set { m_Device.RecordChannels = value; } }
        public int OpenCPE() { return m_Device.OpenCPE(); }
        public short GetPhoneHandle(short nChannel) { return m_Device.GetPhoneHandle(nChannel); }
        public int Dial(short nDeviceID, string phoneNumber) { return m_Device.Dial(nDeviceID, phoneNumber); }
        public int OnHand(short nDeviceID) { return m_Device.OnHand(nDeviceID); }
        public int OffHand(short nDeviceID) { return m_Device.OffHand(nDeviceID); }
        public int RecordStart(short nDeviceID, string fileName) { return m_Device.RecordStart(nDeviceID, fileName); }
        public int RecordStop(short nDeviceID) { return m_Device.RecordStop(nDeviceID); }
        public int Wav2MP3(string wavFile, string mp3File) { return m_Device.Wav2MP3(wavFile, mp3File); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>
        /// Runs an event on the UI thread. The designer hides this control, and a hidden control
        /// gets no window handle, so the form's handle is used when this one has none; before the
        /// form has one, the event is posted to the creating thread's WinForms context.
        /// </summary>
        private void Post(Action raise)
        {
            Control target = IsHandleCreated ? this : TopLevelControl;
            if (target != null && target.IsHandleCreated)
            {
                if (target.InvokeRequired) target.BeginInvoke(raise); else raise();
            }
            else if (m_UiContext != null) m_UiContext.Post(_ => raise(), null);
            else raise();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_Device.Dispose();
            base.Dispose(disposing);
        }
    }

    public delegate void _DFR60Events_OnPhoneIncomingEventHandler(object sender, _DFR60Events_OnPhoneIncomingEvent e);
    public delegate void _DFR60Events_OnPhoneKeyPressEventHandler(object sender, _DFR60Events_OnPhoneKeyPressEvent e);
    public delegate void _DFR60Events_OnPhoneSignalingEventHandler(object sender, _DFR60Events_OnPhoneSignalingEvent e);
    public delegate void _DFR60Events_OnPhoneStateEventHandler(object sender, _DFR60Events_OnPhoneStateEvent e);
    public delegate void _DFR60Events_OnPhoneRingEventHandler(object sender, _DFR60Events_OnPhoneRingEvent e);
    public delegate void _DFR60Events_OnDeviceDetectEventHandler(object sender, _DFR60Events_OnDeviceDetectEvent e);
    public delegate void _DFR60Events_OnPhoneErrorEventHandler(object sender, _DFR60Events_OnPhoneErrorEvent e);

    // Event arguments, with the field the program reads named as AxImp names it (the parameter name).
    public class _DFR60Events_OnPhoneIncomingEvent
    {
        public string incomingNum;
        public _DFR60Events_OnPhoneIncomingEvent(string incomingNum) { this.incomingNum = incomingNum; }
    }

    public class _DFR60Events_OnPhoneKeyPressEvent { }
    public class _DFR60Events_OnPhoneSignalingEvent { }
    public class _DFR60Events_OnPhoneStateEvent { }
    public class _DFR60Events_OnPhoneRingEvent { }
    public class _DFR60Events_OnDeviceDetectEvent { }
    public class _DFR60Events_OnPhoneErrorEvent { }
}
