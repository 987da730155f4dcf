/*
 * Receives attribute-window event callbacks through IAttributeWindowEvents and forwards each one
 * to its own delegate field, calling it only when set. The delegates and cookie are public fields,
 * so any code holding the instance can assign them.
 */
namespace ESRI.ArcGIS.Editor
{
    /// <summary>
    /// Hidden from type libraries and given no class interface, so COM clients see only the
    /// implemented event interface.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IAttributeWindowEvents_SinkHelper : IAttributeWindowEvents
    {
        public ESRI.ArcGIS.Editor.IAttributeWindowEvents_OnSelectionChangedEventHandler m_OnSelectionChangedDelegate;
        public ESRI.ArcGIS.Editor.IAttributeWindowEvents_OnActivateEventHandler m_OnActivateDelegate;
        public ESRI.ArcGIS.Editor.IAttributeWindowEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        public ESRI.ArcGIS.Editor.IAttributeWindowEvents_OnPositionChangedEventHandler m_OnPositionChangedDelegate;
        /// <summary>
        /// Integer cookie; the constructor sets it to zero and no member here reads it.
        /// </summary>
        public int m_dwCookie;
        
        public void OnSelectionChanged()
        {
            // A null delegate means no handler is attached, so the event is dropped without error;
            // the other callbacks follow the same pattern.
            if (null != this.m_OnSelectionChangedDelegate)
            {
                this.m_OnSelectionChangedDelegate();
                return;
            }
        }
        
        public void OnActivate()
        {
            if (null != this.m_OnActivateDelegate)
            {
                this.m_OnActivateDelegate();
                return;
            }
        }
        
        public void OnDeactivate()
        {
            if (null != this.m_OnDeactivateDelegate)
            {
                this.m_OnDeactivateDelegate();
                return;
            }
        }
        
        public void OnPositionChanged()
        {
            if (null != this.m_OnPositionChangedDelegate)
            {
                this.m_OnPositionChangedDelegate();
                return;
            }
        }
        /// <summary>
        /// Internal, so only this assembly can create the helper, which starts with every handler
        /// cleared.
        /// </summary>
        internal IAttributeWindowEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnSelectionChangedDelegate = null;
            this.m_OnActivateDelegate = null;
            this.m_OnDeactivateDelegate = null;
            this.m_OnPositionChangedDelegate = null;
        }
    }
}
