/*
 * Declares the managed COM interop contracts for a native viewport component. _Viewport is the
 * dual interface that callers use to drive the camera, rendering, picking, overlays and
 * screen/world transforms. __Viewport is a dispatch-only interface whose members carry
 * notifications about mouse input, camera motion, navigation, on-screen buttons and render passes.
 * Every member is an InternalCall with no managed body, so the runtime forwards each call to the
 * COM object; DispIds, member order and parameter types must therefore match the component's type
 * library exactly. The delegates at the end repeat the signatures of several __Viewport members so
 * managed handlers can be attached to them.
 */
namespace SolraLio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type library flags mark _Viewport as hidden, dual, non-extensible and dispatchable.
    /// Because it is a ComImport interface without an InterfaceType attribute, .NET treats it as
    /// dual and binds calls through vtable slots in declaration order. Reordering, inserting or
    /// removing members, including the properties at the end, shifts every later slot and sends
    /// calls to the wrong native method.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("3E2B60AF-8306-4D1E-BD60-5E494F24A9C8")]
    public interface _Viewport
    {
  	    /// <summary>
  	    /// This and the next two camera methods pass plain floats by value, so nothing is written
  	    /// back. A CVPNavigationMethod value is passed alongside the movement or rotation amounts,
  	    /// while AddCameraExamine takes no such value.
  	    /// </summary>
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809414)]
        void AddCameraMovement(float DistanceX, float DistanceY, float DistanceZ, CVPNavigationMethod MovementMethod);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809415)]
        void AddCameraRotation(float RotationX, float RotationY, float RotationZ, float RotationOriginX, float RotationOriginY, float RotationOriginZ, CVPNavigationMethod RotationMethod);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809416)]
        void AddCameraExamine(float RotationX, float RotationY, float RotationZ, float RotationOriginX, float RotationOriginY, float RotationOriginZ);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809417)]
        void AddCameraZoom(float Zoom);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809418)]
        void UpdateEasyNavigationCursor(ACSG.CSGProjectionType ProjectionType);
  	    /// <summary>
  	    /// The bool result crosses COM as a VARIANT_BOOL under the default interop marshaling for
  	    /// COM interfaces.
  	    /// </summary>
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809419)]
        bool AntiAliasAvailable(ACSG.CSG_D3DMULTISAMPLE_TYPE AntiAliasType);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809420)]
        void ClearPreRenderedImage();
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809422)]
        void DeleteDeviceObjects();
  	    /// <summary>
  	    /// FileName is marshaled in only, as a BSTR, so the component gets a copy and cannot change
  	    /// the caller's string. View is an int index, the same kind of value as the lView arguments
  	    /// on other members.
  	    /// </summary>
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809423)]
        bool DisplayPreRenderedImage([MarshalAs(UnmanagedType.BStr), In()] string FileName, int View);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809425)]
        void ExternalKeyDown(short KeyCode, short Shift);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809426)]
        void ExternalMouseWheel(int Delta, bool RenderScene);
  	    /// <summary>
  	    /// All six ref floats are outputs: the direction vector and the up vector for the view
  	    /// numbered lView. These match the argument order of SetCameraOrientation, so values read
  	    /// here can be passed straight back.
  	    /// </summary>
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809427)]
        void GetCameraOrientation(int lView, ref float DirX, ref float DirY, ref float DirZ, ref float UpX, ref float UpY, ref float UpZ);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809428)]
        void GetCameraPosition(int lView, ref float PositionX, ref float PositionY, ref float PositionZ);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809429)]
        int GetFirstPerspectiveView();
  	    /// <summary>
  	    /// The returned group comes back as a COM interface pointer, wrapped in a runtime callable
  	    /// wrapper on the managed side.
  	    /// </summary>
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809430)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ACSG.CSGGroup GetScene();
  	    /// <summary>
  	    /// The four ref ints receive the view's position and size; only lView is an input.
  	    /// </summary>
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809431)]
        void GetViewDimensions(int lView, ref int lX, ref int lY, ref int lWidth, ref int lHeight);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809432)]
        void InitializeCameraPositionAndOrientation(ACSG.CSGOrientation Orientation);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809434)]
        void LookAt([MarshalAs(UnmanagedType.Interface), In()] ACSG.CSGGroup TargetGroup, ACSG.CSGGroupConstraint Constrain);
  	    /// <summary>
  	    /// Only the first six arguments are inputs. PickedGroup and PickedShape are marshaled in
  	    /// and out, so whatever references the caller puts in are sent over and may be replaced.
  	    /// The remaining ref values receive the face ID, world hit point, voxel flag and indices,
  	    /// and face normal.
  	    /// </summary>
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809458)]
        void Pick(CVPPickMethod PickMethod, float PickScreenX, float PickScreenY, bool PickWireframe, bool PickZeroAppData, bool PickGroupRepresentativeEntity, [MarshalAs(UnmanagedType.Interface), In(), Out()] ref ACSG.CSGGroup PickedGroup, [MarshalAs(UnmanagedType.Interface), In(), Out()] ref ACSG.CSGShape PickedShape, ref int PickedFaceID, ref float PickedWorldX, ref float PickedWorldY, ref float PickedWorldZ, ref bool PickedIsVoxel, ref int PickedVoxelX, ref int PickedVoxelY, ref int PickedVoxelZ, ref float PickedFaceNormalX, ref float PickedFaceNormalY, ref float PickedFaceNormalZ);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809494)]
        void RenderActiveView();
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809495)]
        void RenderAllViews();
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809496)]
        void RenderAllViewsDeferred();
  	    /// <summary>
  	    /// The array is passed by ref and, under default COM marshaling, as a SAFEARRAY, so the
  	    /// callee may replace it as well as read it.
  	    /// </summary>
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809497)]
        void RenderSelectViews(ref bool[] View);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809498)]
        void ResetDevice();
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809499)]
        void SetCameraOrientation(float DirX, float DirY, float DirZ, float UpX, float UpY, float UpZ);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809500)]
        void SetCameraPosition(float PositionX, float PositionY, float PositionZ);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809501)]
        void SetSceneDetails([MarshalAs(UnmanagedType.Interface), In()] ACSG.CSG SceneGraph, [MarshalAs(UnmanagedType.Interface), In()] ACSG.CSGGroup Scene);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809502)]
        void SetSceneOverlay([MarshalAs(UnmanagedType.Interface), In()] ACSG.CSGGroup cgGroup);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809503)]
        void SetViewOverlay([MarshalAs(UnmanagedType.Interface), In()] ACSG.CSGGroup cgGroup, int lView);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809504)]
        bool SupportShadows();
  	    /// <summary>
  	    /// This is the mirror of ViewportTransform: it takes screen coordinates, including ScreenZ,
  	    /// for the given View and writes world coordinates into the three ref floats.
  	    /// </summary>
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809519)]
        void ViewportInverseTransform(int View, float ScreenX, float ScreenY, float ScreenZ, ref float WorldX, ref float WorldY, ref float WorldZ);
  	    /// <summary>
  	    /// World coordinates go in and screen coordinates come out through the ref floats. Keep the
  	    /// parameter order in step with ViewportInverseTransform, because both calls bind by
  	    /// position.
  	    /// </summary>
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809520)]
        void ViewportTransform(int View, float WorldX, float WorldY, float WorldZ, ref float ScreenX, ref float ScreenY, ref float ScreenZ);
  	    /// <summary>
  	    /// Both CSGVector arguments are passed by ref to receive the direction and up vectors;
  	    /// bSnapToAxes is the only input. SetStandardModeOrientation takes the same flag without
  	    /// returning vectors.
  	    /// </summary>
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809521)]
        void DetermineStandardModeOrientation(ref ACSG.CSGVector xdtOrientationDir, ref ACSG.CSGVector xdtOrientationUp, bool bSnapToAxes);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809522)]
        void SetStandardModeOrientation(bool SnapToAxes);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809523)]
        void DetermineShapeModeOrientation(ref ACSG.CSGVector xdtOrientationDir, ref ACSG.CSGVector xdtOrientationUp);
  	    /// <summary>
  	    /// This and SetOSBEditAttributes take the button attribute array by ref as a SAFEARRAY, so
  	    /// the component may read the array and replace it.
  	    /// </summary>
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809525)]
        void SetOSBViewAttributes(ref ACSG.i_CSGOSBAttributes[] ButtonAttributes);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809526)]
        void SetOSBEditAttributes(ref ACSG.i_CSGOSBAttributes[] ButtonAttributes);
  	    /// <summary>
  	    /// All three arguments are by ref, including the ApplyPosition flag, so the component can
  	    /// write back any of them.
  	    /// </summary>
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809527)]
        void SetOSBEditPosition(ref int View, ref ACSG.CSGVector Position, ref bool ApplyPosition);
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809540)]
        void ZoomExtents(float PerspectiveViewRatio);
  	    /// <summary>
  	    /// ByteDepth, Extent and Line are all by ref, so the component may hand back a new byte
  	    /// array together with updated extent and line values.
  	    /// </summary>
  	    [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809542)]
        void GetDepthBufferLine(ref byte[] ByteDepth, ref int Extent, ref int Line);
        /// <summary>
        /// The mouse tool, the projection and render mode, the depth of the view and its field of
        /// view.
        /// </summary>
        CVPNavigationMode NavigationMode { get; set; }
        /// <summary>
        /// Each property becomes get and put accessors that occupy consecutive vtable slots after
        /// the methods, in declaration order.
        /// </summary>
        ACSG.CSGProjectionType ProjectionType { get; set; }
        ACSG.CSGRenderMode RenderMode { get; set; }
        float BackClippingPlane { get; set; }
        float FieldOfView { get; set; }
    }
    
    /// <summary>
    /// InterfaceIsIDispatch means calls on this interface go only through IDispatch by DispId, so
    /// the fixed IDs 1 to 20 must match the component and member order does not matter. PreserveSig
    /// on every member keeps each void signature as declared, with no HRESULT rewriting.
    /// </summary>
    [ComImport()]
    [Guid("94E20D0C-D7B2-4B45-91EB-6B83610E3E45")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __Viewport
    {
        /// <summary>
        /// The nine ref floats are grouped as a position followed by a direction vector and an up
        /// vector, the same grouping that GetCameraPosition and GetCameraOrientation use.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void CameraMoved(ref float PositionX, ref float PositionY, ref float PositionZ, ref float OrientationDirX, ref float OrientationDirY, ref float OrientationDirZ, ref float OrientationUpX, ref float OrientationUpY, ref float OrientationUpZ);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Click();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void DblClick();
        /// <summary>
        /// MouseDown, MouseUp, MouseMove and EasyNavigationMouseMove share one shape: button and
        /// shift state as shorts, with float X and Y, all by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void SurfaceAvailable();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void UpdatePositions();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void BeginNavigating(ref int udtNavControl);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void EndNavigating();
        /// <summary>
        /// All arguments are ref: the view index, its projection type, its field of view and its
        /// front clipping plane. The last two are floats, like the FieldOfView and
        /// BackClippingPlane properties on _Viewport.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        void NavigationControlCreated(ref int lView, ref ACSG.CSGProjectionType udtProjectionType, ref float sFieldofView, ref float sFrontClippingPlane);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        void DeviceChanged();
        /// <summary>
        /// The five on-screen button notifications each pass a view index plus either a button ID
        /// or, for OSBViewRestore, an option group, all as ref ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        void OSBViewHover(ref int View, ref int ID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        void OSBViewClick(ref int View, ref int ID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        void OSBViewRestore(ref int View, ref int OptionGroup);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        void OSBEditHover(ref int View, ref int ID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        void OSBEditClick(ref int View, ref int ID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        void RenderBeginScene();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        void RenderEndScene();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        void EasyNavigationMouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of exported type libraries. Each parameter list
    /// must stay identical, including ref modifiers, to the matching __Viewport member, here
    /// CameraMoved, for a handler to bind to it.
    /// </summary>
    [ComVisible(false)]
    public delegate void __Viewport_CameraMovedEventHandler(ref float PositionX, ref float PositionY, ref float PositionZ, ref float OrientationDirX, ref float OrientationDirY, ref float OrientationDirZ, ref float OrientationUpX, ref float OrientationUpY, ref float OrientationUpZ);
    
    [ComVisible(false)]
    public delegate void __Viewport_ClickEventHandler();
    
    [ComVisible(false)]
    public delegate void __Viewport_DblClickEventHandler();
    
    [ComVisible(false)]
    public delegate void __Viewport_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);
    
    [ComVisible(false)]
    public delegate void __Viewport_DeviceChangedEventHandler();
    
    /// <summary>
    /// The single ref int mirrors BeginNavigating's udtNavControl argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void __Viewport_BeginNavigatingEventHandler(ref int udtNavControl);
    
    [ComVisible(false)]
    public delegate void __Viewport_EndNavigatingEventHandler();
    
    /// <summary>
    /// Same shape as __Viewport_MouseDownEventHandler, matching the EasyNavigationMouseMove member
    /// with DispId 20.
    /// </summary>
    [ComVisible(false)]
    public delegate void __Viewport_EasyNavigationMouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);
}
