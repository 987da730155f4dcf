/*
 * Receives move notifications through the IEditToolEvents interface and passes each one, with its
 * point, to the matching public delegate field. If that delegate is null, the method returns
 * without doing anything. The internal constructor clears every delegate, so the creating code
 * must assign them before any calls have an effect.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Editor
{

    #region Sink Helper(s)

    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IEditToolEvents_SinkHelper : IEditToolEvents
    {
        
        public IEditToolEvents_OnBeginMoveEventHandler m_OnBeginMoveDelegate;
        
        public IEditToolEvents_OnMoveEventHandler m_OnMoveDelegate;
        
        public IEditToolEvents_OnFinishMoveEventHandler m_OnFinishMoveDelegate;
        
        /// <summary>
        /// Starts at zero; nothing in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;
        
        public void OnBeginMove(ESRI.ArcGIS.Geometry.IPoint A_1)
        {
            if (this.m_OnBeginMoveDelegate != null)
            {
                // A multicast delegate invokes each attached handler in order, and an exception
                // from one reaches the caller of OnBeginMove.
                this.m_OnBeginMoveDelegate(A_1);
                return;
            }
        }
        
        public void OnMove(ESRI.ArcGIS.Geometry.IPoint A_1)
        {
            if (this.m_OnMoveDelegate != null)
            {
                this.m_OnMoveDelegate(A_1);
                return;
            }
        }
        
        public void OnFinishMove(ESRI.ArcGIS.Geometry.IPoint A_1)
        {
            if (this.m_OnFinishMoveDelegate != null)
            {
                this.m_OnFinishMoveDelegate(A_1);
                return;
            }
        }

        internal IEditToolEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnBeginMoveDelegate = null;
            m_OnMoveDelegate = null;
            m_OnFinishMoveDelegate = null;
        }
    }

    #endregion

}
#pragma warning restore 1591
