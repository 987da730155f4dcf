/*
 * Adds auxiliary selection anchor properties and edit template management to the editor interface.
 * The region repeats IEditor2's members for the same reason IEditor2 repeats IEditor's: the
 * wrapper builds this interface's vtable from this declaration alone. The repeated members
 * therefore come first and the new ones follow in slot order. Templates are read by index, added
 * in bulk through an array, removed singly or by layer or map, and reported as modified through
 * separate calls.
 */
namespace ESRI.ArcGIS.Editor
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// This Guid differs from both base interfaces, so the wrapper obtains a separate native
	/// interface when an IEditor3 reference is used.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("C207EF01-F8B2-405B-A12A-EC94505090BB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditor3 : IEditor2
	{
		#region IEditor2 Members

		/// <summary>
		/// The members in this region must match the native slot order exactly, because inserting
		/// or moving one would shift every call after it.
		/// </summary>
		[DispId(1610678272)]
		ESRI.ArcGIS.Framework.AppRef Parent
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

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
		/// This indexer is the single one C# allows with an int parameter on this interface, which
		/// is why the template getter below cannot also be an indexer.
		/// </summary>
		[IndexerName("Task")]
		[DispId(1610678292)]
		IEditTask this[[In] int index]
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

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

		#endregion

		/// <summary>
		/// This is the first member beyond the repeated ones, and its DispId begins a block
		/// separate from the inherited members' identifiers.
		/// </summary>
		[DispId(1610743808)]
		ESRI.ArcGIS.Display.IAnchorPoint AuxiliarySelectionAnchor
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The getter and setter each take a slot, in that order, just after the previous
		/// property's slot.
		/// </summary>
		[DispId(1610743809)]
		bool AuxiliarySelectionAnchorEnabled
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// This member is declared here, after the auxiliary anchor properties, rather than inside
		/// the region above. Calls made through IEditor3 use this position.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ResetAuxiliarySelectionAnchorLocation();

		/// <summary>
		/// SpecialName with the get_ prefix marks this as the getter of an indexed property named
		/// Template. C# has no named indexed properties, so callers invoke get_Template(i)
		/// directly.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Carto.IEditTemplate get_Template([In] int index);

		/// <summary>
		/// All templates are passed together as one array interface pointer rather than one call
		/// per template.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void AddTemplates([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray editTemplateArray);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void RemoveTemplate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEditTemplate editTemplate);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void RemoveAllTemplatesInLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer layer);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void RemoveAllTemplatesInMap([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap Map);

		/// <summary>
		/// The method returns nothing, so a native failure is seen only as an exception raised from
		/// the HRESULT.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void TemplateModified([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEditTemplate editTemplate);
	}
}
