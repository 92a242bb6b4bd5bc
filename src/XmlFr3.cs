using System.Runtime.InteropServices;

namespace XmlFr3Proj1
{
	/// <summary>
	/// The name callers give the component: its methods and its events in one interface, so that
	/// new XmlFr3() creates an XmlFr3Class.
	/// </summary>
	[ComImport]
	[Guid("1EBD5C0D-FCA3-4C65-A4CF-0A3C8FA99C65")]
	[CoClass(typeof(XmlFr3Class))]
	public interface XmlFr3 : IXmlFr3, IXmlFr3Events_Event
	{
	}
}
