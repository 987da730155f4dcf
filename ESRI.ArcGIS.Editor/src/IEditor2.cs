/*
 * Extends the editor interface with properties for the editing context, the edit selection, edit
 * tasks and selection anchors. The runtime builds an IUnknown-based interface's vtable from that
 * interface's own declarations alone, so every IEditor member is declared again here. Each one
 * sits at the slot the native interface gives it, interleaved with the new members. Casting an
 * IEditor2 reference to IEditor makes the wrapper query for IEditor's own Guid.
 */
namespace ESRI.ArcGIS.Editor
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("7FA2AABD-A885-4F52-B538-969E8B464CBC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditor2 : IEditor
	{
		/// <summary>
		/// Each property accessor takes one vtable slot, so this get-only property uses one. DispId
		/// records its dispatch identifier, but calls through this IUnknown interface do not use
		/// it.
		/// </summary>
		[DispId(1610678272)]
		ESRI.ArcGIS.Framework.AppRef Parent
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The enum value crosses the boundary as its underlying integer.
		/// </summary>
		[DispId(1610678273)]
		esriEditState EditState
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678274)]
		ESRI.ArcGIS.Carto.IMap Map
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678275)]
		ESRI.ArcGIS.Display.IScreenDisplay Display
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678276)]
		ESRI.ArcGIS.Geodatabase.IWorkspace EditWorkspace
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678277)]
		ESRI.ArcGIS.Geodatabase.IWorkspace ScratchWorkspace
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// This member is redeclared rather than inherited, because the wrapper takes slots only
		/// from this interface's declarations. Dropping it would shift every later member onto the
		/// wrong native function.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void StartEditing([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace workspace);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void StopEditing([In] bool saveChanges);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		bool HasEdits();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void StartOperation();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void AbortOperation();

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

		/// <summary>
		/// Every read of this property is a native call, and the enumerator it returns is wrapped
		/// for managed use.
		/// </summary>
		[DispId(1610678288)]
		ESRI.ArcGIS.Geodatabase.IEnumFeature EditSelection
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678289)]
		int SelectionCount
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IExtension FindExtension([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID extensionID);

		[DispId(1610678291)]
		int TaskCount
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// IndexerName compiles the C# indexer to a property named Task, so editor[i] calls the
		/// get_Task slot with i.
		/// </summary>
		[IndexerName("Task")]
		[DispId(1610678292)]
		IEditTask this[[In] int index]
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The setter adds a second slot directly after the getter, so the order of get and set
		/// must not change.
		/// </summary>
		[DispId(1610678293)]
		IEditTask CurrentTask
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IGeometry CreateSearchShape([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IEnumFeature SearchSelection([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void InvertAgent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint loc, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hdc);

		[DispId(1610678298)]
		ESRI.ArcGIS.Display.IAnchorPoint SelectionAnchor
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678299)]
		ESRI.ArcGIS.Geometry.IPoint Location
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// This member is declared last, so its slot follows Location's in this interface.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ResetAuxiliarySelectionAnchorLocation();
	}
}
