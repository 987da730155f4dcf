/*
 * Receives the editor's three edit-event interfaces on behalf of managed subscribers. Each sink
 * helper implements one COM event interface and holds one public delegate field per event, plus a
 * cookie. When the source raises an event, it calls the matching method here, which hands its
 * arguments straight to that delegate. EventSinks.Release reads each sink's cookie to unadvise it.
 */
namespace ESRI.ArcGIS.Editor
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM event sink for IEditEvents; each callback forwards to its delegate field only when one
    /// is set, and otherwise does nothing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IEditEvents_SinkHelper : IEditEvents
    {
        /// <summary>
        /// With ClassInterface None, COM sees only the IEditEvents methods; FHidden hides the class
        /// in a type library. The delegate fields are public, so subscribing code sets them
        /// directly. A multicast delegate here calls each of its targets in order.
        /// </summary>
        public IEditEvents_OnSelectionChangedEventHandler m_OnSelectionChangedDelegate;

        public IEditEvents_OnCurrentLayerChangedEventHandler m_OnCurrentLayerChangedDelegate;

        public IEditEvents_OnCurrentTaskChangedEventHandler m_OnCurrentTaskChangedDelegate;

        public IEditEvents_OnSketchModifiedEventHandler m_OnSketchModifiedDelegate;

        public IEditEvents_OnSketchFinishedEventHandler m_OnSketchFinishedDelegate;

        /// <summary>
        /// Receives the IDisplay from AfterDrawSketch with no copy or check, so a null display
        /// reaches the handler as null.
        /// </summary>
        public IEditEvents_AfterDrawSketchEventHandler m_AfterDrawSketchDelegate;

        public IEditEvents_OnStartEditingEventHandler m_OnStartEditingDelegate;

        /// <summary>
        /// Receives the save flag of OnStopEditing exactly as the source sent it.
        /// </summary>
        public IEditEvents_OnStopEditingEventHandler m_OnStopEditingDelegate;

        public IEditEvents_OnConflictsDetectedEventHandler m_OnConflictsDetectedDelegate;

        public IEditEvents_OnUndoEventHandler m_OnUndoDelegate;

        public IEditEvents_OnRedoEventHandler m_OnRedoDelegate;

        /// <summary>
        /// The three feature delegates get the IObject of their event, and a null object is passed
        /// on as null.
        /// </summary>
        public IEditEvents_OnCreateFeatureEventHandler m_OnCreateFeatureDelegate;

        public IEditEvents_OnChangeFeatureEventHandler m_OnChangeFeatureDelegate;

        public IEditEvents_OnDeleteFeatureEventHandler m_OnDeleteFeatureDelegate;

        /// <summary>
        /// Connection cookie for this sink's subscription; the provider stores it after Advise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The event source calls this through IEditEvents. An exception from the delegate is not
        /// caught here, so it leaves this call and reaches a COM caller as a failure HRESULT.
        /// </summary>
        public void OnSelectionChanged()
        {
            if (this.m_OnSelectionChangedDelegate != null)
            {
                // If several targets are combined in the delegate, a throw from one skips every
                // target after it.
                this.m_OnSelectionChangedDelegate();
                return;
            }
        }

        public void OnCurrentLayerChanged()
        {
            if (this.m_OnCurrentLayerChangedDelegate != null)
            {
                this.m_OnCurrentLayerChangedDelegate();
                return;
            }
        }

        public void OnCurrentTaskChanged()
        {
            if (this.m_OnCurrentTaskChangedDelegate != null)
            {
                this.m_OnCurrentTaskChangedDelegate();
                return;
            }
        }

        public void OnSketchModified()
        {
            if (this.m_OnSketchModifiedDelegate != null)
            {
                this.m_OnSketchModifiedDelegate();
                return;
            }
        }

        public void OnSketchFinished()
        {
            if (this.m_OnSketchFinishedDelegate != null)
            {
                this.m_OnSketchFinishedDelegate();
                return;
            }
        }

        /// <summary>
        /// pDpy comes in as an [In] interface pointer and goes to the delegate as the same
        /// reference.
        /// </summary>
        public void AfterDrawSketch([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDpy)
        {
            if (this.m_AfterDrawSketchDelegate != null)
            {
                this.m_AfterDrawSketchDelegate(pDpy);
                return;
            }
        }

        public void OnStartEditing()
        {
            if (this.m_OnStartEditingDelegate != null)
            {
                this.m_OnStartEditingDelegate();
                return;
            }
        }

        /// <summary>
        /// Both true and false reach the handler as sent; nothing is returned to the source.
        /// </summary>
        public void OnStopEditing([In] bool save)
        {
            if (this.m_OnStopEditingDelegate != null)
            {
                this.m_OnStopEditingDelegate(save);
                return;
            }
        }

        public void OnConflictsDetected()
        {
            if (this.m_OnConflictsDetectedDelegate != null)
            {
                this.m_OnConflictsDetectedDelegate();
                return;
            }
        }

        public void OnUndo()
        {
            if (this.m_OnUndoDelegate != null)
            {
                this.m_OnUndoDelegate();
                return;
            }
        }

        public void OnRedo()
        {
            if (this.m_OnRedoDelegate != null)
            {
                this.m_OnRedoDelegate();
                return;
            }
        }

        /// <summary>
        /// OnCreateFeature, OnChangeFeature and OnDeleteFeature share one shape: a single [In]
        /// IObject forwarded by reference.
        /// </summary>
        public void OnCreateFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj)
        {
            if (this.m_OnCreateFeatureDelegate != null)
            {
                this.m_OnCreateFeatureDelegate(obj);
                return;
            }
        }

        public void OnChangeFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj)
        {
            if (this.m_OnChangeFeatureDelegate != null)
            {
                this.m_OnChangeFeatureDelegate(obj);
                return;
            }
        }

        public void OnDeleteFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj)
        {
            if (this.m_OnDeleteFeatureDelegate != null)
            {
                this.m_OnDeleteFeatureDelegate(obj);
                return;
            }
        }

        /// <summary>
        /// The constructor is internal, so only this assembly can create a sink. With no public
        /// constructor, COM clients cannot create one.
        /// </summary>
        internal IEditEvents_SinkHelper()
        {
        }
    }

    /// <summary>
    /// COM event sink for IEditEvents2; each callback forwards to its delegate field only when one
    /// is set, and otherwise does nothing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IEditEvents2_SinkHelper : IEditEvents2
    {
        /// <summary>
        /// Follows the pattern of IEditEvents_SinkHelper, with one delegate per IEditEvents2 event
        /// and its own cookie field.
        /// </summary>
        public IEditEvents2_OnCurrentZChangedEventHandler m_OnCurrentZChangedDelegate;

        /// <summary>
        /// The three vertex delegates receive the IPoint of their event, and a null point is
        /// forwarded as null.
        /// </summary>
        public IEditEvents2_OnVertexMovedEventHandler m_OnVertexMovedDelegate;

        public IEditEvents2_OnVertexAddedEventHandler m_OnVertexAddedDelegate;

        public IEditEvents2_OnVertexDeletedEventHandler m_OnVertexDeletedDelegate;

        /// <summary>
        /// Gets the save flag of BeforeStopEditing in the same form that OnStopEditing uses in
        /// IEditEvents.
        /// </summary>
        public IEditEvents2_BeforeStopEditingEventHandler m_BeforeStopEditingDelegate;

        public IEditEvents2_OnAbortEventHandler m_OnAbortDelegate;

        public IEditEvents2_OnStartOperationEventHandler m_OnStartOperationDelegate;

        public IEditEvents2_BeforeStopOperationEventHandler m_BeforeStopOperationDelegate;

        public IEditEvents2_OnStopOperationEventHandler m_OnStopOperationDelegate;

        public IEditEvents2_OnSaveEditsEventHandler m_OnSaveEditsDelegate;

        /// <summary>
        /// Connection cookie for this sink's subscription; the provider stores it after Advise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Takes no arguments. With no delegate set, the call returns at once and the source sees a
        /// normal return.
        /// </summary>
        public void OnCurrentZChanged()
        {
            if (this.m_OnCurrentZChangedDelegate != null)
            {
                this.m_OnCurrentZChangedDelegate();
                return;
            }
        }

        /// <summary>
        /// point goes to the delegate as the same reference the source passed.
        /// </summary>
        public void OnVertexMoved([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point)
        {
            if (this.m_OnVertexMovedDelegate != null)
            {
                this.m_OnVertexMovedDelegate(point);
                return;
            }
        }

        public void OnVertexAdded([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point)
        {
            if (this.m_OnVertexAddedDelegate != null)
            {
                this.m_OnVertexAddedDelegate(point);
                return;
            }
        }

        public void OnVertexDeleted([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point)
        {
            if (this.m_OnVertexDeletedDelegate != null)
            {
                this.m_OnVertexDeletedDelegate(point);
                return;
            }
        }

        /// <summary>
        /// The save flag is passed through unchanged, as in OnStopEditing.
        /// </summary>
        public void BeforeStopEditing([In] bool save)
        {
            if (this.m_BeforeStopEditingDelegate != null)
            {
                this.m_BeforeStopEditingDelegate(save);
                return;
            }
        }

        public void OnAbort()
        {
            if (this.m_OnAbortDelegate != null)
            {
                this.m_OnAbortDelegate();
                return;
            }
        }

        public void OnStartOperation()
        {
            if (this.m_OnStartOperationDelegate != null)
            {
                this.m_OnStartOperationDelegate();
                return;
            }
        }

        /// <summary>
        /// BeforeStopOperation and OnStopOperation have separate delegates, so a handler on one
        /// never fires for the other.
        /// </summary>
        public void BeforeStopOperation()
        {
            if (this.m_BeforeStopOperationDelegate != null)
            {
                this.m_BeforeStopOperationDelegate();
                return;
            }
        }

        public void OnStopOperation()
        {
            if (this.m_OnStopOperationDelegate != null)
            {
                this.m_OnStopOperationDelegate();
                return;
            }
        }

        public void OnSaveEdits()
        {
            if (this.m_OnSaveEditsDelegate != null)
            {
                this.m_OnSaveEditsDelegate();
                return;
            }
        }

        /// <summary>
        /// Internal for the same reason as the IEditEvents_SinkHelper constructor.
        /// </summary>
        internal IEditEvents2_SinkHelper()
        {
        }
    }

    /// <summary>
    /// COM event sink for IEditEvents3; each callback forwards to its delegate field only when one
    /// is set, and otherwise does nothing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IEditEvents3_SinkHelper : IEditEvents3
    {
        /// <summary>
        /// The only delegate of IEditEvents3_SinkHelper; it gets the IDisplay of BeforeDrawSketch.
        /// </summary>
        public IEditEvents3_BeforeDrawSketchEventHandler m_BeforeDrawSketchDelegate;

        /// <summary>
        /// Connection cookie for this sink's subscription; the provider stores it after Advise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards pDpy unchanged. With no delegate set, the event is dropped and the call returns
        /// normally.
        /// </summary>
        public void BeforeDrawSketch([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDpy)
        {
            if (this.m_BeforeDrawSketchDelegate != null)
            {
                this.m_BeforeDrawSketchDelegate(pDpy);
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates these sinks.
        /// </summary>
        internal IEditEvents3_SinkHelper()
        {
        }
    }

}
