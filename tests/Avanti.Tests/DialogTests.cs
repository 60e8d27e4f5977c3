/*
 * Drives the program's dialogs and checks what they leave behind: the world picker's list and its
 * result on a double-click, with no saves and on cancel; the voxels that image import builds from
 * black-and-white silhouettes; and the 3D import's copy into a destination shape. Callbacks for a
 * form go to Sandbox.WhenShown before the call that shows it, since ShowDialog returns only once
 * the dialog closes. Build reaches private members by reflection, and VisibleVoxels and Cells turn
 * voxels into sorted coordinate lists so that assertions ignore order. Build creates its textures
 * through the static SharedVariables.CSceneGraph, which two tests replace first.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ACSG;
using AxSolraLio;
using Xunit;

namespace Avanti.Tests
{
    public class DialogTests
    {
        [Fact]
        public void WorldSelectListsTheWorldsWithDatesAndGivesBackTheChosenOne()
        {
            Sandbox.OnOwnThread(() =>
            {
                string applicationData = Sandbox.NewApplicationData("World1", "World2");
                string[] listed = null;
                using (MinecraftWorldSelect worldSelect = new MinecraftWorldSelect("Open"))
                {
                    Sandbox.WhenShown<MinecraftWorldSelect>(shown =>
                    {
                        ListBox worldList = shown.Controls.OfType<ListBox>().Single();
                        listed = worldList.Items.Cast<string>().ToArray();
                        // Selecting index 1 and raising the list's double-click is expected to
                        // accept that world and close the dialog; OnDoubleClick is protected, so
                        // reflection calls it to raise DoubleClick.
                        worldList.SelectedIndex = 1;
                        typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(worldList, new object[] { EventArgs.Empty });
                    });
                    worldSelect.ShowDialog();

                    // Items read "name - last write time", and both world names are six characters
                    // long, so the first six characters are the name; index 1 may hold either
                    // world, so the name comes from the list and the names are compared sorted.
                    string chosen = listed[1].Substring(0, 6);
                    Assert.Equal(new[] { "World1", "World2" }, listed.Select(item => item.Substring(0, 6)).OrderBy(name => name));
                    // The date part is the last write time of the save folder under .minecraft and
                    // saves in the fresh application data, in DateTime's default string form.
                    Assert.Equal(chosen + " - " + Directory.GetLastWriteTime(Path.Combine(applicationData, ".minecraft", "saves", chosen)), listed[1]);
                    Assert.Equal(chosen, worldSelect.SelectedWorld);
                }

                // With no worlds and no WhenShown callback, ShowDialog has to return on its own,
                // and "!" is the result expected then.
                Sandbox.NewApplicationData();
                using (MinecraftWorldSelect worldSelect = new MinecraftWorldSelect("Open"))
                {
                    worldSelect.ShowDialog();
                    Assert.Equal("!", worldSelect.SelectedWorld);
                }

                Sandbox.NewApplicationData("World1");
                using (MinecraftWorldSelect worldSelect = new MinecraftWorldSelect("Open"))
                {
                    // Cancel is expected to leave an empty string, unlike the "!" given for no
                    // worlds.
                    Sandbox.WhenShown<MinecraftWorldSelect>(shown => shown.CancelButton.PerformClick());
                    worldSelect.ShowDialog();
                    Assert.Equal("", worldSelect.SelectedWorld);
                }
            });
        }

        /// <summary>A black image with a white rectangle, saved as a temporary PNG.</summary>
        private static string Silhouette(int width, int height, Rectangle white)
        {
            // A random file name under the temp folder, so each call writes its own file, whose
            // path Build later hands to CreateTexture.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            using (Bitmap bitmap = new Bitmap(width, height))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.Black);
                // FillRectangle covers X from white.X to white.Right - 1; for (2, 1, 2, 2) that is
                // columns 2..3 and rows 1..2.
                graphics.FillRectangle(Brushes.White, white);
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>Sets the views as the file dialog would and builds.</summary>
        private static void Build(ImageImportForm imageImport, string front, string side)
        {
            // CreateTexture reports the image size through these refs; they are overwritten for
            // each view and not read here.
            int width = 0, height = 0;
            foreach (string view in new[] { "Front", "Side", "Top" })
            {
                // Top always gets null, so only the front and side images take part.
                string file = view == "Front" ? front : view == "Side" ? side : null;
                CSGTexture texture = file == null ? null : SharedVariables.CSceneGraph.CreateTexture(file, CSGAlphaChannelUse.csgalphaNone, false, "", "", 0, "", "", "", ref width, ref height);
                // The fields mctCCViewFront, mctCCViewSide and mctCCViewTop are found by name;
                // renaming them breaks this only at run time, when GetField returns null and
                // SetValue throws.
                typeof(ImageImportForm).GetField("mctCCView" + view, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(imageImport, texture);
            }
            // BuildFromTextures is private and takes no arguments; it runs after all three fields
            // are set.
            typeof(ImageImportForm).GetMethod("BuildFromTextures", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(imageImport, null);
        }

        private static (int, int, int)[] VisibleVoxels(CSGShape shape)
        {
            // Voxels with State 0 count as absent; keys sort as value tuples, by X, then Y, then
            // Z.
            return shape.Voxels.Where(voxel => voxel.Value.State != 0).Select(voxel => voxel.Key).OrderBy(voxel => voxel).ToArray();
        }

        private static (int, int, int)[] Cells(int[] xs, int[] ys, int[] zs)
        {
            // Every combination of the given coordinates, sorted as VisibleVoxels sorts, so
            // Assert.Equal compares element by element; 2 × 2 × 4 values give 16 cells.
            return xs.SelectMany(x => ys.SelectMany(y => zs.Select(z => (x, y, z)))).OrderBy(voxel => voxel).ToArray();
        }

        [Fact]
        public void ImportImageBuildsTheWhiteOfTheFrontViewThroughTheDepthIntoTheSelectedWorld()
        {
            Sandbox.OnOwnThread(() =>
            {
                Sandbox.NewApplicationData("World1");
                string front = Silhouette(8, 4, new Rectangle(2, 1, 2, 2));
                using (MainForm mainForm = new MainForm(""))
                {
                    Sandbox.WhenShown<ImageImportForm>(imageImport =>
                    {
                        Build(imageImport, front, null);
                        imageImport.uiOKButton.PerformClick();
                    });
                    // The ribbon button opens ImageImportForm, whose callback above builds from
                    // the front silhouette alone and presses OK; the assertions below rely on the
                    // build being done when PerformClick returns.
                    Sandbox.RibbonItem(mainForm, "Import Image").PerformClick();

                    // Columns 2..3 and rows 1..2 of 8x4, centred, through a depth of 8.
                    (int, int, int)[] expected = Cells(new[] { -2, -1 }, new[] { -1, 0 }, Enumerable.Range(-4, 8).ToArray());
                    // The world is the first shape of the first group in the viewport's scene. The
                    // expected cells trace as X = column - 4 (2 to -2, 3 to -1), Y -1 and 0 for
                    // rows 1..2 of height 4, and Z -4..3 for a depth of 8.
                    CSGShape worldShape = mainForm.Controls.OfType<AxViewport>().Single().GetScene().Groups[0].Shapes[0];
                    Assert.Equal(expected, VisibleVoxels(worldShape));
                    CSGShapeSubSelection selection = new CSGShapeSubSelection();
                    // The built voxels must also make up the shape's voxel selection, compared
                    // after sorting.
                    worldShape.GetSelection(0, CSGSelectionType.cCSGSelectionVoxel, ref selection);
                    Assert.Equal(expected, selection.ItemList.Select(item => (item.Voxel.X, item.Voxel.Y, item.Voxel.Z)).OrderBy(voxel => voxel));
                }
            });
        }

        [Fact]
        public void ImageImportKeepsOnlyTheCellsInsideEverySilhouette()
        {
            Sandbox.OnOwnThread(() =>
            {
                // Build creates textures through this shared scene graph, so it is replaced before
                // the form exists.
                SharedVariables.CSceneGraph = new CSGClass();
                using (ImageImportForm imageImport = new ImageImportForm())
                {
                    imageImport.Initialize();
                    imageImport.Show();
                    imageImport.uiMainToolStripDivider0.PerformClick();
                    // The side view's first columns are the far depths: columns 0..3 of 8 keep Z 0..3.
                    Build(imageImport, Silhouette(8, 4, new Rectangle(2, 1, 2, 2)), Silhouette(8, 4, new Rectangle(0, 0, 4, 4)));

                    // The front keeps X -2, -1 and Y -1, 0; the side's white columns 0..3 keep Z
                    // 0..3 and its full height keeps both rows, so 2 × 2 × 4 = 16 cells remain
                    // instead of the 32 that a depth of 8 gives with the front alone.
                    Assert.Equal(Cells(new[] { -2, -1 }, new[] { -1, 0 }, new[] { 0, 1, 2, 3 }), VisibleVoxels(imageImport.ResultShape));
                }
            });
        }

        [Fact]
        public void ThreeDImportOKCopiesTheResultCentredOnTheDestinationAndSelectsIt()
        {
            Sandbox.OnOwnThread(() =>
            {
                SharedVariables.CSceneGraph = new CSGClass();
                Minecraft.InitializeMinecraftBlockStates();
                CSGShape destination = SharedVariables.CSceneGraph.CreateShape();
                CSGVectorLong corner = new CSGVectorLong { X = 10, Y = 0, Z = 4 }, otherCorner = new CSGVectorLong { X = 20, Y = 3, Z = 8 };
                // Two voxels with state 32 and material 1 give the destination its extent, X
                // 10..20, Y 0..3, Z 4..8, whose centre the copy uses.
                destination.SetVoxelDetails(ref corner, 32, 1);
                destination.SetVoxelDetails(ref otherCorner, 32, 1);
                CSGShapeSubSelection selection = new CSGShapeSubSelection { ItemList = new CSGShapeSubSelectionItem[1], ItemListCount = 1 };
                destination.SetSelection(0, CSGSelectionType.cCSGSelectionVoxel, ref selection);
                string model = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".obj");
                // An OBJ with three vertices, (0,0,0), (1,0,0) and (0,2,0), and one triangle; the
                // third vertex gives the bounding box its maximum Y of 2.
                File.WriteAllText(model, "v 0 0 0\nv 1 0 0\nv 0 2 0\nf 1 2 3\n");

                using (TDImportForm importForm = new TDImportForm(model, destination, 1))
                {
                    importForm.Initialize();
                    Assert.Equal(2, importForm.SourceShape.GetBoundingBox().Max.Y);
                    importForm.Show();
                    // One depth pixel per voxel column needs parallel rays.
                    Assert.Equal(CSGProjectionType.cCSGOrthogonal, importForm.uiSamplingViewport.ProjectionType);
                    importForm.uiOKButton.PerformClick();
                }
                destination.GetSelection(0, CSGSelectionType.cCSGSelectionVoxel, ref selection);
                Assert.Equal(1, selection.ItemListCount);

                using (TDImportForm importForm = new TDImportForm(model, destination, 1))
                {
                    importForm.Initialize();
                    CSGVectorLong grass = new CSGVectorLong { X = 0, Y = 5, Z = 0 }, stone = new CSGVectorLong { X = 2, Y = 6, Z = 0 };
                    // Voxels are written straight into the result shape after Initialize: material
                    // 2 at (0,5,0) and material 1 at (2,6,0), both with state 32.
                    importForm.ResultShape.SetVoxelDetails(ref grass, 32, 2);
                    importForm.ResultShape.SetVoxelDetails(ref stone, 32, 1);
                    importForm.Show();
                    importForm.uiOKButton.PerformClick();
                }

                // Centres X 15 over 1 and Z 6 over 0; the lowest voxel, Y 5, goes to 1065.
                CSGVectorLong copiedGrass = new CSGVectorLong { X = 14, Y = 1065, Z = 6 }, copiedStone = new CSGVectorLong { X = 16, Y = 1066, Z = 6 };
                // Traced offsets: X 15 - 1 = 14 moves 0 to 14 and 2 to 16, Z 6 - 0 moves 0 to 6,
                // and Y 1065 - 5 = 1060 moves 5 to 1065 and 6 to 1066. Grass is expected back with
                // state 33 though it went in with 32, while stone keeps 32.
                Assert.Equal((33, 2), (destination.Voxels[(14, 1065, 6)].State, destination.GetVoxelMaterial(ref copiedGrass)));
                Assert.Equal((32, 1), (destination.Voxels[(16, 1066, 6)].State, destination.GetVoxelMaterial(ref copiedStone)));
                destination.GetSelection(0, CSGSelectionType.cCSGSelectionVoxel, ref selection);
                // Only the first ItemListCount entries count, and their order is compared as it
                // stands: grass, then stone.
                Assert.Equal(new[] { (14, 1065, 6), (16, 1066, 6) }, selection.ItemList.Take(selection.ItemListCount).Select(item => (item.Voxel.X, item.Voxel.Y, item.Voxel.Z)));
            });
        }
    }
}
