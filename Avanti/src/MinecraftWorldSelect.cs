using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Avanti
{
    /// <summary>
    /// MinecraftWorldSelect
    /// 
    /// This class is used to show a list of the saved Minecraft worlds and let the user pick one.
    /// </summary>
    public partial class MinecraftWorldSelect : Form
    {
        /// <summary>
        /// Holds the bare folder names in the same order as the list items. The items also carry a
        /// date, so they can't serve as names.
        /// </summary>
        private string[] worldData = new string[0];
        /// <summary>
        /// Stays empty when the dialog is cancelled. It is set to "!" when no worlds exist.
        /// </summary>
        private string selectedWorld = string.Empty;

        public string SelectedWorld
        {
            get { return selectedWorld; }
            set { selectedWorld = value; }
        }

        /// <summary>
        /// Type is the action word shown to the user. "Open" gives "Select World to Open" and "Open
        /// Selected World".
        /// </summary>
        public MinecraftWorldSelect(string Type)
        {
            InitializeComponent();

            this.Text = @"Select World to " + Type;
            selectWorldButton.Text = Type + @" Selected World";
        }

        #region Events

        private void MinecraftWorldSelect_Load(object sender, EventArgs e)
        {
            // Locate the minecraft saves directory and list all worlds that it contains
            DirectoryInfo minecraftSavesDirectory = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\.minecraft\saves");
            // A missing saves folder is handled like an empty one, so the dialog closes with "!".
            if (minecraftSavesDirectory.Exists)
            {
                foreach (DirectoryInfo directory in minecraftSavesDirectory.GetDirectories("*.*"))
                {
                    // Show the world and the date that it was last modified
                    minecraftWorldList.Items.Add(directory.Name + " - " + directory.LastWriteTime);

                    // Grown by one for each world, so worldData keeps the same length as the list
                    // and the indexes match.
                    Array.Resize(ref worldData, minecraftWorldList.Items.Count);
                    worldData[minecraftWorldList.Items.Count - 1] = directory.Name;
                }
            }

            // If no worlds were found, set the selected world to ! to cancel world opening
            if (worldData.Count() == 0)
            {
                selectedWorld = "!";
                Close();
            }
        }

        /// <summary>
        /// The user has double clicked the world list. Select the world automatically.
        /// </summary>
        private void minecraftWorldList_DoubleClick(object sender, EventArgs e)
        {
            // The index is -1 when nothing is selected, which would fall outside worldData.
            if (minecraftWorldList.SelectedIndex >= 0)
            {
                selectedWorld = worldData[minecraftWorldList.SelectedIndex];
                Close();
            }
        }

        /// <summary>
        /// The user has selected a world. Enable the Select button.
        /// </summary>
        private void minecraftWorldList_Click(object sender, EventArgs e)
        {
            if (minecraftWorldList.SelectedIndex >= 0)
            {
                selectWorldButton.Enabled = true;
            }
            else
            {
                selectWorldButton.Enabled = false;
            }
        }

        /// <summary>
        /// The user has pressed the Cancel button.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The user has pressed the selection button. 
        /// </summary>
        private void selectWorldButton_Click(object sender, EventArgs e)
        {
            // Assumes an item is selected. The button starts disabled and is enabled only by a
            // list click that finds a selection.
            selectedWorld = worldData[minecraftWorldList.SelectedIndex];
            Close();
        }

        #endregion
    }
}
