/*
 * Declares the COM event interfaces of the traverse and attribute windows, and for each event a
 * delegate type with the same parameters. The event source calls the interface methods, and a sink
 * helper maps those calls onto delegates that managed subscribers supply.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Editor
{
    /// <summary>
    /// Outgoing events of the traverse window; ITraverseWindowEvents_SinkHelper receives them.
    /// </summary>
    [ComImport, Guid("E62F974F-D2BA-460D-BC8E-D6A94C793F77"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITraverseWindowEvents
    {
        /// <summary>
        /// With InterfaceIsIUnknown, each method takes the next vtable slot after IUnknown's three,
        /// in declaration order. Reordering, inserting or removing a method here breaks calls from
        /// the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChangeCourseType();
        /// <summary>
        /// A_1 comes in by value as a 32-bit integer, and nothing is returned to the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSetFocusToMeasure([In] int A_1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChangeCurveParameter([In] int A_1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChangeTurnDirection();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChangeCurveDirectionType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAddCourse();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnLoadTraverse();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSetStartPoint();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSetFinishPoint();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnActivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPositionChanged();
    }

    /// <summary>
    /// ComVisible(false) keeps each delegate out of an exported type library, so they serve managed
    /// handlers only.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITraverseWindowEvents_OnChangeCourseTypeEventHandler();
    [ComVisible(false)]
    public delegate void ITraverseWindowEvents_OnSetFocusToMeasureEventHandler([In] int A_1);
    [ComVisible(false)]
    public delegate void ITraverseWindowEvents_OnChangeCurveParameterEventHandler([In] int A_1);
    [ComVisible(false)]
    public delegate void ITraverseWindowEvents_OnChangeTurnDirectionEventHandler();
    [ComVisible(false)]
    public delegate void ITraverseWindowEvents_OnChangeCurveDirectionTypeEventHandler();
    [ComVisible(false)]
    public delegate void ITraverseWindowEvents_OnAddCourseEventHandler();
    [ComVisible(false)]
    public delegate void ITraverseWindowEvents_OnLoadTraverseEventHandler();
    [ComVisible(false)]
    public delegate void ITraverseWindowEvents_OnSetStartPointEventHandler();
    [ComVisible(false)]
    public delegate void ITraverseWindowEvents_OnSetFinishPointEventHandler();
    [ComVisible(false)]
    public delegate void ITraverseWindowEvents_OnActivateEventHandler();
    [ComVisible(false)]
    public delegate void ITraverseWindowEvents_OnDeactivateEventHandler();
    [ComVisible(false)]
    public delegate void ITraverseWindowEvents_OnPositionChangedEventHandler();

    /// <summary>
    /// Outgoing events of the attribute window; IAttributeWindowEvents_SinkHelper receives them.
    /// </summary>
    [ComImport, Guid("AF97D767-9C26-400D-A176-37D67B6D3BD2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAttributeWindowEvents
    {
        /// <summary>
        /// As in ITraverseWindowEvents, slot order follows declaration order, and none of these
        /// four methods takes arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSelectionChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnActivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPositionChanged();
    }

    /// <summary>
    /// One parameterless delegate for each IAttributeWindowEvents method, in the same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void IAttributeWindowEvents_OnSelectionChangedEventHandler();
    [ComVisible(false)]
    public delegate void IAttributeWindowEvents_OnActivateEventHandler();
    [ComVisible(false)]
    public delegate void IAttributeWindowEvents_OnDeactivateEventHandler();
    [ComVisible(false)]
    public delegate void IAttributeWindowEvents_OnPositionChangedEventHandler();
}
