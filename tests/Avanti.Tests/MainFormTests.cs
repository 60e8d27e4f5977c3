/*
 * Tests run the program through its assembly entry point, or construct MainForm directly, on an
 * STA thread of their own via Sandbox.OnOwnThread, with application data pointing at a temporary
 * folder that holds the given saved worlds. Forms that open during a test are acted on by
 * WhenShown timers, which need a running message loop, and ribbon items are found by their text
 * and clicked. The tests check which window appears at startup, the viewport navigation mode a
 * tool button sets, the recent worlds after Open, and the clipboard contents after Copy.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ACSG;
using AxSolraLio;
using SolraLio;
using Xunit;

namespace Avanti.Tests
{
    public class MainFormTests
    {
        /// <summary>Runs Program.Main and closes the first window it shows.</summary>
        private static string RunMain(params string[] commandLine)
        {
            // Set from the WhenShown callback, so it is returned as null if that callback never
            // ran.
            string shownTitle = null;
            Sandbox.OnOwnThread(() =>
            {
                // Registered before Main runs, so its timer is already waiting when Main's message
                // loop starts; closing the form lets Main return.
                Sandbox.WhenShown<Form>(form => { shownTitle = form.GetType().Name + ": " + form.Text; form.Close(); });
                // The entry point takes a single string[] argument, so the command line is wrapped
                // as the only element of the object array.
                typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { commandLine });
            });
            return shownTitle;
        }

        [Fact]
        public void StartShowsTheMessageWithoutMinecraftElseTheMainWindowWithTheWorldArgument()
        {
            Sandbox.NewApplicationData();
            // With no saved worlds the program shows its message form titled "Avanti!" rather than
            // the main window.
            Assert.Equal("MessageBoxForm: Avanti!", RunMain());

            string applicationData = Sandbox.NewApplicationData("World1");
            // A world path given on the command line puts that world's folder name into the main
            // window title.
            Assert.Equal("MainForm: Avanti! - World1", RunMain(Path.Combine(applicationData, ".minecraft", "saves", "World1")));
        }

        [Fact]
        public void ToolButtonSetsTheViewportNavigationMode()
        {
            Sandbox.OnOwnThread(() =>
            {
                Sandbox.NewApplicationData("World1");
                using (MainForm mainForm = new MainForm(""))
                {
                    // The ribbon item is looked up by its text and clicked.
                    Sandbox.RibbonItem(mainForm, "Select Plane").PerformClick();
                    Assert.Equal(CVPNavigationMode.CVPNavigationModeEasySelectPlane, mainForm.Controls.OfType<AxViewport>().Single().NavigationMode);
                }
            });
        }

        [Fact]
        public void OpenPutsTheChosenWorldAtTheTopOfTheRecentItems()
        {
            Sandbox.OnOwnThread(() =>
            {
                string applicationData = Sandbox.NewApplicationData("World1", "World2");
                // The folder "elsewhere" is never created, yet it still ends up second in the
                // recent worlds.
                using (MainForm mainForm = new MainForm(Path.Combine(applicationData, "elsewhere")))
                {
                    mainForm.Show();
                    // This thread runs no message loop of its own, so the callback can only fire
                    // once the Open click shows the world selection dialog.
                    Sandbox.WhenShown<MinecraftWorldSelect>(worldSelect =>
                    {
                        ListBox worldList = worldSelect.Controls.OfType<ListBox>().Single();
                        // Selects the list item whose text starts with "World2 - ".
                        worldList.SelectedIndex = worldList.Items.Cast<string>().ToList().FindIndex(item => item.StartsWith("World2 - "));
                        // The button is reached through its field by reflection and enabled by
                        // hand so that clicking the accept button takes effect.
                        Sandbox.Field<Button>(worldSelect, "selectWorldButton").Enabled = true;
                        worldSelect.AcceptButton.PerformClick();
                    });
                    Sandbox.RibbonItem(mainForm, "Open").PerformClick();

                    ToolStripDropDownButton recentItems = (ToolStripDropDownButton)Sandbox.RibbonItem(mainForm, "Recent Worlds");
                    recentItems.ShowDropDown();
                    // Newest first: the chosen World2 path, then the path the form was constructed
                    // with; each item's tooltip holds the full path.
                    Assert.Equal(new[] { applicationData + @"\.minecraft\saves\World2", Path.Combine(applicationData, "elsewhere") }, recentItems.DropDownItems.Cast<ToolStripItem>().Select(item => item.ToolTipText));
                    Assert.Equal("Avanti! - World2", mainForm.Text);
                }
            });
        }

        [Fact]
        public void CopyPutsTheSelectedWorldVoxelsOnTheClipboard()
        {
            Sandbox.OnOwnThread(() =>
            {
                Sandbox.NewApplicationData("World1");
                using (MainForm mainForm = new MainForm(""))
                {
                    // The world is the first shape of the scene's first group.
                    CSGShape worldShape = mainForm.Controls.OfType<AxViewport>().Single().GetScene().Groups[0].Shapes[0];
                    CSGShapeSubSelection selection = new CSGShapeSubSelection { ItemList = new CSGShapeSubSelectionItem[2], ItemListCount = 2 };
                    selection.ItemList[0].Voxel = new CSGVectorLong { X = 1, Y = 2, Z = 3 };
                    selection.ItemList[1].Voxel = new CSGVectorLong { X = -4, Y = 5, Z = 6 };
                    // The third argument is the material that comes back in the copied data: 1 for
                    // the first voxel, 2 for the second.
                    worldShape.SetVoxelDetails(ref selection.ItemList[0].Voxel, 32, 1);
                    worldShape.SetVoxelDetails(ref selection.ItemList[1].Voxel, 33, 2);
                    worldShape.SetSelection(0, CSGSelectionType.cCSGSelectionVoxel, ref selection);

                    Sandbox.RibbonItem(mainForm, "Copy").PerformClick();

                    // The clipboard format is named by VoxelSet's full type name.
                    VoxelSet copied = (VoxelSet)Clipboard.GetDataObject().GetData(typeof(VoxelSet).FullName);
                    // Material and coordinates come back as parallel arrays in selection order,
                    // negative X included.
                    Assert.Equal(new byte[] { 1, 2 }, copied.Material);
                    Assert.Equal(new[] { 1, -4 }, copied.VoxelX);
                    Assert.Equal(new[] { 2, 5 }, copied.VoxelY);
                    Assert.Equal(new[] { 3, 6 }, copied.VoxelZ);
                }
            });
        }
    }
}
