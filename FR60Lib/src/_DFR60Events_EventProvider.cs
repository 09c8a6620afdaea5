/*
 * Exposes the events of a COM object as .NET add/remove pairs through a COM connection point. Init
 * looks the connection point up lazily, on the first add, from the container passed to the
 * constructor. Each add advises its own sink helper and stores the returned cookie with the one
 * delegate that sink carries. Each remove finds the first sink holding an equal delegate and
 * unadvises it; when that was the last sink, it releases the connection point so the next add
 * starts over. Every add, remove and Dispose holds the monitor on this instance, so the sink list
 * and connection point change under one lock.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace FR60Lib
{
	/// <summary>
	/// The nine add/remove pairs share one shape and differ only in the delegate field of the sink
	/// helper they set or match.
	/// </summary>
	internal sealed class _DFR60Events_EventProvider : _DFR60Events_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and kept through Dispose, so a later add can look the
		/// connection point up again.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		
		/// <summary>
		/// Null before the first add, and again after the last sink is removed or Dispose runs;
		/// Init replaces it with a new empty list whenever it looks the connection point up.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		
		/// <summary>
		/// Null means no lookup is current; each add tests it to decide whether to call Init, and
		/// it is set back to null together with the sink list.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// The field is assigned only after FindConnectionPoint returns, so if that call throws,
		/// m_ConnectionPoint stays null and the next add calls Init again.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid guid = new Guid(new byte[16]
			{
				237, 145, 194, 135, 190, 136, 203, 64, 163, 94,
				24, 4, 131, 111, 11, 60
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}
		
		/// <summary>
		/// Advises a fresh sink on every call, so each handler costs one COM connection; adding the
		/// same handler twice gives two sinks with two cookies, and one remove takes away only one
		/// of them.
		/// </summary>
		public void add_OnPhoneIncoming(_DFR60Events_OnPhoneIncomingEventHandler handler)
		{
			// The lock also covers the lazy Init, so two threads adding at once cannot both look
			// the connection point up.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFR60Events_SinkHelper sinkHelper = new _DFR60Events_SinkHelper();
				int dwCookie = 0;
				// Advise runs before the list add, so if it throws, the sink is never recorded and
				// the list is unchanged. The cookie it returns is the key Unadvise needs later.
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				// The remove methods tell sinks apart by which delegate field is non-null, so each
				// sink gets exactly one delegate here.
				sinkHelper.m_OnPhoneIncomingDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes at most one subscription, the first sink whose delegate equals the handler; a
		/// handler that was never added, or null, matches nothing and the call has no effect.
		/// </summary>
		public void remove_OnPhoneIncoming(_DFR60Events_OnPhoneIncomingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// count is read before RemoveAt, and the loop breaks right after the removal,
					// so count <= 1 below means the list has just become empty.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DFR60Events_SinkHelper sinkHelper = (_DFR60Events_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnPhoneIncomingDelegate != null && sinkHelper.m_OnPhoneIncomingDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// For example, with one sink left count is 1, so after removing it the
							// connection point is released, both fields go null, and the next add
							// calls Init again; with three sinks count is 3 and the connection
							// point is kept.
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void add_OnPhoneKeyPress(_DFR60Events_OnPhoneKeyPressEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// A null connection point here means no add has happened yet, the last sink was
				// removed, or Dispose ran; in each case Init builds a fresh connection point and
				// list.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFR60Events_SinkHelper sinkHelper = new _DFR60Events_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnPhoneKeyPressDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void remove_OnPhoneKeyPress(_DFR60Events_OnPhoneKeyPressEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DFR60Events_SinkHelper sinkHelper = (_DFR60Events_SinkHelper)m_aEventSinkHelpers[i];
						// The null test comes first, so sinks created by the other add methods,
						// whose field for this event is null, are passed over without calling
						// Equals.
						if (sinkHelper.m_OnPhoneKeyPressDelegate != null && sinkHelper.m_OnPhoneKeyPressDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void add_OnPhoneSignaling(_DFR60Events_OnPhoneSignalingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFR60Events_SinkHelper sinkHelper = new _DFR60Events_SinkHelper();
				int dwCookie = 0;
				// The cookie is stored on the sink before the sink goes into the list, so any sink
				// a remove or Dispose finds already carries its cookie.
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnPhoneSignalingDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void remove_OnPhoneSignaling(_DFR60Events_OnPhoneSignalingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DFR60Events_SinkHelper sinkHelper = (_DFR60Events_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate equality compares target and method, so a handler built anew
						// from the same instance method still matches the one that was added.
						if (sinkHelper.m_OnPhoneSignalingDelegate != null && sinkHelper.m_OnPhoneSignalingDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void add_OnPhoneState(_DFR60Events_OnPhoneStateEventHandler handler)
		{
			// Monitor.Enter sits before the try, so the Exit in finally runs only once the lock is
			// actually held.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFR60Events_SinkHelper sinkHelper = new _DFR60Events_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnPhoneStateDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void remove_OnPhoneState(_DFR60Events_OnPhoneStateEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// Testing the list rather than the connection point makes a remove before any add,
				// or after the last removal or Dispose, fall through with no effect.
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DFR60Events_SinkHelper sinkHelper = (_DFR60Events_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnPhoneStateDelegate != null && sinkHelper.m_OnPhoneStateDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void add_OnPhoneRing(_DFR60Events_OnPhoneRingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFR60Events_SinkHelper sinkHelper = new _DFR60Events_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnPhoneRingDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void remove_OnPhoneRing(_DFR60Events_OnPhoneRingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DFR60Events_SinkHelper sinkHelper = (_DFR60Events_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnPhoneRingDelegate != null && sinkHelper.m_OnPhoneRingDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void add_OnDeviceDetect(_DFR60Events_OnDeviceDetectEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFR60Events_SinkHelper sinkHelper = new _DFR60Events_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnDeviceDetectDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void remove_OnDeviceDetect(_DFR60Events_OnDeviceDetectEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DFR60Events_SinkHelper sinkHelper = (_DFR60Events_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnDeviceDetectDelegate != null && sinkHelper.m_OnDeviceDetectDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								// ReleaseComObject drops this wrapper's reference to the
								// connection point; nulling the field afterwards keeps later calls
								// from using the released wrapper.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void add_OnPhoneError(_DFR60Events_OnPhoneErrorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFR60Events_SinkHelper sinkHelper = new _DFR60Events_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnPhoneErrorDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void remove_OnPhoneError(_DFR60Events_OnPhoneErrorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DFR60Events_SinkHelper sinkHelper = (_DFR60Events_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnPhoneErrorDelegate != null && sinkHelper.m_OnPhoneErrorDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void add_OnPhoneListened(_DFR60Events_OnPhoneListenedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFR60Events_SinkHelper sinkHelper = new _DFR60Events_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnPhoneListenedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void remove_OnPhoneListened(_DFR60Events_OnPhoneListenedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DFR60Events_SinkHelper sinkHelper = (_DFR60Events_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnPhoneListenedDelegate != null && sinkHelper.m_OnPhoneListenedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void add_OnPlayDone(_DFR60Events_OnPlayDoneEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFR60Events_SinkHelper sinkHelper = new _DFR60Events_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnPlayDoneDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void remove_OnPlayDone(_DFR60Events_OnPlayDoneEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DFR60Events_SinkHelper sinkHelper = (_DFR60Events_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnPlayDoneDelegate != null && sinkHelper.m_OnPlayDoneDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// The list is dropped rather than cleared, because Init always
								// builds a new one.
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Only casts the container, and the lookup waits for the first add; a container that is
		/// not an IConnectionPointContainer makes this cast throw InvalidCastException.
		/// </summary>
		public _DFR60Events_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}
		
		/// <summary>
		/// Does nothing when no connection point is held. The container is kept afterwards, so
		/// adding a handler again would look the connection point up anew.
		/// </summary>
		public void Dispose()
		{
			// Detaches the sinks still advised and releases the connection point, as removing the
			// last handler does.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					// Each sink is unadvised with its own cookie before the single release,
					// because the cookies belong to this connection point.
					foreach (_DFR60Events_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			// Runs outside the lock, and also when nothing was held.
			GC.SuppressFinalize(this);
		}
	}
}
