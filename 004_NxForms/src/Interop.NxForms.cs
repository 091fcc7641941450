/*
 * Defines event sink classes, each implementing one source interface: six for screens and one for
 * a timer. Six of those interfaces are empty, so their sinks hold only a public integer cookie
 * that the constructor sets to zero. The timer sink is the only one with behavior. Its Timer
 * method, reached through __IBISTimer, passes each tick to a delegate stored in a public field,
 * and does nothing while that field is null. Warning 1591, which reports public members missing
 * XML documentation, is switched off for the file.
 */
#pragma warning disable 1591

namespace NxForms
{
    /// <summary>
    /// FHidden hides the type when a type library is browsed, and ClassInterfaceType.None exposes
    /// only the implemented interface to COM instead of a generated class interface; every sink
    /// below carries the same two attributes.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __rptOperations_SinkHelper : __rptOperations
    {
        /// <summary>
        /// Public so code outside the class can store and read it; nothing in these classes reads
        /// it after the constructor sets it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink.
        /// </summary>
        internal __rptOperations_SinkHelper() : base()
        {
            this.m_dwCookie = 0;
        }
    }

    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __SectorPrice_SinkHelper : __SectorPrice
    {
        public int m_dwCookie;

        internal __SectorPrice_SinkHelper() : base()
        {
            this.m_dwCookie = 0;
        }
    }

    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __rptSectorManifests_SinkHelper : __rptSectorManifests
    {
        public int m_dwCookie;

        internal __rptSectorManifests_SinkHelper() : base()
        {
            this.m_dwCookie = 0;
        }
    }

    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __ResByTime_SinkHelper : __ResByTime
    {
        public int m_dwCookie;

        internal __ResByTime_SinkHelper() : base()
        {
            this.m_dwCookie = 0;
        }
    }

    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __AccomAvail_SinkHelper : __AccomAvail
    {
        public int m_dwCookie;

        internal __AccomAvail_SinkHelper() : base()
        {
            this.m_dwCookie = 0;
        }
    }

    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __IBISTimer_SinkHelper : __IBISTimer
    {
        /// <summary>
        /// Null until a handler is assigned, and Timer checks it before each call, so ticks that
        /// arrive before assignment are dropped.
        /// </summary>
        public global::NxForms.__IBISTimer_TimerEventHandler m_TimerDelegate;

        public int m_dwCookie;

        public void Timer()
        {
            if (m_TimerDelegate != null) {
                m_TimerDelegate();
            }
        }

        /// <summary>
        /// Leaves the sink with no handler, so Timer does nothing until m_TimerDelegate is set.
        /// </summary>
        internal __IBISTimer_SinkHelper() : base()
        {
            this.m_dwCookie = 0;
            this.m_TimerDelegate = null;
        }
    }

    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __rptSalesSummary_SinkHelper : __rptSalesSummary
    {
        public int m_dwCookie;

        internal __rptSalesSummary_SinkHelper() : base()
        {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Source interfaces of screens that declare no events.
    /// </summary>
    public interface __rptOperations
    {
    }

    public interface __SectorPrice
    {
    }

    public interface __rptSectorManifests
    {
    }

    public interface __ResByTime
    {
    }

    public interface __AccomAvail
    {
    }

    public interface __rptSalesSummary
    {
    }

    /// <summary>
    /// The IBISTimer's source interface: the server calls Timer on each tick.
    /// </summary>
    public interface __IBISTimer
    {
        void Timer();
    }

    /// <summary>
    /// Takes no parameters and returns nothing, so a handler learns only that a tick happened, not
    /// when it happened or how many came before.
    /// </summary>
    public delegate void __IBISTimer_TimerEventHandler();
}
