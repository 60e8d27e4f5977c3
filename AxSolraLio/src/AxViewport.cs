/*
 * Hosts the SolraLio renderer inside a Windows Forms control. The properties and scene methods
 * forward straight to ocx and keep no state of their own. Events run the other way: the
 * constructor advises a multicaster on the renderer's connection point, and each internal RaiseOn
 * method raises its public event only when something has subscribed. Dispose unadvises with the
 * cookie saved by the constructor before the base class disposes the child renderer.
 */
namespace AxSolraLio {
    
    
    /// <summary>
    /// Windows Forms host of the SolraLio viewport. Mono has no ActiveX, so the viewport is created
    /// as a child control that fills this one instead of through AxHost; its events still come
    /// through the __Viewport connection point to an AxViewportEventMulticaster, which raises them
    /// here.
    /// </summary>
    public class AxViewport : System.Windows.Forms.Control, System.ComponentModel.ISupportInitialize {
        
        /// <summary>
        /// The renderer seen through its _Viewport interface. The constructor's cast throws
        /// InvalidCastException if the renderer does not implement it.
        /// </summary>
        private SolraLio._Viewport ocx;
        
        /// <summary>
        /// The sink handed to Advise, built with a reference to this control.
        /// </summary>
        private AxViewportEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Kept with cookie for Dispose, because Unadvise needs the same connection point and the
        /// cookie that Advise returned; it is null once unadvised.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint cookieConnectionPoint;
        
        private int cookie;
        
        public AxViewport() {
            // The renderer fills this control, so resizing or docking the host resizes the view.
            System.Windows.Forms.Control viewport = new SolraLioRenderer.ViewportRenderer();
            viewport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(viewport);
            this.ocx = ((SolraLio._Viewport)(viewport));
            this.eventMulticaster = new AxViewportEventMulticaster(this);
            // The connection point is looked up by the GUID of the __Viewport event interface.
            System.Guid iid = typeof(SolraLio.__Viewport).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.ocx)).FindConnectionPoint(ref iid, out this.cookieConnectionPoint);
            // Advise can only come after the multicaster exists. From here on the renderer's
            // events reach the sink until Dispose unadvises with this cookie.
            this.cookieConnectionPoint.Advise(this.eventMulticaster, out this.cookie);
        }
        
        /// <summary>
        /// Kept as the designer code sets it; the viewport has no persisted state to load.
        /// </summary>
        public System.Windows.Forms.AxHost.State OcxState { get; set; }
        
        /// <summary>
        /// Like the other properties, each read goes to the renderer and nothing is cached here, so
        /// the value read back is the mode a ribbon button last set.
        /// </summary>
        public virtual SolraLio.CVPNavigationMode NavigationMode {
            get { return this.ocx.NavigationMode; }
            set { this.ocx.NavigationMode = value; }
        }
        
        public virtual ACSG.CSGProjectionType ProjectionType {
            get { return this.ocx.ProjectionType; }
            set { this.ocx.ProjectionType = value; }
        }
        
        public virtual ACSG.CSGRenderMode RenderMode {
            get { return this.ocx.RenderMode; }
            set { this.ocx.RenderMode = value; }
        }
        
        public virtual float BackClippingPlane {
            get { return this.ocx.BackClippingPlane; }
            set { this.ocx.BackClippingPlane = value; }
        }
        
        public virtual float FieldOfView {
            get { return this.ocx.FieldOfView; }
            set { this.ocx.FieldOfView = value; }
        }
        
        /// <summary>
        /// Each event stays null until a handler is added. The RaiseOn methods below then skip the
        /// call, so renderer events that no one observes are dropped.
        /// </summary>
        public event __Viewport_CameraMovedEventHandler CameraMoved;
        
        /// <summary>
        /// Control already has Click, so the renderer's click is exposed as ClickEvent and does not
        /// hide the host's own event; the MouseDownEvent, MouseUpEvent and MouseMoveEvent names
        /// follow the same pattern.
        /// </summary>
        public event System.EventHandler ClickEvent;
        
        public event System.EventHandler DblClick;
        
        public event __Viewport_MouseDownEventHandler MouseDownEvent;
        
        public event __Viewport_MouseUpEventHandler MouseUpEvent;
        
        public event __Viewport_MouseMoveEventHandler MouseMoveEvent;
        
        public event System.EventHandler SurfaceAvailable;
        
        public event System.EventHandler UpdatePositions;
        
        public event __Viewport_BeginNavigatingEventHandler BeginNavigating;
        
        public event System.EventHandler EndNavigating;
        
        public event __Viewport_NavigationControlCreatedEventHandler NavigationControlCreated;
        
        public event System.EventHandler DeviceChanged;
        
        public event __Viewport_OSBViewHoverEventHandler OSBViewHover;
        
        public event __Viewport_OSBViewClickEventHandler OSBViewClick;
        
        public event __Viewport_OSBViewRestoreEventHandler OSBViewRestore;
        
        public event __Viewport_OSBEditHoverEventHandler OSBEditHover;
        
        public event __Viewport_OSBEditClickEventHandler OSBEditClick;
        
        public event System.EventHandler RenderBeginScene;
        
        public event System.EventHandler RenderEndScene;
        
        public event __Viewport_EasyNavigationMouseMoveEventHandler EasyNavigationMouseMove;
        
        /// <summary>
        /// Nothing needs batching during designer initialisation, so BeginInit and EndInit are both
        /// empty.
        /// </summary>
        public void BeginInit() {
        }
        
        public void EndInit() {
        }
        
        /// <summary>
        /// Gives the renderer the scene graph and the group to draw. MainForm passes its lights
        /// group, which has the world group nested under it.
        /// </summary>
        public virtual void SetSceneDetails(ACSG.CSG sceneGraph, ACSG.CSGGroup scene) {
            this.ocx.SetSceneDetails(sceneGraph, scene);
        }
        
        public virtual ACSG.CSGGroup GetScene() {
            return this.ocx.GetScene();
        }
        
        public virtual void SetCameraOrientation(float dirX, float dirY, float dirZ, float upX, float upY, float upZ) {
            this.ocx.SetCameraOrientation(dirX, dirY, dirZ, upX, upY, upZ);
        }
        
        public virtual void SetCameraPosition(float positionX, float positionY, float positionZ) {
            this.ocx.SetCameraPosition(positionX, positionY, positionZ);
        }
        
        public virtual void RenderAllViews() {
            this.ocx.RenderAllViews();
        }
        
        public virtual void ZoomExtents(float perspectiveViewRatio) {
            this.ocx.ZoomExtents(perspectiveViewRatio);
        }
        
        /// <summary>
        /// The ref arguments go straight through, so the renderer writes its results into the
        /// caller's variables; the other ref methods here work the same way.
        /// </summary>
        public virtual void GetViewDimensions(int lView, ref int lX, ref int lY, ref int lWidth, ref int lHeight) {
            this.ocx.GetViewDimensions(lView, ref lX, ref lY, ref lWidth, ref lHeight);
        }
        
        public virtual void GetDepthBufferLine(ref byte[] byteDepth, ref int extent, ref int line) {
            this.ocx.GetDepthBufferLine(ref byteDepth, ref extent, ref line);
        }
        
        public virtual void ViewportInverseTransform(int view, float screenX, float screenY, float screenZ, ref float worldX, ref float worldY, ref float worldZ) {
            this.ocx.ViewportInverseTransform(view, screenX, screenY, screenZ, ref worldX, ref worldY, ref worldZ);
        }
        
        public virtual void ExternalMouseWheel(int delta, bool renderScene) {
            this.ocx.ExternalMouseWheel(delta, renderScene);
        }
        
        public virtual void UpdateEasyNavigationCursor(ACSG.CSGProjectionType projectionType) {
            this.ocx.UpdateEasyNavigationCursor(projectionType);
        }
        
        /// <summary>
        /// Called from the event sink. sender and e are passed on unchanged, so handlers see the
        /// sink's sender, which need not be this control.
        /// </summary>
        internal void RaiseOnCameraMoved(object sender, __Viewport_CameraMovedEvent e) {
            if ((this.CameraMoved != null)) {
                this.CameraMoved(sender, e);
            }
        }
        
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            if ((this.ClickEvent != null)) {
                this.ClickEvent(sender, e);
            }
        }
        
        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            if ((this.DblClick != null)) {
                this.DblClick(sender, e);
            }
        }
        
        internal void RaiseOnMouseDownEvent(object sender, __Viewport_MouseDownEvent e) {
            if ((this.MouseDownEvent != null)) {
                this.MouseDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpEvent(object sender, __Viewport_MouseUpEvent e) {
            if ((this.MouseUpEvent != null)) {
                this.MouseUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseMoveEvent(object sender, __Viewport_MouseMoveEvent e) {
            if ((this.MouseMoveEvent != null)) {
                this.MouseMoveEvent(sender, e);
            }
        }
        
        internal void RaiseOnSurfaceAvailable(object sender, System.EventArgs e) {
            if ((this.SurfaceAvailable != null)) {
                this.SurfaceAvailable(sender, e);
            }
        }
        
        internal void RaiseOnUpdatePositions(object sender, System.EventArgs e) {
            if ((this.UpdatePositions != null)) {
                this.UpdatePositions(sender, e);
            }
        }
        
        internal void RaiseOnBeginNavigating(object sender, __Viewport_BeginNavigatingEvent e) {
            if ((this.BeginNavigating != null)) {
                this.BeginNavigating(sender, e);
            }
        }
        
        internal void RaiseOnEndNavigating(object sender, System.EventArgs e) {
            if ((this.EndNavigating != null)) {
                this.EndNavigating(sender, e);
            }
        }
        
        internal void RaiseOnNavigationControlCreated(object sender, __Viewport_NavigationControlCreatedEvent e) {
            if ((this.NavigationControlCreated != null)) {
                this.NavigationControlCreated(sender, e);
            }
        }
        
        internal void RaiseOnDeviceChanged(object sender, System.EventArgs e) {
            if ((this.DeviceChanged != null)) {
                this.DeviceChanged(sender, e);
            }
        }
        
        internal void RaiseOnOSBViewHover(object sender, __Viewport_OSBViewHoverEvent e) {
            if ((this.OSBViewHover != null)) {
                this.OSBViewHover(sender, e);
            }
        }
        
        internal void RaiseOnOSBViewClick(object sender, __Viewport_OSBViewClickEvent e) {
            if ((this.OSBViewClick != null)) {
                this.OSBViewClick(sender, e);
            }
        }
        
        internal void RaiseOnOSBViewRestore(object sender, __Viewport_OSBViewRestoreEvent e) {
            if ((this.OSBViewRestore != null)) {
                this.OSBViewRestore(sender, e);
            }
        }
        
        internal void RaiseOnOSBEditHover(object sender, __Viewport_OSBEditHoverEvent e) {
            if ((this.OSBEditHover != null)) {
                this.OSBEditHover(sender, e);
            }
        }
        
        internal void RaiseOnOSBEditClick(object sender, __Viewport_OSBEditClickEvent e) {
            if ((this.OSBEditClick != null)) {
                this.OSBEditClick(sender, e);
            }
        }
        
        internal void RaiseOnRenderBeginScene(object sender, System.EventArgs e) {
            if ((this.RenderBeginScene != null)) {
                this.RenderBeginScene(sender, e);
            }
        }
        
        internal void RaiseOnRenderEndScene(object sender, System.EventArgs e) {
            if ((this.RenderEndScene != null)) {
                this.RenderEndScene(sender, e);
            }
        }
        
        /// <summary>
        /// Last of the RaiseOn methods, all with the same null check. A handler that throws
        /// propagates the exception back into the sink that called it.
        /// </summary>
        internal void RaiseOnEasyNavigationMouseMove(object sender, __Viewport_EasyNavigationMouseMoveEvent e) {
            if ((this.EasyNavigationMouseMove != null)) {
                this.EasyNavigationMouseMove(sender, e);
            }
        }
        
        /// <summary>
        /// Unadvises the event sink before the viewport goes.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only an explicit Dispose unadvises: when called from a finalizer, disposing is false
            // and the COM connection point is not touched. Clearing the field makes a second
            // Dispose skip Unadvise.
            if ((disposing && (this.cookieConnectionPoint != null))) {
                this.cookieConnectionPoint.Unadvise(this.cookie);
                this.cookieConnectionPoint = null;
            }
            // Unadvise runs before this call, so the sink is detached while the child renderer
            // still exists; the base then disposes that child along with the other controls.
            base.Dispose(disposing);
        }
    }
}
