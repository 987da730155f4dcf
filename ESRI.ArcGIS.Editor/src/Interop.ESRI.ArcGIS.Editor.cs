/*
 * Connects COM connection-point events to .NET delegates and declares managed wrappers for three
 * COM classes. Each event provider keeps the IConnectionPointContainer it was given and looks up
 * one connection point the first time a handler is added. Every added handler gets its own sink
 * helper, which is advised to that point and keeps the returned cookie. A remove_ method unadvises
 * the first helper holding an equal delegate, and once the last helper is gone it releases the
 * connection point, so a later add_ goes through Init again. Add and remove calls on one provider
 * lock on the provider instance, and the COM wrapper classes contain only extern InternalCall
 * members that the runtime forwards to the wrapped COM object.
 */
namespace ESRI.ArcGIS.Editor
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using IConnectionPoint = System.Runtime.InteropServices.ComTypes.IConnectionPoint;
    using IConnectionPointContainer = System.Runtime.InteropServices.ComTypes.IConnectionPointContainer;

    internal sealed partial class IAttributeWindowEvents_EventProvider : IAttributeWindowEvents_Event, IDisposable
    {
        /// <summary>
        /// The event source, cast to IConnectionPointContainer in the constructor; Init asks it for
        /// the connection point each time one is needed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add_ call, in the order added. It is null before
        /// the first add and again after the last helper is removed, which is how the remove_
        /// methods tell that nothing is subscribed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point found by Init. Null means it has not been looked up yet or has been
        /// released, and the add_ methods test this to decide whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Subscribes one handler: takes the lock, looks up the connection point if needed, advises
        /// a new sink helper and records it. Adding the same handler twice creates two helpers with
        /// two cookies, so it takes two remove_OnSelectionChanged calls to drop both.
        /// </summary>
        public void add_OnSelectionChanged(IAttributeWindowEvents_OnSelectionChangedEventHandler handler)
        {
            // Locks on the provider itself so that adds and removes on the same provider cannot
            // interleave; the finally block releases the lock even if Init or Advise throws.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IAttributeWindowEvents_SinkHelper attachObject = new IAttributeWindowEvents_SinkHelper();
                // Advise registers the helper as a sink and writes the cookie straight into the
                // helper's field, and the remove_ methods later pass that cookie to Unadvise. If
                // Advise throws, the helper never reaches the list.
                this.m_ConnectionPoint.Advise(attachObject, out attachObject.m_dwCookie);
                // Each helper carries a single delegate and its other delegate slots stay null,
                // which is why the remove_ methods test for null before comparing.
                attachObject.m_OnSelectionChangedDelegate = handler;
                // Recording the helper is what lets a remove_ method find it again along with its
                // cookie.
                this.m_aEventSinkHelpers.Add(attachObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnSelectionChanged, except that the handler goes into the activate
        /// slot of the new helper.
        /// </summary>
        public void add_OnActivate(IAttributeWindowEvents_OnActivateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IAttributeWindowEvents_SinkHelper attachObject = new IAttributeWindowEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(attachObject, out attachObject.m_dwCookie);
                attachObject.m_OnActivateDelegate = handler;
                this.m_aEventSinkHelpers.Add(attachObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps again, with the handler stored in the deactivate slot.
        /// </summary>
        public void add_OnDeactivate(IAttributeWindowEvents_OnDeactivateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IAttributeWindowEvents_SinkHelper attachObject = new IAttributeWindowEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(attachObject, out attachObject.m_dwCookie);
                attachObject.m_OnDeactivateDelegate = handler;
                this.m_aEventSinkHelpers.Add(attachObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps again, with the handler stored in the position-changed slot.
        /// </summary>
        public void add_OnPositionChanged(IAttributeWindowEvents_OnPositionChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IAttributeWindowEvents_SinkHelper attachObject = new IAttributeWindowEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(attachObject, out attachObject.m_dwCookie);
                attachObject.m_OnPositionChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(attachObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the source, so no connection point is looked up until the first add_ call.
        /// The cast throws InvalidCastException if the source does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public IAttributeWindowEvents_EventProvider(object source)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) source;
        }

        /// <summary>
        /// Runs Finalize at once, and GC.SuppressFinalize then stops the garbage collector from
        /// running it again for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called only from add_ methods, while the lock is held and only when m_ConnectionPoint is
        /// null. Looks up the connection point for the interface ID in the byte array and starts an
        /// empty helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // Guid(byte[]) requires exactly 16 bytes, and its first eight bytes are read in
            // little-endian field order.
            Guid guid = new Guid(new byte[] { 
                0x67, 0xd7, 0x97, 0xaf, 0x26, 0x9c, 13, 0x40, 0xa1, 0x76, 0x37, 0xd6, 0x7b, 0x6d, 0x3b, 210
             });
            // If the container has no point for this ID, the failing HRESULT surfaces as an
            // exception before the assignment below. m_ConnectionPoint then stays null and no list
            // is created, so the next add tries the lookup again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Unsubscribes one earlier add of this handler by removing and unadvising the first helper
        /// whose selection-changed delegate equals it. A handler that was never added, or a call
        /// made before any add, changes nothing.
        /// </summary>
        public void remove_OnSelectionChanged(IAttributeWindowEvents_OnSelectionChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt, so count <= 1 below means the list held just
                    // this helper and is now empty. For example, after two adds count is 2 and
                    // removing one keeps the connection, while removing the other sees count 1 and
                    // releases it.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IAttributeWindowEvents_SinkHelper helper = (IAttributeWindowEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method, so a newly built delegate
                        // for the same instance method matches the one that was added.
                        if (!(helper.m_OnSelectionChangedDelegate != null && helper.m_OnSelectionChangedDelegate.Equals(handler)))
                        {
                            continue;
                        }
                        // The helper leaves the list before Unadvise is called, and the loop
                        // breaks right after, so the shifted indexes are never read.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            // With no helpers left, the connection point is released and both
                            // fields are cleared. This returns the provider to its
                            // just-constructed state, so the next add_ runs Init again.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Each call removes at most one matching helper.
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan and release as remove_OnSelectionChanged, matching on the activate slot.
        /// </summary>
        public void remove_OnActivate(IAttributeWindowEvents_OnActivateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IAttributeWindowEvents_SinkHelper helper = (IAttributeWindowEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (!(helper.m_OnActivateDelegate != null && helper.m_OnActivateDelegate.Equals(handler)))
                        {
                            continue;
                        }
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan and release, matching on the deactivate slot.
        /// </summary>
        public void remove_OnDeactivate(IAttributeWindowEvents_OnDeactivateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IAttributeWindowEvents_SinkHelper helper = (IAttributeWindowEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (!(helper.m_OnDeactivateDelegate != null && helper.m_OnDeactivateDelegate.Equals(handler)))
                        {
                            continue;
                        }
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan and release, matching on the position-changed slot.
        /// </summary>
        public void remove_OnPositionChanged(IAttributeWindowEvents_OnPositionChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IAttributeWindowEvents_SinkHelper helper = (IAttributeWindowEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (!(helper.m_OnPositionChangedDelegate != null && helper.m_OnPositionChangedDelegate.Equals(handler)))
                        {
                            continue;
                        }
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class IEditToolEvents_EventProvider : IEditToolEvents_Event, IDisposable
    {
        /// <summary>
        /// Same role as in the attribute window provider: the source cast once in the constructor
        /// and queried by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One edit-tool sink helper per add, null before the first add and after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs, and null again after the last helper is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Subscribes like the attribute window provider's add_ methods, placing the handler in the
        /// begin-move slot of a new edit-tool sink helper, each with its own cookie.
        /// </summary>
        public void add_OnBeginMove(IEditToolEvents_OnBeginMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IEditToolEvents_SinkHelper attachObject = new IEditToolEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(attachObject, out attachObject.m_dwCookie);
                attachObject.m_OnBeginMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(attachObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same subscribe steps, with the handler stored in the move slot.
        /// </summary>
        public void add_OnMove(IEditToolEvents_OnMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IEditToolEvents_SinkHelper attachObject = new IEditToolEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(attachObject, out attachObject.m_dwCookie);
                attachObject.m_OnMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(attachObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same subscribe steps, with the handler stored in the finish-move slot.
        /// </summary>
        public void add_OnFinishMove(IEditToolEvents_OnFinishMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IEditToolEvents_SinkHelper attachObject = new IEditToolEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(attachObject, out attachObject.m_dwCookie);
                attachObject.m_OnFinishMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(attachObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the source without any COM calls; the cast throws if it is not a connection point
        /// container.
        /// </summary>
        public IEditToolEvents_EventProvider(object source)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) source;
        }

        /// <summary>
        /// Runs Finalize immediately, then suppresses the later finalizer call for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Same lazy lookup as the attribute window provider's Init, using the 16-byte interface ID
        /// in this array; reached only while the lock is held and the connection point is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            Guid guid = new Guid(new byte[] { 
                0x7a, 0xbb, 0xc9, 0x20, 0x35, 0x20, 0x54, 0x44, 0xa1, 0x7b, 0xa8, 0x12, 0xb6, 0xe4, 0, 0xb6
             });
            // A failed lookup throws before the fields are set, so the provider stays
            // uninitialized.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Removes and unadvises the first helper whose begin-move delegate equals handler, and
        /// releases the connection point when that was the last helper.
        /// </summary>
        public void remove_OnBeginMove(IEditToolEvents_OnBeginMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    // The loop bound uses the count taken before removal, and the break right
                    // after RemoveAt keeps it from reading past the shortened list.
                    for (int i = 0; i < count; i++)
                    {
                        IEditToolEvents_SinkHelper helper = (IEditToolEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (!(helper.m_OnBeginMoveDelegate != null && helper.m_OnBeginMoveDelegate.Equals(handler)))
                        {
                            continue;
                        }
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal logic, matching on the move slot.
        /// </summary>
        public void remove_OnMove(IEditToolEvents_OnMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditToolEvents_SinkHelper helper = (IEditToolEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (!(helper.m_OnMoveDelegate != null && helper.m_OnMoveDelegate.Equals(handler)))
                        {
                            continue;
                        }
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal logic, matching on the finish-move slot.
        /// </summary>
        public void remove_OnFinishMove(IEditToolEvents_OnFinishMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IEditToolEvents_SinkHelper helper = (IEditToolEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (!(helper.m_OnFinishMoveDelegate != null && helper.m_OnFinishMoveDelegate.Equals(handler)))
                        {
                            continue;
                        }
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // A count of 1 here means the list is now empty, so the point is released
                        // and the next add runs Init again.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// Declares a creatable COM class: new AnnotationConstructionWindowClass() creates the COM
    /// object whose CLSID is in the Guid attribute. ClassInterfaceType.None means no class
    /// interface is generated, so callers reach it through the interfaces it lists.
    /// </summary>
    [ComImport, Guid("672C5745-0DA8-4ADD-8AF6-17C56DAE75EE"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class AnnotationConstructionWindowClass : AnnotationConstructionWindow, IAnnotationConstructionWindow, IExtension
    {
        /// <summary>
        /// The getter is extern with InternalCall, so the runtime dispatches it to the COM object,
        /// and the string comes back as a BSTR.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        /// <summary>
        /// initializationData is passed by reference as a VARIANT, which is what
        /// UnmanagedType.Struct means for an object parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup([MarshalAs(UnmanagedType.Struct), In] ref object initializationData);
    }

    /// <summary>
    /// Same creatable COM pattern with its own CLSID, and it also implements ISupportErrorInfo
    /// alongside IDimensionConstructor.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("9407BBE9-449C-46D5-A489-DAE8D27E4696")]
    public class AlignedConstructorClass : AlignedConstructor, IDimensionConstructor, ISupportErrorInfo
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFeedbackPoint([MarshalAs(UnmanagedType.Interface), In] IPoint point);
        /// <summary>
        /// Each interface-typed parameter is marshaled as an in-only COM interface pointer, with no
        /// checks on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructDimension([MarshalAs(UnmanagedType.Interface), In] IDimensionFeature feature, [MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry, [MarshalAs(UnmanagedType.Interface), In] IDimensionStyle style);
        /// <summary>
        /// The returned interface pointer is wrapped and handed back as IDisplayFeedback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDisplayFeedback CreateFeedback();
        /// <summary>
        /// The interface ID is passed by reference, matching a COM parameter that takes a pointer
        /// to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        /// <summary>
        /// Takes the starting point and the style as in-only interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartFeedback([MarshalAs(UnmanagedType.Interface), In] IPoint point, [MarshalAs(UnmanagedType.Interface), In] IDimensionStyle style);
        /// <summary>
        /// Takes an existing shape and a style instead of a single point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartFeedbackFromShape([MarshalAs(UnmanagedType.Interface), In] IGeometry shape, [MarshalAs(UnmanagedType.Interface), In] IDimensionStyle style);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopFeedback();
        /// <summary>
        /// This Startup takes the dimension edit extension as an interface pointer, unlike the
        /// VARIANT taken by the annotation window's Startup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup([MarshalAs(UnmanagedType.Interface), In] IDimensionEditExtension extension);
    }

    /// <summary>
    /// Creatable COM wrapper for the class whose CLSID is in its Guid attribute, exposing the
    /// IShapeConstructor members.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("4377DBAB-F2F7-4FBA-994F-15F169C05352")]
    public class AngleDistanceConstructorClass : AngleDistanceConstructor, IShapeConstructor
    {
        /// <summary>
        /// Passes the point as an in-only interface pointer together with two flags whose effect is
        /// decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPoint([MarshalAs(UnmanagedType.Interface), In] IPoint point, [In] bool Clone, [In] bool allowUndo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        /// <summary>
        /// The editor is passed to the COM object as an in-only interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface), In] IEditor pEditor);
        /// <summary>
        /// Keyboard and mouse members pass raw integer state straight through to the COM object
        /// without managed validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyDown([In] int keyState, [In] int shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyUp([In] int keyState, [In] int shift);
        /// <summary>
        /// Returns the COM object's boolean result to the caller unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnContextMenu([In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseDown([In] int Button, [In] int shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseMove([In] int Button, [In] int shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseUp([In] int Button, [In] int shift, [In] int X, [In] int Y);
        /// <summary>
        /// hdc is a device context handle typed as a 32-bit int and tagged with the OLE_HANDLE
        /// alias through ComAliasName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE"), In] int hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SketchModified();
    }
}
