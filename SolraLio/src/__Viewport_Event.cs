/*
 * Describes the SolraLio viewport to .NET code through COM and joins its events to COM connection
 * points. Viewport pairs the method interface with the event interface, so one reference reaches
 * both. Because of the ComEventInterface attribute, adding or removing a .NET event on the object
 * goes to a __Viewport_EventProvider. That provider forwards each event to an add_ or remove_
 * method of the same name. ReleaseConnections drops the sinks and the connection point, and the
 * finalizer runs it too.
 */
namespace SolraLio {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The viewport control as COM clients see it: its methods and its events together, created as
    /// ViewportClass.
    /// </summary>
    [ComImport()]
    [Guid("3E2B60AF-8306-4D1E-BD60-5E494F24A9C8")]
    [CoClass(typeof(ViewportClass))]
    public interface Viewport : _Viewport, __Viewport_Event {
    }

    /// <summary>
    /// The events of __Viewport as .NET events; __Viewport_EventProvider connects them to the
    /// control's connection point.
    /// </summary>
    [ComEventInterface(typeof(__Viewport), typeof(__Viewport_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __Viewport_Event {
        /// <summary>
        /// Each event takes a handler of the matching __Viewport_ delegate type. Click and the
        /// Mouse events keep their plain names here, unlike AxViewport's ClickEvent and
        /// Mouse*Event.
        /// </summary>
        event __Viewport_CameraMovedEventHandler CameraMoved;
        event __Viewport_ClickEventHandler Click;
        event __Viewport_DblClickEventHandler DblClick;
        event __Viewport_MouseDownEventHandler MouseDown;
        event __Viewport_MouseUpEventHandler MouseUp;
        event __Viewport_MouseMoveEventHandler MouseMove;
        event __Viewport_SurfaceAvailableEventHandler SurfaceAvailable;
        event __Viewport_UpdatePositionsEventHandler UpdatePositions;
        event __Viewport_BeginNavigatingEventHandler BeginNavigating;
        event __Viewport_EndNavigatingEventHandler EndNavigating;
        event __Viewport_NavigationControlCreatedEventHandler NavigationControlCreated;
        event __Viewport_DeviceChangedEventHandler DeviceChanged;
        event __Viewport_OSBViewHoverEventHandler OSBViewHover;
        event __Viewport_OSBViewClickEventHandler OSBViewClick;
        event __Viewport_OSBViewRestoreEventHandler OSBViewRestore;
        event __Viewport_OSBEditHoverEventHandler OSBEditHover;
        event __Viewport_OSBEditClickEventHandler OSBEditClick;
        event __Viewport_RenderBeginSceneEventHandler RenderBeginScene;
        event __Viewport_RenderEndSceneEventHandler RenderEndScene;
        event __Viewport_EasyNavigationMouseMoveEventHandler EasyNavigationMouseMove;
    }

    internal sealed partial class __Viewport_EventProvider {

        /// <summary>
        /// Explicit implementations: each event's add and remove only call the provider's add_ or
        /// remove_ method of the same name and store nothing here.
        /// </summary>
        event __Viewport_CameraMovedEventHandler __Viewport_Event.CameraMoved {
            add { this.add_CameraMoved(value); }
            remove { this.remove_CameraMoved(value); }
        }

        event __Viewport_ClickEventHandler __Viewport_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event __Viewport_DblClickEventHandler __Viewport_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event __Viewport_MouseDownEventHandler __Viewport_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event __Viewport_MouseUpEventHandler __Viewport_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event __Viewport_MouseMoveEventHandler __Viewport_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event __Viewport_SurfaceAvailableEventHandler __Viewport_Event.SurfaceAvailable {
            add { this.add_SurfaceAvailable(value); }
            remove { this.remove_SurfaceAvailable(value); }
        }

        event __Viewport_UpdatePositionsEventHandler __Viewport_Event.UpdatePositions {
            add { this.add_UpdatePositions(value); }
            remove { this.remove_UpdatePositions(value); }
        }

        event __Viewport_BeginNavigatingEventHandler __Viewport_Event.BeginNavigating {
            add { this.add_BeginNavigating(value); }
            remove { this.remove_BeginNavigating(value); }
        }

        event __Viewport_EndNavigatingEventHandler __Viewport_Event.EndNavigating {
            add { this.add_EndNavigating(value); }
            remove { this.remove_EndNavigating(value); }
        }

        event __Viewport_NavigationControlCreatedEventHandler __Viewport_Event.NavigationControlCreated {
            add { this.add_NavigationControlCreated(value); }
            remove { this.remove_NavigationControlCreated(value); }
        }

        event __Viewport_DeviceChangedEventHandler __Viewport_Event.DeviceChanged {
            add { this.add_DeviceChanged(value); }
            remove { this.remove_DeviceChanged(value); }
        }

        event __Viewport_OSBViewHoverEventHandler __Viewport_Event.OSBViewHover {
            add { this.add_OSBViewHover(value); }
            remove { this.remove_OSBViewHover(value); }
        }

        event __Viewport_OSBViewClickEventHandler __Viewport_Event.OSBViewClick {
            add { this.add_OSBViewClick(value); }
            remove { this.remove_OSBViewClick(value); }
        }

        event __Viewport_OSBViewRestoreEventHandler __Viewport_Event.OSBViewRestore {
            add { this.add_OSBViewRestore(value); }
            remove { this.remove_OSBViewRestore(value); }
        }

        event __Viewport_OSBEditHoverEventHandler __Viewport_Event.OSBEditHover {
            add { this.add_OSBEditHover(value); }
            remove { this.remove_OSBEditHover(value); }
        }

        event __Viewport_OSBEditClickEventHandler __Viewport_Event.OSBEditClick {
            add { this.add_OSBEditClick(value); }
            remove { this.remove_OSBEditClick(value); }
        }

        event __Viewport_RenderBeginSceneEventHandler __Viewport_Event.RenderBeginScene {
            add { this.add_RenderBeginScene(value); }
            remove { this.remove_RenderBeginScene(value); }
        }

        event __Viewport_RenderEndSceneEventHandler __Viewport_Event.RenderEndScene {
            add { this.add_RenderEndScene(value); }
            remove { this.remove_RenderEndScene(value); }
        }

        /// <summary>
        /// Last of the forwards. An event added to __Viewport_Event needs a matching pair here and
        /// add_ and remove_ methods of that name, or the class no longer implements the interface.
        /// </summary>
        event __Viewport_EasyNavigationMouseMoveEventHandler __Viewport_Event.EasyNavigationMouseMove {
            add { this.add_EasyNavigationMouseMove(value); }
            remove { this.remove_EasyNavigationMouseMove(value); }
        }

        /// <summary>
        /// Unadvises every helper still held, then releases the connection point, so the next add
        /// starts again from the container.
        /// </summary>
        private void ReleaseConnections() {
            // The monitor on this provider is held for the whole release. The finally exits it
            // even if Unadvise or ReleaseComObject throws, so a failure does not leave the
            // provider locked.
            System.Threading.Monitor.Enter(this);
            try {
                // With m_ConnectionPoint null, as after an earlier release, the call does nothing,
                // so running it twice does no harm.
                if ((this.m_ConnectionPoint != null)) {
                    foreach (__Viewport_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
                        // Each helper's cookie is the one its Advise returned; unadvising them all
                        // stops the viewport from calling any of them.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // ReleaseComObject drops this provider's reference to the connection point's
                    // runtime callable wrapper at once, rather than when the wrapper is collected.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// When the provider is collected, whatever is still connected is released here, on the
        /// finalizer thread and under the same monitor.
        /// </summary>
        ~__Viewport_EventProvider() {
            this.ReleaseConnections();
        }
    }
}
