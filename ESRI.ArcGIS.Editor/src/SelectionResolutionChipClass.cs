/*
 * Wraps a native COM class that also implements IExtension, exposing a read-only Name, a lifecycle
 * pair, a Show/Hide pair and a DoModal call. Each member is an internal-call extern, so the
 * managed side holds no state and every call is forwarded to the native object. Show takes a point
 * and a resolution interface, while DoModal hands its two results back through out parameters
 * instead of a return value. Creating the class with new activates the COM class named by the Guid
 * attribute.
 */
namespace ESRI.ArcGIS.Editor
{

    [System.Runtime.InteropServices.Guid("82A1DC69-8C93-41A3-8B07-4CD820D74D18")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class SelectionResolutionChipClass : ISelectionResolutionChip, SelectionResolutionChip, ESRI.ArcGIS.esriSystem.IExtension
    {
        
        /// <summary>
        /// Only a getter is declared, so Name cannot be assigned from .NET; the BSTR from native
        /// code is converted to a managed string.
        /// </summary>
        public virtual extern string Name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// initializationData is declared ref but marked In and marshaled as a VARIANT
        /// (UnmanagedType.Struct), so the caller may pass any value that converts to a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object initializationData);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        
        /// <summary>
        /// Both arguments are In-only interface pointers: the click point and the object
        /// implementing the resolution interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint clickPt, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISelectionResolutionImpl selSelector);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        
        /// <summary>
        /// The layer and feature come back through out parameters marshaled as interface pointers,
        /// so the caller supplies variables to receive them; clickPt is input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoModal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint clickPt, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Carto.IFeatureLayer featureLayer, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IFeature feature);
    }
}
