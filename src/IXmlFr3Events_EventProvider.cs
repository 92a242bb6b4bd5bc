using System.Runtime.InteropServices;
using System.Threading;

namespace XmlFr3Proj1
{
	internal sealed partial class IXmlFr3Events_EventProvider
	{
		/// <summary>
		/// Unadvises every sink still listed and releases the connection point, leaving the
		/// provider as it is before the first add.
		/// </summary>
		public void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				// Before the first add and after the last remove there is no connection point.
				if (m_ConnectionPoint != null)
				{
					foreach (IXmlFr3Events_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
		}
	}
}
