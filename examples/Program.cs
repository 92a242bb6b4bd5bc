using System;
using XmlFr3Proj1;

namespace Example
{
	/// <summary>
	/// Prints a report through the library, given its name, its master value and its item values,
	/// and shows the component's click and key press events.
	/// </summary>
	internal static class Program
	{
		private static void Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.Error.WriteLine("usage: Example ReportName Master [Item ...]");
				Environment.Exit(2);
			}
			// On Windows this line is: XmlFr3 report = new XmlFr3();
			XmlFr3Component component = new XmlFr3Component();
			XmlFr3 report = component;
			IXmlFr3Events_OnClickEventHandler onClick = () => Console.WriteLine("Clicked");
			IXmlFr3Events_OnKeyPressEventHandler onKeyPress = (ref short Key) =>
			{
				Console.WriteLine("Key pressed: " + (char)Key);
				Key = (short)char.ToUpperInvariant((char)Key);
			};
			report.OnClick += onClick;
			report.OnKeyPress += onKeyPress;

			report.InitA();
			report.SetMast(args[1]);
			for (int i = 2; i < args.Length; i++)
			{
				report.SetItem((i - 1).ToString(), args[i]);
			}
			string retValue = "";
			report.Print(args[0], ref retValue);
			report.PrintView(args[0]);

			component.Raise(e => e.OnClick());
			short key = (short)args[0][0];
			component.Raise(e => e.OnKeyPress(ref key));
			Console.WriteLine("Key returned: " + (char)key);

			report.OnClick -= onClick;
			report.OnKeyPress -= onKeyPress;
			component.Raise(e => e.OnClick());
			component.Dispose();
		}
	}
}
