/*
 * Declares the managed event interfaces for six outgoing COM interfaces: three edit-event sets,
 * edit-tool events, attribute-window events and traverse-window events. A caller subscribes by
 * calling an add_ method with a delegate of the matching handler type, and unsubscribes with the
 * remove_ method of the same name. The handler's signature decides which arguments reach it. For
 * the three edit sets, the sink helpers pass those arguments on unchanged.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Editor
{
    // The managed face of each outgoing event interface: the add_/remove_ pairs its provider
    // implements. ComEventInterface names the event interface and the provider that the runtime
    // creates, given the event source, to carry it.
    [ComEventInterface(typeof(IEditEvents), typeof(IEditEvents_EventProvider)), ComVisible(false)]
    public interface IEditEvents_Event
    {
        /// <summary>
        /// ComVisible(false) above keeps this interface out of an exported type library, so only
        /// managed code calls these pairs. Handlers added here receive the IDisplay that the source
        /// passes to AfterDrawSketch.
        /// </summary>
        void add_AfterDrawSketch(IEditEvents_AfterDrawSketchEventHandler handler);
        void remove_AfterDrawSketch(IEditEvents_AfterDrawSketchEventHandler handler);
        /// <summary>
        /// OnChangeFeature, OnCreateFeature and OnDeleteFeature handlers each receive the IObject
        /// named by the event.
        /// </summary>
        void add_OnChangeFeature(IEditEvents_OnChangeFeatureEventHandler handler);
        void remove_OnChangeFeature(IEditEvents_OnChangeFeatureEventHandler handler);
        void add_OnConflictsDetected(IEditEvents_OnConflictsDetectedEventHandler handler);
        void remove_OnConflictsDetected(IEditEvents_OnConflictsDetectedEventHandler handler);
        void add_OnCreateFeature(IEditEvents_OnCreateFeatureEventHandler handler);
        void remove_OnCreateFeature(IEditEvents_OnCreateFeatureEventHandler handler);
        void add_OnCurrentLayerChanged(IEditEvents_OnCurrentLayerChangedEventHandler handler);
        void remove_OnCurrentLayerChanged(IEditEvents_OnCurrentLayerChangedEventHandler handler);
        void add_OnCurrentTaskChanged(IEditEvents_OnCurrentTaskChangedEventHandler handler);
        void remove_OnCurrentTaskChanged(IEditEvents_OnCurrentTaskChangedEventHandler handler);
        void add_OnDeleteFeature(IEditEvents_OnDeleteFeatureEventHandler handler);
        void remove_OnDeleteFeature(IEditEvents_OnDeleteFeatureEventHandler handler);
        void add_OnRedo(IEditEvents_OnRedoEventHandler handler);
        void remove_OnRedo(IEditEvents_OnRedoEventHandler handler);
        void add_OnSelectionChanged(IEditEvents_OnSelectionChangedEventHandler handler);
        void remove_OnSelectionChanged(IEditEvents_OnSelectionChangedEventHandler handler);
        /// <summary>
        /// OnSketchFinished and OnSketchModified handlers take no arguments, so the call itself
        /// carries no sketch data.
        /// </summary>
        void add_OnSketchFinished(IEditEvents_OnSketchFinishedEventHandler handler);
        void remove_OnSketchFinished(IEditEvents_OnSketchFinishedEventHandler handler);
        void add_OnSketchModified(IEditEvents_OnSketchModifiedEventHandler handler);
        void remove_OnSketchModified(IEditEvents_OnSketchModifiedEventHandler handler);
        /// <summary>
        /// Unlike OnStartEditing, OnStopEditing gives its handler a bool save flag, as the sink
        /// helper's OnStopEditing shows.
        /// </summary>
        void add_OnStartEditing(IEditEvents_OnStartEditingEventHandler handler);
        void remove_OnStartEditing(IEditEvents_OnStartEditingEventHandler handler);
        void add_OnStopEditing(IEditEvents_OnStopEditingEventHandler handler);
        void remove_OnStopEditing(IEditEvents_OnStopEditingEventHandler handler);
        /// <summary>
        /// Each remove_ here detaches a handler given earlier to the add_ of the same event, so
        /// pass it the delegate that was added.
        /// </summary>
        void add_OnUndo(IEditEvents_OnUndoEventHandler handler);
        void remove_OnUndo(IEditEvents_OnUndoEventHandler handler);
    }

    [ComEventInterface(typeof(IEditEvents2), typeof(IEditEvents2_EventProvider)), ComVisible(false)]
    public interface IEditEvents2_Event
    {
        /// <summary>
        /// IEditEvents2 attaches through a different provider than IEditEvents. A caller wanting
        /// both sets casts the source to each _Event interface in turn.
        /// </summary>
        void add_OnCurrentZChanged(IEditEvents2_OnCurrentZChangedEventHandler handler);
        void remove_OnCurrentZChanged(IEditEvents2_OnCurrentZChangedEventHandler handler);
        /// <summary>
        /// The three vertex events give their handler the IPoint that the source passes.
        /// </summary>
        void add_OnVertexMoved(IEditEvents2_OnVertexMovedEventHandler handler);
        void remove_OnVertexMoved(IEditEvents2_OnVertexMovedEventHandler handler);
        void add_OnVertexAdded(IEditEvents2_OnVertexAddedEventHandler handler);
        void remove_OnVertexAdded(IEditEvents2_OnVertexAddedEventHandler handler);
        void add_OnVertexDeleted(IEditEvents2_OnVertexDeletedEventHandler handler);
        void remove_OnVertexDeleted(IEditEvents2_OnVertexDeletedEventHandler handler);
        /// <summary>
        /// BeforeStopEditing carries the same bool save flag as OnStopEditing in IEditEvents.
        /// </summary>
        void add_BeforeStopEditing(IEditEvents2_BeforeStopEditingEventHandler handler);
        void remove_BeforeStopEditing(IEditEvents2_BeforeStopEditingEventHandler handler);
        void add_OnAbort(IEditEvents2_OnAbortEventHandler handler);
        void remove_OnAbort(IEditEvents2_OnAbortEventHandler handler);
        /// <summary>
        /// The operation events take no arguments, so which operation fired is not carried in the
        /// call.
        /// </summary>
        void add_OnStartOperation(IEditEvents2_OnStartOperationEventHandler handler);
        void remove_OnStartOperation(IEditEvents2_OnStartOperationEventHandler handler);
        void add_BeforeStopOperation(IEditEvents2_BeforeStopOperationEventHandler handler);
        void remove_BeforeStopOperation(IEditEvents2_BeforeStopOperationEventHandler handler);
        void add_OnStopOperation(IEditEvents2_OnStopOperationEventHandler handler);
        void remove_OnStopOperation(IEditEvents2_OnStopOperationEventHandler handler);
        void add_OnSaveEdits(IEditEvents2_OnSaveEditsEventHandler handler);
        void remove_OnSaveEdits(IEditEvents2_OnSaveEditsEventHandler handler);
    }

    [ComEventInterface(typeof(IEditEvents3), typeof(IEditEvents3_EventProvider)), ComVisible(false)]
    public interface IEditEvents3_Event
    {
        /// <summary>
        /// The only event of IEditEvents3: BeforeDrawSketch gives its handler an IDisplay, as
        /// AfterDrawSketch does in IEditEvents.
        /// </summary>
        void add_BeforeDrawSketch(IEditEvents3_BeforeDrawSketchEventHandler handler);
        void remove_BeforeDrawSketch(IEditEvents3_BeforeDrawSketchEventHandler handler);
    }

    [ComEventInterface(typeof(IEditToolEvents), typeof(IEditToolEvents_EventProvider)), ComVisible(false)]
    public interface IEditToolEvents_Event
    {
        /// <summary>
        /// OnBeginMove, OnMove and OnFinishMove are subscribed separately, so adding a handler for
        /// one does not attach it to the others.
        /// </summary>
        void add_OnBeginMove(IEditToolEvents_OnBeginMoveEventHandler handler);
        void remove_OnBeginMove(IEditToolEvents_OnBeginMoveEventHandler handler);
        void add_OnMove(IEditToolEvents_OnMoveEventHandler handler);
        void remove_OnMove(IEditToolEvents_OnMoveEventHandler handler);
        void add_OnFinishMove(IEditToolEvents_OnFinishMoveEventHandler handler);
        void remove_OnFinishMove(IEditToolEvents_OnFinishMoveEventHandler handler);
    }

    [ComEventInterface(typeof(IAttributeWindowEvents), typeof(IAttributeWindowEvents_EventProvider)), ComVisible(false)]
    public interface IAttributeWindowEvents_Event
    {
        /// <summary>
        /// This OnSelectionChanged belongs to the attribute window and is separate from
        /// IEditEvents.OnSelectionChanged. Its handler type takes no arguments.
        /// </summary>
        void add_OnSelectionChanged(IAttributeWindowEvents_OnSelectionChangedEventHandler handler);
        void remove_OnSelectionChanged(IAttributeWindowEvents_OnSelectionChangedEventHandler handler);
        void add_OnActivate(IAttributeWindowEvents_OnActivateEventHandler handler);
        void remove_OnActivate(IAttributeWindowEvents_OnActivateEventHandler handler);
        void add_OnDeactivate(IAttributeWindowEvents_OnDeactivateEventHandler handler);
        void remove_OnDeactivate(IAttributeWindowEvents_OnDeactivateEventHandler handler);
        void add_OnPositionChanged(IAttributeWindowEvents_OnPositionChangedEventHandler handler);
        void remove_OnPositionChanged(IAttributeWindowEvents_OnPositionChangedEventHandler handler);
    }

    [ComEventInterface(typeof(ITraverseWindowEvents), typeof(ITraverseWindowEvents_EventProvider)), ComVisible(false)]
    public interface ITraverseWindowEvents_Event
    {
        /// <summary>
        /// Traverse-window handlers take no arguments, except those for OnSetFocusToMeasure and
        /// OnChangeCurveParameter, which receive an int A_1.
        /// </summary>
        void add_OnChangeCourseType(ITraverseWindowEvents_OnChangeCourseTypeEventHandler handler);
        void remove_OnChangeCourseType(ITraverseWindowEvents_OnChangeCourseTypeEventHandler handler);
        void add_OnSetFocusToMeasure(ITraverseWindowEvents_OnSetFocusToMeasureEventHandler handler);
        void remove_OnSetFocusToMeasure(ITraverseWindowEvents_OnSetFocusToMeasureEventHandler handler);
        void add_OnChangeCurveParameter(ITraverseWindowEvents_OnChangeCurveParameterEventHandler handler);
        void remove_OnChangeCurveParameter(ITraverseWindowEvents_OnChangeCurveParameterEventHandler handler);
        void add_OnChangeTurnDirection(ITraverseWindowEvents_OnChangeTurnDirectionEventHandler handler);
        void remove_OnChangeTurnDirection(ITraverseWindowEvents_OnChangeTurnDirectionEventHandler handler);
        void add_OnChangeCurveDirectionType(ITraverseWindowEvents_OnChangeCurveDirectionTypeEventHandler handler);
        void remove_OnChangeCurveDirectionType(ITraverseWindowEvents_OnChangeCurveDirectionTypeEventHandler handler);
        void add_OnAddCourse(ITraverseWindowEvents_OnAddCourseEventHandler handler);
        void remove_OnAddCourse(ITraverseWindowEvents_OnAddCourseEventHandler handler);
        void add_OnLoadTraverse(ITraverseWindowEvents_OnLoadTraverseEventHandler handler);
        void remove_OnLoadTraverse(ITraverseWindowEvents_OnLoadTraverseEventHandler handler);
        void add_OnSetStartPoint(ITraverseWindowEvents_OnSetStartPointEventHandler handler);
        void remove_OnSetStartPoint(ITraverseWindowEvents_OnSetStartPointEventHandler handler);
        void add_OnSetFinishPoint(ITraverseWindowEvents_OnSetFinishPointEventHandler handler);
        void remove_OnSetFinishPoint(ITraverseWindowEvents_OnSetFinishPointEventHandler handler);
        /// <summary>
        /// OnActivate, OnDeactivate and OnPositionChanged also appear on the attribute-window
        /// interface. Each pair here attaches only to the traverse window's source.
        /// </summary>
        void add_OnActivate(ITraverseWindowEvents_OnActivateEventHandler handler);
        void remove_OnActivate(ITraverseWindowEvents_OnActivateEventHandler handler);
        void add_OnDeactivate(ITraverseWindowEvents_OnDeactivateEventHandler handler);
        void remove_OnDeactivate(ITraverseWindowEvents_OnDeactivateEventHandler handler);
        void add_OnPositionChanged(ITraverseWindowEvents_OnPositionChangedEventHandler handler);
        void remove_OnPositionChanged(ITraverseWindowEvents_OnPositionChangedEventHandler handler);
    }
}
