// Stand-in for the NxForms server's IBISTimer COM object, which is not to be had here: it serves
// one connection point for __IBISTimer, and Tick() plays the server's timer.
namespace NxFormsServer
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class BISTimer : IConnectionPointContainer, IConnectionPoint
    {
        // CONNECT_E_NOCONNECTION: no connection point for the iid asked for.
        private const int NoConnection = unchecked((int)0x80040200);

        private readonly Dictionary<int, NxForms.__IBISTimer> sinks = new Dictionary<int, NxForms.__IBISTimer>();

        private int lastCookie;

        /// <summary>
        /// Calls Timer() on every connected sink.
        /// </summary>
        public void Tick()
        {
            foreach (var sink in new List<NxForms.__IBISTimer>(sinks.Values))
            {
                sink.Timer();
            }
        }

        public void FindConnectionPoint(ref System.Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(NxForms.__IBISTimer).GUID)
            {
                throw new COMException("No connection point for " + riid, NoConnection);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (NxForms.__IBISTimer)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new System.NotSupportedException();
        }

        public void GetConnectionInterface(out System.Guid pIID)
        {
            throw new System.NotSupportedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new System.NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new System.NotSupportedException();
        }
    }
}
