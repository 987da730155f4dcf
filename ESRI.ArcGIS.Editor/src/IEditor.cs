/*
 * Declares a COM interface that managed code uses to call a native editing object. The runtime
 * wraps the object and forwards each member call to a native function chosen by the member's
 * position, so declaration order is part of the contract.
 */
namespace ESRI.ArcGIS.Editor
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with InterfaceIsIUnknown sends calls through the native vtable, not IDispatch, so
	/// each method's position here is its slot index. The Guid is what QueryInterface uses to
	/// obtain this interface from the object.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("2866E6B0-C00B-11D0-802B-0000F8037368")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditor
	{
		/// <summary>
		/// InternalCall leaves the method without a managed body, and the runtime's COM wrapper
		/// supplies the call. PreserveSig is not set, so a failing HRESULT is thrown as an
		/// exception.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void StartEditing([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace workspace);

		/// <summary>
		/// A bool on a COM interface method marshals by default as a two-byte VARIANT_BOOL, so true
		/// reaches the native side as -1.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void StopEditing([In] bool saveChanges);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		bool HasEdits();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void StartOperation();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void AbortOperation();

		/// <summary>
		/// menuText is converted to a BSTR for the call and released afterwards, because it is In
		/// only.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void StopOperation([In, MarshalAs(UnmanagedType.BStr)] string menuText);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void UndoOperation();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void RedoOperation();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void EnableUndoRedo([In] bool Enabled);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void DelayEvents([In] bool delay);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IExtension FindExtension([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID extensionID);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IGeometry CreateSearchShape([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IEnumFeature SearchSelection([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);

		/// <summary>
		/// The device context handle is passed as a 32-bit int tagged with the OLE_HANDLE alias
		/// from the type library.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void InvertAgent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint loc, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hdc);
	}
}
