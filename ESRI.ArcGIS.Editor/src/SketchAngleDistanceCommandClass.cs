/*
 * Wraps a native COM class that implements the ICommand interface from ESRI.ArcGIS.SystemUI. Every
 * property is a read-only extern getter and both methods are extern, so the managed class keeps no
 * state and each access calls into the native object. String properties arrive as BSTRs converted
 * to managed strings, Bitmap arrives as a handle value typed as int, and OnCreate receives its
 * hook argument as an IDispatch pointer. Creating the class with new activates the COM class named
 * by the Guid attribute.
 */
namespace ESRI.ArcGIS.Editor
{

    [System.Runtime.InteropServices.Guid("86BF0063-915D-4E61-8E39-01BC00E13A85")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class SketchAngleDistanceCommandClass : ESRI.ArcGIS.SystemUI.ICommand, SketchAngleDistanceCommand
    {
        
        /// <summary>
        /// With no marshaling attribute, the bool result uses the COM interop default,
        /// VARIANT_BOOL, converted to a .NET bool.
        /// </summary>
        public virtual extern bool Enabled
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        public virtual extern bool Checked
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        public virtual extern string Name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        public virtual extern string Caption
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        public virtual extern string Tooltip
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        public virtual extern string Message
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        public virtual extern string HelpFile
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Plain 32-bit integer from the native object; no conversion is applied.
        /// </summary>
        public virtual extern int HelpContextID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The OLE_HANDLE alias marks the int as a handle value, not a number to calculate with; it
        /// is carried as a 32-bit integer.
        /// </summary>
        public virtual extern int Bitmap
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
            get;
        }
        
        public virtual extern string Category
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Hook is marshaled as IDispatch, so the object passed must be reachable through
        /// IDispatch; a managed object gets a COM-callable wrapper for this.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Hook);
        
        /// <summary>
        /// Takes no arguments and returns nothing; any failing HRESULT from the native handler
        /// reaches the caller as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
    }
}
