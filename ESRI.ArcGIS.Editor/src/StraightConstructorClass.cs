/*
 * Wraps a native shape constructor coclass behind IShapeConstructor so managed code can create and
 * drive it. There is no managed state or logic. Initialize hands over the IEditor. The activation,
 * mouse, key, context-menu, refresh and point methods are all forwarded to the one native
 * instance. Any dependency between those calls, such as state kept from a mouse-down to a
 * mouse-up, is held by the native object.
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
    /// Guid, ComImport and FCanCreate together let new activate the coclass directly.
    /// ClassInterfaceType.None exposes it only through IShapeConstructor.
    /// </summary>
    [ComImport]
    [Guid("5306fc81-139c-4127-ba73-646fb9780b2d")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class StraightConstructorClass   : StraightConstructor,IShapeConstructor
    {
    	#region Class definition
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Initialize([MarshalAs(UnmanagedType.Interface), In()] IEditor pEditor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Activate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Deactivate();

        /// <summary>
        /// Button, shift, X and Y pass through as plain ints. How they are interpreted is decided
        /// by the native constructor.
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
        /// The bool result comes from native code unchanged. Its meaning is set by the native
        /// constructor, not by anything in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool OnContextMenu(int X, int Y);

        /// <summary>
        /// The device context arrives as an int typed OLE_HANDLE and is handed on as a raw handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Refresh([ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE"), In()] int hdc);

        /// <summary>
        /// The point crosses as an interface pointer, and the Clone and allowUndo flags are
        /// forwarded untouched for the native code to act on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddPoint([MarshalAs(UnmanagedType.Interface), In()] ESRI.ArcGIS.Geometry.IPoint point, bool Clone, bool allowUndo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SketchModified();
    	#endregion
    }
}
