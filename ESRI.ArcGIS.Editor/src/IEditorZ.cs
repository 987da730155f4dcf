/*
 * Declares a standalone COM interface for z-value work on geometry. It inherits nothing, so its
 * four slots follow IUnknown's directly. One method returns a new geometry through an out
 * parameter, two return nothing, and one returns a feature construction object.
 */
namespace ESRI.ArcGIS.Editor
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("F697A79E-E55F-4A63-83A8-7676725D56A4")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditorZ
	{
		/// <summary>
		/// outputGeometry is out only: the native side writes an interface pointer that the wrapper
		/// turns into a managed reference, replacing whatever the caller's variable held.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void DrapeGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In] bool addVertices, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry outputGeometry);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ApplyZ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void FinalizeZs([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IFeatureConstruction InitializeFeatureConstruction();
	}
}
