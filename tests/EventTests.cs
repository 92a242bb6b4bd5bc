/*
 * Tests of the stub component's event routing: handlers added through the XmlFr3 interface pass to
 * the provider built in the stub's constructor, which advises sinks on the stub's connection
 * point, and Raise calls every advised sink. xUnit builds a new instance, and so a new component,
 * for each test, and calls Dispose after it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Xunit;
using XmlFr3Proj1;

namespace Tests
{
	public class EventTests : IDisposable
	{
		private readonly XmlFr3Component m_Component = new XmlFr3Component();

		private readonly List<string> m_Calls = new List<string>();

		private void Click()
		{
			m_Calls.Add("OnClick");
		}

		public void Dispose()
		{
			// Under Mono a connection point still advised when the test domain unloads crashes it.
			m_Component.Dispose();
		}

		[Fact]
		public void EachEventReachesItsOwnHandler()
		{
			XmlFr3 report = m_Component;
			report.OnActivate += () => m_Calls.Add("OnActivate");
			report.OnClick += Click;
			report.OnCreate += () => m_Calls.Add("OnCreate");
			report.OnDblClick += () => m_Calls.Add("OnDblClick");
			report.OnDestroy += () => m_Calls.Add("OnDestroy");
			report.OnDeactivate += () => m_Calls.Add("OnDeactivate");
			report.OnKeyPress += (ref short Key) =>
			{
				m_Calls.Add("OnKeyPress");
				Key = (short)'A';
			};
			report.OnPaint += () => m_Calls.Add("OnPaint");

			// The Raise lambda captures key by reference, so the OnKeyPress handler's write of 'A'
			// reaches this local, turning 'a' into 'A' as checked below.
			short key = (short)'a';
			m_Component.Raise(e => e.OnActivate());
			m_Component.Raise(e => e.OnClick());
			m_Component.Raise(e => e.OnCreate());
			m_Component.Raise(e => e.OnDblClick());
			m_Component.Raise(e => e.OnDestroy());
			m_Component.Raise(e => e.OnDeactivate());
			m_Component.Raise(e => e.OnKeyPress(ref key));
			m_Component.Raise(e => e.OnPaint());

			// Each Raise runs its handlers before it returns, so calls are recorded in raise
			// order.
			Assert.Equal(new[] { "OnActivate", "OnClick", "OnCreate", "OnDblClick", "OnDestroy", "OnDeactivate", "OnKeyPress", "OnPaint" }, m_Calls);
			Assert.Equal((short)'A', key);
		}

		[Fact]
		public void RemovingHandlersUndoesOneSubscriptionEach()
		{
			XmlFr3 report = m_Component;
			// Removing Click before any add, and removing a lambda never added, must change
			// nothing: after two adds one raise gives exactly 2 calls.
			report.OnClick -= Click;
			report.OnClick += Click;
			report.OnClick += Click;
			report.OnClick -= () => m_Calls.Add("never added");
			m_Component.Raise(e => e.OnClick());
			Assert.Equal(2, m_Calls.Count);

			// One remove undoes one of the two subscriptions, so the count goes from 2 to 3.
			report.OnClick -= Click;
			m_Component.Raise(e => e.OnClick());
			Assert.Equal(3, m_Calls.Count);

			// With no subscription left, the raise adds nothing and the count stays 3.
			report.OnClick -= Click;
			m_Component.Raise(e => e.OnClick());
			Assert.Equal(3, m_Calls.Count);

			// Adding again after every handler was removed must work, taking the count to 4.
			report.OnClick += Click;
			m_Component.Raise(e => e.OnClick());
			Assert.Equal(4, m_Calls.Count);
		}

		[Fact]
		public void ReleasingTheComponentUnadvisesEveryHandler()
		{
			XmlFr3 report = m_Component;
			report.OnClick += Click;
			report.OnClick += Click;
			report.OnPaint += () => m_Calls.Add("OnPaint");

			// After Dispose no sink is advised, so neither the two Click subscriptions nor OnPaint
			// are called.
			m_Component.Dispose();
			m_Component.Raise(e => e.OnClick());
			m_Component.Raise(e => e.OnPaint());

			Assert.Empty(m_Calls);
		}

		[Fact]
		public void RefusedAdviseAddsNothing()
		{
			ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(IXmlFr3Events_Event), typeof(ComEventInterfaceAttribute));
			IXmlFr3Events_Event events = (IXmlFr3Events_Event)Activator.CreateInstance(attribute.EventProvider, new RefusingContainer());

			Assert.Throws<COMException>(() => events.OnClick += Click);
			// This remove is expected not to throw, which holds only if the refused add left no
			// sink for the refusing Unadvise.
			events.OnClick -= Click;
		}

		/// <summary>
		/// A container whose connection point refuses every Advise and every Unadvise.
		/// </summary>
		private sealed class RefusingContainer : IConnectionPointContainer, IConnectionPoint
		{
			public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
			{
				// Every interface id gets this same refusing point.
				ppCP = this;
			}

			public void Advise(object pUnkSink, out int pdwCookie)
			{
				throw new COMException("Advise refused");
			}

			public void Unadvise(int dwCookie)
			{
				throw new COMException("Unadvise refused");
			}

			public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
			{
				throw new NotImplementedException();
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
	}
}
