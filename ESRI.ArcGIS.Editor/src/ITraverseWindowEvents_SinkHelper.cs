/*
 * Passes each ITraverseWindowEvents callback on to the matching public delegate field, so whoever
 * holds this object decides which events reach its code by filling those fields. Each method
 * checks its own field and returns quietly when it is null, so an unset event is ignored instead
 * of throwing. Fields are read at call time, so replacing one affects the next event.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Editor
{
	/// <summary>
	/// ClassInterfaceType.None stops COM from getting a generated class interface, so callers reach
	/// the object only through ITraverseWindowEvents. FHidden hides the type in type-library
	/// browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ITraverseWindowEvents_SinkHelper : ITraverseWindowEvents
	{
		/// <summary>
		/// There is one public delegate per event. Outside code assigns or clears these fields
		/// directly, and a null field turns that event off.
		/// </summary>
		public ITraverseWindowEvents_OnChangeCourseTypeEventHandler m_OnChangeCourseTypeDelegate;

		public ITraverseWindowEvents_OnSetFocusToMeasureEventHandler m_OnSetFocusToMeasureDelegate;

		public ITraverseWindowEvents_OnChangeCurveParameterEventHandler m_OnChangeCurveParameterDelegate;

		public ITraverseWindowEvents_OnChangeTurnDirectionEventHandler m_OnChangeTurnDirectionDelegate;

		public ITraverseWindowEvents_OnChangeCurveDirectionTypeEventHandler m_OnChangeCurveDirectionTypeDelegate;

		public ITraverseWindowEvents_OnAddCourseEventHandler m_OnAddCourseDelegate;

		public ITraverseWindowEvents_OnLoadTraverseEventHandler m_OnLoadTraverseDelegate;

		public ITraverseWindowEvents_OnSetStartPointEventHandler m_OnSetStartPointDelegate;

		public ITraverseWindowEvents_OnSetFinishPointEventHandler m_OnSetFinishPointDelegate;

		public ITraverseWindowEvents_OnActivateEventHandler m_OnActivateDelegate;

		public ITraverseWindowEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;

		public ITraverseWindowEvents_OnPositionChangedEventHandler m_OnPositionChangedDelegate;

		/// <summary>
		/// This integer sits beside the delegates for the code that registers this object. Nothing
		/// in this class reads it, and the constructor sets it to zero.
		/// </summary>
		public int m_dwCookie;

		public void OnChangeCourseType()
		{
			if (this.m_OnChangeCourseTypeDelegate != null)
			{
				this.m_OnChangeCourseTypeDelegate();
				return;
			}
		}

		/// <summary>
		/// A_1 is handed to the delegate exactly as received, with no range check here.
		/// </summary>
		public void OnSetFocusToMeasure(int A_1)
		{
			if (this.m_OnSetFocusToMeasureDelegate != null)
			{
				this.m_OnSetFocusToMeasureDelegate(A_1);
				return;
			}
		}

		public void OnChangeCurveParameter(int A_1)
		{
			if (this.m_OnChangeCurveParameterDelegate != null)
			{
				this.m_OnChangeCurveParameterDelegate(A_1);
				return;
			}
		}

		public void OnChangeTurnDirection()
		{
			if (this.m_OnChangeTurnDirectionDelegate != null)
			{
				this.m_OnChangeTurnDirectionDelegate();
				return;
			}
		}

		public void OnChangeCurveDirectionType()
		{
			if (this.m_OnChangeCurveDirectionTypeDelegate != null)
			{
				this.m_OnChangeCurveDirectionTypeDelegate();
				return;
			}
		}

		public void OnAddCourse()
		{
			if (this.m_OnAddCourseDelegate != null)
			{
				this.m_OnAddCourseDelegate();
				return;
			}
		}

		public void OnLoadTraverse()
		{
			if (this.m_OnLoadTraverseDelegate != null)
			{
				this.m_OnLoadTraverseDelegate();
				return;
			}
		}

		public void OnSetStartPoint()
		{
			if (this.m_OnSetStartPointDelegate != null)
			{
				this.m_OnSetStartPointDelegate();
				return;
			}
		}

		public void OnSetFinishPoint()
		{
			if (this.m_OnSetFinishPointDelegate != null)
			{
				this.m_OnSetFinishPointDelegate();
				return;
			}
		}

		public void OnActivate()
		{
			if (this.m_OnActivateDelegate != null)
			{
				this.m_OnActivateDelegate();
				return;
			}
		}

		public void OnDeactivate()
		{
			if (this.m_OnDeactivateDelegate != null)
			{
				this.m_OnDeactivateDelegate();
				return;
			}
		}

		/// <summary>
		/// Same pattern as the others: position changes carry no data, so the delegate takes no
		/// arguments.
		/// </summary>
		public void OnPositionChanged()
		{
			if (this.m_OnPositionChangedDelegate != null)
			{
				this.m_OnPositionChangedDelegate();
				return;
			}
		}

		/// <summary>
		/// Internal, so only this assembly can create the helper. A new instance has every handler
		/// null and ignores all events until its fields are set.
		/// </summary>
		internal ITraverseWindowEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnChangeCourseTypeDelegate = null;
			this.m_OnSetFocusToMeasureDelegate = null;
			this.m_OnChangeCurveParameterDelegate = null;
			this.m_OnChangeTurnDirectionDelegate = null;
			this.m_OnChangeCurveDirectionTypeDelegate = null;
			this.m_OnAddCourseDelegate = null;
			this.m_OnLoadTraverseDelegate = null;
			this.m_OnSetStartPointDelegate = null;
			this.m_OnSetFinishPointDelegate = null;
			this.m_OnActivateDelegate = null;
			this.m_OnDeactivateDelegate = null;
			this.m_OnPositionChangedDelegate = null;
		}
	}
}
