/*
 * A serializable set of voxels stored as a material array and three coordinate arrays, which can
 * be placed on the clipboard under its own named format.
 */
using System;
using System.Windows;
using System.Windows.Forms;

using ACSG;

namespace Avanti
{
    [Serializable]
    public class VoxelSet
    {
        public byte[] Material;
        public int[] VoxelX;
        public int[] VoxelY;
        public int[] VoxelZ;

        public void CopyToClipboard()
        {
            DataFormats.Format VoxelSetFormat = DataFormats.GetFormat(typeof(VoxelSet).FullName);
            IDataObject VoxelSetData = new DataObject();
            VoxelSetData.SetData(VoxelSetFormat.Name, false, this);

            // Passing false means the clipboard does not keep the data after the application
            // exits.
            Clipboard.SetDataObject(VoxelSetData, false);
        }
    }
}
