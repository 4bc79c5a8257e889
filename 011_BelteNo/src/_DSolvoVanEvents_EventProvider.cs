/*
 * Connects the COM connection-point mechanism of a container object to the .NET events of
 * _DSolvoVanEvents_Event. For each of the nine events, an add_ method finds the connection point
 * through Init on first use. It then creates a new _DSolvoVanEvents_SinkHelper, advises it, and
 * stores the returned cookie beside the handler. The matching remove_ method finds the first
 * helper holding that handler, unadvises its cookie and drops it. All helpers of every event share
 * one list and one connection point, which is released only when the last helper of any kind goes
 * or when Finalize runs. Every method locks on the provider instance, so adds, removes and
 * teardown never interleave.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices.ComTypes;
namespace BelteNo
{ 

 /// <summary>
 /// Implements the event interface explicitly, plus IDisposable. A new instance holds only the
 /// container and stays unconnected until the first handler is added.
 /// </summary>
 internal sealed class _DSolvoVanEvents_EventProvider : _DSolvoVanEvents_Event, System.IDisposable
{
        /// <summary>
        /// Set once by the constructor and kept for the provider's whole life, so Init can look the
        /// connection point up again after a full release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler, for every event kind together, in the order they were
        /// added. It is null before the first add and again after the last remove or Finalize.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
	/// <summary>
	/// Null means not connected; every add_ method tests this field to decide whether Init must run
	/// first.
	/// </summary>
	private IConnectionPoint m_ConnectionPoint;
	

	/// <summary>
	/// Runs only under the lock, from an add_ method that found no connection point. It asks the
	/// container for the connection point and starts an empty helper list.
	/// </summary>
	private void Init()
	{
		IConnectionPoint		tmp;
		// These bytes are passed by ref to FindConnectionPoint as the ID of the interface whose
		// connection point is wanted.
		Guid tmpGuid = new Guid(new byte[] { 0x6a, 0x29, 0xc9, 0x49, 0x56, 0xd1, 0xc1, 0x47, 0xbe, 0x80,
								0x98, 0xc2, 0x95, 0xe9, 0xb9, 0x9c });
		// If this call throws, m_ConnectionPoint stays null, so the next add_ call tries Init
		// again.
		m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
		m_ConnectionPoint = tmp;

		m_aEventSinkHelpers = new System.Collections.ArrayList();
	}
	
	
			
	/// <summary>
	/// Subscribes one Draw handler by giving it its own helper and cookie. Adding the same handler
	/// twice makes two helpers with two cookies, and each needs a separate remove_Draw call.
	/// </summary>
	public void add_Draw (_DSolvoVanEvents_DrawEventHandler NewSink)
	{
		// Locks on this instance; the finally block releases the lock even when Init or Advise
		// throws.
		Monitor.Enter(this);
		try
		{
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_DSolvoVanEvents_SinkHelper	sinkHelper = new _DSolvoVanEvents_SinkHelper();
			int tmp = 0;
			// Advise runs before the helper is put in the list, so a helper that failed to advise
			// is never recorded and no remove_ method tries to unadvise a cookie it never got.
			m_ConnectionPoint.Advise(sinkHelper, out tmp);
			// This cookie is the only key the remove_ methods and Finalize use to disconnect this
			// helper.
			sinkHelper.m_dwCookie = tmp;
			sinkHelper.m_DrawDelegate = NewSink;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

		
	/// <summary>
	/// Unsubscribes the first helper whose Draw delegate equals OldSink; delegate equality compares
	/// both target and method. A handler never added, or a call made while unconnected, changes
	/// nothing.
	/// </summary>
	public void remove_Draw (_DSolvoVanEvents_DrawEventHandler OldSink)
	{
		Monitor.Enter(this);
		try
		{
			// The list is null when nothing is connected, so the loop is skipped in that state.
			if(m_aEventSinkHelpers != null)
			{
				// cnt is the count before removal. The loop breaks right after RemoveAt, so this
				// stale bound is never used to index the shortened list.
				int cnt = m_aEventSinkHelpers.Count;
				for (int i = 0; i < cnt; i++)
				{
					_DSolvoVanEvents_SinkHelper sinkHelper = (_DSolvoVanEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Helpers made for other events have a null Draw delegate and are passed over.
					if((sinkHelper.m_DrawDelegate != null) && sinkHelper.m_DrawDelegate.Equals(OldSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						// The helper is already out of the list, so if Unadvise throws it stays
						// removed.
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// cnt == 1 means this helper was the only one left. For example, add Click
						// then Draw: removing Click sees cnt 2 and keeps the connection, then
						// removing Draw sees cnt 1 and releases it. The nulled fields make the
						// next add_ call run Init again.
						if(cnt == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		
	
	/// <summary>
	/// Same steps as add_Draw, but the handler goes into the MouseDown slot of a new helper.
	/// </summary>
	public void add_MouseDown (_DSolvoVanEvents_MouseDownEventHandler NewSink)
	{
		Monitor.Enter(this);
		try
		{
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_DSolvoVanEvents_SinkHelper	sinkHelper = new _DSolvoVanEvents_SinkHelper();
			int tmp = 0;
			m_ConnectionPoint.Advise(sinkHelper, out tmp);
			sinkHelper.m_dwCookie = tmp;
			sinkHelper.m_MouseDownDelegate = NewSink;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}
	
	
	/// <summary>
	/// Same steps as remove_Draw, matching only the MouseDown slot. The connection point is
	/// released only if this helper was the last one of any event.
	/// </summary>
	public void remove_MouseDown (_DSolvoVanEvents_MouseDownEventHandler OldSink)
	{
		Monitor.Enter(this);
		try
		{
			if(m_aEventSinkHelpers != null)
			{
				int cnt = m_aEventSinkHelpers.Count;
				for (int i = 0; i < cnt; i++)
				{
					_DSolvoVanEvents_SinkHelper sinkHelper = (_DSolvoVanEvents_SinkHelper)m_aEventSinkHelpers[i];
					if((sinkHelper.m_MouseDownDelegate != null) && sinkHelper.m_MouseDownDelegate.Equals(OldSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(cnt == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		
	
	/// <summary>
	/// Same steps as add_Draw, but the handler goes into the Click slot of a new helper.
	/// </summary>
	public void add_Click (_DSolvoVanEvents_ClickEventHandler NewSink)
	{
		Monitor.Enter(this);
		try
		{
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_DSolvoVanEvents_SinkHelper	sinkHelper = new _DSolvoVanEvents_SinkHelper();
			int tmp = 0;
			m_ConnectionPoint.Advise(sinkHelper, out tmp);
			sinkHelper.m_dwCookie = tmp;
			sinkHelper.m_ClickDelegate = NewSink;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}
	
	
	/// <summary>
	/// Matches only the Click slot. Removing a Click handler that was never added leaves every
	/// helper and the connection in place.
	/// </summary>
	public void remove_Click (_DSolvoVanEvents_ClickEventHandler OldSink)
	{
		Monitor.Enter(this);
		try
		{
			if(m_aEventSinkHelpers != null)
			{
				int cnt = m_aEventSinkHelpers.Count;
				for (int i = 0; i < cnt; i++)
				{
					_DSolvoVanEvents_SinkHelper sinkHelper = (_DSolvoVanEvents_SinkHelper)m_aEventSinkHelpers[i];
					if((sinkHelper.m_ClickDelegate != null) && sinkHelper.m_ClickDelegate.Equals(OldSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(cnt == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		
	
	/// <summary>
	/// Same steps as add_Draw, but the handler goes into the MouseMove slot of a new helper.
	/// </summary>
	public void add_MouseMove (_DSolvoVanEvents_MouseMoveEventHandler NewSink)
	{
		Monitor.Enter(this);
		try
		{
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_DSolvoVanEvents_SinkHelper	sinkHelper = new _DSolvoVanEvents_SinkHelper();
			int tmp = 0;
			m_ConnectionPoint.Advise(sinkHelper, out tmp);
			sinkHelper.m_dwCookie = tmp;
			sinkHelper.m_MouseMoveDelegate = NewSink;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}
	
	
	/// <summary>
	/// Matches only the MouseMove slot. When the same handler was added twice, one call removes
	/// just the earlier helper.
	/// </summary>
	public void remove_MouseMove (_DSolvoVanEvents_MouseMoveEventHandler OldSink)
	{
		Monitor.Enter(this);
		try
		{
			if(m_aEventSinkHelpers != null)
			{
				int cnt = m_aEventSinkHelpers.Count;
				for (int i = 0; i < cnt; i++)
				{
					_DSolvoVanEvents_SinkHelper sinkHelper = (_DSolvoVanEvents_SinkHelper)m_aEventSinkHelpers[i];
					if((sinkHelper.m_MouseMoveDelegate != null) && sinkHelper.m_MouseMoveDelegate.Equals(OldSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(cnt == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		
	
	/// <summary>
	/// Same steps as add_Draw, but the handler goes into the MouseUp slot of a new helper.
	/// </summary>
	public void add_MouseUp (_DSolvoVanEvents_MouseUpEventHandler NewSink)
	{
		Monitor.Enter(this);
		try
		{
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_DSolvoVanEvents_SinkHelper	sinkHelper = new _DSolvoVanEvents_SinkHelper();
			int tmp = 0;
			m_ConnectionPoint.Advise(sinkHelper, out tmp);
			sinkHelper.m_dwCookie = tmp;
			sinkHelper.m_MouseUpDelegate = NewSink;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}
	
	
	/// <summary>
	/// Matches only the MouseUp slot, then unadvises that helper's own cookie.
	/// </summary>
	public void remove_MouseUp (_DSolvoVanEvents_MouseUpEventHandler OldSink)
	{
		Monitor.Enter(this);
		try
		{
			if(m_aEventSinkHelpers != null)
			{
				int cnt = m_aEventSinkHelpers.Count;
				for (int i = 0; i < cnt; i++)
				{
					_DSolvoVanEvents_SinkHelper sinkHelper = (_DSolvoVanEvents_SinkHelper)m_aEventSinkHelpers[i];
					if((sinkHelper.m_MouseUpDelegate != null) && sinkHelper.m_MouseUpDelegate.Equals(OldSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(cnt == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		
	
	/// <summary>
	/// Same steps as add_Draw, but the handler goes into the ReadyStateChange slot of a new helper.
	/// </summary>
	public void add_ReadyStateChange (_DSolvoVanEvents_ReadyStateChangeEventHandler NewSink)
	{
		Monitor.Enter(this);
		try
		{
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_DSolvoVanEvents_SinkHelper	sinkHelper = new _DSolvoVanEvents_SinkHelper();
			int tmp = 0;
			m_ConnectionPoint.Advise(sinkHelper, out tmp);
			sinkHelper.m_dwCookie = tmp;
			sinkHelper.m_ReadyStateChangeDelegate = NewSink;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}
	
	
	/// <summary>
	/// Matches only the ReadyStateChange slot. The list and connection point are dropped only when
	/// cnt was 1 before removal.
	/// </summary>
	public void remove_ReadyStateChange (_DSolvoVanEvents_ReadyStateChangeEventHandler OldSink)
	{
		Monitor.Enter(this);
		try
		{
			if(m_aEventSinkHelpers != null)
			{
				int cnt = m_aEventSinkHelpers.Count;
				for (int i = 0; i < cnt; i++)
				{
					_DSolvoVanEvents_SinkHelper sinkHelper = (_DSolvoVanEvents_SinkHelper)m_aEventSinkHelpers[i];
					if((sinkHelper.m_ReadyStateChangeDelegate != null) && sinkHelper.m_ReadyStateChangeDelegate.Equals(OldSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(cnt == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		
	
	/// <summary>
	/// Same steps as add_Draw, but the handler goes into the DblClick slot of a new helper.
	/// </summary>
	public void add_DblClick (_DSolvoVanEvents_DblClickEventHandler NewSink)
	{
		Monitor.Enter(this);
		try
		{
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_DSolvoVanEvents_SinkHelper	sinkHelper = new _DSolvoVanEvents_SinkHelper();
			int tmp = 0;
			m_ConnectionPoint.Advise(sinkHelper, out tmp);
			sinkHelper.m_dwCookie = tmp;
			sinkHelper.m_DblClickDelegate = NewSink;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}
	
	
	/// <summary>
	/// Matches only the DblClick slot; a null OldSink finds no match, because helpers with a null
	/// slot are skipped.
	/// </summary>
	public void remove_DblClick (_DSolvoVanEvents_DblClickEventHandler OldSink)
	{
		Monitor.Enter(this);
		try
		{
			if(m_aEventSinkHelpers != null)
			{
				int cnt = m_aEventSinkHelpers.Count;
				for (int i = 0; i < cnt; i++)
				{
					_DSolvoVanEvents_SinkHelper sinkHelper = (_DSolvoVanEvents_SinkHelper)m_aEventSinkHelpers[i];
					if((sinkHelper.m_DblClickDelegate != null) && sinkHelper.m_DblClickDelegate.Equals(OldSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(cnt == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		
	
	/// <summary>
	/// Same steps as add_Draw, but the handler goes into the CursorValueChanged slot of a new
	/// helper.
	/// </summary>
	public void add_CursorValueChanged (_DSolvoVanEvents_CursorValueChangedEventHandler NewSink)
	{
		Monitor.Enter(this);
		try
		{
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_DSolvoVanEvents_SinkHelper	sinkHelper = new _DSolvoVanEvents_SinkHelper();
			int tmp = 0;
			m_ConnectionPoint.Advise(sinkHelper, out tmp);
			sinkHelper.m_dwCookie = tmp;
			sinkHelper.m_CursorValueChangedDelegate = NewSink;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}
	
	
	/// <summary>
	/// Matches only the CursorValueChanged slot, with the same single-removal and last-helper
	/// release rules as remove_Draw.
	/// </summary>
	public void remove_CursorValueChanged (_DSolvoVanEvents_CursorValueChangedEventHandler OldSink)
	{
		Monitor.Enter(this);
		try
		{
			if(m_aEventSinkHelpers != null)
			{
				int cnt = m_aEventSinkHelpers.Count;
				for (int i = 0; i < cnt; i++)
				{
					_DSolvoVanEvents_SinkHelper sinkHelper = (_DSolvoVanEvents_SinkHelper)m_aEventSinkHelpers[i];
					if((sinkHelper.m_CursorValueChangedDelegate != null) && sinkHelper.m_CursorValueChangedDelegate.Equals(OldSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(cnt == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		
	
	/// <summary>
	/// Same steps as add_Draw, but the handler goes into the PauseClick slot of a new helper.
	/// </summary>
	public void add_PauseClick (_DSolvoVanEvents_PauseClickEventHandler NewSink)
	{
		Monitor.Enter(this);
		try
		{
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_DSolvoVanEvents_SinkHelper	sinkHelper = new _DSolvoVanEvents_SinkHelper();
			int tmp = 0;
			m_ConnectionPoint.Advise(sinkHelper, out tmp);
			sinkHelper.m_dwCookie = tmp;
			sinkHelper.m_PauseClickDelegate = NewSink;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}
	
	
	/// <summary>
	/// Matches only the PauseClick slot. After the last helper is released, adding any handler
	/// reconnects through Init.
	/// </summary>
	public void remove_PauseClick (_DSolvoVanEvents_PauseClickEventHandler OldSink)
	{
		Monitor.Enter(this);
		try
		{
			if(m_aEventSinkHelpers != null)
			{
				int cnt = m_aEventSinkHelpers.Count;
				for (int i = 0; i < cnt; i++)
				{
					_DSolvoVanEvents_SinkHelper sinkHelper = (_DSolvoVanEvents_SinkHelper)m_aEventSinkHelpers[i];
					if((sinkHelper.m_PauseClickDelegate != null) && sinkHelper.m_PauseClickDelegate.Equals(OldSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(cnt == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		
	// The interface's events, each kept by its add_/remove_ method above.
	event _DSolvoVanEvents_DrawEventHandler _DSolvoVanEvents_Event.Draw { add { add_Draw(value); } remove { remove_Draw(value); } }
	event _DSolvoVanEvents_MouseDownEventHandler _DSolvoVanEvents_Event.MouseDown { add { add_MouseDown(value); } remove { remove_MouseDown(value); } }
	event _DSolvoVanEvents_ClickEventHandler _DSolvoVanEvents_Event.Click { add { add_Click(value); } remove { remove_Click(value); } }
	event _DSolvoVanEvents_MouseMoveEventHandler _DSolvoVanEvents_Event.MouseMove { add { add_MouseMove(value); } remove { remove_MouseMove(value); } }
	event _DSolvoVanEvents_MouseUpEventHandler _DSolvoVanEvents_Event.MouseUp { add { add_MouseUp(value); } remove { remove_MouseUp(value); } }
	event _DSolvoVanEvents_ReadyStateChangeEventHandler _DSolvoVanEvents_Event.ReadyStateChange { add { add_ReadyStateChange(value); } remove { remove_ReadyStateChange(value); } }
	event _DSolvoVanEvents_DblClickEventHandler _DSolvoVanEvents_Event.DblClick { add { add_DblClick(value); } remove { remove_DblClick(value); } }
	event _DSolvoVanEvents_CursorValueChangedEventHandler _DSolvoVanEvents_Event.CursorValueChanged { add { add_CursorValueChanged(value); } remove { remove_CursorValueChanged(value); } }
	event _DSolvoVanEvents_PauseClickEventHandler _DSolvoVanEvents_Event.PauseClick { add { add_PauseClick(value); } remove { remove_PauseClick(value); } }

	/// <summary>
	/// Unadvises every sink helper still connected and releases the connection point, so the
	/// provider is back in its starting state. Dispose calls it.
	/// </summary>
	public void Finalize()
	{
		Monitor.Enter(this);
		try
		{
			// Acts only while connected, so a second call, or a call before any add, does nothing.
			if(m_ConnectionPoint != null)
			{
				// Unadvises every remaining helper, whatever its event, before the connection
				// point is released. The list is then dropped whole instead of being emptied item
				// by item.
				foreach (_DSolvoVanEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
				System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Only casts and stores the container. An object that does not implement
	/// IConnectionPointContainer throws InvalidCastException here, and no connection point is
	/// looked up until the first add_ call.
	/// </summary>
	public _DSolvoVanEvents_EventProvider(object container)
	{
		m_ConnectionPointContainer = (IConnectionPointContainer)container;
	}

         /// <summary>
         /// Disconnects through Finalize, then tells the GC not to run a finalizer for this object.
         /// </summary>
         public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
	}
}
