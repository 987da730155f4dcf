/*
 * Declares managed views of COM interfaces for four jobs: editing a sketch geometry, plugging
 * extensions into that sketch, naming and activating edit tasks, and receiving edit-tool move
 * events. Each interface is imported with ComImport and an IUnknown layout, so no member has a
 * managed body. Every call goes to the native object through the vtable slot given by the member's
 * position in the declaration. Derived interfaces redeclare inherited members with new, because an
 * IUnknown-based import does not give a derived interface the slots of its base. Interface
 * pointers are marshaled as COM interfaces and strings as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Editor
{
	#region Interface Declarations

	/// <summary>
	/// Interface declaration for IEditSketch 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("6D3A6F67-9115-11D1-8461-0000F875B9C6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditSketch
	{
		#region Methods
        /// <summary>
        /// InternalCall on a ComImport member leaves the body to the runtime, which forwards the
        /// call to the native slot. The point crosses as an interface pointer, and allowUndo, being
        /// a bool in COM interop, is marshaled as a VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPoint([In] [MarshalAs(UnmanagedType.Interface)] IPoint point, [In] bool allowUndo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshSketch();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FinishSketch();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FinishSketchPart();
        /// <summary>
        /// These five methods fill the first slots after the three IUnknown entries. Adding,
        /// removing or moving any declaration here shifts every later slot, so a call would run a
        /// different native method with no compile-time error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ModifySketch();

		#endregion
	}

	/// <summary>
	/// Interface declaration for IEditSketch2 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("F8CF41AC-6F8A-4892-B0F7-2E0668B8CBA0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditSketch2 : IEditSketch
	{
		/// <summary>
		/// Property declaration for Part 
		/// </summary>
		[DispId(1610678272)]
		int Part
		{ 
			// Only a getter is declared, so this property takes a single slot and has no managed
			// setter to call.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Property declaration for Segment 
		/// </summary>
		[DispId(1610678273)]
		int Segment
		{ 
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Property declaration for Vertex 
		/// </summary>
		[DispId(1610678274)]
		int Vertex
		{ 
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Property declaration for GeometryType 
		/// </summary>
		[DispId(1610678275)]
		ESRI.ArcGIS.Geometry.esriGeometryType GeometryType
		{ 
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The getter and setter each take their own slot, in the order written, so swapping or
			// dropping one moves every member declared after it.
			[param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
		}
		/// <summary>
		/// Property declaration for Geometry 
		/// </summary>
		[DispId(1610678277)]
		ESRI.ArcGIS.Geometry.IGeometry Geometry
		{ 
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The setter passes the geometry as an interface pointer, and the getter's return is
			// marshaled the same way, so both sides see a COM object.
			[param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
		}
        /// <summary>
        /// Redeclared with new so that IEditSketch2 carries the IEditSketch slots itself.
        /// Signatures must stay identical to the base, and each one stays interleaved with the new
        /// members exactly where it sits here, since this position, not the base declaration, sets
        /// its slot in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void AddPoint([In] [MarshalAs(UnmanagedType.Interface)] IPoint point, [In] bool allowUndo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RefreshSketch();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void FinishSketch();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void FinishSketchPart();
		/// <summary>
		/// Property declaration for LastPoint 
		/// </summary>
		[DispId(1610678283)]
		IPoint LastPoint
		{ 
			// LastPoint sits between FinishSketchPart and ModifySketch. Moving it would give
			// ModifySketch and the three vertex methods below different slots.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ModifySketch();
        /// <summary>
        /// Each vertex notification takes one point by interface pointer and returns nothing. The
        /// managed side only forwards the call, and any effect on the sketch happens in the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void VertexAdded([In] [MarshalAs(UnmanagedType.Interface)] IPoint point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void VertexDeleted([In] [MarshalAs(UnmanagedType.Interface)] IPoint point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void VertexMoved([In] [MarshalAs(UnmanagedType.Interface)] IPoint point);
	}

	/// <summary>
	/// Interface declaration for IEditSketch3 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("560640D2-81CB-4070-B73A-5F9E4D52DF00")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditSketch3 : IEditSketch2
	{
		/// <summary>
		/// Property declaration for Part 
		/// </summary>
		[DispId(1610678272)]
		new int Part
		{ 
			// The DispIds repeat those in IEditSketch2, but with an IUnknown layout calls go
			// through vtable slots. It is the declaration order, not the DispId, that selects the
			// native method.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Property declaration for Segment 
		/// </summary>
		[DispId(1610678273)]
		new int Segment
		{ 
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Property declaration for Vertex 
		/// </summary>
		[DispId(1610678274)]
		new int Vertex
		{ 
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Property declaration for GeometryType 
		/// </summary>
		[DispId(1610678275)]
		new ESRI.ArcGIS.Geometry.esriGeometryType GeometryType
		{ 
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
		}
		/// <summary>
		/// Property declaration for Geometry 
		/// </summary>
		[DispId(1610678277)]
		new ESRI.ArcGIS.Geometry.IGeometry Geometry
		{ 
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
		}
        /// <summary>
        /// The inherited methods are redeclared again here, so IEditSketch3 lists the whole chain
        /// from IEditSketch onward in one slot sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void AddPoint([In] [MarshalAs(UnmanagedType.Interface)] IPoint point, [In] bool allowUndo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RefreshSketch();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void FinishSketch();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void FinishSketchPart();
		/// <summary>
		/// Property declaration for LastPoint 
		/// </summary>
		[DispId(1610678283)]
		new IPoint LastPoint
		{ 
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ModifySketch();
		/// <summary>
		/// Property declaration for ZAware 
		/// </summary>
		[DispId(1610743808)]
		bool ZAware
		{ 
			// ZAware is the first member IEditSketch3 adds, yet the redeclared vertex methods come
			// later, after EditSketchExtension. The new and inherited members are therefore
			// interleaved rather than appended.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
		}
		/// <summary>
		/// Property declaration for CurrentZ 
		/// </summary>
		[DispId(1610743810)]
		double CurrentZ
		{ 
			// CurrentZ is a double passed by value in both directions, with no MarshalAs needed.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
		}
		/// <summary>
		/// Property declaration for EditSketchExtension 
		/// </summary>
		[DispId(1610743812)]
		IEditSketchExtension EditSketchExtension
		{ 
			// The extension property links this sketch to the IEditSketchExtension interface
			// declared below. Both accessors marshal the value as an interface pointer, so the
			// setter accepts any COM object exposing that interface.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
            set;
		}
        /// <summary>
        /// These three redeclarations sit between EditSketchExtension and MAware, so their position
        /// is part of the layout. Moving them shifts MAware, PartComplete and every selection and
        /// symbol method after them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void VertexAdded([In] [MarshalAs(UnmanagedType.Interface)] IPoint point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void VertexDeleted([In] [MarshalAs(UnmanagedType.Interface)] IPoint point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void VertexMoved([In] [MarshalAs(UnmanagedType.Interface)] IPoint point);
		/// <summary>
		/// Property declaration for MAware 
		/// </summary>
		[DispId(1610743817)]
		bool MAware
		{ 
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
		}
		/// <summary>
		/// Property declaration for PartComplete 
		/// </summary>
		[DispId(1610743819)]
		bool PartComplete
		{ 
			// PartComplete is read-only, and its bool result is marshaled as a VARIANT_BOOL like
			// the other bool members.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
        /// <summary>
        /// Vertex selection is addressed by a pair of plain int indices, part then vertex, passed
        /// by value. SelectVertex and UnselectVertex take the same pair in the same order as
        /// IsVertexSelected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsVertexSelected([In] int Part, [In] int Vertex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearSelectedVertices();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectVertex([In] int Part, [In] int Vertex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnselectVertex([In] int Part, [In] int Vertex);
        /// <summary>
        /// The symbol comes from the Display library and crosses as an interface pointer, followed
        /// by two bool flags. ClearWYSIWYGSketchSymbol, declared next, takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetWYSIWYGSketchSymbol([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol symbol, [In] bool isWYSIWYG, [In] bool respectsRefScale);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearWYSIWYGSketchSymbol();
	}
	/// <summary>
	/// Interface declaration for IEditSketchExtension 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("CDFF8835-DEC8-433F-8EF7-5B754165D168")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditSketchExtension
	{
		#region Methods
        /// <summary>
        /// Applies and Activate both receive the editor as an interface pointer, and Applies
        /// returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Applies([In, MarshalAs(UnmanagedType.Interface)] IEditor Editor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate([In, MarshalAs(UnmanagedType.Interface)] IEditor Editor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Deactivate();
        /// <summary>
        /// The feature and the geometry are separate interface pointers, passed in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeforeStoreFeature([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature feature, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeometry CreateSketchGeometry([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature feature);
        /// <summary>
        /// The return value is marshaled as an interface pointer, so callers get an
        /// IDisplayFeedback wrapper around the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.IDisplayFeedback CreateFeedback();
        /// <summary>
        /// StartFeedback takes a point and StartFeedbackFromShape takes a whole geometry.
        /// StopFeedback returns a geometry as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartFeedback([In] [MarshalAs(UnmanagedType.Interface)] IPoint point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeometry StopFeedback();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartFeedbackFromShape([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry shape);
		#endregion
	}

	/// <summary>
	/// Interface declaration for IEditSketchExtension2 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("26CA7BB7-17F5-42D6-8AEC-D8A231B7F92E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditSketchExtension2
	{
        /// <summary>
        /// IEditSketchExtension2 declares no base interface and has its own Guid, so it repeats the
        /// shared members itself. Casting a COM object to it makes the runtime query for this
        /// interface separately from IEditSketchExtension.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Applies([In, MarshalAs(UnmanagedType.Interface)] IEditor Editor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate([In, MarshalAs(UnmanagedType.Interface)] IEditor Editor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeforeStoreFeature([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature feature, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
		/// <summary>
		/// Property declaration for CanInsertVertices 
		/// </summary>
		[DispId(1610678276)]
		bool CanInsertVertices
		{ 
			// The capability properties are placed between BeforeStoreFeature and
			// CreateSketchGeometry. As a result, members with the same names as in
			// IEditSketchExtension do not occupy the same slots, and one interface's layout cannot
			// be reused for the other.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Property declaration for CanDeleteVertices 
		/// </summary>
		[DispId(1610678277)]
		bool CanDeleteVertices
		{ 
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Property declaration for CanMoveVertices 
		/// </summary>
		[DispId(1610678278)]
		bool CanMoveVertices
		{ 
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Property declaration for SketchGeometryType 
		/// </summary>
		[DispId(1610678279)]
		ESRI.ArcGIS.Geometry.esriGeometryType SketchGeometryType
		{ 
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeometry CreateSketchGeometry([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature feature);
		/// <summary>
		/// Property declaration for HasFeedback 
		/// </summary>
		[DispId(1610678281)]
		bool HasFeedback
		{ 
			// HasFeedback is a read-only bool that comes directly before CreateFeedback in the
			// slot order.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.IDisplayFeedback CreateFeedback();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartFeedback([In] [MarshalAs(UnmanagedType.Interface)] IPoint point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeometry StopFeedback();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartFeedbackFromShape([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry shape);
        /// <summary>
        /// The pre-sketch feedback trio follows the ordinary feedback methods: one creates a
        /// display feedback object, one starts it from a point, and one stops it without returning
        /// anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.IDisplayFeedback CreatePreSketchFeedback();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartPreSketchFeedback([In] [MarshalAs(UnmanagedType.Interface)] IPoint point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopPreSketchFeedback();
        /// <summary>
        /// Both key handlers take keyState and shift as ints passed by value and return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyDown([In] int keyState, [In] int shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyUp([In] int keyState, [In] int shift);
	}

	/// <summary>
	/// Interface declaration for IEditTask 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("6D3A6F62-9115-11D1-8461-0000F875B9C6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditTask
	{
		/// <summary>
		/// Property declaration for Name 
		/// </summary>
		[DispId(1610678272)]
		string Name
		{ 
			// The getter's BSTR is marshaled into a managed string, so callers receive a string
			// rather than a raw pointer.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
        /// <summary>
        /// Activate receives the editor and the previously active task, both as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate([In] [MarshalAs(UnmanagedType.Interface)] IEditor Editor, [In] [MarshalAs(UnmanagedType.Interface)] IEditTask oldTask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFinishSketch();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeleteSketch();
	}


    
	/// <summary>
	/// Interface declaration for IEditTaskName 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("16B50AFC-51B0-4261-A4F8-1B568FA1D79E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditTaskName
	{
		#region Properties
		/// <summary>
		/// Property declaration for UniqueName 
		/// </summary>
		[DispId(1610678272)]
		string UniqueName
		{ 
			// UniqueName is read-only and marshaled from a BSTR in the same way as Name.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		#endregion
	}

	/// <summary>
	/// Interface declaration for IEditToolEvents 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("20C9BB7A-2035-4454-A17B-A812B6E400B6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditToolEvents
	{
		#region Methods
        /// <summary>
        /// Each move notification carries one location point as an interface pointer. The delegates
        /// declared below have the same single-point signature, so a handler can receive any of the
        /// three calls unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBeginMove([In] [MarshalAs(UnmanagedType.Interface)] IPoint loc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMove([In] [MarshalAs(UnmanagedType.Interface)] IPoint loc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFinishMove([In] [MarshalAs(UnmanagedType.Interface)] IPoint loc);
		#endregion
	}

	#endregion
	#region Event Delegate Declarations

	/// <summary>
	/// member declaration for IEditToolEvents.OnBeginMove 
	/// </summary>
	[ComVisible (false)]
	public delegate void IEditToolEvents_OnBeginMoveEventHandler ( [In, MarshalAs (UnmanagedType.Interface)] IPoint loc);
	/// <summary>
	/// member declaration for IEditToolEvents.OnMove 
	/// </summary>
	[ComVisible (false)]
	public delegate void IEditToolEvents_OnMoveEventHandler ( [In, MarshalAs (UnmanagedType.Interface)] IPoint loc);
	/// <summary>
	/// member declaration for IEditToolEvents.OnFinishMove 
	/// </summary>
	[ComVisible (false)]
	public delegate void IEditToolEvents_OnFinishMoveEventHandler ( [In, MarshalAs (UnmanagedType.Interface)] IPoint loc);

	#endregion
}
