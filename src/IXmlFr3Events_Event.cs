using System.Runtime.InteropServices;

namespace XmlFr3Proj1
{
	/// <summary>
	/// The .NET face of the IXmlFr3Events source interface. The runtime creates the event provider
	/// named here over the component and hands each add and remove of these events to it.
	/// </summary>
	[ComEventInterface(typeof(IXmlFr3Events), typeof(IXmlFr3Events_EventProvider))]
	[ComVisible(false)]
	public interface IXmlFr3Events_Event
	{
		event IXmlFr3Events_OnActivateEventHandler OnActivate;

		event IXmlFr3Events_OnClickEventHandler OnClick;

		event IXmlFr3Events_OnCreateEventHandler OnCreate;

		event IXmlFr3Events_OnDblClickEventHandler OnDblClick;

		event IXmlFr3Events_OnDestroyEventHandler OnDestroy;

		event IXmlFr3Events_OnDeactivateEventHandler OnDeactivate;

		event IXmlFr3Events_OnKeyPressEventHandler OnKeyPress;

		event IXmlFr3Events_OnPaintEventHandler OnPaint;
	}
}
