/*
 * Bridges .NET event subscription to the COM connection point for the traverse window's event
 * interface. Each add_ method finds the connection point on first use, advises a new sink helper
 * carrying one delegate, and records that helper in a shared list. Each remove_ method finds the
 * first helper holding an equal delegate, unadvises it by its cookie and drops it from the list.
 * All event kinds share one connection point and one helper list, so both are released only when
 * the last helper of any kind is removed; the next add then starts again through Init. Every add
 * and remove runs under a lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace ESRI.ArcGIS.Editor
{
	//
	//This class supports the event interface for COM events and 
	//hides the implementation details.
	//
	internal sealed partial class ITraverseWindowEvents_EventProvider : ITraverseWindowEvents_Event, IDisposable
	{
		/// <summary>
		/// Source object cast from the constructor argument; Init asks it for the connection point,
		/// and it is kept so Init can run again after the last listener is removed.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per subscribed delegate, across all event kinds; it is null before
		/// the first add and after the last remove, which is why the remove methods test it for
		/// null.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Connection point shared by all event kinds; null means either not yet initialised or
		/// fully released, and the add methods use that null to decide to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		//Default class constructor.
		//
		//Pass in reference to Object for event.
		//
		public ITraverseWindowEvents_EventProvider (object connectionPointContainerObj)
		{
            // The cast throws InvalidCastException here if the object does not implement
            // IConnectionPointContainer; no connection point is looked up until the first handler
            // is added.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainerObj;

		}

		//Cleanup the connection point and connection point container objects.
		//
		//Cleanup the event source, connection point and connection point container.
		//

		public void Dispose ()
		{
			//Clean up the connectionpoint and connectionpointcontainer objects.
			Finalize ();
			// After explicit cleanup, the garbage collector is told not to run finalization for
			// this instance again.
			System.GC.SuppressFinalize (this);
		}

		//Initialize connection point object.
		private void Init ()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;

			//GUID for the event source (ITraverseWindowEvents)

			Guid guid = new Guid (0xE62F974F, 0xD2BA, 0x460D, 0xBC, 0x8E, 0xD6, 0xA9, 0x4C, 0x79, 0x3F, 0x77);
			// FindConnectionPoint looks up the outgoing interface identified by the GUID above;
			// the result replaces whatever connection point was held before.
			m_ConnectionPointContainer.FindConnectionPoint (ref guid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			// A fresh list is created on every Init, so helpers from before a full release are
			// never mixed with new ones.
			m_aEventSinkHelpers = new ArrayList ();
		}

		//Adviser function.  Allows attachment of delegates and
		//adds them to the list of active listeners.
		//
		public void add_OnChangeCourseType (ITraverseWindowEvents_OnChangeCourseTypeEventHandler handler)
		{
			// The lock makes the null check, Init, Advise and list add one step, so two threads
			// adding at once cannot both run Init or race on the list.
			lock (this)
			{
				// The field is null both on first use and after a remove released the connection
				// point, so subscribing again re-creates it.
				if (m_ConnectionPoint == null)
					Init ();

				// Each delegate gets its own sink and its own Advise, so the source holds one
				// connection per handler; adding the same handler twice gives two connections and
				// two calls per event.
				ITraverseWindowEvents_SinkHelper aEventSinkHelper = new ITraverseWindowEvents_SinkHelper ();
				int cookie = 0;
				m_ConnectionPoint.Advise (aEventSinkHelper, out cookie);
				// Unadvise accepts only the cookie returned by Advise, so it is stored on the
				// helper for the matching remove.
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnChangeCourseTypeDelegate = handler;
				m_aEventSinkHelpers.Add (aEventSinkHelper);
			}
		}

		//Unadviser function.  Allows removal of delegates and
		//removes them from the list of active listeners.
		//
		public void remove_OnChangeCourseType (ITraverseWindowEvents_OnChangeCourseTypeEventHandler handler)
		{
			lock (this)
			{
				// The list is null when nothing was ever added or everything was removed; removing
				// then does nothing.
				if (m_aEventSinkHelpers != null)
				{
					// Count is read before RemoveAt, so a value of 1 means the helper being
					// removed is the last one of any event kind.
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						ITraverseWindowEvents_SinkHelper aEventSinkHelper = (ITraverseWindowEvents_SinkHelper) m_aEventSinkHelpers [i];
						// Delegate.Equals matches on target and method, so a separately created
						// delegate for the same method and instance still finds its helper;
						// helpers for other event kinds have a null field here and are skipped.
						if (aEventSinkHelper.m_OnChangeCourseTypeDelegate != null && aEventSinkHelper.m_OnChangeCourseTypeDelegate.Equals (handler))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							// Ends only the connection for this helper, using the cookie saved
							// when it was advised.
							m_ConnectionPoint.Unadvise (aEventSinkHelper.m_dwCookie);
							// Example: one OnChangeCourseType handler and one OnActivate handler
							// give nCount 2, so removing either keeps the connection point;
							// removing the remaining one then sees nCount 1 and releases it.
							if (nCount == 1)
							{
								// Releasing the connection point and nulling both fields returns
								// the object to its state before Init, so the next add calls Init
								// again.
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Only the first match is removed, and the break also stops the loop
							// from indexing past the shortened list; a handler added twice needs
							// two removes.
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Follows the same steps as add_OnChangeCourseType, but stores the handler in the helper's
		/// OnSetFocusToMeasure field, which remove_OnSetFocusToMeasure later compares against.
		/// </summary>
		public void add_OnSetFocusToMeasure (ITraverseWindowEvents_OnSetFocusToMeasureEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init ();

				ITraverseWindowEvents_SinkHelper aEventSinkHelper = new ITraverseWindowEvents_SinkHelper ();
				int cookie = 0;
				m_ConnectionPoint.Advise (aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnSetFocusToMeasureDelegate = handler;
				m_aEventSinkHelpers.Add (aEventSinkHelper);
			}
		}

		//Unadvise function (see remove_OnChangeCourseType)
		public void remove_OnSetFocusToMeasure (ITraverseWindowEvents_OnSetFocusToMeasureEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						ITraverseWindowEvents_SinkHelper aEventSinkHelper = (ITraverseWindowEvents_SinkHelper) m_aEventSinkHelpers [i];
						// Only helpers whose OnSetFocusToMeasure field is set can match, so the
						// same delegate registered for another event is left alone here.
						if (aEventSinkHelper.m_OnSetFocusToMeasureDelegate != null && aEventSinkHelper.m_OnSetFocusToMeasureDelegate.Equals (handler))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (aEventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Advises a new sink whose only non-null delegate is the curve-parameter handler.
		/// </summary>
		public void add_OnChangeCurveParameter (ITraverseWindowEvents_OnChangeCurveParameterEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init ();

				ITraverseWindowEvents_SinkHelper aEventSinkHelper = new ITraverseWindowEvents_SinkHelper ();
				int cookie = 0;
				m_ConnectionPoint.Advise (aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnChangeCurveParameterDelegate = handler;
				m_aEventSinkHelpers.Add (aEventSinkHelper);
			}
		}

		//Unadvise function (see remove_OnChangeCourseType)
		public void remove_OnChangeCurveParameter (ITraverseWindowEvents_OnChangeCurveParameterEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						ITraverseWindowEvents_SinkHelper aEventSinkHelper = (ITraverseWindowEvents_SinkHelper) m_aEventSinkHelpers [i];
						// The nCount of 1 that triggers release counts helpers of every event
						// kind, not just curve-parameter ones.
						if (aEventSinkHelper.m_OnChangeCurveParameterDelegate != null && aEventSinkHelper.m_OnChangeCurveParameterDelegate.Equals (handler))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (aEventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same lazy Init and one-sink-per-handler advise as the other add methods, filling the
		/// turn-direction field.
		/// </summary>
		public void add_OnChangeTurnDirection (ITraverseWindowEvents_OnChangeTurnDirectionEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init ();

				ITraverseWindowEvents_SinkHelper aEventSinkHelper = new ITraverseWindowEvents_SinkHelper ();
				int cookie = 0;
				m_ConnectionPoint.Advise (aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnChangeTurnDirectionDelegate = handler;
				m_aEventSinkHelpers.Add (aEventSinkHelper);
			}
		}

		//Unadvise function (see remove_OnChangeCourseType)
		public void remove_OnChangeTurnDirection (ITraverseWindowEvents_OnChangeTurnDirectionEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						ITraverseWindowEvents_SinkHelper aEventSinkHelper = (ITraverseWindowEvents_SinkHelper) m_aEventSinkHelpers [i];
						// Matching checks only the turn-direction field of each helper, so the
						// search skips helpers for all other events.
						if (aEventSinkHelper.m_OnChangeTurnDirectionDelegate != null && aEventSinkHelper.m_OnChangeTurnDirectionDelegate.Equals (handler))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (aEventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// A new helper holding the curve-direction-type handler joins the shared list after its
		/// cookie is set.
		/// </summary>
		public void add_OnChangeCurveDirectionType (ITraverseWindowEvents_OnChangeCurveDirectionTypeEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init ();

				ITraverseWindowEvents_SinkHelper aEventSinkHelper = new ITraverseWindowEvents_SinkHelper ();
				int cookie = 0;
				m_ConnectionPoint.Advise (aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnChangeCurveDirectionTypeDelegate = handler;
				m_aEventSinkHelpers.Add (aEventSinkHelper);
			}
		}

		//Unadvise function (see remove_OnChangeCourseType)
		public void remove_OnChangeCurveDirectionType (ITraverseWindowEvents_OnChangeCurveDirectionTypeEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						ITraverseWindowEvents_SinkHelper aEventSinkHelper = (ITraverseWindowEvents_SinkHelper) m_aEventSinkHelpers [i];
						// A handler that was never added here finds no match, and the loop ends
						// without any Unadvise or release.
						if (aEventSinkHelper.m_OnChangeCurveDirectionTypeDelegate != null && aEventSinkHelper.m_OnChangeCurveDirectionTypeDelegate.Equals (handler))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (aEventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// The course-adding handler gets its own connection, even if other handlers are already
		/// advised on the same connection point.
		/// </summary>
		public void add_OnAddCourse (ITraverseWindowEvents_OnAddCourseEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init ();

				ITraverseWindowEvents_SinkHelper aEventSinkHelper = new ITraverseWindowEvents_SinkHelper ();
				int cookie = 0;
				m_ConnectionPoint.Advise (aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnAddCourseDelegate = handler;
				m_aEventSinkHelpers.Add (aEventSinkHelper);
			}
		}

		//Unadvise function (see remove_OnChangeCourseType)
		public void remove_OnAddCourse (ITraverseWindowEvents_OnAddCourseEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						ITraverseWindowEvents_SinkHelper aEventSinkHelper = (ITraverseWindowEvents_SinkHelper) m_aEventSinkHelpers [i];
						// The first helper whose course-adding delegate equals the argument is the
						// one unadvised.
						if (aEventSinkHelper.m_OnAddCourseDelegate != null && aEventSinkHelper.m_OnAddCourseDelegate.Equals (handler))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (aEventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Stores the load-traverse handler in a newly advised helper; the shared list grows by
		/// one.
		/// </summary>
		public void add_OnLoadTraverse (ITraverseWindowEvents_OnLoadTraverseEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init ();

				ITraverseWindowEvents_SinkHelper aEventSinkHelper = new ITraverseWindowEvents_SinkHelper ();
				int cookie = 0;
				m_ConnectionPoint.Advise (aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnLoadTraverseDelegate = handler;
				m_aEventSinkHelpers.Add (aEventSinkHelper);
			}
		}

		//Unadvise function (see remove_OnChangeCourseType)
		public void remove_OnLoadTraverse (ITraverseWindowEvents_OnLoadTraverseEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						ITraverseWindowEvents_SinkHelper aEventSinkHelper = (ITraverseWindowEvents_SinkHelper) m_aEventSinkHelpers [i];
						// Matching uses the load-traverse field only; other fields of the same
						// helper stay null for this kind of subscription.
						if (aEventSinkHelper.m_OnLoadTraverseDelegate != null && aEventSinkHelper.m_OnLoadTraverseDelegate.Equals (handler))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (aEventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Runs Init first if an earlier remove emptied the list, then advises a sink for the
		/// start-point handler.
		/// </summary>
		public void add_OnSetStartPoint (ITraverseWindowEvents_OnSetStartPointEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init ();

				ITraverseWindowEvents_SinkHelper aEventSinkHelper = new ITraverseWindowEvents_SinkHelper ();
				int cookie = 0;
				m_ConnectionPoint.Advise (aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnSetStartPointDelegate = handler;
				m_aEventSinkHelpers.Add (aEventSinkHelper);
			}
		}

		//Unadvise function (see remove_OnChangeCourseType)
		public void remove_OnSetStartPoint (ITraverseWindowEvents_OnSetStartPointEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						ITraverseWindowEvents_SinkHelper aEventSinkHelper = (ITraverseWindowEvents_SinkHelper) m_aEventSinkHelpers [i];
						// If the matching start-point helper is the only entry, the shared
						// connection point is released as well.
						if (aEventSinkHelper.m_OnSetStartPointDelegate != null && aEventSinkHelper.m_OnSetStartPointDelegate.Equals (handler))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (aEventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as the other add methods, filling the finish-point field of a new helper.
		/// </summary>
		public void add_OnSetFinishPoint (ITraverseWindowEvents_OnSetFinishPointEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init ();

				ITraverseWindowEvents_SinkHelper aEventSinkHelper = new ITraverseWindowEvents_SinkHelper ();
				int cookie = 0;
				m_ConnectionPoint.Advise (aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnSetFinishPointDelegate = handler;
				m_aEventSinkHelpers.Add (aEventSinkHelper);
			}
		}

		//Unadvise function (see remove_OnChangeCourseType)
		public void remove_OnSetFinishPoint (ITraverseWindowEvents_OnSetFinishPointEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						ITraverseWindowEvents_SinkHelper aEventSinkHelper = (ITraverseWindowEvents_SinkHelper) m_aEventSinkHelpers [i];
						// A finish-point helper is removed only when its stored delegate equals
						// the one passed in.
						if (aEventSinkHelper.m_OnSetFinishPointDelegate != null && aEventSinkHelper.m_OnSetFinishPointDelegate.Equals (handler))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (aEventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// An activate handler advised here keeps the connection point alive until it and every
		/// other helper are removed.
		/// </summary>
		public void add_OnActivate (ITraverseWindowEvents_OnActivateEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init ();

				ITraverseWindowEvents_SinkHelper aEventSinkHelper = new ITraverseWindowEvents_SinkHelper ();
				int cookie = 0;
				m_ConnectionPoint.Advise (aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnActivateDelegate = handler;
				m_aEventSinkHelpers.Add (aEventSinkHelper);
			}
		}

		//Unadvise function (see remove_OnChangeCourseType)
		public void remove_OnActivate (ITraverseWindowEvents_OnActivateEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						ITraverseWindowEvents_SinkHelper aEventSinkHelper = (ITraverseWindowEvents_SinkHelper) m_aEventSinkHelpers [i];
						// Helpers for events other than activation are passed over, since their
						// activate field is null.
						if (aEventSinkHelper.m_OnActivateDelegate != null && aEventSinkHelper.m_OnActivateDelegate.Equals (handler))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (aEventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Advises a separate sink for the deactivate handler and records its cookie for removal.
		/// </summary>
		public void add_OnDeactivate (ITraverseWindowEvents_OnDeactivateEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init ();

				ITraverseWindowEvents_SinkHelper aEventSinkHelper = new ITraverseWindowEvents_SinkHelper ();
				int cookie = 0;
				m_ConnectionPoint.Advise (aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnDeactivateDelegate = handler;
				m_aEventSinkHelpers.Add (aEventSinkHelper);
			}
		}

		//Unadvise function (see remove_OnChangeCourseType)
		public void remove_OnDeactivate (ITraverseWindowEvents_OnDeactivateEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						ITraverseWindowEvents_SinkHelper aEventSinkHelper = (ITraverseWindowEvents_SinkHelper) m_aEventSinkHelpers [i];
						// As in the other remove methods, one call removes at most one deactivate
						// helper.
						if (aEventSinkHelper.m_OnDeactivateDelegate != null && aEventSinkHelper.m_OnDeactivateDelegate.Equals (handler))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (aEventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Adds a position-changed listener through its own sink helper, calling Init first when no
		/// connection point is held.
		/// </summary>
		public void add_OnPositionChanged (ITraverseWindowEvents_OnPositionChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init ();

				ITraverseWindowEvents_SinkHelper aEventSinkHelper = new ITraverseWindowEvents_SinkHelper ();
				int cookie = 0;
				m_ConnectionPoint.Advise (aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnPositionChangedDelegate = handler;
				m_aEventSinkHelpers.Add (aEventSinkHelper);
			}
		}

		//Unadvise function (see remove_OnChangeCourseType)
		public void remove_OnPositionChanged (ITraverseWindowEvents_OnPositionChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						ITraverseWindowEvents_SinkHelper aEventSinkHelper = (ITraverseWindowEvents_SinkHelper) m_aEventSinkHelpers [i];
						// The match here decides which helper is unadvised; if the list held only
						// that helper, the shared connection point is also released.
						if (aEventSinkHelper.m_OnPositionChangedDelegate != null && aEventSinkHelper.m_OnPositionChangedDelegate.Equals (handler))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (aEventSinkHelper.m_dwCookie);
							if (nCount == 1)
							{
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	}
}
