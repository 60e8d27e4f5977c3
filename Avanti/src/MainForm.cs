/*
 * Builds the editor's main window and its scene. The constructor makes the shared scene graph,
 * hangs a hidden lights group on the viewport with a hidden world group and its voxel shape under
 * it, then wires the ribbon's commands to handlers. worldShape is the state the handlers share:
 * copying reads its voxel selection into a VoxelSet for the clipboard, the 3D import hands it to
 * TDImportForm, and the image import writes voxels into it and selects them. Opening a world,
 * whether from the dialog, the recent list or the start parameter, goes through OpenWorld, which
 * updates the recent list and the title.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ACSG;
using RibbonLib;
using RibbonLib.Interop;
using SolraLio;

namespace Avanti
{
    /// <summary>
    /// The main window: the ribbon above a viewport that shows the world shape.
    /// </summary>
    public class MainForm : Form
    {
        private Ribbon uiRibbon;
        private AxSolraLio.AxViewport uiViewport;

        /// <summary>
        /// This one list is handed both to MRUList and to the ribbon's recent items control.
        /// </summary>
        private readonly List<RecentItemsPropertySet> recentItems = new List<RecentItemsPropertySet>();
        private MRUList mruList;
        /// <summary>
        /// The voxel shape of the world group, created once in the constructor; the copy and import
        /// handlers read or write it.
        /// </summary>
        private CSGShape worldShape;

        /// <summary>
        /// A non-empty parameters names a world folder to open at start.
        /// </summary>
        public MainForm(string parameters)
        {
            // This must run first, because uiViewport and uiRibbon are created there and every
            // later step uses one of them.
            InitializeComponent();

            // Every later scene call here, and the copy and image import handlers, reach the graph
            // through SharedVariables.CSceneGraph, so it must be set before the groups below are
            // made.
            SharedVariables.CSceneGraph = new CSGClass();
            Minecraft.InitializeMinecraftBlockStates();

            // The world group is a child of the lights group handed to the viewport, as in
            // ImageImportForm.Initialize.
            CSGGroup cgLightsGroup = SharedVariables.CSceneGraph.CreateGroup(null);
            cgLightsGroup.i_Hide = true;
            uiViewport.SetSceneDetails(SharedVariables.CSceneGraph, cgLightsGroup);
            SharedVariables.CSceneGraph.x_Functions.InitializeLights(cgLightsGroup, 0.5f, false);

            CSGGroup cgWorldGroup = SharedVariables.CSceneGraph.CreateGroup(cgLightsGroup);
            cgWorldGroup.i_Hide = true;
            worldShape = SharedVariables.CSceneGraph.CreateShape();
            cgWorldGroup.AddShape(worldShape);
            worldShape.i_InitializeVoxels();
            Minecraft.InitializeMinecraftMaterial(worldShape);

            // The viewport starts in the same mode that uiOrbitButton sets in the loop below.
            uiViewport.NavigationMode = CVPNavigationMode.CVPNavigationModeEasyOrbit;

            RibbonRecentItems uiRecentItems = new RibbonRecentItems(uiRibbon, (uint)RibbonMarkupCommands.uiRecentItems);
            mruList = new MRUList("Avanti", "MRUWorld", recentItems, 10);
            uiRecentItems.RecentItems = recentItems;
            uiRecentItems.ExecuteEvent += uiRecentItems_ExecuteEvent;

            new RibbonButton(uiRibbon, (uint)RibbonMarkupCommands.uiOpenButton).ExecuteEvent += uiOpenButton_ExecuteEvent;
            new RibbonButton(uiRibbon, (uint)RibbonMarkupCommands.uiCopyButton).ExecuteEvent += uiCopyButton_ExecuteEvent;

            // Each tool sets the navigation mode of the same name: uiSelectPlaneButton gives
            // CVPNavigationModeEasySelectPlane.
            foreach (RibbonMarkupCommands command in new[] { RibbonMarkupCommands.uiSelectButton, RibbonMarkupCommands.uiSelectPlaneButton, RibbonMarkupCommands.uiSelectStackButton, RibbonMarkupCommands.uiSelectBlockTypeButton, RibbonMarkupCommands.uiDrawButton, RibbonMarkupCommands.uiDrawStackButton, RibbonMarkupCommands.uiExtendButton, RibbonMarkupCommands.uiMoveButton, RibbonMarkupCommands.uiEraseButton, RibbonMarkupCommands.uiPaintButton, RibbonMarkupCommands.uiFillButton, RibbonMarkupCommands.uiSampleButton, RibbonMarkupCommands.uiOrbitButton, RibbonMarkupCommands.uiPanButton, RibbonMarkupCommands.uiZoomButton })
            {
                // Enum.Parse throws ArgumentException when no CVPNavigationMode member has the
                // built name, so a command added to the array without a matching mode fails here,
                // while the form is being built; uiZoomButton, for instance, needs
                // CVPNavigationModeEasyZoom.
                CVPNavigationMode mode = (CVPNavigationMode)Enum.Parse(typeof(CVPNavigationMode), "CVPNavigationModeEasy" + command.ToString().Substring(2).Replace("Button", ""));
                // mode is declared inside the loop body, so each delegate captures its own value
                // rather than the last one; the handler only switches the mode and does not
                // render.
                new RibbonButton(uiRibbon, (uint)command).ExecuteEvent += delegate { uiViewport.NavigationMode = mode; };
            }

            new RibbonButton(uiRibbon, (uint)RibbonMarkupCommands.uiZoomExtentsButton).ExecuteEvent += delegate { uiViewport.ZoomExtents(1); uiViewport.RenderAllViews(); };
            new RibbonButton(uiRibbon, (uint)RibbonMarkupCommands.uiImport3DButton).ExecuteEvent += uiImport3DButton_ExecuteEvent;
            new RibbonButton(uiRibbon, (uint)RibbonMarkupCommands.uiImportImageButton).ExecuteEvent += uiImportImageButton_ExecuteEvent;
            new RibbonButton(uiRibbon, (uint)RibbonMarkupCommands.uiExitButton).ExecuteEvent += delegate { Close(); };

            // parameters must not be null. An empty string opens nothing; any other value is
            // opened as a world folder, unpinned.
            if (parameters.Length > 0)
            {
                OpenWorld(parameters, false);
            }
        }

        /// <summary>
        /// The viewport is added to Controls before the ribbon. Windows Forms docks from the end of
        /// the collection back, so the Fill viewport is laid out last and takes only the space the
        /// ribbon leaves.
        /// </summary>
        private void InitializeComponent()
        {
            uiRibbon = new Ribbon();
            uiViewport = new AxSolraLio.AxViewport();
            SuspendLayout();
            //
            //uiRibbon
            //
            uiRibbon.Name = "uiRibbon";
            uiRibbon.ResourceName = "Avanti.RibbonMarkup.xml";
            //
            //uiViewport
            //
            uiViewport.Dock = DockStyle.Fill;
            uiViewport.Name = "uiViewport";
            //
            //MainForm
            //
            ClientSize = new System.Drawing.Size(1100, 700);
            Controls.Add(uiViewport);
            Controls.Add(uiRibbon);
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Avanti!";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The world becomes the current one: its folder goes to the top of the recent items and its
        /// name to the title.
        /// </summary>
        private void OpenWorld(string path, bool pinned)
        {
            // The path is recorded as given, together with the caller's pinned flag: false from
            // the dialog and the start parameter, and the item's own flag from a recent item.
            mruList.Add(path, pinned);
            // Backslashes become slashes first because Path.GetFileName splits only on '/' where
            // that is the platform separator, as under Mono on Linux, while the dialog builds
            // paths with '\'. For ...\saves\World1 the title becomes Avanti! - World1; a path
            // ending in a separator gives an empty name.
            Text = "Avanti! - " + Path.GetFileName(path.Replace('\\', '/'));
        }

        /// <summary>
        /// "" (cancelled) and "!" (no worlds) open nothing.
        /// </summary>
        private void uiOpenButton_ExecuteEvent(object sender, ExecuteEventArgs e)
        {
            MinecraftWorldSelect worldSelect = new MinecraftWorldSelect("Open");
            worldSelect.ShowDialog(this);
            if (worldSelect.SelectedWorld != string.Empty && worldSelect.SelectedWorld != "!")
            {
                // The world name is joined to the saves folder under ApplicationData with
                // backslashes, which OpenWorld turns into slashes for the title.
                OpenWorld(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\.minecraft\saves\" + worldSelect.SelectedWorld, false);
            }
        }

        private void uiRecentItems_ExecuteEvent(object sender, ExecuteEventArgs e)
        {
            // LabelDescription is taken as the world path, and the item's pinned state is passed
            // on instead of false.
            OpenWorld(e.SelectedItem.LabelDescription, e.SelectedItem.Pinned);
        }

        /// <summary>
        /// The world's voxel selection, each voxel with its material, goes to the clipboard.
        /// </summary>
        private void uiCopyButton_ExecuteEvent(object sender, ExecuteEventArgs e)
        {
            CSGShapeSubSelection selection = new CSGShapeSubSelection();
            worldShape.GetSelection(SharedVariables.CSceneGraph.ApplicationState.SceneDeviceID, CSGSelectionType.cCSGSelectionVoxel, ref selection);

            VoxelSet voxelSet = new VoxelSet();
            // An empty selection gives a count of 0. The arrays are then empty, and an empty
            // VoxelSet still goes to the clipboard.
            voxelSet.Material = new byte[selection.ItemListCount];
            voxelSet.VoxelX = new int[selection.ItemListCount];
            voxelSet.VoxelY = new int[selection.ItemListCount];
            voxelSet.VoxelZ = new int[selection.ItemListCount];
            // The four arrays are parallel: the same index in each describes one voxel, so index 2
            // holds the third voxel's material and its X, Y and Z.
            for (int index = 0; index < selection.ItemListCount; index++)
            {
                CSGVectorLong voxel = selection.ItemList[index].Voxel;
                voxelSet.Material[index] = worldShape.GetVoxelMaterial(ref voxel);
                voxelSet.VoxelX[index] = voxel.X;
                voxelSet.VoxelY[index] = voxel.Y;
                voxelSet.VoxelZ[index] = voxel.Z;
            }
            voxelSet.CopyToClipboard();
        }

        /// <summary>
        /// The block is stone (1), since there is no block picker.
        /// </summary>
        private void uiImport3DButton_ExecuteEvent(object sender, ExecuteEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "3D File (*.obj)|*.obj";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // The block id goes in as the third argument, and worldShape itself is passed;
                // Initialize must run before the dialog is shown.
                TDImportForm importForm = new TDImportForm(openFileDialog.FileName, worldShape, 1);
                importForm.Initialize();
                importForm.ShowDialog(this);
                // The views are redrawn once the import dialog closes, whatever result it
                // returned.
                uiViewport.RenderAllViews();
            }
        }

        /// <summary>
        /// On OK, each visible voxel of the built shape is set at the same place in the world and the
        /// copied voxels become the world's selection.
        /// </summary>
        private void uiImportImageButton_ExecuteEvent(object sender, ExecuteEventArgs e)
        {
            // Initialize runs only while the form's ResultShape is null; once a shape is there,
            // later opens of DefaultInstance skip it.
            ImageImportForm imageImport = ImageImportForm.DefaultInstance;
            if (imageImport.ResultShape == null)
            {
                imageImport.Initialize();
            }
            if (imageImport.ShowDialog(this) == DialogResult.OK)
            {
                CSGShapeSubSelection selection = new CSGShapeSubSelection();
                // The box comes back in floats. Convert.ToInt32 rounds each bound to the nearest
                // integer, with halves going to even, so a Min.X of 2.5 starts the scan at 2 and a
                // Max.X of 3.5 ends it at 4.
                CSGMinMaxVector boundingBox = imageImport.ResultShape.GetBoundingBoxAll();
                CSGVectorLong voxel;
                // Every integer point of the box is tested, bounds included, so the cost grows
                // with the box volume: a 16 by 16 by 1 box means 256 tests.
                for (voxel.X = Convert.ToInt32(boundingBox.Min.X); voxel.X <= Convert.ToInt32(boundingBox.Max.X); voxel.X++)
                {
                    for (voxel.Y = Convert.ToInt32(boundingBox.Min.Y); voxel.Y <= Convert.ToInt32(boundingBox.Max.Y); voxel.Y++)
                    {
                        for (voxel.Z = Convert.ToInt32(boundingBox.Min.Z); voxel.Z <= Convert.ToInt32(boundingBox.Max.Z); voxel.Z++)
                        {
                            // Only voxels with a visible state are copied; the rest of the box
                            // stays as it is in the world.
                            if (imageImport.ResultShape.IsVoxelStateVisible(ref voxel))
                            {
                                byte material = imageImport.ResultShape.GetVoxelMaterial(ref voxel);
                                // The world voxel gets the state that Minecraft.BlockStates holds
                                // for the material, not the state from the built shape.
                                worldShape.SetVoxelDetails(ref voxel, Minecraft.BlockStates[material], material);
                                // Array.Resize also accepts a null array and makes a new one of
                                // the asked size. The item is written at the old count and the
                                // count is raised after, so each hit lands in the new last slot.
                                Array.Resize(ref selection.ItemList, selection.ItemListCount + 1);
                                selection.ItemList[selection.ItemListCount].Voxel = voxel;
                                selection.ItemListCount = selection.ItemListCount + 1;
                            }
                        }
                    }
                }
                // With no visible voxel, the world's previous selection is left in place rather
                // than replaced by an empty one.
                if (selection.ItemListCount > 0)
                {
                    worldShape.SetSelection(SharedVariables.CSceneGraph.ApplicationState.SceneDeviceID, CSGSelectionType.cCSGSelectionVoxel, ref selection);
                }
                uiViewport.RenderAllViews();
            }
        }
    }
}
