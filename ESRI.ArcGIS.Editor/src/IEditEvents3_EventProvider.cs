using System;

namespace ESRI.ArcGIS.Editor
{
    /// <summary>
    /// Implements support for Connectionpoints
    /// A class can implement multiple event interfaces by having an sink helper for each interface
    /// Based on Implementing_Multiple_Event_Interfaces
    /// </summary>
    internal sealed partial class IEditEvents3_EventProvider : IEditEvents3_Event, IDisposable
    {
        /// <summary>
        /// Same rules as IEditEvents2_EventProvider: the connection point and sink list are null
        /// together, and the container is kept so Init can run again after a reset.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        #region "Helper functions"
        // A private function to lazy init the ConnectionPoint
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Interface ID of the event interface this connection point serves. Advise queries
            // each IEditEvents3_SinkHelper for it.
            Guid tempGuid = new Guid(0xc922ea53, 0x634f, 0x4042, 0x9b, 0xbe, 0xd1, 0xa4, 0x85, 0xe7, 0xd2, 0x65);
            // The event guid

            //Find the requested connection point
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;

            // Create the sink helper arraylist
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// One COM connection per added handler. A delegate added twice needs two removes.
        /// </summary>
        public void add_BeforeDrawSketch(IEditEvents3_BeforeDrawSketchEventHandler eventHandler)
        {
            //lock the object
            System.Threading.Monitor.Enter(this);
            try
            {
                // Make sure we are initialized
                if (m_ConnectionPoint == null)
                    Init();

                // Create a sinkhelper
                IEditEvents3_SinkHelper sinkHelper = new IEditEvents3_SinkHelper();
                int cookie = 0;

                // Call advise on the connectionpoint
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Set the returned values in the sink helper
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeforeDrawSketchDelegate = eventHandler;

                // Save the sink helper
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                //unlock the object
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// No-op when nothing is advised. Removes only the first sink whose
        /// m_BeforeDrawSketchDelegate equals the handler, and releases the connection point when it
        /// was the last sink.
        /// </summary>
        public void remove_BeforeDrawSketch(IEditEvents3_BeforeDrawSketchEventHandler eventHandler)
        {
            //lock the object
            System.Threading.Monitor.Enter(this);
            try
            {
                // Loop through the list trying to match the incoming request to the remove
                // Remove any matches from the arraylist
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditEvents3_SinkHelper sinkHelper = (IEditEvents3_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_BeforeDrawSketchDelegate != null && sinkHelper.m_BeforeDrawSketchDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // Release the COM object if the array is empty
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                //unlock the object
                System.Threading.Monitor.Exit(this);
            }
        }
        #endregion
        // The constructor is passed a container that is probably the CoClass of the object publishing the event
        public IEditEvents3_EventProvider(object container)
        {
            // Save away the IConnectionPointContainer interface
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }


        /// <summary>
        /// Runs Finalize's cleanup now, then keeps the GC from running it again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
