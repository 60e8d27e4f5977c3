/*
 * Receives viewport events through the implemented __Viewport interface and forwards each one to a
 * matching delegate field, one field per event. Callers assign delegates to the public fields.
 * Each event method checks its own field and, when no delegate is set, returns without doing
 * anything. Ref parameters pass straight through, so a handler sees and can change the same
 * storage the event caller supplied. The only shared state is the set of fields; m_dwCookie is
 * zeroed by the constructor and not otherwise touched here.
 */
using System.Runtime.InteropServices;
using ACSG;

namespace SolraLio
{
    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so COM sees this object
    /// only through the interfaces it implements; FHidden marks the type as hidden in the type
    /// library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __Viewport_SinkHelper : __Viewport
	{
		
		
		/// <summary>
		/// Starts at zero and is not read or changed by any method of this class; any other value
		/// must be stored by code holding the instance.
		/// </summary>
		public int m_dwCookie;
		
		/// <summary>
		/// Each delegate field below pairs with the event method of the same stem; leaving a field
		/// null makes that event a no-op.
		/// </summary>
		public __Viewport_CameraMovedEventHandler m_CameraMovedDelegate;
		
		public __Viewport_ClickEventHandler m_ClickDelegate;
		
		public __Viewport_DblClickEventHandler m_DblClickDelegate;
		
		public __Viewport_MouseDownEventHandler m_MouseDownDelegate;
		
		public __Viewport_MouseUpEventHandler m_MouseUpDelegate;
		
		public __Viewport_MouseMoveEventHandler m_MouseMoveDelegate;
		
		public __Viewport_SurfaceAvailableEventHandler m_SurfaceAvailableDelegate;
		
		public __Viewport_UpdatePositionsEventHandler m_UpdatePositionsDelegate;
		
		public __Viewport_BeginNavigatingEventHandler m_BeginNavigatingDelegate;
		
		public __Viewport_EndNavigatingEventHandler m_EndNavigatingDelegate;
		
		public __Viewport_NavigationControlCreatedEventHandler m_NavigationControlCreatedDelegate;
		
		public __Viewport_DeviceChangedEventHandler m_DeviceChangedDelegate;
		
		public __Viewport_OSBViewHoverEventHandler m_OSBViewHoverDelegate;
		
		public __Viewport_OSBViewClickEventHandler m_OSBViewClickDelegate;
		
		public __Viewport_OSBViewRestoreEventHandler m_OSBViewRestoreDelegate;
		
		public __Viewport_OSBEditHoverEventHandler m_OSBEditHoverDelegate;
		
		public __Viewport_OSBEditClickEventHandler m_OSBEditClickDelegate;
		
		public __Viewport_RenderBeginSceneEventHandler m_RenderBeginSceneDelegate;
		
		public __Viewport_RenderEndSceneEventHandler m_RenderEndSceneDelegate;
		
		public __Viewport_EasyNavigationMouseMoveEventHandler m_EasyNavigationMouseMoveDelegate;
		
		/// <summary>
		/// Internal, so only code in this assembly can create the helper; every field starts
		/// cleared, so no event reaches a handler until a delegate is assigned.
		/// </summary>
		internal __Viewport_SinkHelper()
		{
			m_dwCookie = 0;
			m_CameraMovedDelegate = null;
			m_ClickDelegate = null;
			m_DblClickDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseUpDelegate = null;
			m_MouseMoveDelegate = null;
			m_SurfaceAvailableDelegate = null;
			m_UpdatePositionsDelegate = null;
			m_BeginNavigatingDelegate = null;
			m_EndNavigatingDelegate = null;
			m_NavigationControlCreatedDelegate = null;
			m_DeviceChangedDelegate = null;
			m_OSBViewHoverDelegate = null;
			m_OSBViewClickDelegate = null;
			m_OSBViewRestoreDelegate = null;
			m_OSBEditHoverDelegate = null;
			m_OSBEditClickDelegate = null;
			m_RenderBeginSceneDelegate = null;
			m_RenderEndSceneDelegate = null;
			m_EasyNavigationMouseMoveDelegate = null;
		}
		
		/// <summary>
		/// Forwards all nine camera values by reference; if a handler changes one, the caller of
		/// CameraMoved sees the new value after the call returns.
		/// </summary>
		public void CameraMoved(ref float PositionX, ref float PositionY, ref float PositionZ, ref float OrientationDirX, ref float OrientationDirY, ref float OrientationDirZ, ref float OrientationUpX, ref float OrientationUpY, ref float OrientationUpZ)
		{
			// With no handler the event is dropped and the ref arguments keep the values the
			// caller passed in.
			if (m_CameraMovedDelegate != null)
			{
				m_CameraMovedDelegate(ref PositionX, ref PositionY, ref PositionZ, ref OrientationDirX, ref OrientationDirY, ref OrientationDirZ, ref OrientationUpX, ref OrientationUpY, ref OrientationUpZ);
			}
		}
		
		public void Click()
		{
			if (m_ClickDelegate != null)
			{
				m_ClickDelegate();
			}
		}
		
		public void DblClick()
		{
			if (m_DblClickDelegate != null)
			{
				m_DblClickDelegate();
			}
		}
		
		/// <summary>
		/// MouseDown, MouseUp and MouseMove share one signature and differ only in which field they
		/// read, so assigning a handler to one does not route the other two events.
		/// </summary>
		public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
		{
			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
			}
		}
		
		public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
		{
			if (m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
			}
		}
		
		public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
			}
		}
		
		public void SurfaceAvailable()
		{
			if (m_SurfaceAvailableDelegate != null)
			{
				m_SurfaceAvailableDelegate();
			}
		}
		
		public void UpdatePositions()
		{
			if (m_UpdatePositionsDelegate != null)
			{
				m_UpdatePositionsDelegate();
			}
		}
		
		/// <summary>
		/// The navigation control value arrives as a plain int by reference, so a handler may
		/// overwrite it for the caller.
		/// </summary>
		public void BeginNavigating(ref int udtNavControl)
		{
			if (m_BeginNavigatingDelegate != null)
			{
				m_BeginNavigatingDelegate(ref udtNavControl);
			}
		}
		
		public void EndNavigating()
		{
			if (m_EndNavigatingDelegate != null)
			{
				m_EndNavigatingDelegate();
			}
		}
		
		/// <summary>
		/// Carries the view, projection type, field of view and front clipping plane together; a
		/// handler can adjust any of them in place before the call returns.
		/// </summary>
		public void NavigationControlCreated(ref int lView, ref CSGProjectionType udtProjectionType, ref float sFieldofView, ref float sFrontClippingPlane)
		{
			if (m_NavigationControlCreatedDelegate != null)
			{
				m_NavigationControlCreatedDelegate(ref lView, ref udtProjectionType, ref sFieldofView, ref sFrontClippingPlane);
			}
		}
		
		public void DeviceChanged()
		{
			if (m_DeviceChangedDelegate != null)
			{
				m_DeviceChangedDelegate();
			}
		}
		
		/// <summary>
		/// The four OSB hover and click events each pass a view and an ID by reference;
		/// OSBViewRestore passes an option group instead of an ID.
		/// </summary>
		public void OSBViewHover(ref int View, ref int ID)
		{
			if (m_OSBViewHoverDelegate != null)
			{
				m_OSBViewHoverDelegate(ref View, ref ID);
			}
		}
		
		public void OSBViewClick(ref int View, ref int ID)
		{
			if (m_OSBViewClickDelegate != null)
			{
				m_OSBViewClickDelegate(ref View, ref ID);
			}
		}
		
		public void OSBViewRestore(ref int View, ref int OptionGroup)
		{
			if (m_OSBViewRestoreDelegate != null)
			{
				m_OSBViewRestoreDelegate(ref View, ref OptionGroup);
			}
		}
		
		public void OSBEditHover(ref int View, ref int ID)
		{
			if (m_OSBEditHoverDelegate != null)
			{
				m_OSBEditHoverDelegate(ref View, ref ID);
			}
		}
		
		public void OSBEditClick(ref int View, ref int ID)
		{
			if (m_OSBEditClickDelegate != null)
			{
				m_OSBEditClickDelegate(ref View, ref ID);
			}
		}
		
		/// <summary>
		/// RenderBeginScene and RenderEndScene take no arguments, so their handlers get no data
		/// from the event and must read any needed state elsewhere.
		/// </summary>
		public void RenderBeginScene()
		{
			if (m_RenderBeginSceneDelegate != null)
			{
				m_RenderBeginSceneDelegate();
			}
		}
		
		public void RenderEndScene()
		{
			if (m_RenderEndSceneDelegate != null)
			{
				m_RenderEndSceneDelegate();
			}
		}
		
		/// <summary>
		/// Takes the same arguments as MouseMove but is routed through its own field, so a
		/// MouseMove handler does not receive these calls.
		/// </summary>
		public void EasyNavigationMouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
		{
			if (m_EasyNavigationMouseMoveDelegate != null)
			{
				m_EasyNavigationMouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
			}
		}
	}
}
