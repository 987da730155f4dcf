/*
 * Binds a native COM command coclass to a managed class that only declares its shape. There are no
 * fields, constructors or method bodies here. Constructing the class activates the coclass
 * identified by the Guid attribute. Each ICommand property and method is resolved by the runtime
 * into a call on that native object, so behaviour changes happen there, not in this class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.SystemUI;


namespace ESRI.ArcGIS.Editor
{
    /// <summary>
    /// The attributes together make this an imported, creatable coclass with no generated class
    /// interface. Callers use it through the ICommand members it declares.
    /// </summary>
    [ComImport]
    [Guid("787d771d-ac3e-4ca5-8855-b14f298be5c5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SketchTraceCommandClass   : SketchTraceCommand,ESRI.ArcGIS.SystemUI.ICommand
    {
    	#region Class definition
        public extern virtual bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public extern virtual bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Because the getter is extern with InternalCall, the string comes from the native object
        /// as a BSTR that the marshaller converts. The same path serves the other string
        /// properties.
        /// </summary>
        public extern virtual string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public extern virtual string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public extern virtual string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public extern virtual string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public extern virtual string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public extern virtual int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The ComAliasName attribute types this int as an OLE_HANDLE, a native handle that is
        /// passed through unchanged.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
        public extern virtual int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public extern virtual string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The hook crosses into native code as an IDispatch pointer and is not copied or inspected
        /// in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch), In()] object Hook);

        /// <summary>
        /// The click has no managed body, so whatever the command does is decided entirely by the
        /// native implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnClick();
    	#endregion
    }
}
