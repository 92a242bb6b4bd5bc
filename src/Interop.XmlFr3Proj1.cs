/*
 * Exposes a COM object to .NET. Interfaces and a coclass mirror its methods and its dispatch
 * events, and a provider turns .NET event subscriptions into COM connection-point advisories. Each
 * handler added to a provider event gets its own new sink helper, which holds only that handler.
 * The sink is advised on the connection point found through the GUID of the events interface, and
 * it is kept in a list together with its cookie. When the object fires an event, each advised sink
 * receives the call and forwards it only if its own delegate for that event is set. Removing a
 * handler unadvises the first matching sink, and removing the last one releases the connection
 * point, so the next add looks it up again. Every add and remove accessor locks on the provider
 * instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace XmlFr3Proj1
{
	/// <summary>
	/// Receives dispatch calls for IXmlFr3Events from the COM object and forwards each to its
	/// matching delegate field. Each add accessor of the provider fills exactly one of these fields
	/// per instance, so a call arriving for any other event finds a null field and is dropped. The
	/// fields are public so the provider can assign the handler and cookie after construction.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IXmlFr3Events_SinkHelper : IXmlFr3Events
	{
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this sink. The provider passes it back to
		/// Unadvise when the handler is removed, so it must not change once set.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Handler for OnActivate. It stays null on every sink created for a different event, as do
		/// the other seven delegate fields on sinks not made for their event.
		/// </summary>
		public IXmlFr3Events_OnActivateEventHandler m_OnActivateDelegate;

		public IXmlFr3Events_OnClickEventHandler m_OnClickDelegate;

		public IXmlFr3Events_OnCreateEventHandler m_OnCreateDelegate;

		public IXmlFr3Events_OnDblClickEventHandler m_OnDblClickDelegate;

		public IXmlFr3Events_OnDestroyEventHandler m_OnDestroyDelegate;

		public IXmlFr3Events_OnDeactivateEventHandler m_OnDeactivateDelegate;

		public IXmlFr3Events_OnKeyPressEventHandler m_OnKeyPressDelegate;

		public IXmlFr3Events_OnPaintEventHandler m_OnPaintDelegate;

		/// <summary>
		/// Reached through DispId 201 of the events interface. It forwards only when a handler was
		/// assigned, so sinks added for other events ignore this call.
		/// </summary>
		public void OnActivate()
		{
			if (m_OnActivateDelegate != null)
			{
				m_OnActivateDelegate.Invoke();
			}
		}

		public void OnClick()
		{
			if (m_OnClickDelegate != null)
			{
				m_OnClickDelegate.Invoke();
			}
		}

		public void OnCreate()
		{
			if (m_OnCreateDelegate != null)
			{
				m_OnCreateDelegate.Invoke();
			}
		}

		public void OnDblClick()
		{
			if (m_OnDblClickDelegate != null)
			{
				m_OnDblClickDelegate.Invoke();
			}
		}

		public void OnDestroy()
		{
			if (m_OnDestroyDelegate != null)
			{
				m_OnDestroyDelegate.Invoke();
			}
		}

		public void OnDeactivate()
		{
			if (m_OnDeactivateDelegate != null)
			{
				m_OnDeactivateDelegate.Invoke();
			}
		}

		/// <summary>
		/// The key code travels by reference in both directions, so a handler that assigns Key
		/// changes the value that goes back to the COM caller through this sink.
		/// </summary>
		public void OnKeyPress(ref short Key)
		{
			if (m_OnKeyPressDelegate != null)
			{
				m_OnKeyPressDelegate(ref Key);
			}
		}

		public void OnPaint()
		{
			if (m_OnPaintDelegate != null)
			{
				m_OnPaintDelegate.Invoke();
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly, such as the provider's add accessors, can
		/// create sinks. Every field starts at zero or null until the provider stores the cookie
		/// and one handler.
		/// </summary>
		internal IXmlFr3Events_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnActivateDelegate = null;
			m_OnClickDelegate = null;
			m_OnCreateDelegate = null;
			m_OnDblClickDelegate = null;
			m_OnDestroyDelegate = null;
			m_OnDeactivateDelegate = null;
			m_OnKeyPressDelegate = null;
			m_OnPaintDelegate = null;
		}
	}

	internal sealed partial class IXmlFr3Events_EventProvider : IXmlFr3Events_Event, IDisposable
	{
		/// <summary>
		/// Source object cast in the constructor. Init asks it for the connection point of the
		/// events interface.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink per added handler, in the order added. It is null before the first add
		/// and again after the last handler is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means either not yet connected or already released. Each add checks it and calls
		/// Init first, which also creates a fresh sink list.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point by the GUID of IXmlFr3Events and starts an empty sink
		/// list. If the lookup throws, m_ConnectionPoint is never assigned, so the next add simply
		/// tries Init again.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP;
			Guid riid = typeof(IXmlFr3Events).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Every add makes its own sink and its own Advise call. The same delegate added twice is
		/// therefore advised twice and runs twice per event.
		/// </summary>
		public event IXmlFr3Events_OnActivateEventHandler OnActivate
		{
			add
			{
				// Locks on the provider instance. All eight events share this lock for add and
				// remove, so the sink list and connection point are changed by one caller at a
				// time.
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IXmlFr3Events_SinkHelper sinkHelper = new IXmlFr3Events_SinkHelper();
					// Advise runs before the sink is stored. If it throws, the finally block still
					// releases the lock and the list is left unchanged.
					m_ConnectionPoint.Advise(sinkHelper, out var pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_OnActivateDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					// Null when nothing has been added yet or the last handler was already
					// removed. In that case removing does nothing.
					if (m_aEventSinkHelpers != null)
					{
						// Count is read before any removal, so it includes the sink about to be
						// removed.
						int count = m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								IXmlFr3Events_SinkHelper sinkHelper = (IXmlFr3Events_SinkHelper)m_aEventSinkHelpers[i];
								// Compares only the OnActivate field by delegate equality, so
								// sinks for other events are passed over. Only the first match is
								// removed, even if the same delegate was added more than once.
								if (sinkHelper.m_OnActivateDelegate != null && sinkHelper.m_OnActivateDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(i);
									// Unadvise uses the cookie stored when this sink was advised,
									// which detaches only this sink from the connection point.
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// Because count was taken before RemoveAt, a value of 1 means
									// the list is now empty. With two sinks, the first removal
									// sees count 2 and keeps the connection; the second sees count
									// 1 and releases it.
									if (count <= 1)
									{
										// Releasing the wrapper and nulling both fields returns
										// the provider to its unconnected state, so a later add
										// goes through Init again.
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
								// A delegate found in no sink leaves the list and the connection
								// point unchanged.
								i++;
								if (i >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Uses the same subscription scheme as OnActivate, storing the handler in the sink's
		/// OnClick field and matching only that field on removal.
		/// </summary>
		public event IXmlFr3Events_OnClickEventHandler OnClick
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IXmlFr3Events_SinkHelper sinkHelper = new IXmlFr3Events_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out var pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_OnClickDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								IXmlFr3Events_SinkHelper sinkHelper = (IXmlFr3Events_SinkHelper)m_aEventSinkHelpers[i];
								if (sinkHelper.m_OnClickDelegate != null && sinkHelper.m_OnClickDelegate.Equals(value))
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
								i++;
								if (i >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Uses the same scheme, with the handler kept in the sink's OnCreate field.
		/// </summary>
		public event IXmlFr3Events_OnCreateEventHandler OnCreate
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IXmlFr3Events_SinkHelper sinkHelper = new IXmlFr3Events_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out var pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_OnCreateDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								IXmlFr3Events_SinkHelper sinkHelper = (IXmlFr3Events_SinkHelper)m_aEventSinkHelpers[i];
								if (sinkHelper.m_OnCreateDelegate != null && sinkHelper.m_OnCreateDelegate.Equals(value))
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
								i++;
								if (i >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Uses the same scheme, with the handler kept in the sink's OnDblClick field.
		/// </summary>
		public event IXmlFr3Events_OnDblClickEventHandler OnDblClick
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IXmlFr3Events_SinkHelper sinkHelper = new IXmlFr3Events_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out var pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_OnDblClickDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								IXmlFr3Events_SinkHelper sinkHelper = (IXmlFr3Events_SinkHelper)m_aEventSinkHelpers[i];
								if (sinkHelper.m_OnDblClickDelegate != null && sinkHelper.m_OnDblClickDelegate.Equals(value))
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
								i++;
								if (i >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Uses the same scheme, with the handler kept in the sink's OnDestroy field.
		/// </summary>
		public event IXmlFr3Events_OnDestroyEventHandler OnDestroy
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IXmlFr3Events_SinkHelper sinkHelper = new IXmlFr3Events_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out var pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_OnDestroyDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								IXmlFr3Events_SinkHelper sinkHelper = (IXmlFr3Events_SinkHelper)m_aEventSinkHelpers[i];
								if (sinkHelper.m_OnDestroyDelegate != null && sinkHelper.m_OnDestroyDelegate.Equals(value))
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
								i++;
								if (i >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Uses the same scheme, with the handler kept in the sink's OnDeactivate field.
		/// </summary>
		public event IXmlFr3Events_OnDeactivateEventHandler OnDeactivate
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IXmlFr3Events_SinkHelper sinkHelper = new IXmlFr3Events_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out var pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_OnDeactivateDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								IXmlFr3Events_SinkHelper sinkHelper = (IXmlFr3Events_SinkHelper)m_aEventSinkHelpers[i];
								if (sinkHelper.m_OnDeactivateDelegate != null && sinkHelper.m_OnDeactivateDelegate.Equals(value))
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
								i++;
								if (i >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Uses the same scheme, with the handler kept in the sink's OnKeyPress field. The sink
		/// hands Key to this handler by reference.
		/// </summary>
		public event IXmlFr3Events_OnKeyPressEventHandler OnKeyPress
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IXmlFr3Events_SinkHelper sinkHelper = new IXmlFr3Events_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out var pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_OnKeyPressDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								IXmlFr3Events_SinkHelper sinkHelper = (IXmlFr3Events_SinkHelper)m_aEventSinkHelpers[i];
								if (sinkHelper.m_OnKeyPressDelegate != null && sinkHelper.m_OnKeyPressDelegate.Equals(value))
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
								i++;
								if (i >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Uses the same scheme, with the handler kept in the sink's OnPaint field.
		/// </summary>
		public event IXmlFr3Events_OnPaintEventHandler OnPaint
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IXmlFr3Events_SinkHelper sinkHelper = new IXmlFr3Events_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out var pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_OnPaintDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								IXmlFr3Events_SinkHelper sinkHelper = (IXmlFr3Events_SinkHelper)m_aEventSinkHelpers[i];
								if (sinkHelper.m_OnPaintDelegate != null && sinkHelper.m_OnPaintDelegate.Equals(value))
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
								i++;
								if (i >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException when container does not implement
		/// IConnectionPointContainer. No connection point is looked up until the first handler is
		/// added.
		/// </summary>
		public IXmlFr3Events_EventProvider(object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		/// <summary>
		/// Runs Finalize, then calls SuppressFinalize so the garbage collector does not run the
		/// same cleanup a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Dual interface of the COM object. Each method goes to the DispId shown, and the runtime
	/// supplies the implementations, so none of these members has a body.
	/// </summary>
	[ComImport]
	[Guid("1EBD5C0D-FCA3-4C65-A4CF-0A3C8FA99C65")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IXmlFr3
	{
		/// <summary>
		/// DispId -512 is the standard font property id. get_Font reads the font, let_Font assigns
		/// it by value and set_Font assigns it by reference, all under that one id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(-512)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IFontDisp")]
		stdole.IFontDisp get_Font();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(-512)]
		void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(-512)]
		void set_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);

		/// <summary>
		/// RetValue is marshaled as a BSTR in both directions. The string passed in is sent to the
		/// object, and the caller's variable holds whatever the object writes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(217)]
		void Print([In][MarshalAs(UnmanagedType.BStr)] string ReportName, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string RetValue);

		/// <summary>
		/// ReportName is sent in as a BSTR and nothing comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(218)]
		void PrintView([In][MarshalAs(UnmanagedType.BStr)] string ReportName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(221)]
		void PrintDesign([In][MarshalAs(UnmanagedType.BStr)] string ReportName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(222)]
		void InitA();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(223)]
		void SetMast([In][MarshalAs(UnmanagedType.BStr)] string Value);

		/// <summary>
		/// Both arguments are passed in only, as BSTRs, so Index is a string rather than a numeric
		/// position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(224)]
		void SetItem([In][MarshalAs(UnmanagedType.BStr)] string Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);
	}

	/// <summary>
	/// Dispatch-only source interface. The object raises events by invoking DispIds 201 through 208
	/// on each advised sink, which is why the sink helper implements it.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("782CE371-B9E8-461F-9F7C-26DCA1C7D0D4")]
	public interface IXmlFr3Events
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(201)]
		void OnActivate();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(202)]
		void OnClick();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(203)]
		void OnCreate();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(204)]
		void OnDblClick();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(205)]
		void OnDestroy();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(206)]
		void OnDeactivate();

		/// <summary>
		/// Key is an in-out 16-bit value, matching the ref short parameter of the sink method and
		/// of its delegate.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(207)]
		void OnKeyPress([In][Out] ref short Key);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(208)]
		void OnPaint();
	}

	/// <summary>
	/// Delegates are hidden from COM and are used only by .NET subscribers. Each event has its own
	/// delegate type, which is stored in the matching sink field.
	/// </summary>
	[ComVisible(false)]
	public delegate void IXmlFr3Events_OnActivateEventHandler();

	[ComVisible(false)]
	public delegate void IXmlFr3Events_OnClickEventHandler();

	[ComVisible(false)]
	public delegate void IXmlFr3Events_OnCreateEventHandler();

	[ComVisible(false)]
	public delegate void IXmlFr3Events_OnDblClickEventHandler();

	[ComVisible(false)]
	public delegate void IXmlFr3Events_OnDeactivateEventHandler();

	[ComVisible(false)]
	public delegate void IXmlFr3Events_OnDestroyEventHandler();

	/// <summary>
	/// The only delegate with a parameter. Its ref short mirrors OnKeyPress in the events
	/// interface, so the handler can read and replace the key.
	/// </summary>
	[ComVisible(false)]
	public delegate void IXmlFr3Events_OnKeyPressEventHandler([In][Out] ref short Key);

	[ComVisible(false)]
	public delegate void IXmlFr3Events_OnPaintEventHandler();

	/// <summary>
	/// Members take the implicit values 0 to 3 in declaration order. Reordering them changes the
	/// numbers any caller exchanges with the object.
	/// </summary>
	[Guid("BEF75B6A-193D-4476-A888-DDBBF8CDD5FD")]
	public enum TxActiveFormBorderStyle
	{
		afbNone,
		afbSingle,
		afbSunken,
		afbRaised
	}

	/// <summary>
	/// Implicit values 0, 1 and 2 in declaration order.
	/// </summary>
	[Guid("FB427A92-6B7F-4F65-9B20-6FF5257367EC")]
	public enum TxMouseButton
	{
		mbLeft,
		mbRight,
		mbMiddle
	}

	/// <summary>
	/// Implicit values 0, 1 and 2 in declaration order.
	/// </summary>
	[Guid("3F33C1F2-E247-4D32-9239-489E63A2319C")]
	public enum TxPrintScale
	{
		poNone,
		poProportional,
		poPrintToFit
	}

	/// <summary>
	/// Coclass for the COM object. Constructing it creates the object by the Guid shown, and every
	/// method and event is extern, supplied by the runtime. The ComSourceInterfaces entry is a
	/// null-separated list naming IXmlFr3Events as the source of the class's events.
	/// </summary>
	[ComImport]
	[Guid("27141817-1F09-47B5-B62F-EF8EA46E23CA")]
	[TypeLibType(34)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("XmlFr3Proj1.IXmlFr3Events\0\0")]
	public class XmlFr3Class : IXmlFr3, XmlFr3, IXmlFr3Events_Event
	{
		/// <summary>
		/// Uses the same DispIds as IXmlFr3, so a call made through the class or through the
		/// interface reaches the same COM member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(-512)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IFontDisp")]
		public extern virtual stdole.IFontDisp get_Font();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(-512)]
		public virtual extern void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(-512)]
		public virtual extern void set_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(217)]
		public virtual extern void Print([In][MarshalAs(UnmanagedType.BStr)] string ReportName, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string RetValue);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(218)]
		public virtual extern void PrintView([In][MarshalAs(UnmanagedType.BStr)] string ReportName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(221)]
		public virtual extern void PrintDesign([In][MarshalAs(UnmanagedType.BStr)] string ReportName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(222)]
		public virtual extern void InitA();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(223)]
		public virtual extern void SetMast([In][MarshalAs(UnmanagedType.BStr)] string Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(224)]
		public virtual extern void SetItem([In][MarshalAs(UnmanagedType.BStr)] string Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

		/// <summary>
		/// Extern events that the runtime wires to the IXmlFr3Events source named on the class.
		/// Adding a handler here subscribes through COM instead of storing it in a field of this
		/// class.
		/// </summary>
		public virtual extern event IXmlFr3Events_OnActivateEventHandler OnActivate;

		public virtual extern event IXmlFr3Events_OnClickEventHandler OnClick;

		public virtual extern event IXmlFr3Events_OnCreateEventHandler OnCreate;

		public virtual extern event IXmlFr3Events_OnDblClickEventHandler OnDblClick;

		public virtual extern event IXmlFr3Events_OnDestroyEventHandler OnDestroy;

		public virtual extern event IXmlFr3Events_OnDeactivateEventHandler OnDeactivate;

		public virtual extern event IXmlFr3Events_OnKeyPressEventHandler OnKeyPress;

		public virtual extern event IXmlFr3Events_OnPaintEventHandler OnPaint;
	}
}
