/*
 * Declares managed wrappers for seven COM classes in the editor library. They cover a shape
 * constructor fed by point, mouse, key and repaint calls, an enumerator of dimension styles, a
 * feature inspector that raises selection events and takes object-class notifications, and a snap
 * agent that also persists itself and receives edit events. The rest are an annotation constructor
 * and two dimension constructors with identical members. Each class is marked ComImport with a
 * CLSID, so `new` creates the native object through COM, and every extern InternalCall member is
 * forwarded to it. No managed state or logic lives here, and ClassInterfaceType.None leaves the
 * listed interfaces as the only way the object's members are described to COM.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Editor
{
    /// <summary>
    /// The Guid is the CLSID COM uses when this class is constructed, and FCanCreate marks it as
    /// creatable in the type library.
    /// </summary>
    [Guid("08E3E93E-05E5-4231-A1F2-01AF3C8EEFFA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EndPointArcConstructorClass : EndPointArcConstructor, IShapeConstructor
    {
        /// <summary>
        /// Hands one point to the native constructor together with the Clone and allowUndo flags,
        /// which are passed through exactly as given. The point crosses as an interface pointer
        /// rather than as a copied value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPoint([In] [MarshalAs(UnmanagedType.Interface)] IPoint point, [In] bool Clone, [In] bool allowUndo);
            
        /// <summary>
        /// Receives the editor object the constructor works against, passed as an interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IEditor pEditor);
        
        /// <summary>
        /// Takes no arguments, so anything it reacts to must already be held by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SketchModified();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
            
        /// <summary>
        /// Button, shift, X and Y are plain integers forwarded unchanged, so any decoding of button
        /// or modifier bits and any coordinate conversion happen on the native side. The same holds
        /// for the move and up handlers below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseDown([In] int Button, [In] int shift, [In] int X, [In] int Y);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseMove([In] int Button, [In] int shift, [In] int X, [In] int Y);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseUp([In] int Button, [In] int shift, [In] int X, [In] int Y);
            
        /// <summary>
        /// The key code and shift state are forwarded as raw integers, just as they are for the
        /// key-up handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyDown([In] int keyState, [In] int shift);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyUp([In] int keyState, [In] int shift);
            
        /// <summary>
        /// The bool result comes back from the native object. The managed wrapper neither computes
        /// nor alters it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnContextMenu([In] int X, [In] int Y);
            
        /// <summary>
        /// The int carries a handle that the type library types as OLE_HANDLE, which ComAliasName
        /// records. Callers pass the device-context handle value directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hdc);
    }
}

namespace ESRI.ArcGIS.Editor
{
    /// <summary>
    /// Unlike the other classes here, this one lacks the FCanCreate flag in its type library
    /// attributes.
    /// </summary>
    [Guid("C6873E8D-9007-4223-8F05-7E77622A07A6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class EnumDimensionStyleClass : EnumDimensionStyle, ESRI.ArcGIS.Carto.IEnumDimensionStyle
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so any position it affects is kept inside the
        /// native enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
            
        /// <summary>
        /// Each call returns one dimension style as an interface pointer, which the runtime wraps
        /// for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IDimensionStyle Next();
    }
}


namespace ESRI.ArcGIS.Editor
{
    /// <summary>
    /// ComSourceInterfaces names ISelectionEvents as the outgoing interface. The runtime therefore
    /// links handlers added through ISelectionEvents_Event to the native object's connection
    /// points, which are also reachable directly through the container methods below.
    /// </summary>
    [Guid("6278B130-3858-11D2-84C7-0000F875B9C6")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Carto.ISelectionEvents, ESRI.ArcGIS.Carto, Version=10.0.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [ComImport]
    public class FeatureInspectorClass : FeatureInspector, IObjectInspector, ISelectionEvents_Event, IExtendedObjectInspector, IObjectInspectorPanel, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.Geodatabase.IObjectClassEvents
    {
        /// <summary>
        /// Receives a source row as an interface pointer. What is taken from it is decided by the
        /// native inspector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Copy([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow srcRow);

        /// <summary>
        /// Under the standard IConnectionPointContainer contract, this hands back an enumerator
        /// over every outgoing interface the object supports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

        /// <summary>
        /// riid is passed by reference because the COM signature takes a pointer to the IID. The
        /// connection point for that outgoing interface is returned through ppCP.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

        /// <summary>
        /// Takes a row enumeration and the editor together in a single call, both as interface
        /// pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Inspect([In][MarshalAs(UnmanagedType.Interface)] IEnumRow objects, [In][MarshalAs(UnmanagedType.Interface)] IEditor Editor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
            
        /// <summary>
        /// This handler, OnDelete and OnChange each receive the affected object as an interface
        /// pointer and return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDelete([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnChange([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);
    }
}


namespace ESRI.ArcGIS.Editor
{
    /// <summary>
    /// Several implemented interfaces declare members with the same names, namely Name, Snap and
    /// GetClassID. The colliding versions are therefore split into public members and explicit
    /// interface implementations, and the runtime dispatches each according to the interface a
    /// caller uses.
    /// </summary>
    [Guid("5E81B7CA-CE16-11D0-802D-0000F8037368")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class FeatureSnapClass : FeatureSnap, IFeatureSnapAgent2, ISnapAgent, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IExtension, ISnapAgentFeedback, IEditEvents, ESRI.ArcGIS.Geodatabase.IObjectClassEvents
    {
        /// <summary>
        /// Takes a geometry, a point and a double tolerance and returns a bool, all passed straight
        /// to the native agent. Calls made through ISnapAgent reach the explicit Snap below rather
        /// than this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Snap([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry geom, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, [In] double tolerance);

        /// <summary>
        /// This Name is reachable only through ISnapAgent. It returns a COM BSTR that the runtime
        /// converts to a managed string.
        /// </summary>
        extern string ESRI.ArcGIS.Editor.ISnapAgent.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Editor.ISnapAgent.Snap([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry geom, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, [In] double tolerance);

        /// <summary>
        /// Calls made through IPersistStream reach the explicit GetClassID below. This public one
        /// serves every other route, and both return the class ID through an out Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads the agent's saved state from a COM stream that the caller supplies and positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Writes state to the stream. fClearDirty is an integer flag forwarded exactly as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Returns the size bound through an out _ULARGE_INTEGER struct instead of a managed long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// This Name is reachable only through IExtension, which keeps it distinct from the
        /// ISnapAgent Name above.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IExtension.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// initializationData is marshaled as a VARIANT. Because it is passed by ref, the native
        /// side can replace the caller's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup([In] [MarshalAs(UnmanagedType.Struct)] ref object initializationData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// This handler and the edit-session notifications after it take no arguments apart from
        /// AfterDrawSketch and OnStopEditing. Any context they need must come from state the native
        /// agent already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnSelectionChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCurrentLayerChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCurrentTaskChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnSketchModified();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnSketchFinished();

        /// <summary>
        /// Receives the display as an interface pointer, so drawing goes through whatever display
        /// the caller passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterDrawSketch([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDpy);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnStartEditing();

        /// <summary>
        /// The save flag is forwarded exactly as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnStopEditing([In] bool save);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnConflictsDetected();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnUndo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnRedo();

        /// <summary>
        /// The three handlers ending in Feature and the OnCreate, OnDelete and OnChange handlers
        /// below each take an IObject argument. They are nonetheless separate entry points, and
        /// each set is invoked through its own interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreateFeature([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnChangeFeature([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDeleteFeature([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDelete([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnChange([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);
    }
}


namespace ESRI.ArcGIS.Editor
{
    /// <summary>
    /// Besides the constructor interface, it implements ISupportErrorInfo through
    /// InterfaceSupportsErrorInfo at the end of the class.
    /// </summary>
    [Guid("857A8190-CBDC-4254-B93C-5C61B8D1A771")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class FollowFeatureAnnoConstructorClass : FollowFeatureAnnoConstructor, IAnnotationConstructor, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// Receives the editor as an interface pointer, and Shutdown takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup([In] [MarshalAs(UnmanagedType.Interface)] IEditor pEditor);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
            
        /// <summary>
        /// Returns a display feedback object as an interface pointer, which the runtime wraps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.IDisplayFeedback CreateFeedback();
            
        /// <summary>
        /// StartFeedback and AddFeedbackPoint each take a single point, whereas UpdateFeedback and
        /// StopFeedback take nothing. Any accumulated points must therefore be stored inside the
        /// native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartFeedback([In] [MarshalAs(UnmanagedType.Interface)] IPoint point);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFeedbackPoint([In] [MarshalAs(UnmanagedType.Interface)] IPoint point);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateFeedback();
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopFeedback();
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyDown([In] int keyState, [In] int shift);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyUp([In] int keyState, [In] int shift);
            
        /// <summary>
        /// Receives the annotation feature and the sketch geometry together, both as interface
        /// pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeforeStoreAnnotation([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IAnnotationFeature annotationFeature, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry sketchGeometry);
            
        /// <summary>
        /// Under the standard ISupportErrorInfo contract, this reports whether the interface
        /// identified by riid supplies rich error information.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}

namespace ESRI.ArcGIS.Editor
{
    /// <summary>
    /// Its members and signatures match FreeLinearConstructorClass exactly, so only the CLSID in
    /// the Guid attribute determines which native object a given instance is.
    /// </summary>
    [Guid("6D4EB6A0-A2C1-4595-B25A-54A77D267A36")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class FreeAlignedConstructorClass : FreeAlignedConstructor, IDimensionConstructor, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// Takes a dimension feature, a geometry and a style, all as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructDimension([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDimensionFeature feature, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDimensionStyle style);
            
        /// <summary>
        /// Receives a dimension edit extension as an interface pointer, unlike the annotation
        /// constructor, whose Startup takes the editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup([In] [MarshalAs(UnmanagedType.Interface)] IDimensionEditExtension extension);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.IDisplayFeedback CreateFeedback();
            
        /// <summary>
        /// Because this code sits inside ESRI.ArcGIS.Editor, the qualifier Geometry resolves to the
        /// ESRI.ArcGIS.Geometry namespace. It is therefore the same IPoint used elsewhere in this
        /// document.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartFeedback([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IPoint point, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDimensionStyle style);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFeedbackPoint([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IPoint point);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopFeedback();
            
        /// <summary>
        /// Takes an existing shape and a style instead of a starting point, and sends both as
        /// interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartFeedbackFromShape([In] [MarshalAs(UnmanagedType.Interface)] IGeometry shape, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDimensionStyle style);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}


namespace ESRI.ArcGIS.Editor
{
    /// <summary>
    /// The CLSID here is what separates this class from FreeAlignedConstructorClass, since every
    /// member signature below matches that class.
    /// </summary>
    [Guid("A0192A90-F100-4CF3-857E-89A2D7C94AC9")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class FreeLinearConstructorClass : FreeLinearConstructor, IDimensionConstructor, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// Takes a dimension feature, a geometry and a style, all as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructDimension([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDimensionFeature feature, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDimensionStyle style);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup([In] [MarshalAs(UnmanagedType.Interface)] IDimensionEditExtension extension);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.IDisplayFeedback CreateFeedback();

        /// <summary>
        /// Starts from one point and a style, and further points arrive one at a time through
        /// AddFeedbackPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartFeedback([In] [MarshalAs(UnmanagedType.Interface)] IPoint point, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDimensionStyle style);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFeedbackPoint([In] [MarshalAs(UnmanagedType.Interface)] IPoint point);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopFeedback();

        /// <summary>
        /// Takes an existing shape and a style rather than a single point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartFeedbackFromShape([In] [MarshalAs(UnmanagedType.Interface)] IGeometry shape, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDimensionStyle style);

        /// <summary>
        /// Follows the same standard ISupportErrorInfo contract as the other constructors, checking
        /// the interface identified by riid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
