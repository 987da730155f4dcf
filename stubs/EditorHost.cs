// Stand-in for the editor host application, which is not on this machine: the event source that
// the editor library's event providers connect to. Its connection points keep the advised sinks by
// cookie and fire an event on each of them through the event interface.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;

namespace HostStandIn
{
    public class EditorHost : IConnectionPointContainer
    {
        readonly Dictionary<Guid, EditorConnectionPoint> _points = new Dictionary<Guid, EditorConnectionPoint>();

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!_points.TryGetValue(riid, out EditorConnectionPoint point)) _points[riid] = point = new EditorConnectionPoint(this, riid);
            ppCP = point;
        }

        // The sinks advised on the event interface, by cookie.
        public IDictionary<int, object> Sinks(Type eventInterface)
        {
            return _points.TryGetValue(eventInterface.GUID, out EditorConnectionPoint point) ? point.Sinks : new Dictionary<int, object>();
        }

        // Calls the event interface's method on every sink advised on it.
        public void Fire(Type eventInterface, string eventName, params object[] args)
        {
            MethodInfo method = eventInterface.GetMethod(eventName);
            foreach (object sink in Sinks(eventInterface).Values.ToList()) method.Invoke(sink, args);
        }
    }

    public class EditorConnectionPoint : IConnectionPoint
    {
        readonly EditorHost _host;
        readonly Guid _iid;
        int _lastCookie;
        public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();

        public EditorConnectionPoint(EditorHost host, Guid iid)
        {
            _host = host;
            _iid = iid;
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = _iid;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = _host;
        }

        // Like a COM connection point, it takes only a sink that implements the event interface.
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (!pUnkSink.GetType().GetInterfaces().Any(i => i.GUID == _iid)) throw new InvalidCastException("The sink does not implement " + _iid);
            pdwCookie = ++_lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!Sinks.Remove(dwCookie)) throw new ArgumentException("No connection with cookie " + dwCookie);
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
