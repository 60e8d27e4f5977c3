// Stand-in for the Substrate Minecraft map library (no registry serves it): the Minecraft block IDs
// that Minecraft.cs names, and the terrain.png tile of each side of every block.
namespace Substrate
{
    public enum WorldOrientation { PositiveX, NegativeX, PositiveY, NegativeY, PositiveZ, NegativeZ }

    public class BlockInfo
    {
        /// <summary>All 256 block IDs; a block not listed below shows tile 0 on every side.</summary>
        public static readonly BlockInfo[] BlockTable = new BlockInfo[256];

        public readonly int ID;
        /// <summary>One terrain.png tile index per WorldOrientation.</summary>
        public readonly int[] TextureIDs;

        public static readonly BlockInfo Stone = new BlockInfo(1, 1);
        public static readonly BlockInfo Grass = new BlockInfo(2, 3, 0, 2);
        public static readonly BlockInfo Dirt = new BlockInfo(3, 2);
        public static readonly BlockInfo Cobblestone = new BlockInfo(4, 16);
        public static readonly BlockInfo WoodPlank = new BlockInfo(5, 4);
        public static readonly BlockInfo Sapling = new BlockInfo(6, 15);
        public static readonly BlockInfo Water = new BlockInfo(8, 205);
        public static readonly BlockInfo StationaryWater = new BlockInfo(9, 205);
        public static readonly BlockInfo Sand = new BlockInfo(12, 18);
        public static readonly BlockInfo Wood = new BlockInfo(17, 20, 21, 21);
        public static readonly BlockInfo Leaves = new BlockInfo(18, 52);
        public static readonly BlockInfo Glass = new BlockInfo(20, 49);
        public static readonly BlockInfo Bed = new BlockInfo(26, 150, 135, 4);
        public static readonly BlockInfo PoweredRail = new BlockInfo(27, 163);
        public static readonly BlockInfo DetectorRail = new BlockInfo(28, 195);
        public static readonly BlockInfo Cobweb = new BlockInfo(30, 11);
        public static readonly BlockInfo TallGrass = new BlockInfo(31, 39);
        public static readonly BlockInfo DeadShrub = new BlockInfo(32, 55);
        public static readonly BlockInfo YellowFlower = new BlockInfo(37, 13);
        public static readonly BlockInfo RedRose = new BlockInfo(38, 12);
        public static readonly BlockInfo BrownMushroom = new BlockInfo(39, 29);
        public static readonly BlockInfo RedMushroom = new BlockInfo(40, 28);
        public static readonly BlockInfo StoneSlab = new BlockInfo(44, 5, 6, 6);
        public static readonly BlockInfo Torch = new BlockInfo(50, 80);
        public static readonly BlockInfo MonsterSpawner = new BlockInfo(52, 65);
        public static readonly BlockInfo WoodStairs = new BlockInfo(53, 4);
        public static readonly BlockInfo RedstoneWire = new BlockInfo(55, 164);
        public static readonly BlockInfo Crops = new BlockInfo(59, 95);
        public static readonly BlockInfo WoodDoor = new BlockInfo(64, 97);
        public static readonly BlockInfo Ladder = new BlockInfo(65, 83);
        public static readonly BlockInfo Rails = new BlockInfo(66, 128);
        public static readonly BlockInfo CobbleStairs = new BlockInfo(67, 16);
        public static readonly BlockInfo Lever = new BlockInfo(69, 96);
        public static readonly BlockInfo StonePlate = new BlockInfo(70, 1);
        public static readonly BlockInfo WoodPlate = new BlockInfo(72, 4);
        public static readonly BlockInfo RedstoneTorch = new BlockInfo(75, 115);
        public static readonly BlockInfo RedstoneTorchOn = new BlockInfo(76, 99);
        public static readonly BlockInfo Snow = new BlockInfo(78, 66);
        public static readonly BlockInfo Ice = new BlockInfo(79, 67);
        public static readonly BlockInfo Cactus = new BlockInfo(81, 70, 69, 71);
        public static readonly BlockInfo SugarCane = new BlockInfo(83, 73);
        public static readonly BlockInfo CakeBlock = new BlockInfo(92, 122, 121, 124);
        public static readonly BlockInfo Trapdoor = new BlockInfo(96, 84);
        public static readonly BlockInfo IronBars = new BlockInfo(101, 85);
        public static readonly BlockInfo GlassPane = new BlockInfo(102, 49);
        public static readonly BlockInfo PumpkinStem = new BlockInfo(104, 111);
        public static readonly BlockInfo MelonStem = new BlockInfo(105, 111);
        public static readonly BlockInfo Vines = new BlockInfo(106, 143);
        public static readonly BlockInfo BrickStairs = new BlockInfo(108, 7);
        public static readonly BlockInfo StoneBrickStairs = new BlockInfo(109, 54);
        public static readonly BlockInfo LillyPad = new BlockInfo(111, 76);
        public static readonly BlockInfo NetherBrickStairs = new BlockInfo(114, 224);
        public static readonly BlockInfo NetherWart = new BlockInfo(115, 226);
        public static readonly BlockInfo EnchantmentTable = new BlockInfo(116, 182, 166, 183);
        public static readonly BlockInfo BrewingStand = new BlockInfo(117, 157);
        public static readonly BlockInfo Cauldron = new BlockInfo(118, 154, 138, 155);
        public static readonly BlockInfo EndPortal = new BlockInfo(119, 0);
        public static readonly BlockInfo EndPortalFrame = new BlockInfo(120, 159, 158, 175);
        public static readonly BlockInfo WoodSlab = new BlockInfo(126, 4);

        static BlockInfo()
        {
            for (int id = 0; id < BlockTable.Length; id++)
            {
                if (BlockTable[id] == null) new BlockInfo(id, 0);
            }
        }

        /// <summary>Tiles: one for every side; or sides, top and bottom.</summary>
        private BlockInfo(int id, params int[] tiles)
        {
            int top = tiles.Length == 3 ? tiles[1] : tiles[0];
            int bottom = tiles.Length == 3 ? tiles[2] : tiles[0];
            ID = id;
            TextureIDs = new[] { tiles[0], tiles[0], top, bottom, tiles[0], tiles[0] };
            BlockTable[id] = this;
        }
    }
}
