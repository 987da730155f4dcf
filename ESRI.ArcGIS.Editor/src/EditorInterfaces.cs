/*
 * Declares the editor library's member-less marker interfaces and two member-less enums, plus
 * ISnapAgent, the one interface here with members. ISnapAgent exposes a string name and a Snap
 * call that takes a geometry, a point and a tolerance and returns a bool. Nothing here holds state
 * or needs a call order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Editor
{
    // The interfaces that the creatable classes of this library list beside their members. The
    // host implements them; members are declared only where a class implements one explicitly.
    public interface AlignedConstructor { }
    public interface AngleDistanceConstructor { }
    public interface AnnotationConstructionWindow { }
    public interface EndPointArcConstructor { }
    public interface EnumDimensionStyle { }
    public interface FeatureInspector { }
    public interface FeatureSnap { }
    public interface FollowFeatureAnnoConstructor { }
    public interface FreeAlignedConstructor { }
    public interface FreeLinearConstructor { }
    public interface RotatedLinearConstructor { }
    public interface SelectionResolutionChip { }
    public interface SimpleAlignedConstructor { }
    public interface SketchAngleDistanceCommand { }
    public interface SketchArcCommand { }
    public interface SketchBezierCurveCommand { }
    public interface SketchConstructor { }
    public interface SketchDistanceDistanceCommand { }
    public interface SketchTangentCurveCommand { }
    public interface SketchTraceCommand { }
    public interface StraightAnnoConstructor { }
    public interface StraightConstructor { }
    public interface TangentCurveConstructor { }
    public interface TraceConstructor { }
    public interface TraverseAdjustment { }
    public interface IAnnotationConstructionWindow { }
    public interface IAnnotationConstructor { }
    public interface IDimensionEditExtension { }
    public interface IEnumRow { }
    public interface IExtendedObjectInspector { }
    public interface IFeatureSnapAgent2 { }
    public interface IObjectInspector { }
    public interface IObjectInspectorPanel { }
    public interface ISelectionEvents_Event { }
    public interface ISelectionResolutionChip { }
    public interface ISelectionResolutionImpl { }
    public interface IShapeConstructor { }
    public interface ISnapAgentFeedback { }
    public interface ITraverseAdjustment { }
    public interface ITraverseClosure { }

    public interface ISnapAgent
    {
        /// <summary>
        /// MarshalAs BStr makes the name cross to COM callers as a BSTR.
        /// </summary>
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The geometry and point go as input-only COM interface pointers and the tolerance by
        /// value; the bool result is the only output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Snap([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry geom, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, [In] double tolerance);
    }

    /// <summary>
    /// esriAdjustmentType and esriEditState have no named values, so default gives 0 and any other
    /// value can only come from a cast.
    /// </summary>
    public enum esriAdjustmentType { }

    public enum esriEditState { }
}
