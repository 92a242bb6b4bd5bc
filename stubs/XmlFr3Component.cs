// A stand-in for the XmlFr3 COM report control, which is a Windows program that cannot run here.
// It plays the component as a caller sees it, and does the runtime's part in routing its events
// to the library's event provider through a connection point.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace XmlFr3Proj1
{
	public sealed class XmlFr3Component : XmlFr3, IConnectionPointContainer, IDisposable
	{
		private string m_Mast;

		private readonly List<KeyValuePair<string, string>> m_Items = new List<KeyValuePair<string, string>>();

		private stdole.IFontDisp m_Font;

		private readonly XmlFr3ConnectionPoint m_ConnectionPoint = new XmlFr3ConnectionPoint();

		private readonly IXmlFr3Events_Event m_Events;

		public XmlFr3Component()
		{
			// As the runtime does for a COM object: the provider that IXmlFr3Events_Event names,
			// over the component itself.
			ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(IXmlFr3Events_Event), typeof(ComEventInterfaceAttribute));
			m_Events = (IXmlFr3Events_Event)Activator.CreateInstance(attribute.EventProvider, this);
		}

		public stdole.IFontDisp get_Font()
		{
			return m_Font;
		}

		public void let_Font(stdole.IFontDisp Value)
		{
			m_Font = Value;
		}

		public void set_Font(ref stdole.IFontDisp Value)
		{
			m_Font = Value;
		}

		public void Print(string ReportName, ref string RetValue)
		{
			WritePage(ReportName);
		}

		public void PrintView(string ReportName)
		{
			WritePage(ReportName);
		}

		public void PrintDesign(string ReportName)
		{
			Console.WriteLine("The designer would open " + ReportName);
		}

		public void InitA()
		{
			m_Mast = null;
			m_Items.Clear();
		}

		public void SetMast(string Value)
		{
			m_Mast = Value;
		}

		public void SetItem(string Index, string Value)
		{
			int i = m_Items.FindIndex(item => item.Key == Index);
			if (i < 0)
			{
				m_Items.Add(new KeyValuePair<string, string>(Index, Value));
			}
			else
			{
				m_Items[i] = new KeyValuePair<string, string>(Index, Value);
			}
		}

		private void WritePage(string ReportName)
		{
			Console.WriteLine(ReportName);
			Console.WriteLine(m_Mast);
			foreach (KeyValuePair<string, string> item in m_Items)
			{
				Console.WriteLine(item.Key + "=" + item.Value);
			}
		}

		/// <summary>
		/// Fires an event as the control does when a user acts on it: callback is called on each
		/// advised sink, in advise order.
		/// </summary>
		public void Raise(Action<IXmlFr3Events> callback)
		{
			foreach (IXmlFr3Events sink in new List<IXmlFr3Events>(m_ConnectionPoint.m_Sinks.Values))
			{
				callback(sink);
			}
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != typeof(IXmlFr3Events).GUID)
			{
				throw new COMException("No connection point for " + riid, XmlFr3ConnectionPoint.CONNECT_E_NOCONNECTION);
			}
			// The provider releases the point with Marshal.ReleaseComObject, so it gets a COM
			// object whose calls reach the managed point.
			IntPtr unknown = Marshal.GetIUnknownForObject(m_ConnectionPoint);
			try
			{
				ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(XmlFr3ConnectionPointClass));
			}
			finally
			{
				Marshal.Release(unknown);
			}
		}

		public void Dispose()
		{
			((IDisposable)m_Events).Dispose();
		}

		public event IXmlFr3Events_OnActivateEventHandler OnActivate
		{
			add
			{
				m_Events.OnActivate += value;
			}
			remove
			{
				m_Events.OnActivate -= value;
			}
		}

		public event IXmlFr3Events_OnClickEventHandler OnClick
		{
			add
			{
				m_Events.OnClick += value;
			}
			remove
			{
				m_Events.OnClick -= value;
			}
		}

		public event IXmlFr3Events_OnCreateEventHandler OnCreate
		{
			add
			{
				m_Events.OnCreate += value;
			}
			remove
			{
				m_Events.OnCreate -= value;
			}
		}

		public event IXmlFr3Events_OnDblClickEventHandler OnDblClick
		{
			add
			{
				m_Events.OnDblClick += value;
			}
			remove
			{
				m_Events.OnDblClick -= value;
			}
		}

		public event IXmlFr3Events_OnDestroyEventHandler OnDestroy
		{
			add
			{
				m_Events.OnDestroy += value;
			}
			remove
			{
				m_Events.OnDestroy -= value;
			}
		}

		public event IXmlFr3Events_OnDeactivateEventHandler OnDeactivate
		{
			add
			{
				m_Events.OnDeactivate += value;
			}
			remove
			{
				m_Events.OnDeactivate -= value;
			}
		}

		public event IXmlFr3Events_OnKeyPressEventHandler OnKeyPress
		{
			add
			{
				m_Events.OnKeyPress += value;
			}
			remove
			{
				m_Events.OnKeyPress -= value;
			}
		}

		public event IXmlFr3Events_OnPaintEventHandler OnPaint
		{
			add
			{
				m_Events.OnPaint += value;
			}
			remove
			{
				m_Events.OnPaint -= value;
			}
		}
	}

	/// <summary>
	/// The component's one connection point, for IXmlFr3Events. It keeps each advised sink under
	/// its cookie.
	/// </summary>
	internal sealed class XmlFr3ConnectionPoint : IConnectionPoint
	{
		internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

		internal readonly SortedDictionary<int, IXmlFr3Events> m_Sinks = new SortedDictionary<int, IXmlFr3Events>();

		private int m_LastCookie;

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++m_LastCookie;
			m_Sinks.Add(pdwCookie, (IXmlFr3Events)pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			if (!m_Sinks.Remove(dwCookie))
			{
				throw new COMException("No connection for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
			}
		}

		public void GetConnectionInterface(out Guid pIID)
		{
			throw new NotImplementedException();
		}

		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
		{
			throw new NotImplementedException();
		}

		public void EnumConnections(out IEnumConnections ppEnum)
		{
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// The COM type under which the connection point reaches the provider.
	/// </summary>
	[ComImport]
	[Guid("4539443C-6FAF-4BF0-B489-6B5D33997962")]
	internal class XmlFr3ConnectionPointClass
	{
	}
}
