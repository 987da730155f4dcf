using System;

namespace ESRI.ArcGIS.Editor
{
    /// <summary>
    /// Implements support for Connectionpoints
    /// A class can implement multiple event interfaces by having an sink helper for each interface
    /// Based on Implementing_Multiple_Event_Interfaces
    /// </summary>
    internal sealed partial class IEditEvents2_EventProvider : IEditEvents2_Event, IDisposable
    {
        /// <summary>
        /// m_ConnectionPoint and m_aEventSinkHelpers are set together by Init and cleared together
        /// when the last sink is removed. A null connection point therefore means no sink is
        /// advised, and the next add starts over from the container. The container is kept for the
        /// whole life of the provider so the lookup can be repeated after such a reset.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, across all event kinds. Each helper keeps the
        /// cookie needed to Unadvise it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        #region "Helper functions"
        // A private function to lazy init the ConnectionPoint
        private void Init()
        {
            // Called only under the lock and only while m_ConnectionPoint is null. If
            // FindConnectionPoint throws, no field has changed yet, so the next add simply tries
            // again.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Interface ID of the event interface this connection point serves. COM Advise queries
            // each sink for it, so IEditEvents2_SinkHelper has to implement that same interface.
            Guid tempGuid = new Guid(0x910794b0, 0x106f, 0x4b0e, 0xa1, 0x2, 0xc, 0x47, 0xb8, 0xd0, 0xfd, 0xfc);
            // The event guid

            //Find the requested connection point
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;

            // Create the sink helper arraylist
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each add advises a separate sink, so N handlers mean N COM connections. A delegate added
        /// twice gets two sinks and needs two removes.
        /// </summary>
        public void add_OnCurrentZChanged(IEditEvents2_OnCurrentZChangedEventHandler eventHandler)
        {
            //lock the object
            System.Threading.Monitor.Enter(this);
            // Locking on this serializes every add_ and remove_ call of this provider, so lazy
            // Init and list changes never interleave. Other code that locks this instance contends
            // for the same lock.
            try
            {
                // Make sure we are initialized
                if (m_ConnectionPoint == null)
                    Init();

                // Create a sinkhelper
                IEditEvents2_SinkHelper sinkHelper = new IEditEvents2_SinkHelper();
                // The cookie is the connection point's ID for this sink and Unadvise needs it. If
                // Advise throws, the helper is never added to the list and no handler is stored.
                int cookie = 0;

                // Call advise on the connectionpoint
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Set the returned values in the sink helper
                sinkHelper.m_dwCookie = cookie;
                // Only this delegate field is set on the helper. remove_OnCurrentZChanged finds
                // the sink by it, while the other remove_ methods skip it on their null check.
                sinkHelper.m_OnCurrentZChangedDelegate = eventHandler;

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
        /// Does nothing when the handler was never added or no sinks remain (list null).
        /// Delegate.Equals matches on target and method, so a new delegate for the same method
        /// removes the sink. Only the first match is removed.
        /// </summary>
        public void remove_OnCurrentZChanged(IEditEvents2_OnCurrentZChangedEventHandler eventHandler)
        {
            //lock the object
            System.Threading.Monitor.Enter(this);
            try
            {
                // Loop through the list trying to match the incoming request to the remove
                // Remove any matches from the arraylist
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt, and the loop breaks right after the removal,
                    // so the stale bound is never used. count == 1 thus means the list is now
                    // empty.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditEvents2_SinkHelper sinkHelper = (IEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        // The null check skips sinks created for other events, whose field for
                        // this event is unset.
                        if (sinkHelper.m_OnCurrentZChangedDelegate != null && sinkHelper.m_OnCurrentZChangedDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // Release the COM object if the array is empty
                            if (count == 1)
                            {
                                // With three sinks of any kinds, removing one leaves two and keeps
                                // the connection point. Only when count was 1 is it released and
                                // both fields cleared, so the next add calls Init again.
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
        /// <summary>
        /// Same steps as add_OnCurrentZChanged; only the delegate field set on the sink differs.
        /// </summary>
        public void add_OnVertexMoved(IEditEvents2_OnVertexMovedEventHandler eventHandler)
        {
            //lock the object
            System.Threading.Monitor.Enter(this);
            try
            {
                // Make sure we are initialized
                if (m_ConnectionPoint == null)
                    Init();

                // Create a sinkhelper
                IEditEvents2_SinkHelper sinkHelper = new IEditEvents2_SinkHelper();
                int cookie = 0;

                // Call advise on the connectionpoint
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Set the returned values in the sink helper
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnVertexMovedDelegate = eventHandler;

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
        /// Same matching and release as remove_OnCurrentZChanged, keyed on m_OnVertexMovedDelegate.
        /// </summary>
        public void remove_OnVertexMoved(IEditEvents2_OnVertexMovedEventHandler eventHandler)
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
                        IEditEvents2_SinkHelper sinkHelper = (IEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnVertexMovedDelegate != null && sinkHelper.m_OnVertexMovedDelegate.Equals(eventHandler))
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
        /// <summary>
        /// Same steps as add_OnCurrentZChanged; only the delegate field set on the sink differs.
        /// </summary>
        public void add_OnVertexAdded(IEditEvents2_OnVertexAddedEventHandler eventHandler)
        {
            //lock the object
            System.Threading.Monitor.Enter(this);
            try
            {
                // Make sure we are initialized
                if (m_ConnectionPoint == null)
                    Init();

                // Create a sinkhelper
                IEditEvents2_SinkHelper sinkHelper = new IEditEvents2_SinkHelper();
                int cookie = 0;

                // Call advise on the connectionpoint
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Set the returned values in the sink helper
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnVertexAddedDelegate = eventHandler;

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
        /// Same matching and release as remove_OnCurrentZChanged, keyed on m_OnVertexAddedDelegate.
        /// </summary>
        public void remove_OnVertexAdded(IEditEvents2_OnVertexAddedEventHandler eventHandler)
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
                        IEditEvents2_SinkHelper sinkHelper = (IEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnVertexAddedDelegate != null && sinkHelper.m_OnVertexAddedDelegate.Equals(eventHandler))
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
        /// <summary>
        /// Same steps as add_OnCurrentZChanged; only the delegate field set on the sink differs.
        /// </summary>
        public void add_OnVertexDeleted(IEditEvents2_OnVertexDeletedEventHandler eventHandler)
        {
            //lock the object
            System.Threading.Monitor.Enter(this);
            try
            {
                // Make sure we are initialized
                if (m_ConnectionPoint == null)
                    Init();

                // Create a sinkhelper
                IEditEvents2_SinkHelper sinkHelper = new IEditEvents2_SinkHelper();
                int cookie = 0;

                // Call advise on the connectionpoint
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Set the returned values in the sink helper
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnVertexDeletedDelegate = eventHandler;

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
        /// Same matching and release as remove_OnCurrentZChanged, keyed on
        /// m_OnVertexDeletedDelegate.
        /// </summary>
        public void remove_OnVertexDeleted(IEditEvents2_OnVertexDeletedEventHandler eventHandler)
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
                        IEditEvents2_SinkHelper sinkHelper = (IEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnVertexDeletedDelegate != null && sinkHelper.m_OnVertexDeletedDelegate.Equals(eventHandler))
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
        /// <summary>
        /// Same steps as add_OnCurrentZChanged; only the delegate field set on the sink differs.
        /// </summary>
        public void add_BeforeStopEditing(IEditEvents2_BeforeStopEditingEventHandler eventHandler)
        {
            //lock the object
            System.Threading.Monitor.Enter(this);
            try
            {
                // Make sure we are initialized
                if (m_ConnectionPoint == null)
                    Init();

                // Create a sinkhelper
                IEditEvents2_SinkHelper sinkHelper = new IEditEvents2_SinkHelper();
                int cookie = 0;

                // Call advise on the connectionpoint
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Set the returned values in the sink helper
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeforeStopEditingDelegate = eventHandler;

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
        /// Same matching and release as remove_OnCurrentZChanged, keyed on
        /// m_BeforeStopEditingDelegate.
        /// </summary>
        public void remove_BeforeStopEditing(IEditEvents2_BeforeStopEditingEventHandler eventHandler)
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
                        IEditEvents2_SinkHelper sinkHelper = (IEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_BeforeStopEditingDelegate != null && sinkHelper.m_BeforeStopEditingDelegate.Equals(eventHandler))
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
        /// <summary>
        /// Same steps as add_OnCurrentZChanged; only the delegate field set on the sink differs.
        /// </summary>
        public void add_OnAbort(IEditEvents2_OnAbortEventHandler eventHandler)
        {
            //lock the object
            System.Threading.Monitor.Enter(this);
            try
            {
                // Make sure we are initialized
                if (m_ConnectionPoint == null)
                    Init();

                // Create a sinkhelper
                IEditEvents2_SinkHelper sinkHelper = new IEditEvents2_SinkHelper();
                int cookie = 0;

                // Call advise on the connectionpoint
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Set the returned values in the sink helper
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAbortDelegate = eventHandler;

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
        /// Same matching and release as remove_OnCurrentZChanged, keyed on m_OnAbortDelegate.
        /// </summary>
        public void remove_OnAbort(IEditEvents2_OnAbortEventHandler eventHandler)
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
                        IEditEvents2_SinkHelper sinkHelper = (IEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnAbortDelegate != null && sinkHelper.m_OnAbortDelegate.Equals(eventHandler))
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
        /// <summary>
        /// Same steps as add_OnCurrentZChanged; only the delegate field set on the sink differs.
        /// </summary>
        public void add_OnStartOperation(IEditEvents2_OnStartOperationEventHandler eventHandler)
        {
            //lock the object
            System.Threading.Monitor.Enter(this);
            try
            {
                // Make sure we are initialized
                if (m_ConnectionPoint == null)
                    Init();

                // Create a sinkhelper
                IEditEvents2_SinkHelper sinkHelper = new IEditEvents2_SinkHelper();
                int cookie = 0;

                // Call advise on the connectionpoint
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Set the returned values in the sink helper
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnStartOperationDelegate = eventHandler;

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
        /// Same matching and release as remove_OnCurrentZChanged, keyed on
        /// m_OnStartOperationDelegate.
        /// </summary>
        public void remove_OnStartOperation(IEditEvents2_OnStartOperationEventHandler eventHandler)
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
                        IEditEvents2_SinkHelper sinkHelper = (IEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnStartOperationDelegate != null && sinkHelper.m_OnStartOperationDelegate.Equals(eventHandler))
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
        /// <summary>
        /// Same steps as add_OnCurrentZChanged; only the delegate field set on the sink differs.
        /// </summary>
        public void add_BeforeStopOperation(IEditEvents2_BeforeStopOperationEventHandler eventHandler)
        {
            //lock the object
            System.Threading.Monitor.Enter(this);
            try
            {
                // Make sure we are initialized
                if (m_ConnectionPoint == null)
                    Init();

                // Create a sinkhelper
                IEditEvents2_SinkHelper sinkHelper = new IEditEvents2_SinkHelper();
                int cookie = 0;

                // Call advise on the connectionpoint
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Set the returned values in the sink helper
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeforeStopOperationDelegate = eventHandler;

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
        /// Same matching and release as remove_OnCurrentZChanged, keyed on
        /// m_BeforeStopOperationDelegate.
        /// </summary>
        public void remove_BeforeStopOperation(IEditEvents2_BeforeStopOperationEventHandler eventHandler)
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
                        IEditEvents2_SinkHelper sinkHelper = (IEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_BeforeStopOperationDelegate != null && sinkHelper.m_BeforeStopOperationDelegate.Equals(eventHandler))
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
        /// <summary>
        /// Same steps as add_OnCurrentZChanged; only the delegate field set on the sink differs.
        /// </summary>
        public void add_OnStopOperation(IEditEvents2_OnStopOperationEventHandler eventHandler)
        {
            //lock the object
            System.Threading.Monitor.Enter(this);
            try
            {
                // Make sure we are initialized
                if (m_ConnectionPoint == null)
                    Init();

                // Create a sinkhelper
                IEditEvents2_SinkHelper sinkHelper = new IEditEvents2_SinkHelper();
                int cookie = 0;

                // Call advise on the connectionpoint
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Set the returned values in the sink helper
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnStopOperationDelegate = eventHandler;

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
        /// Same matching and release as remove_OnCurrentZChanged, keyed on
        /// m_OnStopOperationDelegate.
        /// </summary>
        public void remove_OnStopOperation(IEditEvents2_OnStopOperationEventHandler eventHandler)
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
                        IEditEvents2_SinkHelper sinkHelper = (IEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnStopOperationDelegate != null && sinkHelper.m_OnStopOperationDelegate.Equals(eventHandler))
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
        /// <summary>
        /// Same steps as add_OnCurrentZChanged; only the delegate field set on the sink differs.
        /// </summary>
        public void add_OnSaveEdits(IEditEvents2_OnSaveEditsEventHandler eventHandler)
        {
            //lock the object
            System.Threading.Monitor.Enter(this);
            try
            {
                // Make sure we are initialized
                if (m_ConnectionPoint == null)
                    Init();

                // Create a sinkhelper
                IEditEvents2_SinkHelper sinkHelper = new IEditEvents2_SinkHelper();
                int cookie = 0;

                // Call advise on the connectionpoint
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Set the returned values in the sink helper
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSaveEditsDelegate = eventHandler;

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
        /// Same matching and release as remove_OnCurrentZChanged, keyed on m_OnSaveEditsDelegate.
        /// </summary>
        public void remove_OnSaveEdits(IEditEvents2_OnSaveEditsEventHandler eventHandler)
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
                        IEditEvents2_SinkHelper sinkHelper = (IEditEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnSaveEditsDelegate != null && sinkHelper.m_OnSaveEditsDelegate.Equals(eventHandler))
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
        public IEditEvents2_EventProvider(object container)
        {
            // Save away the IConnectionPointContainer interface
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }


        /// <summary>
        /// Runs Finalize's cleanup now, then SuppressFinalize keeps the GC from running it a second
        /// time. If Finalize throws, SuppressFinalize is skipped and the finalizer still runs
        /// later.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
