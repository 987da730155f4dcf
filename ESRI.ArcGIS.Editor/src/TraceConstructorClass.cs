/*
 * Gives managed code a creatable wrapper over a native shape constructor coclass. None of its
 * members has a managed body. Initialize passes the IEditor in. The remaining IShapeConstructor
 * methods forward activation, input events, repaints and point additions to the same COM instance.
 * Nothing is cached on the managed side, so every call reaches the native object, and the order it
 * needs is enforced there if anywhere.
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
    /// The class maps to the coclass whose CLSID is in the Guid attribute, and it can be
    /// constructed with new. Calls go through IShapeConstructor because no class interface is
    /// generated.
    /// </summary>
    [ComImport]
    [Guid("a14648be-5209-4665-b333-6b5fe5159633")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TraceConstructorClass   : TraceConstructor,IShapeConstructor
    {
    	#region	Class definition	
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Initialize([MarshalAs(UnmanagedType.Interface), In()] IEditor pEditor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Activate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Deactivate();

        /// <summary>
        /// These handlers do nothing in managed code. The ints are forwarded as they are, and the
        /// native object decides how to respond.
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
        /// The result comes straight back from the COM object with no managed logic around it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool OnContextMenu(int X, int Y);

        /// <summary>
        /// The int holds a native device-context handle, as the OLE_HANDLE alias indicates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Refresh([ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE"), In()] int hdc);

        /// <summary>
        /// The clone and undo flags are passed straight through, with the point marshalled as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddPoint([MarshalAs(UnmanagedType.Interface), In()] ESRI.ArcGIS.Geometry.IPoint point, bool Clone, bool allowUndo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SketchModified();
    	#endregion

    }
}
