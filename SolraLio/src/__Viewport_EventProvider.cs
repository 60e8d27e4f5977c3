/*
 * Bridges COM connection-point events from the object given to the constructor into .NET delegate
 * subscriptions for twenty event kinds. The constructor only keeps that object as an
 * IConnectionPointContainer. The first add_ call runs Init, which finds the connection point for
 * the __Viewport interface ID and creates an empty helper list. Each add_ method advises a fresh
 * __Viewport_SinkHelper, stores its cookie and one handler on it, and appends it to the list. Each
 * remove_ method unadvises the first helper whose matching delegate equals the handler; when that
 * helper was the last one, it releases the connection point and nulls both fields, so a later add_
 * starts over with Init. All add_ and remove_ methods lock on the provider instance, and Dispose
 * passes teardown to ReleaseConnections.
 */
namespace SolraLio {
    
    #pragma warning disable 1591

    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.CLSCompliant(false)]
    internal sealed partial class __Viewport_EventProvider : __Viewport_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and read only by Init, each time Init looks up the
        /// connection point again after the last subscription was removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one __Viewport_SinkHelper per live subscription, in the order they were added. It
        /// is null before the first add_ and again after the last remove_, and its Count decides
        /// whether a remove_ also gives up the connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value means there is no open connection. Every add_ method tests it to decide
        /// whether to run Init, and a remove_ method releases it and sets it back to null when it
        /// unadvises the list's last helper.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the interface ID of __Viewport, then starts a new
        /// empty helper list. Because it replaces the list, it must run only while no helpers
        /// exist; the add_ methods call it only when m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // FindConnectionPoint takes the interface ID by ref, so it is held in a local.
            System.Guid tmp = typeof(__Viewport).GUID;
            // A failing lookup throws before either field is assigned, so m_ConnectionPoint stays
            // null and the next add_ call tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = pCP;
            // The list is created only after the lookup succeeds, which keeps a non-null
            // connection point and a non-null list paired whenever Init completes.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one CameraMoved handler through its own sink connection. Under the lock it
        /// makes sure the connection point exists, advises a new helper, records the cookie and
        /// handler on it, and appends it to m_aEventSinkHelpers, where remove_CameraMoved later
        /// finds it by the handler.
        /// </summary>
        public void add_CameraMoved(__Viewport_CameraMovedEventHandler handler) {
            // Every add_ and remove_ method locks this same instance, so none of them can run
            // Init, change the list or change the connection point while another is doing so. The
            // finally block releases the lock even when a COM call throws.
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point means either no subscription has happened yet or the
                // last one was removed. Init then builds both the connection point and a new list,
                // so the list is non-null below.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each subscription gets its own helper, so adding the same handler twice creates
                // two helpers and two separate connections.
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink with the COM source and returns a cookie
                // naming that connection. If it throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is the only value Unadvise accepts, so the remove_ methods read it
                // back from this helper.
                sinkHelper.m_dwCookie = cookie;
                // Only the CameraMoved field is set on this helper and its other delegate fields
                // stay null, which is what lets the other remove_ methods pass over it.
                sinkHelper.m_CameraMovedDelegate = handler;
                // The helper is appended only after Advise has succeeded, so every entry in the
                // list has a live cookie.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Undoes one add_CameraMoved for the given handler. It scans from index 0, stops at the
        /// first helper whose CameraMoved delegate equals the handler, removes that helper and
        /// unadvises its cookie. A handler that was never added, or a call made before any add_,
        /// changes nothing.
        /// </summary>
        public void remove_CameraMoved(__Viewport_CameraMovedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null before the first add_ and after the last remove_, so in those
                // states there is nothing to search.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read before RemoveAt, so cnt still holds the old size when the
                    // one-helper check below runs.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers made for other events have a null CameraMoved field and are
                            // skipped. Delegate.Equals compares target and method, so a separately
                            // built delegate for the same method on the same object still matches.
                            if (((sinkHelper.m_CameraMovedDelegate != null) 
                                        && sinkHelper.m_CameraMovedDelegate.Equals(handler))) {
                                // The loop breaks right after this removal, so the indexes that
                                // RemoveAt shifts are never read. The helper leaves the list
                                // before Unadvise runs, which means an exception from Unadvise
                                // still leaves it out of the list.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise with the stored cookie ends this one connection on the
                                // COM source, and the other helpers stay advised.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // While other helpers remain, the connection point stays open.
                                // Example: with the list [CameraMoved h1, Click h2], removing h1
                                // gives cnt 2, so 1 < 2 breaks and only the Click helper remains.
                                if ((1 < cnt)) {
                                    break;
                                }
                                // This is reached only when the list held exactly this helper (cnt
                                // 1). ReleaseComObject decrements the runtime callable wrapper's
                                // reference count on the connection point, now that no sink
                                // remains on it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Nulling both fields returns the provider to its starting state,
                                // so the next add_ call runs Init and gets a fresh connection
                                // point and list.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // With no match at this index the scan moves on; once all cnt entries
                            // have been checked, the method returns without changes.
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Follows the same path as add_CameraMoved but stores the handler in the helper's Click
        /// field. A Click handler and a CameraMoved handler therefore live on separate helpers with
        /// separate cookies on the shared connection point.
        /// </summary>
        public void add_Click(__Viewport_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // After a remove_ call has released the connection point, this branch runs Init
                // again and does not reuse the released reference.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Setting Click here is the only link between this helper and remove_Click.
                sinkHelper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest Click subscription for this handler. Example: after add_Click(h)
        /// twice, the list holds two helpers with cookies c1 and c2. The first remove_Click(h)
        /// unadvises c1 and breaks because cnt is 2; a second call finds cnt 1, unadvises c2 and
        /// releases the connection point.
        /// </summary>
        public void remove_Click(__Viewport_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // The null test keeps Equals from being called on helpers that belong
                            // to other events.
                            if (((sinkHelper.m_ClickDelegate != null) 
                                        && sinkHelper.m_ClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a DblClick handler on a new helper, using the same lock, lazy Init and Advise
        /// sequence as the other add_ methods.
        /// </summary>
        public void add_DblClick(__Viewport_DblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                // If the COM source rejects the sink, Advise throws, the finally block still
                // releases the lock, and the list keeps its previous contents.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // remove_DblClick looks only at this field, so a handler stored here cannot be
                // removed through remove_Click, even if it is the same delegate object.
                sinkHelper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one DblClick subscription per call, namely the earliest one added for
        /// that handler, because the scan starts at index 0 and stops at the first match.
        /// </summary>
        public void remove_DblClick(__Viewport_DblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // This guard is needed because a do-while runs its body once before testing. A
                    // non-null but empty list occurs when Init succeeded and the first Advise then
                    // threw, and reading index 0 of it would throw.
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DblClickDelegate != null) 
                                        && sinkHelper.m_DblClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                // Example: a single DblClick helper at index 0 gives cnt 1; 1 < 1
                                // is false, so execution falls through to here and the connection
                                // point is given up.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a MouseDown handler. The helper keeps both the Advise cookie and the handler,
        /// so remove_MouseDown can undo the pair.
        /// </summary>
        public void add_MouseDown(__Viewport_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init runs at most once per open connection point, because it is reached only
                // while m_ConnectionPoint is null and it leaves that field set when it succeeds.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;
                // Helpers keep their insertion order in the list, and that order decides which
                // duplicate a later remove_ call picks first.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the handler by comparing the MouseDown field of each helper. An
        /// add_MouseDown(null) call still advises a helper, but its field stays null, so this null
        /// test skips it on every search.
        /// </summary>
        public void remove_MouseDown(__Viewport_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            // Every Add call on this list in this class passes a
                            // __Viewport_SinkHelper, so the cast from object holds for each entry.
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseDownDelegate != null) 
                                        && sinkHelper.m_MouseDownDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Only the matched helper's cookie is passed, so the other sinks
                                // on the same connection point stay advised.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a MouseUp handler through a new helper and a new connection, even when
        /// helpers for other events already exist on the same connection point.
        /// </summary>
        public void add_MouseUp(__Viewport_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // One connection point serves all twenty event kinds; what differs between
                // subscriptions is the helper and its cookie.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Drops the first helper whose MouseUp delegate equals the handler and ends its connection
        /// with Unadvise. The connection point itself is released only if that helper was the
        /// list's only entry.
        /// </summary>
        public void remove_MouseUp(__Viewport_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Example: three helpers give cnt 3. A match at index 2 is removed and
                    // unadvised, and the loop breaks because 1 < 3.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseUpDelegate != null) 
                                        && sinkHelper.m_MouseUpDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a MouseMove subscription. The new helper becomes visible to remove_MouseMove only
        /// when it is appended at the end, and the shared lock keeps a concurrent remove_ from
        /// running in between.
        /// </summary>
        public void add_MouseMove(__Viewport_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Scans for a helper whose MouseMove delegate equals the handler. When there is no match,
        /// the loop exits after cnt iterations and nothing is changed.
        /// </summary>
        public void remove_MouseMove(__Viewport_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseMoveDelegate != null) 
                                        && sinkHelper.m_MouseMoveDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                // ReleaseComObject runs after Unadvise, so the last sink is
                                // disconnected before the wrapper reference is dropped.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a SurfaceAvailable handler. If Init throws here, no helper is created and
        /// m_ConnectionPoint stays null, so the next add_ call retries the lookup.
        /// </summary>
        public void add_SurfaceAvailable(__Viewport_SurfaceAvailableEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SurfaceAvailableDelegate = handler;
                // This helper carries only SurfaceAvailable; any other event fields on it remain
                // null.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one SurfaceAvailable subscription matching the handler, using the same
        /// first-match scan as the other remove_ methods.
        /// </summary>
        public void remove_SurfaceAvailable(__Viewport_SurfaceAvailableEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_SurfaceAvailableDelegate != null) 
                                        && sinkHelper.m_SurfaceAvailableDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Setting the list to null, rather than leaving it empty, makes
                                // later remove_ calls stop at the first null check until an add_
                                // runs Init again.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an UpdatePositions handler with its own cookie, so it can be unadvised
        /// without affecting subscriptions to any other event.
        /// </summary>
        public void add_UpdatePositions(__Viewport_UpdatePositionsEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                // The cookie comes back through an out parameter. The local starts at 0 only
                // because C# requires a definite assignment before it is copied onto the helper.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_UpdatePositionsDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the earliest UpdatePositions helper for this handler. The index only
        /// advances past non-matching entries, because a match always ends the loop.
        /// </summary>
        public void remove_UpdatePositions(__Viewport_UpdatePositionsEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_UpdatePositionsDelegate != null) 
                                        && sinkHelper.m_UpdatePositionsDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // cnt is the size before removal, so a value above 1 means at
                                // least one helper is still in the list.
                                if ((1 < cnt)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a BeginNavigating handler; like every add_ method it leaves the list one
        /// entry longer when it returns normally.
        /// </summary>
        public void add_BeginNavigating(__Viewport_BeginNavigatingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeginNavigatingDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one BeginNavigating subscription. Example: with [BeginNavigating h,
        /// EndNavigating h] using the same delegate object, remove_BeginNavigating(h) takes index 0
        /// only, because index 1 has a null BeginNavigating field.
        /// </summary>
        public void remove_BeginNavigating(__Viewport_BeginNavigatingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_BeginNavigatingDelegate != null) 
                                        && sinkHelper.m_BeginNavigatingDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an EndNavigating handler on a new helper; the helper's EndNavigating field is
        /// what remove_EndNavigating will compare.
        /// </summary>
        public void add_EndNavigating(__Viewport_EndNavigatingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EndNavigatingDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first EndNavigating helper that holds an equal delegate and unadvises it;
        /// when it was the sole helper, it also releases and clears the connection state.
        /// </summary>
        public void remove_EndNavigating(__Viewport_EndNavigatingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_EndNavigatingDelegate != null) 
                                        && sinkHelper.m_EndNavigatingDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a NavigationControlCreated handler through the shared connection point,
        /// creating that connection point first if none is open.
        /// </summary>
        public void add_NavigationControlCreated(__Viewport_NavigationControlCreatedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_NavigationControlCreatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one NavigationControlCreated handler. A handler added through a different
        /// add_ method is not found here, because only this event's field is compared.
        /// </summary>
        public void remove_NavigationControlCreated(__Viewport_NavigationControlCreatedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_NavigationControlCreatedDelegate != null) 
                                        && sinkHelper.m_NavigationControlCreatedDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                // Example: a list holding only this helper gives cnt 1, so the
                                // connection point is released and both fields become null.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a DeviceChanged handler; the helper joins the list only after Advise has
        /// returned a cookie.
        /// </summary>
        public void add_DeviceChanged(__Viewport_DeviceChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DeviceChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first DeviceChanged helper whose delegate equals the handler. Calling it
        /// again with the same handler removes the next such helper, if one exists.
        /// </summary>
        public void remove_DeviceChanged(__Viewport_DeviceChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DeviceChangedDelegate != null) 
                                        && sinkHelper.m_DeviceChangedDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie stored at subscription time identifies exactly this
                                // helper's connection to Unadvise.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OSBViewHover handler; every call advises a separate sink, so n
        /// subscriptions leave n connections on the source.
        /// </summary>
        public void add_OSBViewHover(__Viewport_OSBViewHoverEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OSBViewHoverDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OSBViewHover subscription for the handler, taking the lowest index that
        /// matches.
        /// </summary>
        public void remove_OSBViewHover(__Viewport_OSBViewHoverEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OSBViewHoverDelegate != null) 
                                        && sinkHelper.m_OSBViewHoverDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OSBViewClick handler on a new helper with its own cookie.
        /// </summary>
        public void add_OSBViewClick(__Viewport_OSBViewClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OSBViewClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OSBViewClick subscription. The connection point is kept while any helper for
        /// any event is still listed.
        /// </summary>
        public void remove_OSBViewClick(__Viewport_OSBViewClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OSBViewClickDelegate != null) 
                                        && sinkHelper.m_OSBViewClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OSBViewRestore handler; the lazy Init at the top makes this safe to call
        /// as the very first subscription on a new provider.
        /// </summary>
        public void add_OSBViewRestore(__Viewport_OSBViewRestoreEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OSBViewRestoreDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OSBViewRestore subscription that matches the handler by Delegate.Equals.
        /// </summary>
        public void remove_OSBViewRestore(__Viewport_OSBViewRestoreEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OSBViewRestoreDelegate != null) 
                                        && sinkHelper.m_OSBViewRestoreDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OSBEditHover handler on a new helper, using the same lock and connection
        /// point as every other add_ method.
        /// </summary>
        public void add_OSBEditHover(__Viewport_OSBEditHoverEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OSBEditHoverDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first OSBEditHover helper whose delegate equals the handler; an empty or
        /// null list makes this a no-op.
        /// </summary>
        public void remove_OSBEditHover(__Viewport_OSBEditHoverEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OSBEditHoverDelegate != null) 
                                        && sinkHelper.m_OSBEditHoverDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OSBEditClick handler; remove_OSBEditClick identifies the subscription by
        /// this handler alone.
        /// </summary>
        public void add_OSBEditClick(__Viewport_OSBEditClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OSBEditClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OSBEditClick subscription. When the list held only that helper, the
        /// connection point is released so the source holds no sinks from this provider.
        /// </summary>
        public void remove_OSBEditClick(__Viewport_OSBEditClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OSBEditClickDelegate != null) 
                                        && sinkHelper.m_OSBEditClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a RenderBeginScene handler on its own helper and connection.
        /// </summary>
        public void add_RenderBeginScene(__Viewport_RenderBeginSceneEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RenderBeginSceneDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest RenderBeginScene subscription for the handler and unadvises its
        /// cookie.
        /// </summary>
        public void remove_RenderBeginScene(__Viewport_RenderBeginSceneEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_RenderBeginSceneDelegate != null) 
                                        && sinkHelper.m_RenderBeginSceneDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a RenderEndScene handler; it is independent of any RenderBeginScene
        /// subscription, because each uses a different helper field and cookie.
        /// </summary>
        public void add_RenderEndScene(__Viewport_RenderEndSceneEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RenderEndSceneDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one RenderEndScene subscription, following the same first-match,
        /// break-after-removal pattern as every remove_ method.
        /// </summary>
        public void remove_RenderEndScene(__Viewport_RenderEndSceneEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_RenderEndSceneDelegate != null) 
                                        && sinkHelper.m_RenderEndSceneDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an EasyNavigationMouseMove handler, using the same lazy Init, Advise and
        /// append steps as every other add_ method.
        /// </summary>
        public void add_EasyNavigationMouseMove(__Viewport_EasyNavigationMouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __Viewport_SinkHelper sinkHelper = new __Viewport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EasyNavigationMouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first EasyNavigationMouseMove helper whose delegate equals the handler. With
        /// cnt 1 the connection point is also released and both fields reset to null.
        /// </summary>
        public void remove_EasyNavigationMouseMove(__Viewport_EasyNavigationMouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            __Viewport_SinkHelper sinkHelper = ((__Viewport_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_EasyNavigationMouseMoveDelegate != null) 
                                        && sinkHelper.m_EasyNavigationMouseMoveDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < cnt)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Keeps the event source and does no COM work yet; the connection point is looked up on
        /// the first add_ call. Casting a COM object to IConnectionPointContainer throws
        /// InvalidCastException when that interface is unsupported, so an unsuitable source fails
        /// here.
        /// </summary>
        public __Viewport_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Dispose does not itself enter the Monitor that the add_ and remove_ methods use.
        /// </summary>
        public void Dispose() {
            // Teardown is handed to ReleaseConnections before anything else.
            this.ReleaseConnections();
            // GC.SuppressFinalize tells the runtime not to run this object's finalizer.
            System.GC.SuppressFinalize(this);
        }
    }

    #pragma warning restore 1591
}
