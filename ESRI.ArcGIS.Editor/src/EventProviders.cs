namespace ESRI.ArcGIS.Editor
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    // The Finalize that each provider's Dispose calls: it unadvises every sink still advised and
    // lets the connection point go, so that a later add starts over from the container.
    internal sealed partial class IEditEvents_EventProvider
    {
        private void Finalize() { EventSinks.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sink => ((IEditEvents_SinkHelper) sink).m_dwCookie); }
    }

    internal sealed partial class IEditEvents2_EventProvider
    {
        private void Finalize() { EventSinks.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sink => ((IEditEvents2_SinkHelper) sink).m_dwCookie); }
    }

    internal sealed partial class IEditEvents3_EventProvider
    {
        private void Finalize() { EventSinks.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sink => ((IEditEvents3_SinkHelper) sink).m_dwCookie); }
    }

    internal sealed partial class IEditToolEvents_EventProvider
    {
        private void Finalize() { EventSinks.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sink => ((IEditToolEvents_SinkHelper) sink).m_dwCookie); }
    }

    internal sealed partial class IAttributeWindowEvents_EventProvider
    {
        private void Finalize() { EventSinks.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sink => ((IAttributeWindowEvents_SinkHelper) sink).m_dwCookie); }
    }

    internal sealed partial class ITraverseWindowEvents_EventProvider
    {
        private void Finalize() { EventSinks.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sink => ((ITraverseWindowEvents_SinkHelper) sink).m_dwCookie); }
    }

    internal static class EventSinks
    {
        /// <summary>
        /// Under the provider's lock, unadvises each sink by its cookie, releases the connection
        /// point when it is a COM object and clears both fields, as the last remove does.
        /// </summary>
        internal static void Release(object provider, ref IConnectionPoint connectionPoint, ref ArrayList sinks, Func<object, int> cookie)
        {
            lock (provider)
            {
                if (connectionPoint == null) return;
                foreach (object sink in sinks) connectionPoint.Unadvise(cookie(sink));
                if (Marshal.IsComObject(connectionPoint)) Marshal.ReleaseComObject(connectionPoint);
                connectionPoint = null;
                sinks = null;
            }
        }
    }
}
