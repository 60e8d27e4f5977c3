// Stand-in for the native SolraLio viewport renderer (an ActiveX control; Mono has no ActiveX): it
// keeps what it is given and renders nothing 3D. Its paint writes one line, the navigation mode and
// the number of visible voxels under its scene, and its mouse input goes to every advised
// __Viewport sink.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using ACSG;
using SolraLio;

namespace SolraLioRenderer
{
    public class ViewportRenderer : Control, _Viewport, IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, __Viewport> sinks = new Dictionary<int, __Viewport>();
        private int nextCookie = 1;
        private CSGGroup scene;
        private CSGVector cameraPosition;
        private CSGVector cameraDirection = new CSGVector { Z = 1 };

        public CVPNavigationMode NavigationMode { get; set; }
        public CSGProjectionType ProjectionType { get; set; }
        public CSGRenderMode RenderMode { get; set; }
        public float BackClippingPlane { get; set; }
        public float FieldOfView { get; set; }

        public void SetSceneDetails(CSG SceneGraph, CSGGroup Scene) { scene = Scene; }
        public CSGGroup GetScene() { return scene; }
        public void SetCameraOrientation(float DirX, float DirY, float DirZ, float UpX, float UpY, float UpZ) { cameraDirection = new CSGVector { X = DirX, Y = DirY, Z = DirZ }; }
        public void SetCameraPosition(float PositionX, float PositionY, float PositionZ) { cameraPosition = new CSGVector { X = PositionX, Y = PositionY, Z = PositionZ }; }
        public void GetViewDimensions(int lView, ref int lX, ref int lY, ref int lWidth, ref int lHeight)
        {
            lX = 0; lY = 0; lWidth = ClientSize.Width; lHeight = ClientSize.Height;
        }
        /// <summary>A cleared line: nothing is drawn, so every depth is the farthest, 0xFFFF.</summary>
        public void GetDepthBufferLine(ref byte[] ByteDepth, ref int Extent, ref int Line) { ByteDepth = Enumerable.Repeat((byte)0xFF, Extent * 2).ToArray(); }
        /// <summary>The camera position plus the view direction times depth x BackClippingPlane.</summary>
        public void ViewportInverseTransform(int View, float ScreenX, float ScreenY, float ScreenZ, ref float WorldX, ref float WorldY, ref float WorldZ)
        {
            // View, ScreenX and ScreenY are ignored, so every pixel maps onto the one ray along
            // the camera direction; a real inverse projection depends on the screen position.
            WorldX = cameraPosition.X + cameraDirection.X * ScreenZ * BackClippingPlane;
            WorldY = cameraPosition.Y + cameraDirection.Y * ScreenZ * BackClippingPlane;
            WorldZ = cameraPosition.Z + cameraDirection.Z * ScreenZ * BackClippingPlane;
        }
        public void RenderAllViews() { Invalidate(); }
        public void ZoomExtents(float PerspectiveViewRatio) { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, NavigationMode + ": " + CountVisibleVoxels(scene) + " voxels", Font, ClientRectangle.Location, ForeColor);
        }

        private static int CountVisibleVoxels(CSGGroup group)
        {
            if (group == null) return 0;
            return group.Shapes.Sum(shape => shape.Voxels.Values.Count(voxel => voxel.State != 0)) + group.Groups.Sum(CountVisibleVoxels);
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); RaiseMouse(e, (sink, b, s, x, y) => sink.MouseDown(ref b, ref s, ref x, ref y)); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); RaiseMouse(e, (sink, b, s, x, y) => sink.MouseUp(ref b, ref s, ref x, ref y)); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); RaiseMouse(e, (sink, b, s, x, y) => sink.MouseMove(ref b, ref s, ref x, ref y)); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); foreach (__Viewport sink in sinks.Values.ToList()) sink.Click(); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); foreach (__Viewport sink in sinks.Values.ToList()) sink.DblClick(); }

        /// <summary>Button 1/2/4 = left/right/middle and Shift 1/2/4 = Shift/Ctrl/Alt, as ActiveX controls report them.</summary>
        private void RaiseMouse(MouseEventArgs e, Action<__Viewport, short, short, float, float> raise)
        {
            short button = (short)(((e.Button & MouseButtons.Left) != 0 ? 1 : 0) | ((e.Button & MouseButtons.Right) != 0 ? 2 : 0) | ((e.Button & MouseButtons.Middle) != 0 ? 4 : 0));
            short shift = (short)(((ModifierKeys & Keys.Shift) != 0 ? 1 : 0) | ((ModifierKeys & Keys.Control) != 0 ? 2 : 0) | ((ModifierKeys & Keys.Alt) != 0 ? 4 : 0));
            foreach (__Viewport sink in sinks.Values.ToList()) raise(sink, button, shift, e.X, e.Y);
        }

        /// <summary>
        /// An unknown IID gives null here, while the COM contract for FindConnectionPoint fails
        /// with CONNECT_E_NOCONNECTION, which a managed caller of a real COM object sees as an
        /// exception.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { ppCP = riid == typeof(__Viewport).GUID ? this : null; }
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { pIID = typeof(__Viewport).GUID; }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = this; }
        public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = nextCookie++; sinks.Add(pdwCookie, (__Viewport)pUnkSink); }
        public void Unadvise(int dwCookie) { sinks.Remove(dwCookie); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }

        public void AddCameraMovement(float DistanceX, float DistanceY, float DistanceZ, CVPNavigationMethod MovementMethod) { }
        public void AddCameraRotation(float RotationX, float RotationY, float RotationZ, float RotationOriginX, float RotationOriginY, float RotationOriginZ, CVPNavigationMethod RotationMethod) { }
        public void AddCameraExamine(float RotationX, float RotationY, float RotationZ, float RotationOriginX, float RotationOriginY, float RotationOriginZ) { }
        public void AddCameraZoom(float Zoom) { }
        /// <summary>
        /// GetCameraOrientation and GetCameraPosition leave their refs as passed and ignore the
        /// stored camera, whereas the control reports the camera of the view.
        /// </summary>
        public void GetCameraOrientation(int lView, ref float DirX, ref float DirY, ref float DirZ, ref float UpX, ref float UpY, ref float UpZ) { }
        public void GetCameraPosition(int lView, ref float PositionX, ref float PositionY, ref float PositionZ) { }
        public void UpdateEasyNavigationCursor(CSGProjectionType ProjectionType) { }
        public bool AntiAliasAvailable(CSG_D3DMULTISAMPLE_TYPE AntiAliasType) { return false; }
        public void ClearPreRenderedImage() { }
        public void DeleteDeviceObjects() { }
        public bool DisplayPreRenderedImage(string FileName, int View) { return false; }
        public void ExternalKeyDown(short KeyCode, short Shift) { }
        public void ExternalMouseWheel(int Delta, bool RenderScene) { }
        public int GetFirstPerspectiveView() { return 0; }
        public void InitializeCameraPositionAndOrientation(CSGOrientation Orientation) { }
        public void LookAt(CSGGroup TargetGroup, CSGGroupConstraint Constrain) { }
        /// <summary>
        /// Every ref is left as passed, so nothing is ever picked, unlike the control, which
        /// reports what lies under the screen point.
        /// </summary>
        public void Pick(CVPPickMethod PickMethod, float PickScreenX, float PickScreenY, bool PickWireframe, bool PickZeroAppData, bool PickGroupRepresentativeEntity, ref CSGGroup PickedGroup, ref CSGShape PickedShape, ref int PickedFaceID, ref float PickedWorldX, ref float PickedWorldY, ref float PickedWorldZ, ref bool PickedIsVoxel, ref int PickedVoxelX, ref int PickedVoxelY, ref int PickedVoxelZ, ref float PickedFaceNormalX, ref float PickedFaceNormalY, ref float PickedFaceNormalZ) { }
        public void RenderActiveView() { Invalidate(); }
        public void RenderAllViewsDeferred() { Invalidate(); }
        public void RenderSelectViews(ref bool[] View) { Invalidate(); }
        public void ResetDevice() { }
        public void SetSceneOverlay(CSGGroup cgGroup) { }
        public void SetViewOverlay(CSGGroup cgGroup, int lView) { }
        public bool SupportShadows() { return false; }
        public void ViewportTransform(int View, float WorldX, float WorldY, float WorldZ, ref float ScreenX, ref float ScreenY, ref float ScreenZ) { }
        public void DetermineStandardModeOrientation(ref CSGVector xdtOrientationDir, ref CSGVector xdtOrientationUp, bool bSnapToAxes) { }
        public void SetStandardModeOrientation(bool SnapToAxes) { }
        public void DetermineShapeModeOrientation(ref CSGVector xdtOrientationDir, ref CSGVector xdtOrientationUp) { }
        public void SetOSBViewAttributes(ref i_CSGOSBAttributes[] ButtonAttributes) { }
        public void SetOSBEditAttributes(ref i_CSGOSBAttributes[] ButtonAttributes) { }
        public void SetOSBEditPosition(ref int View, ref CSGVector Position, ref bool ApplyPosition) { }
    }
}
