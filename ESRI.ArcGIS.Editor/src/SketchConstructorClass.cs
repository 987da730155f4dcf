/*
 * Wraps a native COM class that implements IShapeConstructor, routing editor setup, activation,
 * mouse and key events, drawing and point input to the native object. Every method is an
 * internal-call extern, so managed code holds none of the constructor's state. Mouse handlers
 * receive button, shift and X, Y as plain ints, the key handlers receive a key state and shift,
 * and Refresh receives a device-context handle typed as int. Construction with new activates the
 * COM class whose CLSID is given in the Guid attribute, and failing HRESULTs are raised as
 * exceptions.
 */
namespace ESRI.ArcGIS.Editor
{

    [System.Runtime.InteropServices.Guid("D0CD643D-51D3-4AFF-AB3B-829BD4DEF536")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class SketchConstructorClass : SketchConstructor, IShapeConstructor
    {
        
        /// <summary>
        /// The editor is passed as an In-only interface pointer to the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEditor pEditor);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        
        /// <summary>
        /// All four arguments are 32-bit integers passed by value, with no conversion by the
        /// marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseDown([System.Runtime.InteropServices.In()] int Button, [System.Runtime.InteropServices.In()] int shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseMove([System.Runtime.InteropServices.In()] int Button, [System.Runtime.InteropServices.In()] int shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseUp([System.Runtime.InteropServices.In()] int Button, [System.Runtime.InteropServices.In()] int shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// keyState and shift are plain ints; the wrapper does not interpret them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyDown([System.Runtime.InteropServices.In()] int keyState, [System.Runtime.InteropServices.In()] int shift);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyUp([System.Runtime.InteropServices.In()] int keyState, [System.Runtime.InteropServices.In()] int shift);
        
        /// <summary>
        /// The bool result is marshaled as VARIANT_BOOL by COM interop default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool OnContextMenu([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// hdc carries a device-context handle as a 32-bit int; the OLE_HANDLE alias only labels
        /// its meaning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hdc);
        
        /// <summary>
        /// Clone and allowUndo are marshaled as VARIANT_BOOL by default, and the point is passed as
        /// an In-only interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddPoint([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, [System.Runtime.InteropServices.In()] bool Clone, [System.Runtime.InteropServices.In()] bool allowUndo);
        
        /// <summary>
        /// Takes no arguments; the call only reaches the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SketchModified();
    }
}
