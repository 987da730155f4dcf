/*
 * Makes a creatable COM command object usable from managed code, and none of its logic is managed.
 * The class declares no fields and no constructor, so an instance keeps no managed state. Creating
 * it with new activates the coclass named by the Guid attribute. Every property read and method
 * call is then routed through the ICommand interface to the native object, which returns the
 * values and does the work.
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
    /// ComImport ties this class to the CLSID in the Guid attribute. ClassInterfaceType.None means
    /// no class interface is generated, so members are reached through ICommand. FCanCreate marks
    /// the coclass as one that can be instantiated.
    /// </summary>
    [ComImport]
    [Guid("e443de0c-4f6e-45ec-8953-3b29678e1e74")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SketchTangentCurveCommandClass   : SketchTangentCurveCommand, ESRI.ArcGIS.SystemUI.ICommand
    {
    	#region Class definition
    	
        public extern virtual bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public extern virtual bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returned strings are marshalled as BSTRs and converted into managed strings before the
        /// caller sees them. The same holds for Caption, Tooltip, Message, HelpFile and Category.
        /// </summary>
        public extern virtual string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public extern virtual string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public extern virtual string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public extern virtual string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public extern virtual string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public extern virtual int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The int is aliased to OLE_HANDLE, so it carries a native handle value and should not be
        /// treated as a count or an index.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
        public extern virtual int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public extern virtual string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// InternalCall on an extern method leaves the body to the runtime, which forwards the call
        /// to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch), In()] object Hook);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnClick();
    	#endregion
    }
}
