namespace SolraLio {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// <para>CVPControlEntityType enumerator type is used to determine which entity is responsible for changes from a control UI.</para>
    /// <para>Associated Methods &amp; Properties: CVPControl.ControlChanged</para>
    /// <para>Associated Enumerators: CVPControlState, CVPNavigation, CVPNavigationMode, CVPNavigationMethod</para>
    /// </summary>
    [Guid("2D8C9114-8FE9-4536-B778-D94B67F889C4")]
    public enum CVPControlEntityType {
        
        /// <summary>
        /// <para>CVPControlNoEntity constant has no functional value.</para>
        /// </summary>
        CVPControlNoEntity = 0,
        
        /// <summary>
        /// <para>CVPControlAxisX constant is a tripod axis parallel to the X world coordinate system axis.</para>
        /// </summary>
        CVPControlAxisX = 1,
        
        /// <summary>
        /// <para>CVPControlAxisY constant is a tripod axis parallel to the Y world coordinate system axis.</para>
        /// </summary>
        CVPControlAxisY = 2,
        
        /// <summary>
        /// <para>CVPControlAxisZ constant is a tripod axis parallel to the Z world coordinate system axis.</para>
        /// </summary>
        CVPControlAxisZ = 3,
        
        /// <summary>
        /// <para>CVPControlPlaneXZ constant is a tripod plane bounded by the X axis and by the Z axis.</para>
        /// </summary>
        CVPControlPlaneXZ = 4,
        
        /// <summary>
        /// <para>CVPControlPlaneXY constant is a tripod plane bounded by the X axis and by the Y axis.</para>
        /// </summary>
        CVPControlPlaneXY = 5,
        
        /// <summary>
        /// <para>CVPControlPlaneYZ constant is a tripod plane bounded by the Y axis and by the Z axis.</para>
        /// </summary>
        CVPControlPlaneYZ = 6,
        
        /// <summary>
        /// <para>CVPControlPlaneGlide constant is a tripod plane bounded by the three axes.</para>
        /// </summary>
        CVPControlPlaneGlide = 7,
        
        /// <summary>
        /// <para>CVPControlPlaneAdvance constant is a tripod plane bounded by the three axes.</para>
        /// </summary>
        CVPControlPlaneAdvance = 8,
        
        /// <summary>
        /// <para>CVPControlSphere constant is a tripod plane.</para>
        /// </summary>
        CVPControlSphere = 9,
    }
    
    /// <summary>
    /// <para>CVPControlState enumerator type is used to determine if a viewport is still in the process of detecting a hover, capturing a drag or holding a selection.</para>
    /// <para>Associated Methods &amp; Properties: CVPControl.ControlChanged</para>
    /// <para>Associated Enumerators: CVPNavigation, CVPNavigationMode, CVPNavigationMethod, CVPControlEntityType</para>
    /// </summary>
    [Guid("81EFC921-394D-4425-858F-85FD6EF6B39C")]
    public enum CVPControlState {
        
        /// <summary>
        /// <para>CVPControlStateHalted constant means that the viewport is not in action and is not captured by an external entity.</para>
        /// </summary>
        CVPControlStateHalted = 0,
        
        /// <summary>
        /// <para>CVPControlStateRunning constant means that the viewport is detecting a hover, capturing a drag or holding a selection.</para>
        /// </summary>
        CVPControlStateRunning = 1,
    }
    
    /// <summary>
    /// <para>CVPNavigation enumerator type is used to select the camera movement.</para>
    /// <para>Associated Methods &amp; Properties: CVPControl.MomentaryNavigation, CVPControl.ProhibitedNavigation, CVPControl.Navigation</para>
    /// <para>Associated Enumerators: CVPNavigationMode, CVPNavigationMethod, CVPControlState, CVPControlEntityType</para>
    /// </summary>
    [Guid("AAA5AB94-D602-4802-A8DE-E7680D4B8A51")]
    public enum CVPNavigation {
        
        /// <summary>
        /// <para>CVPNavigationDisable constant is useful to exit navigation loop and reset navigation variables.</para>
        /// </summary>
        CVPNavigationDisable = 0,
        
        /// <summary>
        /// <para>CVPNavigationMoveX constant is cartesian walk along X axis.</para>
        /// </summary>
        CVPNavigationMoveX = 20,
        
        /// <summary>
        /// <para>CVPNavigationMoveY constant is cartesian walk along Y axis.</para>
        /// </summary>
        CVPNavigationMoveY = 21,
        
        /// <summary>
        /// <para>CVPNavigationMoveZ constant is cartesian walk along Z axis.</para>
        /// </summary>
        CVPNavigationMoveZ = 22,
        
        /// <summary>
        /// <para>CVPNavigationRotateX constant is cartesian reorientation around X axis.</para>
        /// </summary>
        CVPNavigationRotateX = 23,
        
        /// <summary>
        /// <para>CVPNavigationRotateY constant is cartesian reorientation around Y axis.</para>
        /// </summary>
        CVPNavigationRotateY = 24,
        
        /// <summary>
        /// <para>CVPNavigationRotateZ constant is cartesian reorientation around Z axis.</para>
        /// </summary>
        CVPNavigationRotateZ = 25,
        
        /// <summary>
        /// <para>CVPNavigationEncircleX constant is rotation around X axis performed by a walking camera.</para>
        /// </summary>
        CVPNavigationEncircleX = 26,
        
        /// <summary>
        /// <para>CVPNavigationEncircleY constant is rotation around Y axis performed by a walking camera.</para>
        /// </summary>
        CVPNavigationEncircleY = 27,
        
        /// <summary>
        /// <para>CVPNavigationEncircleZ constant is rotation around Z axis performed by a walking camera.</para>
        /// </summary>
        CVPNavigationEncircleZ = 28,
        
        /// <summary>
        /// <para>CVPNavigationZoom constant is zoom-in / zoom-out of camera.</para>
        /// </summary>
        CVPNavigationZoom = 29,
    }
    
    /// <summary>
    /// <para>CVPNavigationMethod enumerator type is used to select the navigation mode during glide mode control moves.</para>
    /// <para>Associated Methods &amp; Properties: CVPControl.MomentaryNavigation, CVPControl.Navigation</para>
    /// <para>Associated Enumerators: CVPNavigation, CVPNavigationMode, CVPControlState, CVPControlEntityType</para>
    /// </summary>
    [Guid("AC0D38D8-C04B-488A-8768-585335BABE16")]
    public enum CVPNavigationMethod {
        
        /// <summary>
        /// <para>CVPNavigationMethodGlide constant is used for viewer type motion: the moves are aimed/adjusted to the current camera's view.</para>
        /// </summary>
        CVPNavigationMethodGlide = 0,
        
        /// <summary>
        /// <para>CVPNavigationMethodAdvance constant is used for modeler type motion: the moves are aimed/adjusted following the world axes.</para>
        /// </summary>
        CVPNavigationMethodAdvance = 1,
        
        /// <summary>
        /// <para>CVPNavigationMethodAdvanceOnSelection constant is camera move aligned to slope of first selected object found.</para>
        /// </summary>
        CVPNavigationMethodAdvanceOnSelection = 2,
    }
    
    /// <summary>
    /// <para>CVPNavigationMode enumerator type is used to select high-level camera moves.</para>
    /// <para>Associated Methods &amp; Properties: CVPControl.MomentaryNavigation, CVPControl.ProhibitedNavigation, CVPControl.Navigation</para>
    /// <para>Associated Enumerators: CVPNavigation, CVPNavigationMethod, CVPControlState, CVPControlEntityType</para>
    /// </summary>
    [Guid("CA61DE2D-C30D-4206-9116-80D471EBF2CC")]
    public enum CVPNavigationMode {
        
        /// <summary>
        /// <para>CVPNavigationModeStandard constant is direct control of camera's position &amp; orientation.</para>
        /// </summary>
        CVPNavigationModeStandard = 0,
        
        /// <summary>
        /// <para>CVPNavigationModeEasySelect constant is "easy-to-drive" selecting camera.</para>
        /// </summary>
        CVPNavigationModeEasySelect = 10,
        
        /// <summary>
        /// <para>CVPNavigationModeEasySelectPlane constant is "easy-to-drive" plane selecting camera.</para>
        /// </summary>
        CVPNavigationModeEasySelectPlane = 11,
        
        /// <summary>
        /// <para>CVPNavigationModeEasySelectStack constant is "easy-to-drive" vertical stack selecting camera.</para>
        /// </summary>
        CVPNavigationModeEasySelectStack = 12,
        
        /// <summary>
        /// <para>CVPNavigationModeEasySelectBlockType constant is "easy-to-drive" block type selecting camera.</para>
        /// </summary>
        CVPNavigationModeEasySelectBlockType = 13,
        
        /// <summary>
        /// <para>CVPNavigationModeEasyDraw constant is "easy-to-drive" drawing camera.</para>
        /// </summary>
        CVPNavigationModeEasyDraw = 20,
        
        /// <summary>
        /// <para>CVPNavigationModeEasyDrawStack constant is "easy-to-drive" vertical stack drawing camera.</para>
        /// </summary>
        CVPNavigationModeEasyDrawStack = 21,
        
        /// <summary>
        /// <para>CVPNavigationModeEasyExtend constant is "easy-to-drive" extrude drawing camera.</para>
        /// </summary>
        CVPNavigationModeEasyExtend = 22,
        
        /// <summary>
        /// <para>CVPNavigationModeEasyMove constant is "easy-to-drive" drag &amp; drop moving camera.</para>
        /// </summary>
        CVPNavigationModeEasyMove = 23,
        
        /// <summary>
        /// <para>CVPNavigationModeEasyErase constant is "easy-to-drive" erasing camera.</para>
        /// </summary>
        CVPNavigationModeEasyErase = 24,
        
        /// <summary>
        /// <para>CVPNavigationModeEasyPaint constant is "easy-to-drive" painting camera.</para>
        /// </summary>
        CVPNavigationModeEasyPaint = 30,
        
        /// <summary>
        /// <para>CVPNavigationModeEasyFill constant is "easy-to-drive" filling camera.</para>
        /// </summary>
        CVPNavigationModeEasyFill = 31,
        
        /// <summary>
        /// <para>CVPNavigationModeEasySample constant is "easy-to-drive" sampling camera.</para>
        /// </summary>
        CVPNavigationModeEasySample = 32,
        
        /// <summary>
        /// <para>CVPNavigationModeEasyOrbit constant is "easy-to-drive" orbit around the cursor camera.</para>
        /// </summary>
        CVPNavigationModeEasyOrbit = 40,
        
        /// <summary>
        /// <para>CVPNavigationModeEasyPan constant is "easy-to-drive" panning camera.</para>
        /// </summary>
        CVPNavigationModeEasyPan = 41,
        
        /// <summary>
        /// <para>CVPNavigationModeEasyZoom constant is "easy-to-drive" zooming camera.</para>
        /// </summary>
        CVPNavigationModeEasyZoom = 42,
    }
    
    /// <summary>
    /// <para>CVPPickMethod enumerator type is used to select entities when picking.</para>
    /// <para>Associated Methods &amp; Properties: _Viewport.Pick</para>
    /// </summary>
    [Guid("58C72123-327C-49FA-A366-DE42F1C45080")]
    public enum CVPPickMethod {
        
        /// <summary>
        /// <para>CVPPickMethodAll constant lets picking report the entity found in the scene if present, else the entity found in the overlay if present.  If no entity was found at the cursor, the CSGGroup &amp; CSGShape parameters are returned undefined.</para>
        /// </summary>
        CVPPickMethodAll = 0,
        
        /// <summary>
        /// <para>CVPPickMethodScene constant means CSGGroup &amp; CSGShape parameters are returned undefined if nothing is found at the cursor when picking.  Corresponds to CVPPickMethod = 1.</para>
        /// </summary>
        CVPPickMethodScene = 1,
        
        /// <summary>
        /// <para>CVPPickMethodViewOverlay constant means CSGGroup &amp; CSGShape parameters are returned undefined if no entity in the view overlay is found at the cursor when picking.  Corresponds to CVPPickMethod = 2.</para>
        /// </summary>
        CVPPickMethodViewOverlay = 2,
        
        /// <summary>
        /// <para>CVPPickMethodSceneOverlay constant means CSGGroup &amp; CSGShape parameters are returned undefined if no entity in the scene overlay is found at the cursor when picking.  Corresponds to CVPPickMethod = 3.</para>
        /// </summary>
        CVPPickMethodSceneOverlay = 3,
    }
    
    /// <summary>
    /// <para>The Viewport object is an ActiveX control used to display a 3D scene as one or more perspective views.</para>
    /// <para>Associated Interfaces: _Viewport.</para>
    /// </summary>
    [Guid("5A144BC2-ED6D-4E9A-8AB7-41A17349CE87")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("SolraLio.__Viewport\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ViewportClass : _Viewport, Viewport, __Viewport_Event {
        /// <summary>
        /// <para>The Viewport.AddCameraMovement method lets users add a relative camera movement that may be expressed in various manners.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809414)]
        public virtual extern void AddCameraMovement([In()] float DistanceX, [In()] float DistanceY, [In()] float DistanceZ, [In()] CVPNavigationMethod MovementMethod);
        
        /// <summary>
        /// <para>The Viewport.AddCameraRotation method lets users rotate the camera in the scene.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809415)]
        public virtual extern void AddCameraRotation([In()] float RotationX, [In()] float RotationY, [In()] float RotationZ, [In()] float RotationOriginX, [In()] float RotationOriginY, [In()] float RotationOriginZ, [In()] CVPNavigationMethod RotationMethod);
        
        /// <summary>
        /// <para>The Viewport.AddCameraExamine method lets users rotate the camera in the scene around a look-at point.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809416)]
        public virtual extern void AddCameraExamine([In()] float RotationX, [In()] float RotationY, [In()] float RotationZ, [In()] float RotationOriginX, [In()] float RotationOriginY, [In()] float RotationOriginZ);
        
        /// <summary>
        /// <para>The Viewport.AddCameraZoom method lets users zoom the view based on a magnification factor.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809417)]
        public virtual extern void AddCameraZoom([In()] float Zoom);
        
        /// <summary>
        /// <para>The Viewport.UpdateEasyNavigationCursor method lets users update the easy-to-drive navigation cursor between scene redraw calls.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809418)]
        public virtual extern void UpdateEasyNavigationCursor([In()] ACSG.CSGProjectionType ProjectionType);
        
        /// <summary>
        /// <para>The Viewport.AntiAliasAvailable function lets the user know if a certain type of anti-aliasing is available on the system.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809419)]
        public virtual extern bool AntiAliasAvailable([In()] ACSG.CSG_D3DMULTISAMPLE_TYPE AntiAliasType);
        
        /// <summary>
        /// <para>The Viewport.ClearPreRenderedImage method lets users clear a previously pre-rendered image.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809420)]
        public virtual extern void ClearPreRenderedImage();
        
        /// <summary>
        /// <para>The Viewport.DeleteDeviceObjects method lets users delete all device objects for the active instance.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809422)]
        public virtual extern void DeleteDeviceObjects();
        
        /// <summary>
        /// <para>The Viewport.DisplayPreRenderedImage method lets users display a previously pre-rendered image.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809423)]
        public virtual extern bool DisplayPreRenderedImage([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int View);
        
        /// <summary>
        /// <para>The Viewport.ExternalKeyDown method tells the viewport that a key was pressed in another viewport. This is useful if we have two viewports sitting side-by-side.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809425)]
        public virtual extern void ExternalKeyDown([In()] short KeyCode, [In()] short Shift);
        
        /// <summary>
        /// <para>The Viewport.ExternalMouseWheel method tells the viewport that the mouse wheel was turned in another viewport.  This is useful if we have two viewports sitting side-by-side.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809426)]
        public virtual extern void ExternalMouseWheel([In()] int Delta, [In()] bool RenderScene);
        
        /// <summary>
        /// <para>The Viewport.GetCameraOrientation method lets users retrieve the camera orientation in world coordinate system.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809427)]
        public virtual extern void GetCameraOrientation([In()] int lView, [In()] [Out()] ref float DirX, [In()] [Out()] ref float DirY, [In()] [Out()] ref float DirZ, [In()] [Out()] ref float UpX, [In()] [Out()] ref float UpY, [In()] [Out()] ref float UpZ);
        
        /// <summary>
        /// <para>The Viewport.GetCameraPosition method lets users retrieve the camera position in world coordinate system.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809428)]
        public virtual extern void GetCameraPosition([In()] int lView, [In()] [Out()] ref float PositionX, [In()] [Out()] ref float PositionY, [In()] [Out()] ref float PositionZ);
        
        /// <summary>
        /// <para>The Viewport.GetFirstPerspectiveView method lets users retrieve the one perspective view.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809429)]
        public virtual extern int GetFirstPerspectiveView();
        
        /// <summary>
        /// <para>The Viewport.GetScene method retrieves the CSGGroup scene container.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809430)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ACSG.CSGGroup GetScene();
        
        /// <summary>
        /// <para>The Viewport.GetViewDimensions method retrieves a view dimensions.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809431)]
        public virtual extern void GetViewDimensions([In()] int lView, [In()] [Out()] ref int lX, [In()] [Out()] ref int lY, [In()] [Out()] ref int lWidth, [In()] [Out()] ref int lHeight);
        
        /// <summary>
        /// <para>The Viewport.InitializeCameraPositionAndOrientation method lets users set camera parameters for a viewer in space.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809432)]
        public virtual extern void InitializeCameraPositionAndOrientation([In()] ACSG.CSGOrientation Orientation);
        
        /// <summary>
        /// <para>The Viewport.LookAt method makes the camera turn to look at the center of an object and optionally follow its position.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809434)]
        public virtual extern void LookAt([In()] [MarshalAs(UnmanagedType.Interface)] ACSG.CSGGroup TargetGroup, [In()] ACSG.CSGGroupConstraint Constrain);
        
        /// <summary>
        /// <para>The Viewport.Pick method performs a picking test.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809458)]
        public virtual extern void Pick([In()] CVPPickMethod PickMethod, [In()] float PickScreenX, [In()] float PickScreenY, [In()] bool PickWireframe, [In()] bool PickZeroAppData, [In()] bool PickGroupRepresentativeEntity, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref ACSG.CSGGroup PickedGroup, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref ACSG.CSGShape PickedShape, [In()] [Out()] ref int PickedFaceID, [In()] [Out()] ref float PickedWorldX, [In()] [Out()] ref float PickedWorldY, [In()] [Out()] ref float PickedWorldZ, [In()] [Out()] ref bool PickedIsVoxel, [In()] [Out()] ref int PickedVoxelX, [In()] [Out()] ref int PickedVoxelY, [In()] [Out()] ref int PickedVoxelZ, [In()] [Out()] ref float PickedFaceNormalX, [In()] [Out()] ref float PickedFaceNormalY, [In()] [Out()] ref float PickedFaceNormalZ);
        
        /// <summary>
        /// <para>The Viewport.RenderActiveView method lets users redraw the current view.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809494)]
        public virtual extern void RenderActiveView();
        
        /// <summary>
        /// <para>The Viewport.RenderAllViews method redraws all views in parallel.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809495)]
        public virtual extern void RenderAllViews();
        
        /// <summary>
        /// <para>The Viewport.RenderAllViewsDeferred method redraws one view after the other.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809496)]
        public virtual extern void RenderAllViewsDeferred();
        
        /// <summary>
        /// <para>The Viewport.RenderSelectViews method redraws on screen a sub-set of the total number of views defined in the viewport.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809497)]
        public virtual extern void RenderSelectViews([In()] [Out()] ref bool[] View);
        
        /// <summary>
        /// <para>The Viewport.ResetDevice method lets users prepare the device for being minimized.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809498)]
        public virtual extern void ResetDevice();
        
        /// <summary>
        /// <para>The Viewport.SetCameraOrientation method lets users reorient a viewer in space.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809499)]
        public virtual extern void SetCameraOrientation([In()] float DirX, [In()] float DirY, [In()] float DirZ, [In()] float UpX, [In()] float UpY, [In()] float UpZ);
        
        /// <summary>
        /// <para>The Viewport.SetCameraPosition method lets users move the view camera to a specified position.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809500)]
        public virtual extern void SetCameraPosition([In()] float PositionX, [In()] float PositionY, [In()] float PositionZ);
        
        /// <summary>
        /// <para>The Viewport.SetSceneDetails method assigns a CSGGroup object as the scene to be rendered by a viewport.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809501)]
        public virtual extern void SetSceneDetails([In()] [MarshalAs(UnmanagedType.Interface)] ACSG.CSG SceneGraph, [In()] [MarshalAs(UnmanagedType.Interface)] ACSG.CSGGroup Scene);
        
        /// <summary>
        /// <para>The Viewport.SetSceneOverlay method assigns a CSGGroup object as a scene overlay to be rendered by a viewport.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809502)]
        public virtual extern void SetSceneOverlay([In()] [MarshalAs(UnmanagedType.Interface)] ACSG.CSGGroup cgGroup);
        
        /// <summary>
        /// <para>The Viewport.SetViewOverlay method assigns a CSGGroup object as a view overlay to be rendered by a viewport.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809503)]
        public virtual extern void SetViewOverlay([In()] [MarshalAs(UnmanagedType.Interface)] ACSG.CSGGroup cgGroup, [In()] int lView);
        
        /// <summary>
        /// <para>The Viewport.SupportShadows function tells users if the rendering system has the capability to render pixel shadows.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809504)]
        public virtual extern bool SupportShadows();
        
        /// <summary>
        /// <para>The Viewport.ViewportInverseTransform function transforms a specified viewport coordinate into a world coordinate using current view projection matrix.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809519)]
        public virtual extern void ViewportInverseTransform([In()] int View, [In()] float ScreenX, [In()] float ScreenY, [In()] float ScreenZ, [In()] [Out()] ref float WorldX, [In()] [Out()] ref float WorldY, [In()] [Out()] ref float WorldZ);
        
        /// <summary>
        /// <para>The Viewport.ViewportTransform function transforms a specified world coordinate into a viewport coordinate using current view projection matrix.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809520)]
        public virtual extern void ViewportTransform([In()] int View, [In()] float WorldX, [In()] float WorldY, [In()] float WorldZ, [In()] [Out()] ref float ScreenX, [In()] [Out()] ref float ScreenY, [In()] [Out()] ref float ScreenZ);
        
        /// <summary>
        /// <para>The Viewport.DetermineStandardModeOrientation method lets the user set the orientation for standard navigation mode.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809521)]
        public virtual extern void DetermineStandardModeOrientation([In()] [Out()] ref ACSG.CSGVector xdtOrientationDir, [In()] [Out()] ref ACSG.CSGVector xdtOrientationUp, [In()] bool bSnapToAxes);
        
        /// <summary>
        /// <para>The Viewport.SetStandardModeOrientation method lets users reorient a viewer in standard navigation mode.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809522)]
        public virtual extern void SetStandardModeOrientation([In()] bool SnapToAxes);
        
        /// <summary>
        /// <para>The Viewport.DetermineShapeModeOrientation method lets users get a specified shape orientation.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809523)]
        public virtual extern void DetermineShapeModeOrientation([In()] [Out()] ref ACSG.CSGVector xdtOrientationDir, [In()] [Out()] ref ACSG.CSGVector xdtOrientationUp);
        
        /// <summary>
        /// <para>The Viewport.SetOSBViewAttributes method lets users configure the OSB view buttons looks and meaning.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809525)]
        public virtual extern void SetOSBViewAttributes([In()] [Out()] ref ACSG.i_CSGOSBAttributes[] ButtonAttributes);
        
        /// <summary>
        /// <para>The Viewport.SetOSBEditAttributes method lets users configure the OSB edit buttons looks and meaning.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809526)]
        public virtual extern void SetOSBEditAttributes([In()] [Out()] ref ACSG.i_CSGOSBAttributes[] ButtonAttributes);
        
        /// <summary>
        /// <para>The Viewport.SetOSBEditPosition method lets users configure OnScreenButton anchor point.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809527)]
        public virtual extern void SetOSBEditPosition([In()] [Out()] ref int View, [In()] [Out()] ref ACSG.CSGVector Position, [In()] [Out()] ref bool ApplyPosition);
        
        /// <summary>
        /// <para>The Viewport.ZoomExtents method repositions the camera to have its view "fit" all active viewable shapes.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809540)]
        public virtual extern void ZoomExtents([In()] float PerspectiveViewRatio);
        
        /// <summary>
        /// <para>The Viewport.GetDepthBufferLine method retrieves all depth values of pixels on a given raster line.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809542)]
        public virtual extern void GetDepthBufferLine([In()] [Out()] ref byte[] ByteDepth, [In()] [Out()] ref int Extent, [In()] [Out()] ref int Line);
        public virtual extern CVPNavigationMode NavigationMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern ACSG.CSGProjectionType ProjectionType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern ACSG.CSGRenderMode RenderMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern float BackClippingPlane { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern float FieldOfView { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern event __Viewport_CameraMovedEventHandler CameraMoved;
        public virtual extern event __Viewport_ClickEventHandler Click;
        public virtual extern event __Viewport_DblClickEventHandler DblClick;
        public virtual extern event __Viewport_MouseDownEventHandler MouseDown;
        public virtual extern event __Viewport_MouseUpEventHandler MouseUp;
        public virtual extern event __Viewport_MouseMoveEventHandler MouseMove;
        public virtual extern event __Viewport_SurfaceAvailableEventHandler SurfaceAvailable;
        public virtual extern event __Viewport_UpdatePositionsEventHandler UpdatePositions;
        public virtual extern event __Viewport_BeginNavigatingEventHandler BeginNavigating;
        public virtual extern event __Viewport_EndNavigatingEventHandler EndNavigating;
        public virtual extern event __Viewport_NavigationControlCreatedEventHandler NavigationControlCreated;
        public virtual extern event __Viewport_DeviceChangedEventHandler DeviceChanged;
        public virtual extern event __Viewport_OSBViewHoverEventHandler OSBViewHover;
        public virtual extern event __Viewport_OSBViewClickEventHandler OSBViewClick;
        public virtual extern event __Viewport_OSBViewRestoreEventHandler OSBViewRestore;
        public virtual extern event __Viewport_OSBEditHoverEventHandler OSBEditHover;
        public virtual extern event __Viewport_OSBEditClickEventHandler OSBEditClick;
        public virtual extern event __Viewport_RenderBeginSceneEventHandler RenderBeginScene;
        public virtual extern event __Viewport_RenderEndSceneEventHandler RenderEndScene;
        public virtual extern event __Viewport_EasyNavigationMouseMoveEventHandler EasyNavigationMouseMove;
    }
}
