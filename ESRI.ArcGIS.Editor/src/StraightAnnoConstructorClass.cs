/*
 * Exposes a native annotation constructor coclass to managed code through IAnnotationConstructor
 * and ISupportErrorInfo. The class holds no managed state, and every member is an InternalCall
 * extern forwarded to the COM object created from the Guid attribute. An IEditor comes in through
 * Startup. Points flow through the feedback methods, keystrokes through OnKeyDown and OnKeyUp, and
 * an annotation feature together with a sketch geometry through BeforeStoreAnnotation. All of
 * these go to the same native instance, so any state between calls lives there.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;


namespace ESRI.ArcGIS.Editor
{
    /// <summary>
    /// The class is creatable and imported, and no class interface is generated. Members are
    /// reached through the two interfaces listed in its base list.
    /// </summary>
    [ComImport]
    [Guid("409c3ef3-a1a0-415d-ba0e-af25d3f2821c")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class StraightAnnoConstructorClass   : StraightAnnoConstructor,IAnnotationConstructor, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
    	#region Class definition
        /// <summary>
        /// The editor is passed as a COM interface pointer, so the native constructor receives the
        /// same object the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Startup([MarshalAs(UnmanagedType.Interface), In()] IEditor pEditor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Shutdown();

        /// <summary>
        /// The feedback object is returned as a COM interface and wrapped by the runtime, and the
        /// caller works with it through IDisplayFeedback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Display.IDisplayFeedback CreateFeedback();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void StartFeedback([MarshalAs(UnmanagedType.Interface), In()] ESRI.ArcGIS.Geometry.IPoint point);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddFeedbackPoint([MarshalAs(UnmanagedType.Interface), In()] ESRI.ArcGIS.Geometry.IPoint point);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void UpdateFeedback();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void StopFeedback();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnKeyDown(int keyState, int shift);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnKeyUp(int keyState, int shift);

        /// <summary>
        /// Both the feature and the geometry are passed as COM interface pointers into native code.
        /// Any change the native side makes is seen through the caller's own references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void BeforeStoreAnnotation([MarshalAs(UnmanagedType.Interface), In()] ESRI.ArcGIS.Carto.IAnnotationFeature annotationFeature, [MarshalAs(UnmanagedType.Interface), In()] ESRI.ArcGIS.Geometry.IGeometry sketchGeometry);

        /// <summary>
        /// Because the method is declared void, a failing HRESULT from the native object is raised
        /// as an exception instead of being returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void InterfaceSupportsErrorInfo([In()] ref System.Guid riid);
    	#endregion
    }
}
