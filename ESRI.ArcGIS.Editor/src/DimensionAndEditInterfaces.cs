/*
 * Declares the managed side of a set of COM interfaces for building dimensions, dimension style
 * dialogs, distance conversion, edit event notifications, edit layers, an edit location and
 * selection caches, plus delegates whose signatures mirror the event methods one to one. No method
 * has a managed body: each interface is ComImport and each member is InternalCall, so the runtime
 * dispatches calls through the native vtable and marshals every argument as its MarshalAs states.
 * None uses PreserveSig, so a failing HRESULT surfaces as an exception and a non-void return type
 * stands for the native retval. The delegates are not COM visible and copy the parameter list and
 * marshalling of the interface method named after their underscore.
 */
namespace ESRI.ArcGIS.Editor
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM interface bound by this GUID; the GUID, member order and signatures must match the
    /// native vtable exactly, so members must not be reordered, renamed in signature, or inserted.
    /// The interface is IUnknown-only, so calls go through the vtable rather than IDispatch.
    /// </summary>
    [ComImport, Guid("3099C3CE-6630-4065-92B0-9009EAAB1303"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDimensionConstructor
    {
        /// <summary>
        /// Every argument is marked In, so nothing is marshalled back after the call; all three go
        /// across as COM interface pointers, and a null reference goes as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConstructDimension([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDimensionFeature feature, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDimensionStyle style);
        /// <summary>
        /// The declaration imposes no order between Startup, the feedback calls and Shutdown; any
        /// required sequence is up to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Startup([In, MarshalAs(UnmanagedType.Interface)] IDimensionEditExtension extension);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper; a null native
        /// result comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.IDisplayFeedback CreateFeedback();
        /// <summary>
        /// StartFeedback, AddFeedbackPoint and StopFeedback sit in consecutive vtable slots, so the
        /// order of these declarations must not change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartFeedback([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDimensionStyle style);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFeedbackPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopFeedback();
        /// <summary>
        /// A variant of StartFeedback that takes a whole geometry instead of a single point, placed
        /// last in the vtable after StopFeedback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartFeedbackFromShape([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry shape, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDimensionStyle style);
    }

    /// <summary>
    /// The interface has a single member, so its vtable holds one slot after the IUnknown methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("58DFE9F1-1DC0-438D-A6C1-5F0DDD1A9D10"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDimensionStyleDialog
    {
        /// <summary>
        /// The parent window handle crosses as a plain 32-bit int; ComAliasName only records the
        /// OLE_HANDLE type name and does not change marshalling. The style comes back through a
        /// runtime callable wrapper, or as null if the native side returns a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Carto.IDimensionStyle DoModal([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDimensionStyle copyStyle, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hWndParent);
    }

    [Guid("733466C0-3205-4C39-926D-B8D3D758FC1D"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDimensionStyleImportDialog
    {
        /// <summary>
        /// Declared first, so it occupies the first slot after IUnknown; reordering the three
        /// members would bind calls to the wrong native methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddNameCheck([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDimensionStyles nameCheckStyles);
        /// <summary>
        /// Returns nothing; any outcome is delivered through the destination styles object passed
        /// in rather than through a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoModalImport([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass SourceClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDimensionStyles destinationStyles, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hWndParent);
        /// <summary>
        /// Same handle convention as DoModal on IDimensionStyleDialog: the window handle is passed
        /// as an int and the chosen style is returned as an interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Carto.IDimensionStyle DoModalSelect([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass SourceClass, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hWndParent);
    }

    [Guid("26384D1E-5ABC-42C9-A3B8-87C915FEEFB5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IDistanceConverter
    {
        /// <summary>
        /// The string is marshalled as a BSTR, and the returned double is the native retval; a
        /// failing HRESULT throws instead of returning a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetValue([In, MarshalAs(UnmanagedType.BStr)] string val, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pUnits);
    }

    /// <summary>
    /// Fourteen notification methods, none of which returns data; each has a matching IEditEvents_
    /// delegate further down.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("44276913-98C1-11D1-8464-0000F875B9C6"), ComImport]
    public interface IEditEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSelectionChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCurrentLayerChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCurrentTaskChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSketchModified();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSketchFinished();
        /// <summary>
        /// The display is passed as an interface pointer marked In, so the callee receives a
        /// reference but nothing is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AfterDrawSketch([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDpy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStartEditing();
        /// <summary>
        /// With no MarshalAs, this bool crosses a COM interface as a VARIANT_BOOL, the same as
        /// every other bool in these declarations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStopEditing([In] bool save);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnConflictsDetected();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnUndo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRedo();
        /// <summary>
        /// OnCreateFeature, OnChangeFeature and OnDeleteFeature all take the affected row as an
        /// IObject interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCreateFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChangeFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeleteFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);
    }

    /// <summary>
    /// Does not derive from IEditEvents, so a type implementing this interface gains none of those
    /// members and has to implement each interface separately.
    /// </summary>
    [ComImport, Guid("910794B0-106F-4B0E-A102-0C47B8D0FDFC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEditEvents2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCurrentZChanged();
        /// <summary>
        /// The three vertex methods pass the point as an interface pointer and share one signature
        /// shape with their delegates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnVertexMoved([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnVertexAdded([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnVertexDeleted([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);
        /// <summary>
        /// Comes before OnAbort and the operation methods in the vtable; the slot order here must
        /// stay as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeforeStopEditing([In] bool save);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAbort();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStartOperation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeforeStopOperation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStopOperation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSaveEdits();
    }

    /// <summary>
    /// Same bool parameter as BeforeStopEditing on IEditEvents2; ComVisible(false) keeps this
    /// delegate type from being exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEditEvents2_BeforeStopEditingEventHandler([In] bool save);

    [ComVisible(false)]
    public delegate void IEditEvents2_BeforeStopOperationEventHandler();

    [ComVisible(false)]
    public delegate void IEditEvents2_OnAbortEventHandler();

    [ComVisible(false)]
    public delegate void IEditEvents2_OnCurrentZChangedEventHandler();

    [ComVisible(false)]
    public delegate void IEditEvents2_OnSaveEditsEventHandler();

    [ComVisible(false)]
    public delegate void IEditEvents2_OnStartOperationEventHandler();

    [ComVisible(false)]
    public delegate void IEditEvents2_OnStopOperationEventHandler();

    /// <summary>
    /// The three vertex delegates keep the In and Interface marshalling of their interface methods
    /// so handlers see the same IPoint argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEditEvents2_OnVertexAddedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);

    [ComVisible(false)]
    public delegate void IEditEvents2_OnVertexDeletedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);

    [ComVisible(false)]
    public delegate void IEditEvents2_OnVertexMovedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);

    /// <summary>
    /// Holds a single method whose display parameter has the same shape as AfterDrawSketch on
    /// IEditEvents.
    /// </summary>
    [Guid("C922EA53-634F-4042-9BBE-D1A485E7D265"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEditEvents3
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeforeDrawSketch([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDpy);
    }

    [ComVisible(false)]
    public delegate void IEditEvents3_BeforeDrawSketchEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDpy);

    [TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport, Guid("99C99D75-78AB-4473-AD87-38A3F0B30E04")]
    public interface IEditEvents4
    {
        /// <summary>
        /// Each of the three methods carries one value type by value: a bool as VARIANT_BOOL and
        /// two doubles passed directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnUseGroundToGridChanged([In] bool g2g);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAngularCorrectionOffsetChanged([In] double angOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDistanceCorrectionFactorChanged([In] double distFactor);
    }

    /// <summary>
    /// The three IEditEvents4 delegates each take the same single value parameter as their
    /// interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEditEvents4_OnAngularCorrectionOffsetChangedEventHandler([In] double angOffset);

    [ComVisible(false)]
    public delegate void IEditEvents4_OnDistanceCorrectionFactorChangedEventHandler([In] double distFactor);

    [ComVisible(false)]
    public delegate void IEditEvents4_OnUseGroundToGridChangedEventHandler([In] bool g2g);

    [TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport, Guid("ACCCCEE1-1272-44CD-A484-555020B84878")]
    public interface IEditEvents5
    {
        /// <summary>
        /// The template methods pass either one template or an IArray of templates; the two
        /// parameterless methods carry no data with the notification.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCurrentTemplateChanged([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEditTemplate editTemplate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTemplatesRemoved([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray editTemplates);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTemplatesAdded([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray editTemplates);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTemplateModified([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEditTemplate editTemplate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnVertexSelectionChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnShapeConstructorChanged();
    }

    /// <summary>
    /// Template delegates mirror the interface exactly, including the esriSystem IArray for the
    /// added and removed template sets.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEditEvents5_OnCurrentTemplateChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEditTemplate editTemplate);

    [ComVisible(false)]
    public delegate void IEditEvents5_OnShapeConstructorChangedEventHandler();

    [ComVisible(false)]
    public delegate void IEditEvents5_OnTemplateModifiedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEditTemplate editTemplate);

    [ComVisible(false)]
    public delegate void IEditEvents5_OnTemplatesAddedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray editTemplates);

    [ComVisible(false)]
    public delegate void IEditEvents5_OnTemplatesRemovedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray editTemplates);

    [ComVisible(false)]
    public delegate void IEditEvents5_OnVertexSelectionChangedEventHandler();

    /// <summary>
    /// Delegates for the base IEditEvents interface follow here; the fourteen of them match its
    /// fourteen methods one to one.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEditEvents_AfterDrawSketchEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDpy);

    [ComVisible(false)]
    public delegate void IEditEvents_OnChangeFeatureEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);

    [ComVisible(false)]
    public delegate void IEditEvents_OnConflictsDetectedEventHandler();

    [ComVisible(false)]
    public delegate void IEditEvents_OnCreateFeatureEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);

    [ComVisible(false)]
    public delegate void IEditEvents_OnCurrentLayerChangedEventHandler();

    [ComVisible(false)]
    public delegate void IEditEvents_OnCurrentTaskChangedEventHandler();

    [ComVisible(false)]
    public delegate void IEditEvents_OnDeleteFeatureEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);

    [ComVisible(false)]
    public delegate void IEditEvents_OnRedoEventHandler();

    [ComVisible(false)]
    public delegate void IEditEvents_OnSelectionChangedEventHandler();

    [ComVisible(false)]
    public delegate void IEditEvents_OnSketchFinishedEventHandler();

    [ComVisible(false)]
    public delegate void IEditEvents_OnSketchModifiedEventHandler();

    [ComVisible(false)]
    public delegate void IEditEvents_OnStartEditingEventHandler();

    /// <summary>
    /// Keeps the bool save flag of OnStopEditing with no MarshalAs, so it matches the interface
    /// method's default marshalling.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEditEvents_OnStopEditingEventHandler([In] bool save);

    [ComVisible(false)]
    public delegate void IEditEvents_OnUndoEventHandler();

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6CD39A83-B457-11D1-8470-0000F875B9C6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEditLayers
    {
        /// <summary>
        /// The layer passes as an interface pointer and the int subtype by value; nothing is
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCurrentLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer layer, [In] int subtype);
        /// <summary>
        /// The bool result is the native retval, taken from a VARIANT_BOOL out parameter when the
        /// call succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEditable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer layer);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("021D7FFF-9018-454A-9827-CFA428531DE6"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IEditLocation
    {
        /// <summary>
        /// The DispId is metadata only, since calls go through the vtable; the getter and setter
        /// both marshal the point as an interface pointer.
        /// </summary>
        [DispId(0x60020000)]
        ESRI.ArcGIS.Geometry.IPoint Location { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6B998EAF-871B-11D3-9F4F-00C04F6BC979"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IEditSelectionCache
    {
        /// <summary>
        /// Initialize takes the editor and a size in pixels by value; in this interface it sits
        /// before HitTest in the vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IEditor Editor, [In] int sizePixels);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HitTest([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint loc);
    }

    /// <summary>
    /// Unlike IEditSelectionCache, HitTest is declared before Initialize, and that order must be
    /// kept because each interface has its own vtable layout.
    /// </summary>
    [ComImport, Guid("5B4165C1-F521-11D3-8278-0080C7E20671"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEditSelectionCache2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HitTest([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint loc);
        /// <summary>
        /// Takes the same arguments as the first Initialize plus a trailing bool, passed by value
        /// as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IEditor Editor, [In] int sizePixels, [In] bool blockTopoFeatures);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport, Guid("C92EEB31-31EC-4220-B030-F55FE7D2E6EE")]
    public interface IEditSelectionCache3
    {
        /// <summary>
        /// HitTest again comes first, matching IEditSelectionCache2 rather than the first version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HitTest([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint loc);
        /// <summary>
        /// Adds a second trailing bool after blockTopoFeatures, so the argument order editor, size,
        /// then the two flags must be kept as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IEditor Editor, [In] int sizePixels, [In] bool blockTopoFeatures, [In] bool annoOnly);
    }
}
