namespace AxSolraLio {
    
    
    /// <summary>
    ///Event wrapper class for CameraMoved
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class __Viewport_CameraMovedEvent {
        
        /// <summary>
        /// Public fields rather than properties, set once by the constructor and never checked; a
        /// handler may overwrite them, and the change is seen by any later handler that receives
        /// the same instance.
        /// </summary>
        public float positionX;
        
        public float positionY;
        
        public float positionZ;
        
        /// <summary>
        /// The direction vector is stored as given, with no normalization and no check that it is
        /// nonzero, so a handler that needs unit length must normalize it itself.
        /// </summary>
        public float orientationDirX;
        
        public float orientationDirY;
        
        public float orientationDirZ;
        
        /// <summary>
        /// The up vector is kept apart from the direction and is not made orthogonal to it here;
        /// consumers that build a basis should not assume the two are perpendicular.
        /// </summary>
        public float orientationUpX;
        
        public float orientationUpY;
        
        public float orientationUpZ;
        
        /// <summary>
        ///Constructor for __Viewport_CameraMovedEvent.
        ///</summary>
        public __Viewport_CameraMovedEvent(float positionX, float positionY, float positionZ, float orientationDirX, float orientationDirY, float orientationDirZ, float orientationUpX, float orientationUpY, float orientationUpZ) {
            // Arguments are copied field by field in declaration order; positional calls must pass
            // position, then direction, then up, each as X, Y, Z, since all nine share one type
            // and a swap would compile unnoticed.
            this.positionX = positionX;
            this.positionY = positionY;
            this.positionZ = positionZ;
            this.orientationDirX = orientationDirX;
            this.orientationDirY = orientationDirY;
            this.orientationDirZ = orientationDirZ;
            this.orientationUpX = orientationUpX;
            this.orientationUpY = orientationUpY;
            this.orientationUpZ = orientationUpZ;
        }
    }
    
    /// <summary>
    ///Event wrapper class for MouseDown
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class __Viewport_MouseDownEvent {
        
        /// <summary>
        /// Kept as short rather than a Windows Forms MouseButtons value; the raw number is passed
        /// through unchanged, so any mapping to managed enums happens in the handler.
        /// </summary>
        public short button;
        
        /// <summary>
        /// The modifier state is also a raw short, not Keys; no bits are tested or masked in this
        /// class.
        /// </summary>
        public short shift;
        
        /// <summary>
        /// Coordinates are float, not int, so fractional positions survive; round explicitly before
        /// using them as pixel indices.
        /// </summary>
        public float x;
        
        public float y;
        
        /// <summary>
        ///Constructor for __Viewport_MouseDownEvent.
        ///</summary>
        public __Viewport_MouseDownEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    ///Event wrapper class for MouseUp
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class __Viewport_MouseUpEvent {
        
        /// <summary>
        /// Same shape as the MouseDown wrapper but a separate type, so each delegate stays bound to
        /// exactly one event; merging the classes would change the handler signatures.
        /// </summary>
        public short button;
        
        public short shift;
        
        public float x;
        
        public float y;
        
        /// <summary>
        ///Constructor for __Viewport_MouseUpEvent.
        ///</summary>
        public __Viewport_MouseUpEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    ///Event wrapper class for MouseMove
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class __Viewport_MouseMoveEvent {
        
        /// <summary>
        /// Same four fields as the press events; a move with no button held still carries whatever
        /// button value the source supplied.
        /// </summary>
        public short button;
        
        public short shift;
        
        public float x;
        
        public float y;
        
        /// <summary>
        ///Constructor for __Viewport_MouseMoveEvent.
        ///</summary>
        public __Viewport_MouseMoveEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    ///Event wrapper class for BeginNavigating
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class __Viewport_BeginNavigatingEvent {
        
        /// <summary>
        /// An int received as given; this wrapper does not map it to a named value, so compare it
        /// against the values the source defines.
        /// </summary>
        public int udtNavControl;
        
        /// <summary>
        ///Constructor for __Viewport_BeginNavigatingEvent.
        ///</summary>
        public __Viewport_BeginNavigatingEvent(int udtNavControl) {
            this.udtNavControl = udtNavControl;
        }
    }
    
    /// <summary>
    ///Event wrapper class for NavigationControlCreated
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class __Viewport_NavigationControlCreatedEvent {
        
        /// <summary>
        /// Identifies the view the navigation control belongs to; the same int view numbering
        /// appears in the OSB events, where it is passed through unchanged as well.
        /// </summary>
        public int lView;
        
        /// <summary>
        /// The only field typed by the ACSG library, so this wrapper depends on that assembly being
        /// referenced.
        /// </summary>
        public ACSG.CSGProjectionType udtProjectionType;
        
        /// <summary>
        /// Passed through without a range check; zero or negative values reach handlers unchanged.
        /// </summary>
        public float sFieldofView;
        
        public float sFrontClippingPlane;
        
        /// <summary>
        ///Constructor for __Viewport_NavigationControlCreatedEvent.
        ///</summary>
        public __Viewport_NavigationControlCreatedEvent(int lView, ACSG.CSGProjectionType udtProjectionType, float sFieldofView, float sFrontClippingPlane) {
            this.lView = lView;
            this.udtProjectionType = udtProjectionType;
            this.sFieldofView = sFieldofView;
            this.sFrontClippingPlane = sFrontClippingPlane;
        }
    }
    
    /// <summary>
    ///Event wrapper class for OSBViewHover
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class __Viewport_OSBViewHoverEvent {
        
        /// <summary>
        /// view and iD are both plain ints; passing them in swapped order still compiles, so
        /// callers must keep view first.
        /// </summary>
        public int view;
        
        public int iD;
        
        /// <summary>
        ///Constructor for __Viewport_OSBViewHoverEvent.
        ///</summary>
        public __Viewport_OSBViewHoverEvent(int view, int iD) {
            this.view = view;
            this.iD = iD;
        }
    }
    
    /// <summary>
    ///Event wrapper class for OSBViewClick
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class __Viewport_OSBViewClickEvent {
        
        public int view;
        
        public int iD;
        
        /// <summary>
        ///Constructor for __Viewport_OSBViewClickEvent.
        ///</summary>
        public __Viewport_OSBViewClickEvent(int view, int iD) {
            this.view = view;
            this.iD = iD;
        }
    }
    
    /// <summary>
    ///Event wrapper class for OSBViewRestore
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class __Viewport_OSBViewRestoreEvent {
        
        public int view;
        
        /// <summary>
        /// Unlike the other OSB events, the second value is an option group rather than an item id,
        /// so it should not be compared against iD values.
        /// </summary>
        public int optionGroup;
        
        /// <summary>
        ///Constructor for __Viewport_OSBViewRestoreEvent.
        ///</summary>
        public __Viewport_OSBViewRestoreEvent(int view, int optionGroup) {
            this.view = view;
            this.optionGroup = optionGroup;
        }
    }
    
    /// <summary>
    ///Event wrapper class for OSBEditHover
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class __Viewport_OSBEditHoverEvent {
        
        /// <summary>
        /// The edit-button events share the view and iD shape of the view-button events but are
        /// distinct types, so one handler delegate cannot subscribe to both.
        /// </summary>
        public int view;
        
        public int iD;
        
        /// <summary>
        ///Constructor for __Viewport_OSBEditHoverEvent.
        ///</summary>
        public __Viewport_OSBEditHoverEvent(int view, int iD) {
            this.view = view;
            this.iD = iD;
        }
    }
    
    /// <summary>
    ///Event wrapper class for OSBEditClick
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class __Viewport_OSBEditClickEvent {
        
        public int view;
        
        public int iD;
        
        /// <summary>
        ///Constructor for __Viewport_OSBEditClickEvent.
        ///</summary>
        public __Viewport_OSBEditClickEvent(int view, int iD) {
            this.view = view;
            this.iD = iD;
        }
    }
    
    /// <summary>
    ///Event wrapper class for EasyNavigationMouseMove
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class __Viewport_EasyNavigationMouseMoveEvent {
        
        /// <summary>
        /// Same fields as MouseMove but raised as its own event; handlers attached to MouseMove do
        /// not receive these.
        /// </summary>
        public short button;
        
        public short shift;
        
        public float x;
        
        public float y;
        
        /// <summary>
        ///Constructor for __Viewport_EasyNavigationMouseMoveEvent.
        ///</summary>
        public __Viewport_EasyNavigationMouseMoveEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    ///Proxy delegate for the Viewport.CameraMoved event.
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __Viewport_CameraMovedEventHandler(object sender, __Viewport_CameraMovedEvent e);
    
    /// <summary>
    ///Proxy delegate for the Viewport.MouseDown event.
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __Viewport_MouseDownEventHandler(object sender, __Viewport_MouseDownEvent e);
    
    /// <summary>
    ///Proxy delegate for the Viewport.MouseUp event.
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __Viewport_MouseUpEventHandler(object sender, __Viewport_MouseUpEvent e);
    
    /// <summary>
    ///Proxy delegate for the Viewport.MouseMove event.
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __Viewport_MouseMoveEventHandler(object sender, __Viewport_MouseMoveEvent e);
    
    /// <summary>
    ///Proxy delegate for the Viewport.BeginNavigating event.
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __Viewport_BeginNavigatingEventHandler(object sender, __Viewport_BeginNavigatingEvent e);
    
    /// <summary>
    ///Proxy delegate for the Viewport.NavigationControlCreated event.
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __Viewport_NavigationControlCreatedEventHandler(object sender, __Viewport_NavigationControlCreatedEvent e);
    
    /// <summary>
    ///Proxy delegate for the Viewport.OSBViewHover event.
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __Viewport_OSBViewHoverEventHandler(object sender, __Viewport_OSBViewHoverEvent e);
    
    /// <summary>
    ///Proxy delegate for the Viewport.OSBViewClick event.
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __Viewport_OSBViewClickEventHandler(object sender, __Viewport_OSBViewClickEvent e);
    
    /// <summary>
    ///Proxy delegate for the Viewport.OSBViewRestore event.
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __Viewport_OSBViewRestoreEventHandler(object sender, __Viewport_OSBViewRestoreEvent e);
    
    /// <summary>
    ///Proxy delegate for the Viewport.OSBEditHover event.
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __Viewport_OSBEditHoverEventHandler(object sender, __Viewport_OSBEditHoverEvent e);
    
    /// <summary>
    ///Proxy delegate for the Viewport.OSBEditClick event.
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __Viewport_OSBEditClickEventHandler(object sender, __Viewport_OSBEditClickEvent e);
    
    /// <summary>
    ///Proxy delegate for the Viewport.EasyNavigationMouseMove event.
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __Viewport_EasyNavigationMouseMoveEventHandler(object sender, __Viewport_EasyNavigationMouseMoveEvent e);
}
