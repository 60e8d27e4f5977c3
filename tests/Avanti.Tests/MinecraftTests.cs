/*
 * Tests exercise the static Minecraft helpers against Substrate's block table: the 256-entry block
 * state table, the per-side texture indices set on a scene-graph shape, base-36 block ID parsing,
 * and block type key checks. The material test sets SharedVariables.CSceneGraph and creates the
 * shape from it before initializing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ACSG;
using Substrate;
using Xunit;

namespace Avanti.Tests
{
    public class MinecraftTests
    {
        [Fact]
        public void BlockStatesGiveEachGroupOfBlocksItsState()
        {
            Minecraft.InitializeMinecraftBlockStates();

            // One state for each possible byte block ID.
            Assert.Equal(256, Minecraft.BlockStates.Length);
            // The expected states are listed in the same order as the blocks in the array.
            Assert.Equal(new byte[] { 33, 67, 66, 228, 128, 160, 192, 64, 32 }, new[] { BlockInfo.Grass, BlockInfo.Leaves, BlockInfo.TallGrass, BlockInfo.Water, BlockInfo.WoodStairs, BlockInfo.StoneSlab, BlockInfo.EnchantmentTable, BlockInfo.Torch, BlockInfo.Stone }.Select(block => Minecraft.BlockStates[block.ID]));
            // A block in two groups takes the first: the end portal frame is water-like, the cake a slab.
            Assert.Equal(228, Minecraft.BlockStates[BlockInfo.EndPortalFrame.ID]);
            Assert.Equal(160, Minecraft.BlockStates[BlockInfo.CakeBlock.ID]);
        }

        [Fact]
        public void MaterialGivesEachSideOfABlockTheTextureOfItsWorldOrientation()
        {
            SharedVariables.CSceneGraph = new CSGClass();
            CSGShape shape = SharedVariables.CSceneGraph.CreateShape();
            Minecraft.InitializeMinecraftMaterial(shape);

            // Each scene-graph face maps to a Substrate world orientation; for example, a shape's
            // +X face takes the texture of the world +Z side.
            Dictionary<CSGOrientation, WorldOrientation> sides = new Dictionary<CSGOrientation, WorldOrientation>
            {
                { CSGOrientation.CSG_ORIENT_POSX, WorldOrientation.PositiveZ }, { CSGOrientation.CSG_ORIENT_NEGZ, WorldOrientation.NegativeX },
                { CSGOrientation.CSG_ORIENT_POSZ, WorldOrientation.NegativeY }, { CSGOrientation.CSG_ORIENT_POSY, WorldOrientation.PositiveY },
                { CSGOrientation.CSG_ORIENT_NEGX, WorldOrientation.PositiveX }, { CSGOrientation.CSG_ORIENT_NEGY, WorldOrientation.NegativeZ },
            };
            for (int block = 0; block < 256; block++)
            {
                foreach (KeyValuePair<CSGOrientation, WorldOrientation> side in sides)
                {
                    // TextureIDs is indexed by the WorldOrientation value, and every block from 0
                    // to 255 is checked on all six faces.
                    Assert.Equal(BlockInfo.BlockTable[block].TextureIDs[(int)side.Value], shape.GetVoxelMaterialSideTextureIndex((byte)block, side.Key));
                }
            }
        }

        [Fact]
        public void GetBlockIDReadsBaseThirtySixAndRefusesOtherCharacters()
        {
            // Digits count 0 to 9 and letters from 10, so "1az" is 1×1296 + 10×36 + 35 = 1691.
            Assert.Equal(36 * 36 + 10 * 36 + 35, Minecraft.GetBlockID("1az"));
            // A character outside base 36, here '-', throws instead of being skipped.
            Assert.Throws<InvalidCastException>(() => Minecraft.GetBlockID("1-2"));
        }

        [Fact]
        public void AddBlockTypeRefusesAKeyOfTheWrongLengthOrWithACharacterOutsideBaseThirtySix()
        {
            // The first key has 11 characters; the second has the length of five 5-character
            // groups but contains '#'.
            Assert.False(Minecraft.AddBlockType("ABCDE-FGHIJ"));
            Assert.False(Minecraft.AddBlockType("AB#DE-FGHIJ-KLMNO-PQRST-UVWXY"));
        }
    }
}
