// Stand-in for the CAD host's data-connection server, which is not rebuilt: it offers the connection
// point for _IDbConnectEvents that the library's event provider advises, and raises events by DispId
// on every advised sink as the host does.
namespace HostStubs {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using CAO;

    public sealed class DbConnectServer : IConnectionPointContainer, IConnectionPoint {
        const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);

        readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        int lastCookie = 0;

        /// <summary>
        /// How many sinks are advised now.
        /// </summary>
        public int Advised => sinks.Count;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            if (riid != typeof(_IDbConnectEvents).GUID)
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie) {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie) {
            if (!sinks.Remove(dwCookie))
                throw new COMException("No sink holds this cookie.", CONNECT_E_NOCONNECTION);
        }

        /// <summary>
        /// Calls the _IDbConnectEvents method that carries dispId on every advised sink.
        /// </summary>
        public void Raise(int dispId, params object[] args) {
            MethodInfo method = typeof(_IDbConnectEvents).GetMethods()
                .Single(m => m.GetCustomAttribute<DispIdAttribute>().Value == dispId);
            foreach (object sink in sinks.Values.ToArray())
                method.Invoke(sink, args);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
