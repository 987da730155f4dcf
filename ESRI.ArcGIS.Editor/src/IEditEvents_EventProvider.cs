/*
 * Connects .NET delegates to a COM connection point for one outgoing event interface, so callers
 * can subscribe to and unsubscribe from editor events one handler at a time. Each add_ method
 * finds the connection point the first time it is needed, advises a new sink helper, stores the
 * handler and cookie on that helper, and appends the helper to a list. Each remove_ method scans
 * that list for the first helper whose delegate for that event equals the handler, unadvises it,
 * and releases the connection point when the last helper goes, so the next add starts over through
 * Init. The connection point and the helper list are shared state that is either set together or
 * null together, and every add and remove holds the monitor on this instance while it reads or
 * changes them. Dispose runs Finalize and then turns off finalization for the object.
 */
namespace ESRI.ArcGIS.Editor
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class IEditEvents_EventProvider : IEditEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once in the constructor and never cleared; Init asks it for the connection point
        /// again each time subscriptions start over from an empty list.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add call, in the order they were added, so a remove
        /// finds the earliest matching subscription first. It is null before the first add and
        /// after the last removal, and it is non-null exactly when m_ConnectionPoint is, because
        /// Init sets both and the remove methods clear both together.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Every Advise and Unadvise goes through this point; it is null whenever no helper is
        /// subscribed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The cast happens here, so a source that is not a connection point container throws
        /// InvalidCastException at construction. A null source passes the cast and only fails
        /// later, when Init calls through it.
        /// </summary>
        public IEditEvents_EventProvider(object source)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) source;
        }

        /// <summary>
        /// Subscribes a handler for AfterDrawSketch; only m_AfterDrawSketchDelegate is set on the
        /// new helper, so only remove_AfterDrawSketch can later find and unadvise it.
        /// </summary>
        public void add_AfterDrawSketch(IEditEvents_AfterDrawSketchEventHandler handler)
        {
            // The lock makes the null check, Init, Advise and list append one step. Without it two
            // threads adding a first handler could both see a null connection point and both run
            // Init, and the second Init would replace the list and the connection point the first
            // one had just set.
            Monitor.Enter(this);
            try
            {
                // This is null both before the first add and after the last remove, so Init runs
                // again after every full unsubscribe and fetches a fresh connection point.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new helper is made for every call, so adding the same handler twice gives two
                // helpers with two cookies, and it takes two removes to drop both.
                IEditEvents_SinkHelper helper = new IEditEvents_SinkHelper();
                // Advise runs before the helper is added to the list. If it throws, the list holds
                // nothing that would need an Unadvise. The returned cookie is the only handle the
                // connection point accepts for later Unadvise.
                // The cookie is kept on the helper itself because the remove methods find the
                // helper by its delegate and then need this value to unadvise it.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_AfterDrawSketchDelegate = handler;
                // Appended only after Advise succeeded and the delegate was stored, so every
                // helper in the list has a valid cookie and the delegate that the remove methods
                // compare against.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Released in finally so an exception from Init or Advise does not leave the
                // monitor held and block every later add or remove.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for OnChangeFeature; the helper carries only
        /// m_OnChangeFeatureDelegate, which is the field remove_OnChangeFeature compares against.
        /// </summary>
        public void add_OnChangeFeature(IEditEvents_OnChangeFeatureEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IEditEvents_SinkHelper helper = new IEditEvents_SinkHelper();
                // If this throws on the very first add, Init has already set the connection point
                // and an empty list, so the next add skips Init and reuses them.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnChangeFeatureDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for OnConflictsDetected using the same lazy Init, Advise, then
        /// append sequence as the other add methods.
        /// </summary>
        public void add_OnConflictsDetected(IEditEvents_OnConflictsDetectedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IEditEvents_SinkHelper helper = new IEditEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Only this delegate field is set, so the helper stays invisible to every remove
                // method except remove_OnConflictsDetected.
                helper.m_OnConflictsDetectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for OnCreateFeature; the paired remove is remove_OnCreateFeature.
        /// </summary>
        public void add_OnCreateFeature(IEditEvents_OnCreateFeatureEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IEditEvents_SinkHelper helper = new IEditEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnCreateFeatureDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for OnCurrentLayerChanged; the paired remove is
        /// remove_OnCurrentLayerChanged.
        /// </summary>
        public void add_OnCurrentLayerChanged(IEditEvents_OnCurrentLayerChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IEditEvents_SinkHelper helper = new IEditEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnCurrentLayerChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for OnCurrentTaskChanged; the paired remove is
        /// remove_OnCurrentTaskChanged.
        /// </summary>
        public void add_OnCurrentTaskChanged(IEditEvents_OnCurrentTaskChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IEditEvents_SinkHelper helper = new IEditEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnCurrentTaskChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for OnDeleteFeature; the paired remove is remove_OnDeleteFeature.
        /// </summary>
        public void add_OnDeleteFeature(IEditEvents_OnDeleteFeatureEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IEditEvents_SinkHelper helper = new IEditEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnDeleteFeatureDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for OnRedo; the paired remove is remove_OnRedo.
        /// </summary>
        public void add_OnRedo(IEditEvents_OnRedoEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IEditEvents_SinkHelper helper = new IEditEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnRedoDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for OnSelectionChanged; the paired remove is
        /// remove_OnSelectionChanged.
        /// </summary>
        public void add_OnSelectionChanged(IEditEvents_OnSelectionChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IEditEvents_SinkHelper helper = new IEditEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnSelectionChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for OnSketchFinished; the paired remove is remove_OnSketchFinished.
        /// </summary>
        public void add_OnSketchFinished(IEditEvents_OnSketchFinishedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IEditEvents_SinkHelper helper = new IEditEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnSketchFinishedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for OnSketchModified; the paired remove is remove_OnSketchModified.
        /// </summary>
        public void add_OnSketchModified(IEditEvents_OnSketchModifiedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IEditEvents_SinkHelper helper = new IEditEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnSketchModifiedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for OnStartEditing; the paired remove is remove_OnStartEditing.
        /// </summary>
        public void add_OnStartEditing(IEditEvents_OnStartEditingEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IEditEvents_SinkHelper helper = new IEditEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnStartEditingDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for OnStopEditing; the paired remove is remove_OnStopEditing.
        /// </summary>
        public void add_OnStopEditing(IEditEvents_OnStopEditingEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IEditEvents_SinkHelper helper = new IEditEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnStopEditingDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for OnUndo; the paired remove is remove_OnUndo.
        /// </summary>
        public void add_OnUndo(IEditEvents_OnUndoEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IEditEvents_SinkHelper helper = new IEditEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnUndoDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Called only from the add methods, under their lock, and only while m_ConnectionPoint is
        /// null. It fetches the connection point for the event interface and starts an empty helper
        /// list, which puts both shared fields into their non-null state together.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // The sixteen bytes form the interface id that the container is asked for; it picks
            // which connection point comes back.
            Guid riid = new Guid(new byte[] { 
                0x13, 0x69, 0x27, 0x44, 0xc1, 0x98, 0xd1, 0x11, 0x84, 100,
                0, 0, 0xf8, 0x75, 0xb9, 0xc6
             });
            // The connection point arrives through the out parameter and is stored before the list
            // is created.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // A new list is created on every Init, so after a full unsubscribe the next add starts
            // with no leftover helpers.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Unsubscribes the first helper whose AfterDrawSketch delegate equals the handler. If no
        /// add has run, or all helpers are gone, the list is null and nothing happens; a handler
        /// that was never added is simply not found, and nothing is thrown.
        /// </summary>
        public void remove_AfterDrawSketch(IEditEvents_AfterDrawSketchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read before any removal; the break after a match is what keeps
                    // the loop from using this stale count against the shorter list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditEvents_SinkHelper helper = (IEditEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers made for other events have null here, so the null check skips
                        // them before Equals runs.
                        if (helper.m_AfterDrawSketchDelegate != null && helper.m_AfterDrawSketchDelegate.Equals(handler))
                        {
                            // The helper is taken out of the list first, while index i still
                            // points at it, and then its cookie from the matching add is used to
                            // unadvise it.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Because the count was read before RemoveAt, a value of 1 means the
                            // list is now empty. For example, with helpers A and B, removing B
                            // sees a count of 2 and keeps the connection point; removing A
                            // afterwards sees a count of 1 and releases it.
                            if (count <= 1)
                            {
                                // Both fields are cleared together after the release, so the next
                                // add sees a null connection point and runs Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only one subscription is removed per call; if the same handler was
                            // added twice, the second helper stays until another remove.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Released in finally so an exception from Unadvise or the release does not leave
                // the monitor held.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the earliest OnChangeFeature helper whose delegate equals the handler, with
        /// the same lookup, unadvise and last-one release as remove_AfterDrawSketch.
        /// </summary>
        public void remove_OnChangeFeature(IEditEvents_OnChangeFeatureEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditEvents_SinkHelper helper = (IEditEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Equals on delegates compares target and method, so a handler made again
                        // from the same method on the same object still matches.
                        if (helper.m_OnChangeFeatureDelegate != null && helper.m_OnChangeFeatureDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one OnConflictsDetected helper; only helpers created by
        /// add_OnConflictsDetected carry this delegate, so no other event's subscriptions can be
        /// removed here.
        /// </summary>
        public void remove_OnConflictsDetected(IEditEvents_OnConflictsDetectedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditEvents_SinkHelper helper = (IEditEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (helper.m_OnConflictsDetectedDelegate != null && helper.m_OnConflictsDetectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The release applies when the removed helper was the only one in the
                            // list, whatever event the remaining helpers belonged to. With two
                            // helpers, one for OnConflictsDetected and one for OnUndo, removing
                            // this one keeps the connection point for the other.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one OnCreateFeature helper and releases the connection point if it was the
        /// last helper of any kind.
        /// </summary>
        public void remove_OnCreateFeature(IEditEvents_OnCreateFeatureEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditEvents_SinkHelper helper = (IEditEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (helper.m_OnCreateFeatureDelegate != null && helper.m_OnCreateFeatureDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one OnCurrentLayerChanged helper and releases the connection point if it
        /// was the last helper of any kind.
        /// </summary>
        public void remove_OnCurrentLayerChanged(IEditEvents_OnCurrentLayerChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditEvents_SinkHelper helper = (IEditEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (helper.m_OnCurrentLayerChangedDelegate != null && helper.m_OnCurrentLayerChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one OnCurrentTaskChanged helper and releases the connection point if it was
        /// the last helper of any kind.
        /// </summary>
        public void remove_OnCurrentTaskChanged(IEditEvents_OnCurrentTaskChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditEvents_SinkHelper helper = (IEditEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (helper.m_OnCurrentTaskChangedDelegate != null && helper.m_OnCurrentTaskChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one OnDeleteFeature helper and releases the connection point if it was the
        /// last helper of any kind.
        /// </summary>
        public void remove_OnDeleteFeature(IEditEvents_OnDeleteFeatureEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditEvents_SinkHelper helper = (IEditEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (helper.m_OnDeleteFeatureDelegate != null && helper.m_OnDeleteFeatureDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one OnRedo helper and releases the connection point if it was the last
        /// helper of any kind.
        /// </summary>
        public void remove_OnRedo(IEditEvents_OnRedoEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditEvents_SinkHelper helper = (IEditEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (helper.m_OnRedoDelegate != null && helper.m_OnRedoDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one OnSelectionChanged helper and releases the connection point if it was
        /// the last helper of any kind.
        /// </summary>
        public void remove_OnSelectionChanged(IEditEvents_OnSelectionChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditEvents_SinkHelper helper = (IEditEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (helper.m_OnSelectionChangedDelegate != null && helper.m_OnSelectionChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one OnSketchFinished helper and releases the connection point if it was the
        /// last helper of any kind.
        /// </summary>
        public void remove_OnSketchFinished(IEditEvents_OnSketchFinishedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditEvents_SinkHelper helper = (IEditEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (helper.m_OnSketchFinishedDelegate != null && helper.m_OnSketchFinishedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one OnSketchModified helper and releases the connection point if it was the
        /// last helper of any kind.
        /// </summary>
        public void remove_OnSketchModified(IEditEvents_OnSketchModifiedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditEvents_SinkHelper helper = (IEditEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (helper.m_OnSketchModifiedDelegate != null && helper.m_OnSketchModifiedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one OnStartEditing helper and releases the connection point if it was the
        /// last helper of any kind.
        /// </summary>
        public void remove_OnStartEditing(IEditEvents_OnStartEditingEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditEvents_SinkHelper helper = (IEditEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (helper.m_OnStartEditingDelegate != null && helper.m_OnStartEditingDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one OnStopEditing helper and releases the connection point if it was the
        /// last helper of any kind.
        /// </summary>
        public void remove_OnStopEditing(IEditEvents_OnStopEditingEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditEvents_SinkHelper helper = (IEditEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (helper.m_OnStopEditingDelegate != null && helper.m_OnStopEditingDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one OnUndo helper and releases the connection point if it was the last
        /// helper of any kind.
        /// </summary>
        public void remove_OnUndo(IEditEvents_OnUndoEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditEvents_SinkHelper helper = (IEditEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (helper.m_OnUndoDelegate != null && helper.m_OnUndoDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise runs only for a helper found in the list, so each cookie it
                            // receives came from a successful Advise in the matching add method.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises every handler still subscribed and lets the connection point go, then keeps
        /// the GC from finalizing this object as well.
        /// </summary>
        public void Dispose()
        {
            // Dispose does not take the monitor itself; the cleanup runs first, before
            // finalization is turned off.
            this.Finalize();
            // Reached only if Finalize returns normally; if it throws, the object stays registered
            // for finalization.
            GC.SuppressFinalize(this);
        }
    }
}
