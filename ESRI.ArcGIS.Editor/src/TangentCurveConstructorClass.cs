/*
 * Provides a creatable managed class for a native shape constructor coclass and forwards every
 * IShapeConstructor member to it. The class has no fields or managed method bodies. Each call,
 * from Initialize with the IEditor through the mouse, key and refresh handlers to AddPoint and
 * SketchModified, runs inside the COM object activated from the Guid attribute. That object keeps
 * whatever state the calls share.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;


namespace ESRI.ArcGIS.Editor
{
    /// <summary>
    /// Instantiating this type creates the coclass with the given CLSID. With no generated class
    /// interface, members resolve through IShapeConstructor.
    /// </summary>
    [ComImport]
    [Guid("a8b845fd-2ee7-4d9b-80c6-f73982119b5e")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TangentCurveConstructorClass   : TangentCurveConstructor,IShapeConstructor
    {
    	#region Class definition
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Initialize([MarshalAs(UnmanagedType.Interface), In()] IEditor pEditor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Activate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Deactivate();

        /// <summary>
        /// The mouse arguments are passed to native code as four ints with no managed checks or
        /// conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnMouseDown(int Button, int shift, int X, int Y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnMouseMove(int Button, int shift, int X, int Y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnMouseUp(int Button, int shift, int X, int Y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnKeyDown(int keyState, int shift);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnKeyUp(int keyState, int shift);

        /// <summary>
        /// The returned bool is produced by the native object, and this class adds no logic around
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool OnContextMenu(int X, int Y);

        /// <summary>
        /// hdc is aliased to OLE_HANDLE, so it is a native device-context handle carried in an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Refresh([ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE"), In()] int hdc);

        /// <summary>
        /// The point is marshalled as a COM interface, and the two flags travel as bools whose
        /// effect is defined by the native implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddPoint([MarshalAs(UnmanagedType.Interface), In()] ESRI.ArcGIS.Geometry.IPoint point, bool Clone, bool allowUndo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SketchModified();
    	#endregion
    }
}
