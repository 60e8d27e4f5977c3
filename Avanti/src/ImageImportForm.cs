/*
 * Builds a voxel shape from up to three silhouette images (front, side and top) picked in a file
 * dialog, and previews it in a scene-graph viewport inside a dialog form. Initialize has to run
 * before any view is picked, because it creates the helper functions object, a hidden light group,
 * a result group and the result shape that the view methods and BuildFromTextures use. Each Front,
 * Side or Top toolbar click calls the matching view method. That method loads the picked image as
 * a texture, shows it on a quad in a hidden preview group, and then rebuilds the whole shape from
 * every texture it currently holds. BuildFromTextures sizes a voxel grid,
 * IdentifyVoxelsFromTextures marks the cells each image carves away, and SetVoxels writes the
 * unmarked cells into the shape chunk by chunk. The shape is exposed through ResultShape.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
namespace Avanti
{
	/// <summary>
	/// Dialog form that holds the three view textures and the result shape between toolbar clicks,
	/// so each new image rebuilds the shape using the views that were already picked.
	/// </summary>
	internal class ImageImportForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip uiToolTip;
		public System.Windows.Forms.ImageList uiImageList;
		public System.Windows.Forms.ToolStripButton uiMainToolStripOrbitButton;
		public System.Windows.Forms.ToolStripButton uiMainToolStripPanButton;
		public System.Windows.Forms.ToolStripButton uiMainToolStripZoomButton;
		public System.Windows.Forms.ToolStripButton uiMainToolStripZoomExtentsButton;
		public System.Windows.Forms.ToolStripSeparator uiMainToolStripDivider0;
		public System.Windows.Forms.ToolStripButton uiMainToolStripFrontViewButton;
		public System.Windows.Forms.ToolStripButton uiMainToolStripSideViewButton;
		public System.Windows.Forms.ToolStripButton uiMainToolStripTopViewButton;
		public System.Windows.Forms.ToolStrip uiMainToolStrip;
		public System.Windows.Forms.Button uiCancelButton;
		public System.Windows.Forms.Button uiOKButton;
		/// <summary>
		/// ActiveX viewport that renders the scene graph. Initialize gives it its lights group and
		/// camera, and SetupForm stretches it across the client area.
		/// </summary>
		public AxSolraLio.AxViewport uiResultViewport;
		/// <summary>
		/// Reused by SelectImage for every view pick. Its filter and options are reset on each
		/// call.
		/// </summary>
		internal System.Windows.Forms.OpenFileDialog uiOpenFileDialog;

        [System.Diagnostics.DebuggerNonUserCode()]
        public ImageImportForm() : base()
		{
            // Events are wired only after InitializeComponent, because the control fields stay
            // null until the designer code creates them.
            InitializeComponent();

            Load += ImageImportForm_Load;
			Resize += ImageImportForm_Resize;

            // All toolbar items share one handler, which tells them apart by their Tag string set
            // in InitializeComponent.
            uiMainToolStripOrbitButton.Click += uiMainToolStripButton_Click;
            uiMainToolStripPanButton.Click += uiMainToolStripButton_Click;
            uiMainToolStripZoomButton.Click += uiMainToolStripButton_Click;
            uiMainToolStripZoomExtentsButton.Click += uiMainToolStripButton_Click;

            // The separator has no Tag, so if a click on it reaches the shared handler, no case
            // there matches and nothing happens.
            uiMainToolStripDivider0.Click += uiMainToolStripButton_Click;

            uiMainToolStripFrontViewButton.Click += uiMainToolStripButton_Click;
            uiMainToolStripSideViewButton.Click += uiMainToolStripButton_Click;
            uiMainToolStripTopViewButton.Click += uiMainToolStripButton_Click;

            uiResultViewport.MouseMoveEvent += uiResultViewport_MouseMoveEvent;

            uiCancelButton.Click += uiCancelButton_Click;
            uiOKButton.Click += uiOKButton_Click;

            uiOpenFileDialog.FileOk += uiOpenFileDialog_FileOk;
		}

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			// Managed components are released only when Dispose is called explicitly. The base
			// class still runs on the finalizer path.
			if (Disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

        /// <summary>
        /// Designer layout: creates the controls, loads images and the viewport state from
        /// resources, and sets the Tag strings the toolbar handler switches on. The positions given
        /// here for the viewport and the buttons are replaced at run time by Initialize and
        /// SetupForm.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageImportForm));
            uiToolTip = new System.Windows.Forms.ToolTip(components);
			uiImageList = new System.Windows.Forms.ImageList(components);
			uiMainToolStrip = new System.Windows.Forms.ToolStrip();
			uiMainToolStripOrbitButton = new System.Windows.Forms.ToolStripButton();
			uiMainToolStripPanButton = new System.Windows.Forms.ToolStripButton();
			uiMainToolStripZoomButton = new System.Windows.Forms.ToolStripButton();
			uiMainToolStripZoomExtentsButton = new System.Windows.Forms.ToolStripButton();
			uiMainToolStripDivider0 = new System.Windows.Forms.ToolStripSeparator();
			uiMainToolStripFrontViewButton = new System.Windows.Forms.ToolStripButton();
			uiMainToolStripSideViewButton = new System.Windows.Forms.ToolStripButton();
			uiMainToolStripTopViewButton = new System.Windows.Forms.ToolStripButton();
			uiCancelButton = new System.Windows.Forms.Button();
			uiOKButton = new System.Windows.Forms.Button();
			uiResultViewport = new AxSolraLio.AxViewport();
			uiOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			uiMainToolStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)uiResultViewport).BeginInit();
			SuspendLayout();
			//
			//uiImageList
			//
			uiImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("uiImageList.ImageStream");
			uiImageList.TransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);
			uiImageList.Images.SetKeyName(0, "Primitives-16.bmp");
			uiImageList.Images.SetKeyName(1, "Primitives-16.bmp");
			uiImageList.Images.SetKeyName(2, "Primitives-16.bmp");
			uiImageList.Images.SetKeyName(3, "Primitives-16.bmp");
			uiImageList.Images.SetKeyName(4, "Primitives-16.bmp");
			//
			//uiMainToolStrip
			//
			uiMainToolStrip.ImageList = uiImageList;
			uiMainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			uiMainToolStripOrbitButton,
			uiMainToolStripPanButton,
			uiMainToolStripZoomButton,
			uiMainToolStripZoomExtentsButton,
			uiMainToolStripDivider0,
			uiMainToolStripFrontViewButton,
			uiMainToolStripSideViewButton,
			uiMainToolStripTopViewButton});
			uiMainToolStrip.Location = new System.Drawing.Point(0, 0);
			uiMainToolStrip.Name = "uiMainToolStrip";
			uiMainToolStrip.Size = new System.Drawing.Size(642, 39);
			uiMainToolStrip.TabIndex = 0;
			//
			//uiMainToolStripOrbitButton
			//
			uiMainToolStripOrbitButton.AutoSize = false;
			uiMainToolStripOrbitButton.Checked = true;
			uiMainToolStripOrbitButton.CheckState = System.Windows.Forms.CheckState.Checked;
			uiMainToolStripOrbitButton.Image = (System.Drawing.Image)resources.GetObject("uiMainToolStripOrbitButton.Image");
			uiMainToolStripOrbitButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			uiMainToolStripOrbitButton.Name = "uiMainToolStripOrbitButton";
			uiMainToolStripOrbitButton.Size = new System.Drawing.Size(36, 36);
			uiMainToolStripOrbitButton.Tag = "Orbit";
			uiMainToolStripOrbitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			uiMainToolStripOrbitButton.ToolTipText = "Orbit";
			//
			//uiMainToolStripPanButton
			//
			uiMainToolStripPanButton.AutoSize = false;
			uiMainToolStripPanButton.Image = (System.Drawing.Image)resources.GetObject("uiMainToolStripPanButton.Image");
			uiMainToolStripPanButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			uiMainToolStripPanButton.Name = "uiMainToolStripPanButton";
			uiMainToolStripPanButton.Size = new System.Drawing.Size(36, 36);
			uiMainToolStripPanButton.Tag = "Pan";
			uiMainToolStripPanButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			uiMainToolStripPanButton.ToolTipText = "Pan";
			//
			//uiMainToolStripZoomButton
			//
			uiMainToolStripZoomButton.AutoSize = false;
			uiMainToolStripZoomButton.Image = (System.Drawing.Image)resources.GetObject("uiMainToolStripZoomButton.Image");
			uiMainToolStripZoomButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			uiMainToolStripZoomButton.Name = "uiMainToolStripZoomButton";
			uiMainToolStripZoomButton.Size = new System.Drawing.Size(36, 36);
			uiMainToolStripZoomButton.Tag = "Zoom";
			uiMainToolStripZoomButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			uiMainToolStripZoomButton.ToolTipText = "Zoom";
			//
			//uiMainToolStripZoomExtentsButton
			//
			uiMainToolStripZoomExtentsButton.AutoSize = false;
			uiMainToolStripZoomExtentsButton.Image = (System.Drawing.Image)resources.GetObject("uiMainToolStripZoomExtentsButton.Image");
			uiMainToolStripZoomExtentsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			uiMainToolStripZoomExtentsButton.Name = "uiMainToolStripZoomExtentsButton";
			uiMainToolStripZoomExtentsButton.Size = new System.Drawing.Size(36, 36);
			uiMainToolStripZoomExtentsButton.Tag = "ZoomExtents";
			uiMainToolStripZoomExtentsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			uiMainToolStripZoomExtentsButton.ToolTipText = "Zoom Extents";
			//
			//uiMainToolStripDivider0
			//
			uiMainToolStripDivider0.AutoSize = false;
			uiMainToolStripDivider0.Name = "uiMainToolStripDivider0";
			uiMainToolStripDivider0.Size = new System.Drawing.Size(36, 36);
			//
			//uiMainToolStripFrontViewButton
			//
			uiMainToolStripFrontViewButton.AutoSize = false;
			uiMainToolStripFrontViewButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			uiMainToolStripFrontViewButton.Name = "uiMainToolStripFrontViewButton";
			uiMainToolStripFrontViewButton.Size = new System.Drawing.Size(36, 36);
			uiMainToolStripFrontViewButton.Tag = "Front";
			uiMainToolStripFrontViewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			//
			//uiMainToolStripSideViewButton
			//
			uiMainToolStripSideViewButton.AutoSize = false;
			uiMainToolStripSideViewButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			uiMainToolStripSideViewButton.Name = "uiMainToolStripSideViewButton";
			uiMainToolStripSideViewButton.Size = new System.Drawing.Size(36, 36);
			uiMainToolStripSideViewButton.Tag = "Side";
			uiMainToolStripSideViewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			//
			//uiMainToolStripTopViewButton
			//
			uiMainToolStripTopViewButton.AutoSize = false;
			uiMainToolStripTopViewButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			uiMainToolStripTopViewButton.Name = "uiMainToolStripTopViewButton";
			uiMainToolStripTopViewButton.Size = new System.Drawing.Size(36, 36);
			uiMainToolStripTopViewButton.Tag = "Top";
			uiMainToolStripTopViewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			//
			//uiCancelButton
			//
			uiCancelButton.BackColor = System.Drawing.SystemColors.Control;
			uiCancelButton.Cursor = System.Windows.Forms.Cursors.Default;
			uiCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			uiCancelButton.ForeColor = System.Drawing.SystemColors.ControlText;
			uiCancelButton.Location = new System.Drawing.Point(240, 320);
			uiCancelButton.Name = "uiCancelButton";
			uiCancelButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			uiCancelButton.Size = new System.Drawing.Size(60, 30);
			uiCancelButton.TabIndex = 3;
			uiCancelButton.Text = "Cancel";
			uiCancelButton.UseVisualStyleBackColor = false;
			//
			//uiOKButton
			//
			uiOKButton.BackColor = System.Drawing.SystemColors.Control;
			uiOKButton.Cursor = System.Windows.Forms.Cursors.Default;
			uiOKButton.ForeColor = System.Drawing.SystemColors.ControlText;
			uiOKButton.Location = new System.Drawing.Point(176, 320);
			uiOKButton.Name = "uiOKButton";
			uiOKButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			uiOKButton.Size = new System.Drawing.Size(60, 30);
			uiOKButton.TabIndex = 2;
			uiOKButton.Text = "OK";
			uiOKButton.UseVisualStyleBackColor = false;
			//
			//uiResultViewport
			//
			uiResultViewport.Enabled = true;
			uiResultViewport.Location = new System.Drawing.Point(328, 32);
			uiResultViewport.Name = "uiResultViewport";
			uiResultViewport.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("uiResultViewport.OcxState");
			uiResultViewport.Size = new System.Drawing.Size(265, 177);
			uiResultViewport.TabIndex = 1;
			//
			//uiOpenFileDialog
			//
			uiOpenFileDialog.FileName = "OpenFileDialog1";
			//
			//ImageImportForm
			//
			AcceptButton = uiOKButton;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.SystemColors.Control;
			CancelButton = uiCancelButton;
			ClientSize = new System.Drawing.Size(642, 417);
			Controls.Add(uiMainToolStrip);
			Controls.Add(uiCancelButton);
			Controls.Add(uiOKButton);
			Controls.Add(uiResultViewport);
			Cursor = System.Windows.Forms.Cursors.Default;
			Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			Location = new System.Drawing.Point(8, 26);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ImageImportForm";
			RightToLeft = System.Windows.Forms.RightToLeft.No;
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Import from Image File";
			uiMainToolStrip.ResumeLayout(false);
			uiMainToolStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)uiResultViewport).EndInit();
			ResumeLayout(false);
			PerformLayout();

        }
        /// <summary>
        /// Creates the form on first access and returns that same instance on every later access.
        /// </summary>
        public static ImageImportForm DefaultInstance
		{
			get
			{
				if (defaultInstance == null)
				{
					defaultInstance = new ImageImportForm();
				}
				return defaultInstance;
			}
		}

        /// <summary>
        /// Null until Initialize has run. After that it is the same shape object for the life of
        /// the form, and BuildFromTextures clears and refills it in place.
        /// </summary>
        public ACSG.CSGShape ResultShape
		{
			get
			{
				return mcsResultShape;
			}
		}

        //Private Members
        private static ImageImportForm defaultInstance;

        /// <summary>
        /// Gates the Resize handler so the layout code does not run before the form is ready. Both
        /// Initialize and the Load handler set it.
        /// </summary>
        private bool isFormInitialized;

        /// <summary>
        /// Hidden group under the viewport's scene that holds the three preview quads. The first
        /// view method that gets a file creates it.
        /// </summary>
        private ACSG.CSGGroup mcgCCViewsGroup;

        /// <summary>
        /// Preview quads, one per view. Each is created on the first successful pick for its view
        /// and then cleared and refilled on later picks.
        /// </summary>
        private ACSG.CSGShape mcsCCViewFront;
        private ACSG.CSGShape mcsCCViewSide;
        private ACSG.CSGShape mcsCCViewTop;

        private ACSG.CSGShape mcsResultShape;

        /// <summary>
        /// Loaded images, one per view. A null texture means that view takes no part in the build.
        /// IdentifyVoxelsFromTextures reads their pixels, and BuildFromTextures reads their sizes.
        /// </summary>
        private ACSG.CSGTexture mctCCViewFront;
        private ACSG.CSGTexture mctCCViewSide;
        private ACSG.CSGTexture mctCCViewTop;

        /// <summary>
        /// Creates the vectors and UV pairs for the preview quad corners. Initialize sets it, so
        /// the view methods need Initialize to have run first.
        /// </summary>
        private ACSG.CSGFunctions sceneGraphFunctions;
        //Public Methods

        public void Initialize()
        {
            // Sets up the scene for this dialog and the result shape, then lays out the form. It
            // must run before any view button is used, because both sceneGraphFunctions and
            // mcsResultShape are created here.
            ACSG.CSGGroup cgLightsGroup = null;
            ACSG.CSGGroup cgResultGroup = null;

            sceneGraphFunctions = new ACSG.CSGFunctionsClass();

            Top = 0;
            // Puts the form at the top of the primary screen, centred horizontally. For example, a
            // 1920-pixel-wide screen and a 658-pixel-wide form give Left = 960 - 329 = 631.
            Left = (Screen.PrimaryScreen.Bounds.Width / 2) - (Width / 2);

            uiResultViewport.Left = 0;
            uiResultViewport.Top = uiMainToolStrip.Height;
            uiResultViewport.Width = ClientRectangle.Width;
            // This provisional height of 0.44 × width is replaced by the SetupForm call at the end
            // of this method.
            uiResultViewport.Height = Convert.ToInt32(ClientRectangle.Width * 0.44);

            // A group with a null parent acts as the root. The viewport is given this group as its
            // scene, and the lights are attached to it.
            cgLightsGroup = SharedVariables.CSceneGraph.CreateGroup(null);
            cgLightsGroup.i_Hide = true;

            //Setup Viewport
            uiResultViewport.SetSceneDetails(SharedVariables.CSceneGraph, cgLightsGroup);
            SharedVariables.CSceneGraph.x_Functions.InitializeLights(cgLightsGroup, 0.5f, false);

            // The result group sits under the lights group, so the result shape is part of the
            // scene the viewport renders.
            cgResultGroup = SharedVariables.CSceneGraph.CreateGroup(cgLightsGroup);
            cgResultGroup.i_Hide = true;

            mcsResultShape = SharedVariables.CSceneGraph.CreateShape();
            cgResultGroup.AddShape(mcsResultShape);

            uiResultViewport.SetCameraOrientation(0, 0, 1, 0, 1, 0);
            uiResultViewport.SetCameraOrientation(0, 0, 1, 0, 1, 0);

            // Starts in orbit mode, which matches the Orbit toolbar button being checked in the
            // designer.
            uiResultViewport.NavigationMode = SolraLio.CVPNavigationMode.CVPNavigationModeEasyOrbit;

            // Set before SetupForm so that Resize events from here on also re-run the layout.
            isFormInitialized = true;

            SetupForm();
        }

		#region SetupForm
        /// <summary>
        /// Lays out the form with the viewport filling the space between the toolbar and the button
        /// row, and with OK and Cancel placed side by side at the right edge. With the designer
        /// sizes (client 642×417, toolbar 39, buttons 60×30), the viewport height is 417 - 39 - 30
        /// - 3 = 345, OK sits at top 386 and left 642 - 60 - 60 = 522, and Cancel sits at left 582.
        /// </summary>
        public void SetupForm()
        {
            uiResultViewport.Top = uiMainToolStrip.Height;
            uiResultViewport.Left = 0;
            uiResultViewport.Width = ClientRectangle.Width;
            uiResultViewport.Height = ClientRectangle.Height - uiMainToolStrip.Height - uiOKButton.Height - 3;

            // Re-renders after the size change so the viewport is not left showing an image at its
            // old size.
            uiResultViewport.RenderAllViews();

            uiOKButton.Top = uiResultViewport.Top + uiResultViewport.Height + 2;
            uiOKButton.Left = ClientRectangle.Width - uiOKButton.Width - uiCancelButton.Width;
            uiCancelButton.Top = uiOKButton.Top;
            uiCancelButton.Left = uiOKButton.Left + uiOKButton.Width;
        }
		#endregion

		#region BuildFromTextures
        /// <summary>
        /// Rebuilds mcsResultShape from every view texture currently held. It sizes the grid, marks
        /// the carved cells, then clears the shape and writes the remaining cells as voxels. It
        /// runs after every view pick, including a cancelled pick that removed a view.
        /// </summary>
        private void BuildFromTextures()
        {
            int nImageWidth = 0;
            int nImageHeight = 0;
            int nImageDepth = 0;

            // Uses non-short-circuit & so all three fields are tested. The shape is left untouched
            // when no view is loaded.
            if (mctCCViewSide == null & mctCCViewFront == null & mctCCViewTop == null)
            {
                MessageBox.Show("No Views Selected");
            }
            else
            {
                //Determine the intial size for the final textures
                if (mctCCViewFront != null)
                {
                    nImageWidth = mctCCViewFront.Width;
                    nImageHeight = mctCCViewFront.Height;
                }
                if (mctCCViewSide != null)
                {
                    nImageDepth = mctCCViewSide.Width;
                    if (mctCCViewSide.Height > nImageHeight)
                    {
                        nImageHeight = mctCCViewSide.Height;
                    }
                }
                if (mctCCViewTop != null)
                {
                    if (mctCCViewTop.Width > nImageWidth)
                    {
                        nImageWidth = mctCCViewTop.Width;
                    }
                    if (mctCCViewTop.Height > nImageDepth)
                    {
                        nImageDepth = mctCCViewTop.Height;
                    }
                }

                // make any zero axis lengths match the other axis
                if (nImageWidth == 0)
                {
                    if (nImageHeight > nImageDepth)
                    {
                        nImageWidth = nImageHeight;
                    }
                    else
                    {
                        nImageWidth = nImageDepth;
                    }
                }

                if (nImageHeight == 0)
                {
                    if (nImageWidth > nImageDepth)
                    {
                        nImageHeight = nImageWidth;
                    }
                    else
                    {
                        nImageHeight = nImageDepth;
                    }
                }

                if (nImageDepth == 0)
                {
                    if (nImageHeight > nImageWidth)
                    {
                        nImageDepth = nImageHeight;
                    }
                    else
                    {
                        nImageDepth = nImageWidth;
                    }
                }

                // A new int array starts all zero. A zero cell means no view has carved it yet,
                // and such a cell becomes a voxel in SetVoxels.
                int[,,] nVoxelList = new int[nImageWidth, nImageHeight, nImageDepth];

                IdentifyVoxelsFromTextures(ref nVoxelList, nImageWidth, nImageHeight, nImageDepth);

                // The shape is emptied and set up for voxels again before it is refilled, so
                // voxels from the previous build do not remain.
                mcsResultShape.Clear();
                mcsResultShape.i_InitializeVoxels();

                Minecraft.InitializeMinecraftMaterial(mcsResultShape);

                SetVoxels(ref nVoxelList, nImageWidth, nImageHeight, nImageDepth, ref mcsResultShape);

                uiResultViewport.RenderAllViews();
                uiResultViewport.RenderAllViews();
            }
            // Runs even when no views are loaded. In that case it frames whatever the shape still
            // holds.
            if (mcsResultShape != null)
            {
                uiResultViewport.ZoomExtents(1f);
            }
        }
		#endregion

		#region FrontView
        /// <summary>
        /// Lets the user pick the front image, shows it on a quad in the XY plane that faces -Z,
        /// and rebuilds the shape. Cancelling the dialog removes the front view instead, and the
        /// shape is still rebuilt without it.
        /// </summary>
        private void FrontView()
        {
            int nImageWidth = 0;
            int nImageHeight = 0;

            string sTempFile = null;
            string sTempPath = string.Empty;

            ACSG.CSGVector vecPoint;
            ACSG.CSGVector vecNormal;
            ACSG.CSGUV uvTextureUV;

            sTempFile = SelectImage();

            // SelectImage returns an empty string on cancel, never null, so the Length test is
            // enough.
            if (sTempFile.Length > 0)
            {
                if (mcgCCViewsGroup == null)
                {
                    mcgCCViewsGroup = SharedVariables.CSceneGraph.CreateGroup(uiResultViewport.GetScene());
                    mcgCCViewsGroup.i_Hide = true;
                }
                if (mcsCCViewFront == null)
                {
                    mcsCCViewFront = SharedVariables.CSceneGraph.CreateShape();
                    mcgCCViewsGroup.AddShape(mcsCCViewFront);
                }

                // Clearing the old texture first means that if CreateTexture throws, the front
                // view is left out rather than keeping the previous image.
                mctCCViewFront = null;

                // Adds the image's folder to the scene graph search path, with a trailing
                // backslash, before the texture is created from that file.
                sTempPath = System.IO.Path.GetDirectoryName(sTempFile) + @"\";
                SharedVariables.CSceneGraph.AddSearchPath(sTempPath, 1);
                // CreateTexture reports the image size through the two ref arguments, and the quad
                // corners below use those values.
                mctCCViewFront = SharedVariables.CSceneGraph.CreateTexture(sTempFile, ACSG.CSGAlphaChannelUse.csgalphaNone, false, string.Empty, string.Empty, 0.0f, string.Empty, string.Empty, string.Empty, ref nImageWidth, ref nImageHeight);

                ACSG.CSGMaterial material = SharedVariables.CSceneGraph.CreateMaterial();
                material.DoubleSided = true;
                material.Texture = mctCCViewFront;

                mcsCCViewFront.Clear();
                var face = mcsCCViewFront.CreateFace();

                // The corners centre the quad on the origin. Using w - w/2 for the far edge keeps
                // the total span at exactly w pixels when w is odd: w = 41 gives x from -20 to 21,
                // and h = 31 gives y from 15 down to -16. UV (0,0) is at the top-left corner,
                // matching the row order IdentifyVoxelsFromTextures uses.
                vecPoint = sceneGraphFunctions.CreateVector(-nImageWidth / 2, nImageHeight / 2, 0);
                vecNormal = sceneGraphFunctions.CreateVector(0, 0, -1);
                uvTextureUV = sceneGraphFunctions.CreateUV(0, 0);
                face.AddPointXYZUV(ref vecPoint, ref vecNormal, ref uvTextureUV);
                vecPoint = sceneGraphFunctions.CreateVector(nImageWidth - (nImageWidth / 2), nImageHeight / 2, 0);
                vecNormal = sceneGraphFunctions.CreateVector(0, 0, -1);
                uvTextureUV = sceneGraphFunctions.CreateUV(1, 0);
                face.AddPointXYZUV(ref vecPoint, ref vecNormal, ref uvTextureUV);
                vecPoint = sceneGraphFunctions.CreateVector(nImageWidth - (nImageWidth / 2), -nImageHeight + (nImageHeight / 2), 0);
                vecNormal = sceneGraphFunctions.CreateVector(0, 0, -1);
                uvTextureUV = sceneGraphFunctions.CreateUV(1, 1);
                face.AddPointXYZUV(ref vecPoint, ref vecNormal, ref uvTextureUV);
                vecPoint = sceneGraphFunctions.CreateVector(-nImageWidth / 2, -nImageHeight + (nImageHeight / 2), 0);
                vecNormal = sceneGraphFunctions.CreateVector(0, 0, -1);
                uvTextureUV = sceneGraphFunctions.CreateUV(0, 1);
                face.AddPointXYZUV(ref vecPoint, ref vecNormal, ref uvTextureUV);

                mcsCCViewFront.ApplyMaterial(material);
            }
            else if (mcsCCViewFront != null)
            {
                // Cancelling with a front view already present drops it, so the rebuild below no
                // longer carves with that image.
                mcsCCViewFront.Clear();
                mctCCViewFront = null;
            }

            BuildFromTextures();
        }
		#endregion

		#region IdentifyVoxelsFromTextures
        /// <summary>
        /// Marks the voxel grid with 1 wherever a view carves material away. Each view is centred
        /// in the grid and read as a row-major pixel array. A pixel equal to -1 leaves its line
        /// through the grid open, and any other value sets every cell along the view axis to 1. The
        /// cells still 0 afterwards are the ones every loaded view leaves open, and SetVoxels turns
        /// those into voxels.
        /// </summary>
        private void IdentifyVoxelsFromTextures(ref int[,,] voxelList, int voxelShapeWidth, int voxelShapeHeight, int voxelShapeDepth)
        {
            int nWidth = 0;
            int nHeight = 0;
            int nDepth = 0;
            int nPixelIndex = 0;
            int[] nPixels = new int[0];
            int nPixelsWidth = 0;
            int nPixelsHeight = 0;

            ACSG.CSGVectorLong vecStartPosition = new ACSG.CSGVectorLong();
            ACSG.CSGVectorLong vecEndPosition = new ACSG.CSGVectorLong();

            int nPixelEnd = 0;

            // Cells outside a view's centred footprint are never marked by that view, so a smaller
            // image carves only within its own area.
            if (mctCCViewFront != null)
            {
                mctCCViewFront.i_GetPixels(ref nPixels, ref nPixelsWidth, ref nPixelsHeight);

                // Integer division centres the image: a grid width of 60 and an image width of 40
                // give columns 10 to 49.
                vecStartPosition.X = (voxelShapeWidth - nPixelsWidth) / 2;
                vecEndPosition.X = vecStartPosition.X + nPixelsWidth - 1;
                // Rows run downward, so the first pixel row lands on the highest Y. Height 100,
                // image 40: rows run from 69 down to 30.
                vecEndPosition.Y = (voxelShapeHeight - nPixelsHeight) / 2;
                vecStartPosition.Y = vecEndPosition.Y + nPixelsHeight - 1;

                for (nHeight = vecStartPosition.Y; nHeight >= vecEndPosition.Y; nHeight += -1)
                {
                    for (nWidth = vecStartPosition.X; nWidth <= vecEndPosition.X; nWidth++)
                    {
                        // If the pixel is -1, the bound below becomes -1 and the loop does not
                        // run. Otherwise it runs over the whole depth, 0 to depth-1.
                        if (nPixels[nPixelIndex] == -1)
                        {
                            nPixelEnd = 0;
                        }
                        else
                        {
                            nPixelEnd = 1;
                        }

                        for (nDepth = 0; nDepth <= nPixelEnd * voxelShapeDepth - 1; nDepth++)
                        {
                            voxelList[nWidth, nHeight, nDepth] = 1;
                        }

                        // nPixelIndex follows the flat pixel array in the same order the loops
                        // visit rows and columns, so the loop bounds must match the size returned
                        // by i_GetPixels.
                        nPixelIndex = nPixelIndex + 1;
                    }
                }
            }

            // The index is reset because each view reads its own pixel array from the start.
            nPixelIndex = 0;

            if (mctCCViewSide != null)
            {
                mctCCViewSide.i_GetPixels(ref nPixels, ref nPixelsWidth, ref nPixelsHeight);

                vecEndPosition.Y = (voxelShapeHeight - nPixelsHeight) / 2;
                vecStartPosition.Y = vecEndPosition.Y + nPixelsHeight - 1;
                // Image columns run toward lower Z, so column 0 lands on the highest Z, matching
                // the side quad where u = 0 sits at +Z. Depth 50 and image width 20 give Z from 34
                // down to 15.
                vecEndPosition.Z = (voxelShapeDepth - nPixelsWidth) / 2;
                vecStartPosition.Z = vecEndPosition.Z + nPixelsWidth - 1;

                for (nHeight = vecStartPosition.Y; nHeight >= vecEndPosition.Y; nHeight += -1)
                {
                    for (nDepth = vecStartPosition.Z; nDepth >= vecEndPosition.Z; nDepth += -1)
                    {
                        if (nPixels[nPixelIndex] == -1)
                        {
                            nPixelEnd = 0;
                        }
                        else
                        {
                            nPixelEnd = 1;
                        }

                        // A side pixel carves along the full X axis.
                        for (nWidth = 0; nWidth <= nPixelEnd * voxelShapeWidth - 1; nWidth++)
                        {
                            voxelList[nWidth, nHeight, nDepth] = 1;
                        }

                        nPixelIndex = nPixelIndex + 1;
                    }
                }
            }

            nPixelIndex = 0;

            if (mctCCViewTop != null)
            {
                mctCCViewTop.i_GetPixels(ref nPixels, ref nPixelsWidth, ref nPixelsHeight);

                vecStartPosition.X = (voxelShapeWidth - nPixelsWidth) / 2;
                vecEndPosition.X = vecStartPosition.X + nPixelsWidth - 1;
                // Image rows run toward lower Z, so row 0 lands on the highest Z, matching the top
                // quad where v = 0 sits at +Z.
                vecEndPosition.Z = (voxelShapeDepth - nPixelsHeight) / 2;
                vecStartPosition.Z = vecEndPosition.Z + nPixelsHeight - 1;

                for (nDepth = vecStartPosition.Z; nDepth >= vecEndPosition.Z; nDepth += -1)
                {
                    for (nWidth = vecStartPosition.X; nWidth <= vecEndPosition.X; nWidth++)
                    {
                        if (nPixels[nPixelIndex] == -1)
                        {
                            nPixelEnd = 0;
                        }
                        else
                        {
                            nPixelEnd = 1;
                        }

                        for (nHeight = 0; nHeight <= nPixelEnd * voxelShapeHeight - 1; nHeight++)
                        {
                            // The index runs from the top of the grid downwards, but it still
                            // covers every Y from 0 to height-1, so a top pixel carves the whole
                            // vertical line.
                            voxelList[nWidth, voxelShapeHeight - nHeight - 1, nDepth] = 1;
                        }

                        nPixelIndex = nPixelIndex + 1;
                    }
                }
            }
        }
		#endregion

		#region ImportForm Event Handlers
        /// <summary>
        /// Allows the Resize handler to lay out the form even when Initialize has not been called.
        /// </summary>
        private void ImageImportForm_Load(object sender, EventArgs e)
        {
            isFormInitialized = true;
            SetupForm();
        }

        private void ImageImportForm_Resize(object sender, EventArgs e)
        {
            if (isFormInitialized)
            {
                SetupForm();
            }
        }
        #endregion

        #region SelectImage
        /// <summary>
        /// Shows the open-file dialog filtered to the eight listed image types and returns the
        /// chosen path, or an empty string if the user cancels. The filter reads "Image File
        /// (*.bmp;...;*.dds)|*.BMP;...;*.DDS", with lowercase extensions in the label and uppercase
        /// ones in the pattern.
        /// </summary>
        private string SelectImage()
        {
            string selectImage = null;
            string[] filterFormats = null;
            string filterAll = null;
            int n = 0;

            filterFormats = new string[8];

            filterFormats[0] = "bmp";
            filterFormats[1] = "jpg";
            filterFormats[2] = "gif";
            filterFormats[3] = "png";
            filterFormats[4] = "tga";
            filterFormats[5] = "tif";
            filterFormats[6] = "pcx";
            filterFormats[7] = "dds";

            filterAll = "Image File (";
            // A separator ";" is added after every extension except the one at the upper bound, so
            // the list has no trailing separator.
            for (n = 0; n <= filterFormats.GetUpperBound(0); n++)
            {
                filterAll = filterAll + "*." + filterFormats[n].ToLower();
                if (n != filterFormats.GetUpperBound(0))
                {
                    filterAll = filterAll + ";";
                }
            }
            filterAll = filterAll + ")|";
            for (n = 0; n <= filterFormats.GetUpperBound(0); n++)
            {
                filterAll = filterAll + "*." + filterFormats[n].ToUpper();
                if (n != filterFormats.GetUpperBound(0))
                {
                    filterAll = filterAll + ";";
                }
            }

            uiOpenFileDialog.FileName = string.Empty;
            uiOpenFileDialog.CheckFileExists = true;
            uiOpenFileDialog.ValidateNames = true;
            uiOpenFileDialog.DefaultExt = "png";
            uiOpenFileDialog.Filter = filterAll;
            if (uiOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The TIF notice is only informational. The path is still returned and loaded.
                if (System.IO.Path.GetExtension(uiOpenFileDialog.FileName).ToUpper() == ".TIF")
                {
                    MessageBox.Show("Avanti! does not support TIF compression or the TIF alpha channels (translucent layers).");
                }
                selectImage = uiOpenFileDialog.FileName;
            }
            else
            {
                selectImage = string.Empty;
            }
            return selectImage;
        }
        #endregion

		#region SetVoxels
        /// <summary>
        /// Writes every grid cell still 0 into the shape as a voxel, chunk by chunk, requesting
        /// only chunks that contain at least one such cell. Grid index i on each axis maps to world
        /// coordinate i + the minimum position, which places the grid centred on the origin, offset
        /// by CSGVoxelShapePointOffset.
        /// </summary>
        private void SetVoxels(ref int[,,] voxelList, int voxelShapeWidth, int voxelShapeHeight, int voxelShapeDepth, ref ACSG.CSGShape voxelShape)
        {
            ACSG.CSGVectorLong vecVoxelPosition = new ACSG.CSGVectorLong();
            ACSG.CSGVectorLong vecMinimumPosition = new ACSG.CSGVectorLong();
            int nWidthCount = 0;

            ACSG.CSGVectorLong vecIntersectionPosition = new ACSG.CSGVectorLong();

            vecMinimumPosition.X = -voxelShapeWidth / 2 + SharedConstants.CSGVoxelShapePointOffset;
            vecMinimumPosition.Y = -voxelShapeHeight / 2 + SharedConstants.CSGVoxelShapePointOffset;
            vecMinimumPosition.Z = -voxelShapeDepth / 2 + SharedConstants.CSGVoxelShapePointOffset;

            // calculate inner chunk intersection
            vecIntersectionPosition.X = -(vecMinimumPosition.X % SharedConstants.CSGChunkSize);
            vecIntersectionPosition.Y = -(vecMinimumPosition.Y % SharedConstants.CSGChunkSize);
            vecIntersectionPosition.Z = -(vecMinimumPosition.Z % SharedConstants.CSGChunkSize);

            // break up shape into 16x16x16 chunks and setup voxels per chunk
            for (nWidthCount = vecIntersectionPosition.X; nWidthCount <= voxelShapeWidth - 1; nWidthCount += SharedConstants.CSGChunkSize)
            {
                int nHeightCount = 0;
                for (nHeightCount = vecIntersectionPosition.Y; nHeightCount <= voxelShapeHeight - 1; nHeightCount += SharedConstants.CSGChunkSize)
                {
                    int nDepthCount = 0;
                    for (nDepthCount = vecIntersectionPosition.Z; nDepthCount <= voxelShapeDepth - 1; nDepthCount += SharedConstants.CSGChunkSize)
                    {
                        bool bChunkIsNeeded = false;

                        // The chunk's last index is clamped to the grid's last index so the array
                        // is never read past its end.
                        int nChunkWidthMax = nWidthCount + SharedConstants.CSGChunkMax;
                        if (nChunkWidthMax > voxelShapeWidth - 1)
                        {
                            nChunkWidthMax = voxelShapeWidth - 1;
                        }

                        int nChunkHeightMax = nHeightCount + SharedConstants.CSGChunkMax;
                        if (nChunkHeightMax > voxelShapeHeight - 1)
                        {
                            nChunkHeightMax = voxelShapeHeight - 1;
                        }

                        int nChunkDepthMax = nDepthCount + SharedConstants.CSGChunkMax;
                        if (nChunkDepthMax > voxelShapeDepth - 1)
                        {
                            nChunkDepthMax = voxelShapeDepth - 1;
                        }

                        int nWidth = 0;
                        int nHeight = 0;
                        int nDepth = 0;
                        for (nWidth = nWidthCount; nWidth <= nChunkWidthMax; nWidth++)
                        {
                            for (nHeight = nHeightCount; nHeight <= nChunkHeightMax; nHeight++)
                            {
                                for (nDepth = nDepthCount; nDepth <= nChunkDepthMax; nDepth++)
                                {
                                    // The first pass only looks for one 0 cell and breaks out of
                                    // all three loops as soon as it finds one, so fully carved
                                    // chunks are never created in the shape.
                                    if (nWidth >= 0 & nHeight >= 0 & nDepth >= 0)
                                    {
                                        if (voxelList[nWidth, nHeight, nDepth] == 0)
                                        {
                                            bChunkIsNeeded = true;
                                            break;
                                        }
                                    }
                                }
                                if (bChunkIsNeeded)
                                {
                                    break;
                                }
                            }
                            if (bChunkIsNeeded)
                            {
                                break;
                            }
                        }

                        //If voxels are within this chunk create it
                        if (bChunkIsNeeded)
                        {
                            // The chunk is looked up by the world position of its first cell.
                            // vecVoxelPosition is then reused for the local offsets.
                            vecVoxelPosition.X = nWidthCount + vecMinimumPosition.X;
                            vecVoxelPosition.Y = nHeightCount + vecMinimumPosition.Y;
                            vecVoxelPosition.Z = nDepthCount + vecMinimumPosition.Z;

                            ACSG.CSGVoxelChunk vcThisVoxelChunk = voxelShape.i_VoxelShape.GetVoxelChunk(ref vecVoxelPosition);

                            for (nWidth = nWidthCount; nWidth <= nChunkWidthMax; nWidth++)
                            {
                                for (nHeight = nHeightCount; nHeight <= nChunkHeightMax; nHeight++)
                                {
                                    for (nDepth = nDepthCount; nDepth <= nChunkDepthMax; nDepth++)
                                    {
                                        if (nWidth >= 0 & nHeight >= 0 & nDepth >= 0)
                                        {
                                            if (voxelList[nWidth, nHeight, nDepth] == 0)
                                            {
                                                // The subtraction is evaluated before the &
                                                // (operator precedence). Masking with CSGChunkMax
                                                // turns the grid index into the cell's offset inside
                                                // the chunk.
                                                vecVoxelPosition.X = nWidth - vecIntersectionPosition.X & SharedConstants.CSGChunkMax;
                                                vecVoxelPosition.Y = nHeight - vecIntersectionPosition.Y & SharedConstants.CSGChunkMax;
                                                vecVoxelPosition.Z = nDepth - vecIntersectionPosition.Z & SharedConstants.CSGChunkMax;

                                                vcThisVoxelChunk.InitializeVoxelDetails(ref vecVoxelPosition, 32, 1);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
        }
		#endregion

		#region SideView
        /// <summary>
        /// Same flow as FrontView, for the side image. The quad lies in the YZ plane at x = 0 and
        /// faces -X, with u = 0 at +Z so that it matches how IdentifyVoxelsFromTextures maps side
        /// columns.
        /// </summary>
        private void SideView()
        {
            int nImageWidth = 0;
            int nImageHeight = 0;

            string sTempFile = null;
            string sTempPath = string.Empty;

            ACSG.CSGVector vecPoint;
            ACSG.CSGVector vecNormal;
            ACSG.CSGUV uvTextureUV;

            sTempFile = SelectImage();

            if (sTempFile.Length > 0)
            {

                if (mcgCCViewsGroup == null)
                {
                    mcgCCViewsGroup = SharedVariables.CSceneGraph.CreateGroup(uiResultViewport.GetScene());
                    mcgCCViewsGroup.i_Hide = true;
                }
                if (mcsCCViewSide == null)
                {
                    mcsCCViewSide = SharedVariables.CSceneGraph.CreateShape();
                    mcgCCViewsGroup.AddShape(mcsCCViewSide);
                }

                mctCCViewSide = null;

                sTempPath = System.IO.Path.GetDirectoryName(sTempFile) + @"\";
                SharedVariables.CSceneGraph.AddSearchPath(sTempPath, 1);
                mctCCViewSide = SharedVariables.CSceneGraph.CreateTexture(sTempFile, ACSG.CSGAlphaChannelUse.csgalphaNone, false, string.Empty, string.Empty, 0.0f, string.Empty, string.Empty, string.Empty, ref nImageWidth, ref nImageHeight);

                ACSG.CSGMaterial material = SharedVariables.CSceneGraph.CreateMaterial();
                material.DoubleSided = true;
                material.Texture = mctCCViewSide;

                mcsCCViewSide.Clear();
                var face = mcsCCViewSide.CreateFace();

                // Z uses the same w/2 and -w + w/2 split as the front quad, so an odd width still
                // spans exactly w.
                vecPoint = sceneGraphFunctions.CreateVector(0, nImageHeight / 2, nImageWidth / 2);
                vecNormal = sceneGraphFunctions.CreateVector(-1, 0, 0);
                uvTextureUV = sceneGraphFunctions.CreateUV(0, 0);
                face.AddPointXYZUV(ref vecPoint, ref vecNormal, ref uvTextureUV);
                vecPoint = sceneGraphFunctions.CreateVector(0, nImageHeight / 2, -nImageWidth + (nImageWidth / 2));
                vecNormal = sceneGraphFunctions.CreateVector(-1, 0, 0);
                uvTextureUV = sceneGraphFunctions.CreateUV(1, 0);
                face.AddPointXYZUV(ref vecPoint, ref vecNormal, ref uvTextureUV);
                vecPoint = sceneGraphFunctions.CreateVector(0, -nImageHeight + (nImageHeight / 2), -nImageWidth + (nImageWidth / 2));
                vecNormal = sceneGraphFunctions.CreateVector(-1, 0, 0);
                uvTextureUV = sceneGraphFunctions.CreateUV(1, 1);
                face.AddPointXYZUV(ref vecPoint, ref vecNormal, ref uvTextureUV);
                vecPoint = sceneGraphFunctions.CreateVector(0, -nImageHeight + (nImageHeight / 2), nImageWidth / 2);
                vecNormal = sceneGraphFunctions.CreateVector(-1, 0, 0);
                uvTextureUV = sceneGraphFunctions.CreateUV(0, 1);
                face.AddPointXYZUV(ref vecPoint, ref vecNormal, ref uvTextureUV);

                mcsCCViewSide.ApplyMaterial(material);
            }
            else if (mcsCCViewSide != null)
            {
                // Cancelling drops the side view, so the rebuild below ignores it.
                mcsCCViewSide.Clear();
                mctCCViewSide = null;
            }

            BuildFromTextures();
        }
		#endregion

		#region TopView
        /// <summary>
        /// Same flow as FrontView, for the top image. The quad lies in the XZ plane at y = 0 and
        /// faces +Y, with v = 0 at +Z, matching the top mapping in IdentifyVoxelsFromTextures.
        /// </summary>
        private void TopView()
        {
            int nImageWidth = 0;
            int nImageHeight = 0;

            string sTempFile = null;
            string sTempPath = string.Empty;

            ACSG.CSGVector vecPoint;
            ACSG.CSGVector vecNormal;
            ACSG.CSGUV uvTextureUV;

            sTempFile = SelectImage();

            if (sTempFile.Length > 0)
            {
                if (mcgCCViewsGroup == null)
                {
                    mcgCCViewsGroup = SharedVariables.CSceneGraph.CreateGroup(uiResultViewport.GetScene());
                    mcgCCViewsGroup.i_Hide = true;
                }
                if (mcsCCViewTop == null)
                {
                    mcsCCViewTop = SharedVariables.CSceneGraph.CreateShape();
                    mcgCCViewsGroup.AddShape(mcsCCViewTop);
                }

                mctCCViewTop = null;

                sTempPath = System.IO.Path.GetDirectoryName(sTempFile) + @"\";
                SharedVariables.CSceneGraph.AddSearchPath(sTempPath, 1);
                mctCCViewTop = SharedVariables.CSceneGraph.CreateTexture(sTempFile, ACSG.CSGAlphaChannelUse.csgalphaNone, false, string.Empty, string.Empty, 0.0f, string.Empty, string.Empty, string.Empty, ref nImageWidth, ref nImageHeight);

                ACSG.CSGMaterial material = SharedVariables.CSceneGraph.CreateMaterial();
                material.DoubleSided = true;
                material.Texture = mctCCViewTop;

                mcsCCViewTop.Clear();
                var face = mcsCCViewTop.CreateFace();

                vecPoint = sceneGraphFunctions.CreateVector(-nImageWidth / 2, 0, nImageHeight / 2);
                vecNormal = sceneGraphFunctions.CreateVector(0, 1, 0);
                uvTextureUV = sceneGraphFunctions.CreateUV(0, 0);
                face.AddPointXYZUV(ref vecPoint, ref vecNormal, ref uvTextureUV);
                vecPoint = sceneGraphFunctions.CreateVector(nImageWidth - nImageWidth / 2, 0, nImageHeight / 2);
                vecNormal = sceneGraphFunctions.CreateVector(0, 1, 0);
                uvTextureUV = sceneGraphFunctions.CreateUV(1, 0);
                face.AddPointXYZUV(ref vecPoint, ref vecNormal, ref uvTextureUV);
                vecPoint = sceneGraphFunctions.CreateVector(nImageWidth - nImageWidth / 2, 0, -nImageHeight + (nImageHeight / 2));
                vecNormal = sceneGraphFunctions.CreateVector(0, 1, 0);
                uvTextureUV = sceneGraphFunctions.CreateUV(1, 1);
                face.AddPointXYZUV(ref vecPoint, ref vecNormal, ref uvTextureUV);
                vecPoint = sceneGraphFunctions.CreateVector(-nImageWidth / 2, 0, -nImageHeight + (nImageHeight / 2));
                vecNormal = sceneGraphFunctions.CreateVector(0, 1, 0);
                uvTextureUV = sceneGraphFunctions.CreateUV(0, 1);
                face.AddPointXYZUV(ref vecPoint, ref vecNormal, ref uvTextureUV);

                mcsCCViewTop.ApplyMaterial(material);
            }
            else if (mcsCCViewTop != null)
            {
                // Cancelling drops the top view, so the rebuild below ignores it.
                mcsCCViewTop.Clear();
                mctCCViewTop = null;
            }

            BuildFromTextures();
        }
		#endregion

		#region MainToolStrip Event Handlers
        /// <summary>
        /// Closes the dialog. The button's designer DialogResult is Cancel.
        /// </summary>
        private void uiCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Dispatches on the Tag of the clicked item. The view tags load an image and rebuild the
        /// shape, and the navigation tags switch the viewport mode. An item with no Tag gives null
        /// through ?. and matches no case.
        /// </summary>
        private void uiMainToolStripButton_Click(object sender, EventArgs e)
        {
            var ts = (ToolStripItem)sender;

            switch (ts.Tag?.ToString())
            {
                case "Orbit":
                    uiResultViewport.NavigationMode = SolraLio.CVPNavigationMode.CVPNavigationModeEasyOrbit;
                    break;
                case "Pan":
                    uiResultViewport.NavigationMode = SolraLio.CVPNavigationMode.CVPNavigationModeEasyPan;
                    break;
                case "Zoom":
                    uiResultViewport.NavigationMode = SolraLio.CVPNavigationMode.CVPNavigationModeEasyZoom;
                    break;
                case "ZoomExtents":
                    // Zoom Extents is skipped only while the result shape is null, that is, before
                    // Initialize.
                    if (mcsResultShape != null)
                    {
                        uiResultViewport.ZoomExtents(1f);
                    }
                    break;
                case "Front":
                    FrontView();
                    break;
                case "Side":
                    SideView();
                    break;
                case "Top":
                    TopView();
                    break;
            }
        }
		#endregion

        private void uiOKButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close is what lets the caller see OK. The Cancel path
            // keeps the button's Cancel result instead.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void uiOpenFileDialog_FileOk(object sender, CancelEventArgs e)
        {
        }

        private void uiResultViewport_MouseMoveEvent(object sender, AxSolraLio.__Viewport_MouseMoveEvent e)
        {
        }
	}
}
