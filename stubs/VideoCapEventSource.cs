// STAND-IN, not product code: the capture control's COM event source, which needs the Windows COM
// runtime and a capture device. It serves the connection point for _DVideoCapEvents, keeps each
// advised sink under a new cookie until it is unadvised, and sends an event to every advised sink,
// as the control does when it captures a frame or a key is pressed.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using VIDEOCAPLib;

    public sealed class VideoCapEventSource : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly SortedDictionary<int, _DVideoCapEvents> sinks = new SortedDictionary<int, _DVideoCapEvents>();
        private int lastCookie;

        /// <summary>The number of sinks advised and not yet unadvised.</summary>
        public int SinkCount
        {
            get { return this.sinks.Count; }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DVideoCapEvents).GUID)
            {
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (_DVideoCapEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.sinks.Remove(dwCookie))
            {
                throw new COMException("No sink is advised with this cookie.", CONNECT_E_NOCONNECTION);
            }
        }

        /// <summary>Sends one event to every advised sink, in the order they were advised.</summary>
        public void Send(Action<_DVideoCapEvents> raise)
        {
            foreach (_DVideoCapEvents sink in new List<_DVideoCapEvents>(this.sinks.Values))
            {
                raise(sink);
            }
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
