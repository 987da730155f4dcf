/*
 * Exposes a native traverse adjustment coclass through ITraverseAdjustment. Both methods take a
 * polyline and an end point and are forwarded to the COM object activated from the Guid attribute.
 * One returns an adjusted polyline and the other an ITraverseClosure, both computed natively.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Editor;


namespace ESRI.ArcGIS.Editor
{
    /// <summary>
    /// The class is imported and creatable, and it is reachable only through ITraverseAdjustment.
    /// </summary>
    [ComImport]
    [Guid("54dcf6c8-3f84-461b-81bf-5fa178331096")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TraverseAdjustmentClass   : TraverseAdjustment,ITraverseAdjustment
    {
    	#region Class definition
        /// <summary>
        /// The polyline and the point go in as interface pointers and the enum goes in by value.
        /// The returned polyline is wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Geometry.IPolyline CalculateAdjustment([MarshalAs(UnmanagedType.Interface), In()] ESRI.ArcGIS.Geometry.IPolyline polyline, [MarshalAs(UnmanagedType.Interface), In()] ESRI.ArcGIS.Geometry.IPoint pEnd, [In()] ESRI.ArcGIS.Editor.esriAdjustmentType adjustmentType);

        /// <summary>
        /// Closure results come back as an ITraverseClosure interface produced by the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Editor.ITraverseClosure CalculateClosure([MarshalAs(UnmanagedType.Interface), In()] ESRI.ArcGIS.Geometry.IPolyline polyline, [MarshalAs(UnmanagedType.Interface), In()] ESRI.ArcGIS.Geometry.IPoint pEnd);
    	#endregion
    }
}
