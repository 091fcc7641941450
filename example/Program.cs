using System;
using System.Runtime.InteropServices;
using AxDPSEFTXLib;
using AxRalbeVia;
using NxForms;
using WelraRix.Eftpos.Smartpay;

public static class Program
{
    public static void Main()
    {
        // DPS EFTX: the program plays the terminal through the multicaster of a real control.
        using (var control = new AxDpsEftX())
        {
            control.AuthorizeEvent += (sender, e) => Console.WriteLine("DPS EFTX AuthorizeEvent from the control: " + (sender == control));
            control.StatusChangedEvent += (sender, e) => Console.WriteLine("DPS EFTX StatusChangedEvent from the control: " + (sender == control));
            var terminal = new AxDpsEftXEventMulticaster(control);
            terminal.StatusChangedEvent();
            terminal.AuthorizeEvent();
            terminal.OnlineEvent();
        }

        // ENZ EFT: a KeyDown payload reaches a typed handler.
        _DENZEFTEvents_KeyDownEventEventHandler onKeyDown = (sender, e) => Console.WriteLine("ENZ EFT KeyDown keyCode=" + e.keyCode + " keyData=" + e.keyData);
        onKeyDown(new object(), new _DENZEFTEvents_KeyDownEventEvent(13, 65549));

        // Smartpay: a Smartlink purchase request as key=value lines.
        Console.WriteLine("Smartpay request:");
        Console.WriteLine(SmartlinkFunctionKeys.Function + "=Purchase");
        Console.WriteLine(SmartlinkFunctionKeys.TotalAmount + "=1250");
        Console.WriteLine(SmartlinkFunctionKeys.POSReferenceID + "=POS-0001");

        // IBISTimer: the program does the COM runtime's part and connects a handler to the IBISTimer.
        var timer = new NxFormsServer.BISTimer();
        var mark = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(__IBISTimer_Event), typeof(ComEventInterfaceAttribute));
        var events = (__IBISTimer_Event)Activator.CreateInstance(mark.EventProvider, timer);
        int ticks = 0;
        __IBISTimer_TimerEventHandler onTick = () => ticks++;
        events.Timer += onTick;
        timer.Tick();
        timer.Tick();
        timer.Tick();
        events.Timer -= onTick;
        timer.Tick();
        Console.WriteLine("IBISTimer ticks heard: " + ticks);
    }
}
