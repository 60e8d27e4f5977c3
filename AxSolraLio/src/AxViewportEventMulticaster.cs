/*
 * Relays viewport callbacks to an AxViewport as .NET events. Each method of the implemented
 * __Viewport interface packs its arguments into an event-args object and passes it, with the
 * parent as sender, to the matching Raise method on that parent. For callbacks with ref
 * parameters, it then copies the object's fields back into those parameters, so values that
 * handlers leave in the object travel back to the caller. Callbacks without arguments pass a fresh
 * System.EventArgs instead. The only state is the parent reference given at construction.
 */
namespace AxSolraLio{

 using SolraLio;
 
 using System;
 
 using System.Runtime.InteropServices;
 
 
/// <summary>
/// ClassInterfaceType.None stops COM interop from generating a class interface, so callers reach
/// this object only through the interfaces it implements, here __Viewport.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
public class AxViewportEventMulticaster : SolraLio.__Viewport {
	
	/// <summary>
	/// Every callback dereferences this field, so it must be non-null before any event arrives; the
	/// constructor stores it without checking.
	/// </summary>
	private AxViewport parent;
	
	public AxViewportEventMulticaster(AxViewport parent) {
		this.parent = parent;
	}
	
	/// <summary>
	/// All nine values round-trip: for example, if a handler changes e.positionZ from 5 to 0, the
	/// caller's positionZ is 0 once this method returns.
	/// </summary>
	public virtual void CameraMoved(ref float positionX, ref float positionY, ref float positionZ, ref float orientationDirX, ref float orientationDirY, ref float orientationDirZ, ref float orientationUpX, ref float orientationUpY, ref float orientationUpZ){
		__Viewport_CameraMovedEvent e = new __Viewport_CameraMovedEvent(positionX, positionY, positionZ, orientationDirX, orientationDirY, orientationDirZ, orientationUpX, orientationUpY, orientationUpZ);
		parent.RaiseOnCameraMoved(parent, e);
		// Copy-back runs after the raise call returns, so it picks up whatever handlers left in
		// the event object; if a handler throws, no ref parameter is rewritten.
		positionX = e.positionX;
		positionY = e.positionY;
		positionZ = e.positionZ;
		orientationDirX = e.orientationDirX;
		orientationDirY = e.orientationDirY;
		orientationDirZ = e.orientationDirZ;
		orientationUpX = e.orientationUpX;
		orientationUpY = e.orientationUpY;
		orientationUpZ = e.orientationUpZ;
	}
	
	public virtual void Click(){
		// Argument-free callbacks all follow this pattern, and nothing is copied back to the
		// caller.
		System.EventArgs e =  new System.EventArgs();
		parent.RaiseOnClickEvent(parent, e);
	}
	
	public virtual void DblClick(){
		System.EventArgs e =  new System.EventArgs();
		parent.RaiseOnDblClick(parent, e);
	}
	
	/// <summary>
	/// MouseDown, MouseUp, MouseMove and EasyNavigationMouseMove differ only in their event-args
	/// type and Raise method; handlers can change button and shift as well as the coordinates.
	/// </summary>
	public virtual void MouseDown(ref short button, ref short shift, ref float x, ref float y){
		__Viewport_MouseDownEvent e = new __Viewport_MouseDownEvent(button, shift, x, y);
		parent.RaiseOnMouseDownEvent(parent, e);
		button = e.button;
		shift = e.shift;
		x = e.x;
		y = e.y;
	}
	
	public virtual void MouseUp(ref short button, ref short shift, ref float x, ref float y){
		__Viewport_MouseUpEvent e = new __Viewport_MouseUpEvent(button, shift, x, y);
		parent.RaiseOnMouseUpEvent(parent, e);
		button = e.button;
		shift = e.shift;
		x = e.x;
		y = e.y;
	}
	
	public virtual void MouseMove(ref short button, ref short shift, ref float x, ref float y){
		__Viewport_MouseMoveEvent e = new __Viewport_MouseMoveEvent(button, shift, x, y);
		parent.RaiseOnMouseMoveEvent(parent, e);
		button = e.button;
		shift = e.shift;
		x = e.x;
		y = e.y;
	}
	
	public virtual void SurfaceAvailable(){
		System.EventArgs e =  new System.EventArgs();
		parent.RaiseOnSurfaceAvailable(parent, e);
	}
	
	public virtual void UpdatePositions(){
		System.EventArgs e =  new System.EventArgs();
		parent.RaiseOnUpdatePositions(parent, e);
	}
	
	public virtual void BeginNavigating(ref int udtNavControl){
		__Viewport_BeginNavigatingEvent e = new __Viewport_BeginNavigatingEvent(udtNavControl);
		parent.RaiseOnBeginNavigating(parent, e);
		// Lets a handler replace the navigation control value handed back to the caller.
		udtNavControl = e.udtNavControl;
	}
	
	public virtual void EndNavigating(){
		System.EventArgs e =  new System.EventArgs();
		parent.RaiseOnEndNavigating(parent, e);
	}
	
	/// <summary>
	/// All four settings, including the projection type, are written back, so handlers can adjust
	/// the view, projection, field of view and front clipping plane that the caller receives.
	/// </summary>
	public virtual void NavigationControlCreated(ref int lView, ref ACSG.CSGProjectionType udtProjectionType, ref float sFieldofView, ref float sFrontClippingPlane){
		__Viewport_NavigationControlCreatedEvent e = new __Viewport_NavigationControlCreatedEvent(lView, udtProjectionType, sFieldofView, sFrontClippingPlane);
		parent.RaiseOnNavigationControlCreated(parent, e);
		lView = e.lView;
		udtProjectionType = e.udtProjectionType;
		sFieldofView = e.sFieldofView;
		sFrontClippingPlane = e.sFrontClippingPlane;
	}
	
	public virtual void DeviceChanged(){
		System.EventArgs e =  new System.EventArgs();
		parent.RaiseOnDeviceChanged(parent, e);
	}
	
	/// <summary>
	/// Each OSB callback passes a view plus an identifier or option group, and both are written
	/// back after handlers run.
	/// </summary>
	public virtual void OSBViewHover(ref int view, ref int iD){
		__Viewport_OSBViewHoverEvent e = new __Viewport_OSBViewHoverEvent(view, iD);
		parent.RaiseOnOSBViewHover(parent, e);
		view = e.view;
		iD = e.iD;
	}
	
	public virtual void OSBViewClick(ref int view, ref int iD){
		__Viewport_OSBViewClickEvent e = new __Viewport_OSBViewClickEvent(view, iD);
		parent.RaiseOnOSBViewClick(parent, e);
		view = e.view;
		iD = e.iD;
	}
	
	public virtual void OSBViewRestore(ref int view, ref int optionGroup){
		__Viewport_OSBViewRestoreEvent e = new __Viewport_OSBViewRestoreEvent(view, optionGroup);
		parent.RaiseOnOSBViewRestore(parent, e);
		view = e.view;
		optionGroup = e.optionGroup;
	}
	
	public virtual void OSBEditHover(ref int view, ref int iD){
		__Viewport_OSBEditHoverEvent e = new __Viewport_OSBEditHoverEvent(view, iD);
		parent.RaiseOnOSBEditHover(parent, e);
		view = e.view;
		iD = e.iD;
	}
	
	public virtual void OSBEditClick(ref int view, ref int iD){
		__Viewport_OSBEditClickEvent e = new __Viewport_OSBEditClickEvent(view, iD);
		parent.RaiseOnOSBEditClick(parent, e);
		view = e.view;
		iD = e.iD;
	}
	
	public virtual void RenderBeginScene(){
		System.EventArgs e =  new System.EventArgs();
		parent.RaiseOnRenderBeginScene(parent, e);
	}
	
	public virtual void RenderEndScene(){
		System.EventArgs e =  new System.EventArgs();
		parent.RaiseOnRenderEndScene(parent, e);
	}
	
	/// <summary>
	/// Raises a separate event from MouseMove, so handlers attached only to MouseMove do not see
	/// these calls.
	/// </summary>
	public virtual void EasyNavigationMouseMove(ref short button, ref short shift, ref float x, ref float y){
		__Viewport_EasyNavigationMouseMoveEvent e = new __Viewport_EasyNavigationMouseMoveEvent(button, shift, x, y);
		parent.RaiseOnEasyNavigationMouseMove(parent, e);
		button = e.button;
		shift = e.shift;
		x = e.x;
		y = e.y;
	}
}
}
