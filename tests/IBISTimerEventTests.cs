/*
 * Connects handlers to a BISTimer through the event provider that ComEventInterfaceAttribute names
 * on __IBISTimer_Event, as the COM runtime would. Tick calls Timer on each advised sink, so the
 * counters show which handlers are connected. The tests cover adding and removing handlers,
 * removing one never added, connecting again after the last removal, and disposing the provider.
 */
using System;
using System.Runtime.InteropServices;
using NxForms;
using NxFormsServer;
using Xunit;

public class IBISTimerEventTests
{
    // Does the COM runtime's part: creates the provider that __IBISTimer_Event names.
    private static __IBISTimer_Event Connect(BISTimer timer)
    {
        var mark = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(__IBISTimer_Event), typeof(ComEventInterfaceAttribute));
        // The timer goes to the provider's constructor as its connection point container.
        return (__IBISTimer_Event)Activator.CreateInstance(mark.EventProvider, timer);
    }

    [Fact]
    public void TicksReachExactlyTheHandlersAttached()
    {
        var timer = new BISTimer();
        var events = Connect(timer);
        int first = 0, second = 0;
        __IBISTimer_TimerEventHandler onFirst = () => first++;
        __IBISTimer_TimerEventHandler onSecond = () => second++;

        events.Timer += onFirst;
        events.Timer += onSecond;
        timer.Tick();
        timer.Tick();
        Assert.Equal(2, first);
        Assert.Equal(2, second);

        events.Timer -= onFirst;
        // A new lambda was never added, so this removal must leave onSecond connected: second
        // still goes from 2 to 3.
        events.Timer -= () => { };
        timer.Tick();
        Assert.Equal(2, first);
        Assert.Equal(3, second);

        // The last handler removed releases the connection point; a new one connects again.
        events.Timer -= onSecond;
        // This tick reaches no handler; after onFirst is added again the next tick takes first
        // from 2 to 3 while second stays 3.
        timer.Tick();
        events.Timer += onFirst;
        timer.Tick();
        Assert.Equal(3, first);
        Assert.Equal(3, second);
    }

    [Fact]
    public void DisposeUnadvisesTheHandlersStillAttached()
    {
        var timer = new BISTimer();
        var events = Connect(timer);
        int ticks = 0;
        events.Timer += () => ticks++;

        ((IDisposable)events).Dispose();
        timer.Tick();
        Assert.Equal(0, ticks);
    }
}
