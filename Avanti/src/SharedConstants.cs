/*
 * Defines shared constants for registry access, block grid sizes, math values and vertex limits.
 * Some constants are declared from later ones, which C# allows for constants.
 */
using System;
using AxSolraLio;
using ACSG;
using Microsoft.Win32;

namespace Avanti
{
    public static class SharedConstants
    {
        /// <summary>
        /// Registry key under which MRUList stores its recent-file slots.
        /// </summary>
        public const string CSGApplicationRegistryKey = @"HKEY_CURRENT_USER\Software\Ambient\Avanti";
        public const int CSGChunkMax = 15;
        public const int CSGChunkMaxLessOne = CSGChunkMax - 1;
        /// <summary>
        /// Chunk size equals stack size, 16, so a chunk plane is 256 and a chunk volume is 4096.
        /// </summary>
        public const int CSGChunkPlane = CSGChunkSize * CSGChunkSize;
        public const int CSGChunkSize = CSGStackSize;
        public const int CSGChunkVolume = CSGChunkSize * CSGChunkSize * CSGChunkSize;
        /// <summary>
        /// Equal to 65535.
        /// </summary>
        public const int CSGMaxIntegerIndex = UInt16.MaxValue;
        public const Single CSGPI = 3.1415926535897932384626433832795f;
        public const Single CSGSmallEpsilon = 0.0001f;
        public const int CSGStackChunkMax = CSGStackChunkSize - 1;
        /// <summary>
        /// Equal to 16 times 16, or 256, so its maximum index is 255.
        /// </summary>
        public const int CSGStackChunkSize = CSGStackSize * 16;
        public const int CSGStackMax = 15;
        public const int CSGStackPlane = CSGStackSize * CSGStackSize;
        public const int CSGStackPlaneMax = CSGStackPlane - 1;
        public const int CSGStackSize = 16;
        public const int CSGStackVolume = CSGStackSize * CSGStackSize * CSGStackSize;
        public const Single CSGStandardFieldOfView = 0.05f;
        public const Single CSGTwoPI = 2.0f * CSGPI;
        public const int CSGVoxelMaxOptimizedVertexCount = 5000;
        public const int CSGVoxelMode1MaxOptimizedVertexCount = 10000;
        public const int CSGVoxelMode2MaxOptimizedVertexCount = 18000;
        /// <summary>
        /// As a two's-complement mask, -16 clears the low four bits and rounds a value down to a
        /// multiple of 16.
        /// </summary>
        public const int CSGVoxelOffsetMask = -16;
        public const int CSGVoxelShapePointOffset = 0x40000080;
    }
}
