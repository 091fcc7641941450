/*
 * Checks that the multicaster over an AxDpsEftX control turns each call on the _DDpsEftXEvents
 * interface into the control event of the same name, raised once with the control as sender. It
 * hooks one recording handler onto every event the control declares, then invokes each interface
 * method by reflection and compares the record.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using AxDPSEFTXLib;
using Xunit;

public class DpsEftXEventTests
{
    [Fact]
    public void EachSignalRaisesTheEventOfItsNameOnceWithTheControlAsSender()
    {
        using (var control = new AxDpsEftX())
        {
            var raised = new List<string>();
            // DeclaredOnly keeps this to events AxDpsEftX declares itself, not those it inherits
            // from its base classes.
            foreach (var ev in typeof(AxDpsEftX).GetEvents(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                // The name is copied into a local so each handler records its own event.
                var name = ev.Name;
                ev.AddEventHandler(control, new EventHandler((sender, e) =>
                {
                    Assert.Same(control, sender);
                    raised.Add(name);
                }));
            }
            DPSEFTXLib._DDpsEftXEvents terminal = new AxDpsEftXEventMulticaster(control);

            var signals = typeof(DPSEFTXLib._DDpsEftXEvents).GetMethods();
            // The count fixes the interface at 24 signals, so a signal added or removed breaks the
            // test here.
            Assert.Equal(24, signals.Length);
            foreach (var signal in signals)
            {
                // Cleared for each signal, so the array check proves exactly one event was raised
                // and no other.
                raised.Clear();
                signal.Invoke(terminal, null);
                Assert.Equal(new[] { signal.Name }, raised);
            }
        }
    }

    [Fact]
    public void SignalWithNoHandlerDoesNothing()
    {
        using (var control = new AxDpsEftX())
        {
            var heard = 0;
            control.AuthorizeEvent += (sender, e) => heard++;
            // Only AuthorizeEvent has a handler, so raising StatusChangedEvent must leave heard at
            // 0.
            new AxDpsEftXEventMulticaster(control).StatusChangedEvent();
            Assert.Equal(0, heard);
        }
    }
}
