/*
 * Bridges connection-point events of a COM object to .NET delegates. The constructor keeps the
 * object's IConnectionPointContainer. The first handler added to any of the eleven events runs
 * Init to find the connection point. Every add then advises a new _DVideoCapEvents_SinkHelper that
 * carries only that one delegate. Sinks of all events share one list, and remove unadvises the
 * first matching sink, releasing the connection point when the list held only that entry. Every
 * add, remove and cleanup holds a Monitor lock on the provider itself.
 */
namespace VIDEOCAPLib
{
    using System.Threading;
    using System;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    internal sealed partial class _DVideoCapEvents_EventProvider : _DVideoCapEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime, so Init can look the
        /// connection point up again after the last handler was removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per added handler, across all eleven events. It is null together with
        /// m_ConnectionPoint before the first add and after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add. Add tests this field, not the list, to decide whether Init
        /// must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the control's event interface, by the Guid of
        /// _DVideoCapEvents. Init also starts a fresh sink list, so it must run only when no
        /// sinks are registered, or the old list would be lost. If FindConnectionPoint fails, its
        /// exception passes to the caller of add with no sink created.
        /// </summary>
        private void Init()
        {
            Guid eventsGuid = typeof(_DVideoCapEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each added handler gets its own COM connection. Adding the same delegate twice advises
        /// two sinks, and it must then be removed twice.
        /// </summary>
        public event _DVideoCapEvents_ClickEventHandler Click
        {
            add
            {
                // Locks on the provider itself, so add, remove and Finalize on any event are
                // serialized. The lock is held across the COM Advise and Unadvise calls.
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // Opens the connection on the first handler, or on the first one after all
                        // were removed. Init also makes the empty list used below.
                        Init();
                    }
                    _DVideoCapEvents_SinkHelper sinkHelper = new _DVideoCapEvents_SinkHelper();
                    // Advise runs before the delegate is stored and the sink is listed, so if it
                    // throws nothing is recorded. A callback arriving before the next line finds
                    // m_ClickDelegate null and is dropped. The cookie it writes is what remove
                    // later hands to Unadvise.
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_ClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // Removes at most one registration: the first sink whose Click delegate equals value.
            // Delegate equality compares target and method, so a new delegate built from the same
            // method matches. A value never added, or a remove with no handlers at all, changes
            // nothing.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // count is the size before removal, and it includes sinks of every event,
                        // not only Click.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _DVideoCapEvents_SinkHelper sinkHelper = (_DVideoCapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Sinks made for other events have a null m_ClickDelegate and are
                                // skipped.
                                if (sinkHelper.m_ClickDelegate != null && sinkHelper.m_ClickDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // count <= 1 means the removed sink was the last one of any
                                    // event. Example: with one Click and one KeyDown handler,
                                    // count is 2, so removing Click keeps the connection point for
                                    // KeyDown. Removing KeyDown next sees count 1 and releases it.
                                    // Nulling both fields makes the next add run Init again.
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            } while (index < count);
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
        /// Same add and remove scheme as Click. The sink forwards button, shift, x and y to the
        /// handler.
        /// </summary>
        public event _DVideoCapEvents_MouseMoveEventHandler MouseMove
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // Skipped when another event already opened the connection, so all events
                        // share one connection point.
                        Init();
                    }
                    _DVideoCapEvents_SinkHelper sinkHelper = new _DVideoCapEvents_SinkHelper();
                    // As with Click, a failing Advise leaves no sink in the list, and the delegate
                    // is stored only once the cookie is known.
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_MouseMoveDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _DVideoCapEvents_SinkHelper sinkHelper = (_DVideoCapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Matches only sinks whose MouseMove delegate equals value. Sinks
                                // of other events stay advised.
                                if (sinkHelper.m_MouseMoveDelegate != null && sinkHelper.m_MouseMoveDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // Releases the connection point only if this was the last sink
                                    // in the shared list.
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            } while (index < count);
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
        /// Same scheme as Click. The handler takes no arguments.
        /// </summary>
        public event _DVideoCapEvents_DblClickEventHandler DblClick
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // A new sink is made even when a DblClick handler is already present. Each
                    // sink carries this one delegate only.
                    _DVideoCapEvents_SinkHelper sinkHelper = new _DVideoCapEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_DblClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _DVideoCapEvents_SinkHelper sinkHelper = (_DVideoCapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (sinkHelper.m_DblClickDelegate != null && sinkHelper.m_DblClickDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    // Unadvise uses the cookie stored when this sink was advised,
                                    // so only this one connection is dropped.
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            } while (index < count);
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
        /// Same scheme as Click. The sink passes frameCount and droppedCount, two ints, to the
        /// handler.
        /// </summary>
        public event _DVideoCapEvents_CapturingEventHandler Capturing
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DVideoCapEvents_SinkHelper sinkHelper = new _DVideoCapEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    // Stored after Advise, so a Capturing callback that comes first is ignored by
                    // the sink's null check.
                    sinkHelper.m_CapturingDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _DVideoCapEvents_SinkHelper sinkHelper = (_DVideoCapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // The first equal delegate wins. A duplicate registration stays
                                // advised until a second remove.
                                if (sinkHelper.m_CapturingDelegate != null && sinkHelper.m_CapturingDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            } while (index < count);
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
        /// Same scheme as Click. The handler takes no arguments.
        /// </summary>
        public event _DVideoCapEvents_DeviceChangeEventHandler DeviceChange
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DVideoCapEvents_SinkHelper sinkHelper = new _DVideoCapEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    // Only this field is set, so the sink reacts to DeviceChange alone.
                    sinkHelper.m_DeviceChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _DVideoCapEvents_SinkHelper sinkHelper = (_DVideoCapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (sinkHelper.m_DeviceChangeDelegate != null && sinkHelper.m_DeviceChangeDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // Releases the connection point when the list had a single
                                        // entry. With count 3, for example, two sinks of other
                                        // events remain and the connection point is kept.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            } while (index < count);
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
        /// Same scheme as Click. The sink passes width, height, sample time, buffer by ref and
        /// buffer length, so a handler's write to buffer reaches the sink's caller.
        /// </summary>
        public event _DVideoCapEvents_SampleBufferEventHandler SampleBuffer
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DVideoCapEvents_SinkHelper sinkHelper = new _DVideoCapEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_SampleBufferDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _DVideoCapEvents_SinkHelper sinkHelper = (_DVideoCapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Sinks of other events fail the null test and are passed over.
                                if (sinkHelper.m_SampleBufferDelegate != null && sinkHelper.m_SampleBufferDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            } while (index < count);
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
        /// Same scheme as Click. keyCode reaches the handler by ref, so a change the handler makes
        /// is seen by the sink's caller after the call.
        /// </summary>
        public event _DVideoCapEvents_KeyDownEventHandler KeyDown
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DVideoCapEvents_SinkHelper sinkHelper = new _DVideoCapEvents_SinkHelper();
                    // The cookie written here is the only link remove has to this connection.
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_KeyDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _DVideoCapEvents_SinkHelper sinkHelper = (_DVideoCapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (sinkHelper.m_KeyDownDelegate != null && sinkHelper.m_KeyDownDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // The last sink of any event closes the connection, even if it
                                    // is a KeyDown sink.
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            } while (index < count);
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
        /// Same scheme as KeyDown, with keyCode by ref and shift by value.
        /// </summary>
        public event _DVideoCapEvents_KeyUpEventHandler KeyUp
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // Runs only when no connection is open, reusing the connection point
                        // otherwise.
                        Init();
                    }
                    _DVideoCapEvents_SinkHelper sinkHelper = new _DVideoCapEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_KeyUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _DVideoCapEvents_SinkHelper sinkHelper = (_DVideoCapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (sinkHelper.m_KeyUpDelegate != null && sinkHelper.m_KeyUpDelegate.Equals(value))
                                {
                                    // The entry leaves the list before Unadvise, and the loop
                                    // breaks right after, so the shifted indexes are never read.
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            } while (index < count);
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
        /// Same scheme as Click. The handler takes no arguments.
        /// </summary>
        public event _DVideoCapEvents_CustomVideoFormatErrorEventHandler CustomVideoFormatError
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DVideoCapEvents_SinkHelper sinkHelper = new _DVideoCapEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    // Set after Advise, so an error callback sent before this line is dropped by
                    // the sink.
                    sinkHelper.m_CustomVideoFormatErrorDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _DVideoCapEvents_SinkHelper sinkHelper = (_DVideoCapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (sinkHelper.m_CustomVideoFormatErrorDelegate != null && sinkHelper.m_CustomVideoFormatErrorDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        // With the list nulled, later removes find nothing until
                                        // an add calls Init again.
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            } while (index < count);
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
        /// Same scheme as Click. The sink passes the character and flags by value.
        /// </summary>
        public event _DVideoCapEvents_FullScreenKeyDownEventHandler FullScreenKeyDown
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DVideoCapEvents_SinkHelper sinkHelper = new _DVideoCapEvents_SinkHelper();
                    // Each handler gets its own cookie, even for a duplicate delegate.
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_FullScreenKeyDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _DVideoCapEvents_SinkHelper sinkHelper = (_DVideoCapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (sinkHelper.m_FullScreenKeyDownDelegate != null && sinkHelper.m_FullScreenKeyDownDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            } while (index < count);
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
        /// Same scheme as FullScreenKeyDown, with the character and flags passed by value.
        /// </summary>
        public event _DVideoCapEvents_FullScreenKeyUpEventHandler FullScreenKeyUp
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DVideoCapEvents_SinkHelper sinkHelper = new _DVideoCapEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_FullScreenKeyUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _DVideoCapEvents_SinkHelper sinkHelper = (_DVideoCapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Only a sink made for FullScreenKeyUp with an equal delegate
                                // matches.
                                if (sinkHelper.m_FullScreenKeyUpDelegate != null && sinkHelper.m_FullScreenKeyUpDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            } while (index < count);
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
        /// Only stores the container, so no connection is made until the first handler is added.
        /// The cast throws if the object lacks IConnectionPointContainer, before any state is set.
        /// </summary>
        public _DVideoCapEvents_EventProvider(object connectionPointContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// A plain method, not a destructor: unadvises every sink still registered, then releases
        /// the connection point as removing the last handler does.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                // A null connection point means nothing is advised, so a call before any add, or a
                // second call, does nothing.
                if (this.m_ConnectionPoint != null)
                {
                    // Unadvises the sinks of all events by their stored cookies. The list is not
                    // emptied entry by entry because it is dropped whole below.
                    foreach (_DVideoCapEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Leaves the provider in its starting state, so a later add runs Init and
                    // advises afresh.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The class has no finalizer, since Finalize above is a plain method, so the cleanup runs
        /// only here. SuppressFinalize, called after it, has no finalizer of this class to skip.
        /// </summary>
        public void Dispose()
        {
            // Calling Dispose again finds the connection point null and does nothing more.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
