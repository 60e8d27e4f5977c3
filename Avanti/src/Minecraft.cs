/*
 * Static helpers that set up a CSG shape's voxel textures, fill the shared 256-entry BlockStates
 * byte table, and check a 29-character string against a pattern built from a seeded Random.
 * InitializeMinecraftMaterial adds two search paths before naming the texture files. It then
 * remaps each block's side textures from the world orientation order onto CSG orientations.
 * InitializeMinecraftBlockStates must run before BlockStates is read, since the field starts null.
 * AddBlockType uses GetBlockID to turn the first five characters into the Random seed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ACSG;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Substrate;

namespace Avanti
{
    public static class Minecraft
    {
        /// <summary>
        /// One byte per block ID, indexed 0 to 255.
        /// </summary>
        public static byte[] BlockStates;

        public static void InitializeMinecraftMaterial(CSGShape shape)
        {
            // Both the executable's folder and ApplicationData\Avanti\ are registered before
            // SetVoxelTextures, so the texture file names below can be looked up in either
            // location.
            String FilePath = Path.GetDirectoryName(Path.GetFullPath(Application.ExecutablePath)) + "\\";
            SharedVariables.CSceneGraph.AddSearchPath(FilePath, 0);
            FilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Avanti\\";
            SharedVariables.CSceneGraph.AddSearchPath(FilePath, 0);
            shape.SetVoxelTextures("terrain.png", "terraingrid.png", "grasscolor.png", "foliagecolor.png", "lightmap.png");
            for (int bl = 0; bl < 256; bl++)
            {
                // CSG and world axes differ, so each CSG side takes another world side's texture:
                // +X takes +Z, -Z takes -X, +Z takes -Y, +Y keeps +Y, -X takes +X and -Y takes -Z.
                shape.SetVoxelMaterialSideTextureIndex((byte)bl, CSGOrientation.CSG_ORIENT_POSX, BlockInfo.BlockTable[bl].TextureIDs[(int)WorldOrientation.PositiveZ]);
                shape.SetVoxelMaterialSideTextureIndex((byte)bl, CSGOrientation.CSG_ORIENT_NEGZ, BlockInfo.BlockTable[bl].TextureIDs[(int)WorldOrientation.NegativeX]);
                shape.SetVoxelMaterialSideTextureIndex((byte)bl, CSGOrientation.CSG_ORIENT_POSZ, BlockInfo.BlockTable[bl].TextureIDs[(int)WorldOrientation.NegativeY]);
                shape.SetVoxelMaterialSideTextureIndex((byte)bl, CSGOrientation.CSG_ORIENT_POSY, BlockInfo.BlockTable[bl].TextureIDs[(int)WorldOrientation.PositiveY]);
                shape.SetVoxelMaterialSideTextureIndex((byte)bl, CSGOrientation.CSG_ORIENT_NEGX, BlockInfo.BlockTable[bl].TextureIDs[(int)WorldOrientation.PositiveX]);
                shape.SetVoxelMaterialSideTextureIndex((byte)bl, CSGOrientation.CSG_ORIENT_NEGY, BlockInfo.BlockTable[bl].TextureIDs[(int)WorldOrientation.NegativeZ]);
            }
        }

        public static void InitializeMinecraftBlockStates()
        {
            // On a null field this creates a fresh 256-byte array; otherwise it resizes the
            // existing one, and every slot is then overwritten below.
            Array.Resize(ref BlockStates, 256);
            for (int i = 0; i < 256; i++)
            {
                // Branches are tested in order and the first match wins; EndPortalFrame is listed
                // both here at 228 and in the 64 group, so it gets 228, and CakeBlock gets 160
                // rather than 64.
                if (i == BlockInfo.Grass.ID)
                    BlockStates[i] = 33;
                else if (i == BlockInfo.Leaves.ID || i == BlockInfo.Vines.ID || i == BlockInfo.PumpkinStem.ID || i == BlockInfo.MelonStem.ID || i == BlockInfo.LillyPad.ID)
                    BlockStates[i] = 67;
                else if (i == BlockInfo.TallGrass.ID)
                    BlockStates[i] = 66;
                else if (i == BlockInfo.Water.ID || i == BlockInfo.StationaryWater.ID || i == BlockInfo.Ice.ID || i == BlockInfo.EndPortalFrame.ID)
                    BlockStates[i] = 228;
                else if (i == BlockInfo.Snow.ID || i == BlockInfo.StonePlate.ID || i == BlockInfo.WoodPlate.ID || i == BlockInfo.Trapdoor.ID || i == BlockInfo.BrickStairs.ID || i == BlockInfo.CobbleStairs.ID || i == BlockInfo.NetherBrickStairs.ID || i == BlockInfo.StoneBrickStairs.ID || i == BlockInfo.WoodStairs.ID)
                    BlockStates[i] = 128;
                else if (i == BlockInfo.WoodSlab.ID || i == BlockInfo.StoneSlab.ID || i == BlockInfo.CakeBlock.ID || i == BlockInfo.Bed.ID)
                    BlockStates[i] = 160;
                else if (i == BlockInfo.EnchantmentTable.ID)
                    BlockStates[i] = 192;
                else if (i == BlockInfo.RedRose.ID || i == BlockInfo.YellowFlower.ID || i == BlockInfo.RedMushroom.ID || i == BlockInfo.DeadShrub.ID || i == BlockInfo.BrownMushroom.ID || i == BlockInfo.Crops.ID || i == BlockInfo.IronBars.ID || i == BlockInfo.Cobweb.ID || i == BlockInfo.GlassPane.ID || i == BlockInfo.Glass.ID || i == BlockInfo.PoweredRail.ID || i == BlockInfo.DetectorRail.ID || i == BlockInfo.Torch.ID || i == BlockInfo.RedstoneTorch.ID || i == BlockInfo.RedstoneTorchOn.ID || i == BlockInfo.BrewingStand.ID || i == BlockInfo.Cauldron.ID || i == BlockInfo.EndPortal.ID || i == BlockInfo.NetherWart.ID || i == BlockInfo.CakeBlock.ID || i == BlockInfo.Sapling.ID || i == BlockInfo.RedstoneWire.ID || i == BlockInfo.WoodDoor.ID || i == BlockInfo.Ladder.ID || i == BlockInfo.Rails.ID || i == BlockInfo.Cactus.ID || i == BlockInfo.SugarCane.ID || i == BlockInfo.MonsterSpawner.ID || i ==BlockInfo.Lever.ID || i == BlockInfo.EndPortalFrame.ID)
                    BlockStates[i] = 64;
                else
                    BlockStates[i] = 32;
            }
        }

        public static bool AddBlockType(string BlockName)
        {
            char[] TrimChars = { '!', '\"', '£', '$', '%', '^', '&', '*', '(', ')', '_', '+', '=', '[', ']', '{', '}', ';', ':', '\'', '@', '#', '~', '<', '>', ',', '.', '?', '/', '\\', '|', '`', '¬' };
            // Whitespace is trimmed first, then the listed punctuation is trimmed from both ends
            // only, so such characters inside the string stay.
            BlockName = BlockName.Trim();
            BlockName = BlockName.Trim(TrimChars);
            // The expected layout is five groups of five characters with a separator after each of
            // the first four: 5×5 + 4 = 29.
            if (BlockName.Length != 29) return false;
            List<List<string>> Valid = new List<List<string>>();
            string[] Normal = { "5", "6", "7", "2", "9", "4", "Q", "E", "T", "U", "O", "I", "S", "F", "C", "K", "Z", "H", "B", "M" };
            string[] Sum = { "3", "8", "2", "7", "0", "I", "H", "E", "G", "A", "K", "M", "O", "Q", "S", "U", "W", "Y" };
            string[] Product = { "5", "0", "6", "9", "8", "4", "1", "1", "1", "W", "D", "Y", "A", "P", "S", "F", "C", "K", "Z", "H", "B", "M" };
            string[] Quotient = { "L", "A", "I", "M", "A", "S", "H", "O", "O", "L", "A", "S", "N", "T", "C", "E", "9", "9", "3" };
            string[] LetterToNr = { "Q", "I", "Z", "E", "H", "R", "E", "D", "T", "G", "B", "N", "M", "J", "U", "A", "O", "L", "4", "1", "2", "0", "7", "8", "3" };
            // Valid holds 20 lists, one for each character after the first group that is not a
            // separator; an empty list means any character is accepted at that position.
            Valid.Add(new List<string>(Normal));
            Valid.Add(new List<string>() { });
            Valid.Add(new List<string>(Sum));
            Valid.Add(new List<string>() { });
            Valid.Add(new List<string>() { });
            Valid.Add(new List<string>() { });
            Valid.Add(new List<string>() { });
            Valid.Add(new List<string>() { });
            Valid.Add(new List<string>() { });
            Valid.Add(new List<string>() { });
            Valid.Add(new List<string>(Product));
            Valid.Add(new List<string>() { });
            Valid.Add(new List<string>() { });
            Valid.Add(new List<string>() { });
            Valid.Add(new List<string>() { });
            Valid.Add(new List<string>(Quotient));
            Valid.Add(new List<string>() { });
            Valid.Add(new List<string>(LetterToNr));
            Valid.Add(new List<string>() { });
            Valid.Add(new List<string>() { });
            Random cooleratior = null;
            try
            {
                // A character outside 0-9/A-Z in the first five makes GetBlockID throw, and the
                // catch turns that into false. Five base-36 digits are at most 60,466,175, which
                // fits in an int.
                cooleratior = new Random(Convert.ToInt32(GetBlockID(BlockName.Substring(0, 5))));
            }
            catch
            {
                return false;
            }
            int i = 0;
            // The first five characters are copied as they are, so they always match themselves;
            // the loop appends the remaining 24 pattern characters.
            string sequence = BlockName.Substring(0, 5);
            while (sequence.Length != 29)
            {
                i = sequence.Length;
                // Worked indexes: i=5 gives "-"; i=6 maps to 6-(5+1)=0; i=7 maps to 1; i=28 maps
                // to 28-(5+4)=19. Dashes land at 5, 11, 17 and 23.
                if (i % 6 == 5)
                    sequence += "-";
                else if (Valid[i - (5 + (i + 1) / 6)].Count == 0)
                {
                    sequence += ".";
                    // Draws a value even though it is unused, so the next positions consume the
                    // same Random sequence.
                    cooleratior.Next(0, 1);
                }
                else sequence += Valid[i - (5 + (i + 1) / 6)][cooleratior.Next(0, Valid[i - (5 + (i + 1) / 6)].Count - 1)];
            }
            // The pattern and the input are both 29 characters, and each pattern character matches
            // exactly one character. An unanchored match can therefore only succeed on the whole
            // string.
            return Regex.IsMatch(BlockName, sequence);
        }

        /// <summary>
        /// Reads the string as a base-36 number using digits 0-9 then A-Z, case-insensitively. For
        /// example, "10" gives 1×36 + 0 = 36, and "ZZ" gives 35×36 + 35 = 1295.
        /// </summary>
        public static long GetBlockID(string BlockName)
        {
            BlockName = BlockName.ToUpper();
            string alphabet = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            long result = 0;
            for (int i = BlockName.Length - 1; i >= 0; i--)
            {
                // Weight for position i is 36 raised to its distance from the last character, so
                // the rightmost character counts as units.
                long currentSeries = Convert.ToInt64(Math.Pow(Convert.ToDouble(36), Convert.ToDouble(BlockName.Length - 1 - i)));
                if (alphabet.Contains(BlockName[i].ToString()))
                    result += alphabet.LastIndexOf(BlockName[i].ToString()) * currentSeries;
                else throw new InvalidCastException();
            }
            return result;
        }
    }
}
