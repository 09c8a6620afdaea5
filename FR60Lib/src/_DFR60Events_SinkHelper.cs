/*
 * Receives callbacks through the _DFR60Events interface and forwards each one, with its arguments
 * unchanged, to a matching public delegate field. Each callback method checks only its own field:
 * it invokes the delegate when the field is set and does nothing when it is null. All fields start
 * null, and no member of the class assigns a delegate, so code outside the class must set them
 * after construction. m_dwCookie is stored alongside the delegates, but no method here reads it.
 */
namespace FR60Lib
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// FHidden marks the type as hidden in a type library, and ClassInterfaceType.None means COM
    /// clients see only the implemented interfaces, not a generated class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DFR60Events_SinkHelper : _DFR60Events
    {
        /// <summary>
        /// There is one field per callback, so setting one leaves the others untouched; a combined
        /// multicast delegate calls every target in order.
        /// </summary>
        public _DFR60Events_OnPhoneIncomingEventHandler m_OnPhoneIncomingDelegate = null;
        public _DFR60Events_OnPhoneKeyPressEventHandler m_OnPhoneKeyPressDelegate = null;
        public _DFR60Events_OnPhoneSignalingEventHandler m_OnPhoneSignalingDelegate = null;
        public _DFR60Events_OnPhoneStateEventHandler m_OnPhoneStateDelegate = null;
        public _DFR60Events_OnPhoneRingEventHandler m_OnPhoneRingDelegate = null;
        public _DFR60Events_OnDeviceDetectEventHandler m_OnDeviceDetectDelegate = null;
        public _DFR60Events_OnPhoneErrorEventHandler m_OnPhoneErrorDelegate = null;
        public _DFR60Events_OnPhoneListenedEventHandler m_OnPhoneListenedDelegate = null;
        public _DFR60Events_OnPlayDoneEventHandler m_OnPlayDoneDelegate = null;
        /// <summary>
        /// It is zero here and in the constructor, and no member of this class changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie = 0;
        
        public void OnPhoneIncoming(short nDeviceID, string Caller)
        {
            // Without this check, a callback with no handler would throw NullReferenceException
            // instead of being ignored.
            if ((this.m_OnPhoneIncomingDelegate != null))
            {
                this.m_OnPhoneIncomingDelegate(nDeviceID, Caller);
                return;
            }
        }
        
        public void OnPhoneKeyPress(short nDeviceID, int iType, int Data)
        {
            if ((this.m_OnPhoneKeyPressDelegate != null))
            {
                this.m_OnPhoneKeyPressDelegate(nDeviceID, iType, Data);
                return;
            }
        }
        
        public void OnPhoneSignaling(short nDeviceID, short State)
        {
            if ((this.m_OnPhoneSignalingDelegate != null))
            {
                this.m_OnPhoneSignalingDelegate(nDeviceID, State);
                return;
            }
        }
        
        public void OnPhoneState(short nDeviceID, int iState)
        {
            if ((this.m_OnPhoneStateDelegate != null))
            {
                this.m_OnPhoneStateDelegate(nDeviceID, iState);
                return;
            }
        }
        
        public void OnPhoneRing(short nDeviceID)
        {
            if ((this.m_OnPhoneRingDelegate != null))
            {
                this.m_OnPhoneRingDelegate(nDeviceID);
                return;
            }
        }
        
        /// <summary>
        /// Unlike the other callbacks, the device ID here is an int rather than a short, and nAdded
        /// is passed on as a short without being interpreted.
        /// </summary>
        public void OnDeviceDetect(int lDeviceID, short nAdded)
        {
            if ((this.m_OnDeviceDetectDelegate != null))
            {
                this.m_OnDeviceDetectDelegate(lDeviceID, nAdded);
                return;
            }
        }
        
        public void OnPhoneError(short nDeviceID, int lResult, string strReason)
        {
            if ((this.m_OnPhoneErrorDelegate != null))
            {
                this.m_OnPhoneErrorDelegate(nDeviceID, lResult, strReason);
                return;
            }
        }
        
        public void OnPhoneListened(short nDeviceID, int RetCode)
        {
            if ((this.m_OnPhoneListenedDelegate != null))
            {
                this.m_OnPhoneListenedDelegate(nDeviceID, RetCode);
                return;
            }
        }
        
        public void OnPlayDone(short nDeviceID)
        {
            if ((this.m_OnPlayDoneDelegate != null))
            {
                this.m_OnPlayDoneDelegate(nDeviceID);
                return;
            }
        }
        
        /// <summary>
        /// Being internal, the constructor can only be called from this assembly, and it sets each
        /// field to the same value its initializer already gave it.
        /// </summary>
        internal _DFR60Events_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnPhoneIncomingDelegate = null;
            m_OnPhoneKeyPressDelegate = null;
            m_OnPhoneSignalingDelegate = null;
            m_OnPhoneStateDelegate = null;
            m_OnPhoneRingDelegate = null;
            m_OnDeviceDetectDelegate = null;
            m_OnPhoneErrorDelegate = null;
            m_OnPhoneListenedDelegate = null;
            m_OnPlayDoneDelegate = null;
        }
    }
}
