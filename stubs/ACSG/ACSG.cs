// Stand-in for the maker's ACSG scene graph (a COM library that can't be had here): it keeps
// groups, shapes, faces, voxels, textures and selections for real and renders nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace ACSG
{
    public enum CSGAlphaChannelUse { csgalphaNone }
    public enum CSGEntityType { cCSGEntityShape }
    public enum CSGOrientation { CSG_ORIENT_POSX, CSG_ORIENT_NEGX, CSG_ORIENT_POSY, CSG_ORIENT_NEGY, CSG_ORIENT_POSZ, CSG_ORIENT_NEGZ }
    public enum CSGProjectionType { cCSGPerspective, cCSGOrthogonal }
    public enum CSGRenderMode { cCSGRenderNormal, cCSGRenderDepth }
    public enum CSGSelectionType { cCSGSelectionVoxel }
    public enum CSGGroupConstraint { }
    public enum CSG_D3DMULTISAMPLE_TYPE { }

    public struct CSGVector { public float X, Y, Z; }
    public struct CSGVectorLong { public int X, Y, Z; }
    public struct CSGUV { public float U, V; }
    public struct CSGMinMaxVector { public CSGVector Min, Max; }
    public struct CSGShapeSubSelectionItem { public CSGVectorLong Voxel; }
    public struct CSGShapeSubSelection { public CSGShapeSubSelectionItem[] ItemList; public int ItemListCount; }
    public struct i_CSGOSBAttributes { }

    public class CSGApplicationState { public int SceneDeviceID; }

    public class CSG
    {
        private readonly List<string> searchPaths = new List<string>();
        public CSGFunctions x_Functions = new CSGFunctionsClass();
        public CSGApplicationState ApplicationState = new CSGApplicationState();

        /// <summary>A null parent makes a root group.</summary>
        public CSGGroup CreateGroup(CSGGroup parent)
        {
            CSGGroup group = new CSGGroup { Parent = parent };
            if (parent != null) parent.Groups.Add(group);
            return group;
        }

        public CSGShape CreateShape() { return new CSGShape(); }

        public CSGMaterial CreateMaterial() { return new CSGMaterial(); }

        public void AddSearchPath(string path, int priority) { searchPaths.Add(path); }

        /// <summary>Loads the file as given, else from a search path; an unreadable image throws.</summary>
        public CSGTexture CreateTexture(string file, CSGAlphaChannelUse alpha, bool mipmaps, string alphaFile, string bumpFile, float bumpScale, string specularFile, string environmentFile, string name, ref int width, ref int height)
        {
            string path = file;
            foreach (string folder in searchPaths)
            {
                if (!File.Exists(path)) path = Path.Combine(folder.Replace('\\', '/'), Path.GetFileName(file));
            }
            CSGTexture texture = new CSGTexture();
            using (Bitmap bitmap = new Bitmap(File.Exists(path) ? path : file))
            {
                texture.Width = width = bitmap.Width;
                texture.Height = height = bitmap.Height;
                texture.Pixels = new int[width * height];
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                        texture.Pixels[y * width + x] = bitmap.GetPixel(x, y).ToArgb();
            }
            return texture;
        }
    }

    public class CSGClass : CSG { }

    public class CSGFunctions
    {
        public CSGVector CreateVector(float x, float y, float z) { return new CSGVector { X = x, Y = y, Z = z }; }

        public CSGUV CreateUV(float u, float v) { return new CSGUV { U = u, V = v }; }

        /// <summary>Accepted: the stand-in lights nothing.</summary>
        public void InitializeLights(CSGGroup group, float intensity, bool shadows) { }
    }

    public class CSGFunctionsClass : CSGFunctions { }

    public class CSGGroup
    {
        public bool i_Hide;
        public CSGGroup Parent;
        public CSGVector Position;
        public readonly List<CSGGroup> Groups = new List<CSGGroup>();
        public readonly List<CSGShape> Shapes = new List<CSGShape>();

        public void AddShape(CSGShape shape) { Shapes.Add(shape); }

        public void SetPosition(CSGGroup relativeTo, int view, ref CSGVector position) { Position = position; }
    }

    public class CSGTexture
    {
        public int Width;
        public int Height;
        internal int[] Pixels;

        /// <summary>ARGB values, row by row from the top.</summary>
        public void i_GetPixels(ref int[] pixels, ref int width, ref int height)
        {
            pixels = (int[])Pixels.Clone();
            width = Width;
            height = Height;
        }
    }

    public class CSGMaterial
    {
        public bool DoubleSided;
        public CSGTexture Texture;
    }

    public class CSGFace
    {
        public readonly List<CSGVector> Points = new List<CSGVector>();

        public void AddPointXYZUV(ref CSGVector point, ref CSGVector normal, ref CSGUV uv) { Points.Add(point); }
    }

    /// <summary>The 16x16x16 block of voxel indices starting at Origin.</summary>
    public class CSGVoxelChunk
    {
        private readonly CSGShape shape;
        private readonly CSGVectorLong origin;

        internal CSGVoxelChunk(CSGShape shape, CSGVectorLong origin) { this.shape = shape; this.origin = origin; }

        public void InitializeVoxelDetails(ref CSGVectorLong local, byte state, byte material)
        {
            CSGVectorLong position = new CSGVectorLong { X = origin.X + local.X - CSGShape.PointOffset, Y = origin.Y + local.Y - CSGShape.PointOffset, Z = origin.Z + local.Z - CSGShape.PointOffset };
            shape.SetVoxelDetails(ref position, state, material);
        }
    }

    /// <summary>
    /// Voxel indices are centred on PointOffset; every other voxel member takes shape coordinates,
    /// the index less PointOffset.
    /// </summary>
    public class CSGShape
    {
        internal const int PointOffset = 0x40000080;
        public readonly List<CSGFace> Faces = new List<CSGFace>();
        public readonly Dictionary<(int, int, int), (byte State, byte Material)> Voxels = new Dictionary<(int, int, int), (byte, byte)>();
        public CSGEntityType RepresentativeEntityType;
        private CSGShapeSubSelection selection;
        private string[] voxelTextures;
        private readonly Dictionary<(byte, CSGOrientation), int> sideTextureIndices = new Dictionary<(byte, CSGOrientation), int>();

        public CSGShape i_VoxelShape { get { return this; } }

        public void Clear()
        {
            Faces.Clear();
            Voxels.Clear();
        }

        public CSGFace CreateFace()
        {
            CSGFace face = new CSGFace();
            Faces.Add(face);
            return face;
        }

        /// <summary>Accepted: the stand-in draws no material.</summary>
        public void ApplyMaterial(CSGMaterial material) { }

        /// <summary>Voxel storage is always ready in the stand-in.</summary>
        public void i_InitializeVoxels() { }

        public CSGVoxelChunk GetVoxelChunk(ref CSGVectorLong position)
        {
            return new CSGVoxelChunk(this, new CSGVectorLong { X = position.X & -16, Y = position.Y & -16, Z = position.Z & -16 });
        }

        public void SetVoxelDetails(ref CSGVectorLong position, byte state, byte material)
        {
            Voxels[(position.X, position.Y, position.Z)] = (state, material);
        }

        public bool IsVoxelStateVisible(ref CSGVectorLong position)
        {
            (byte State, byte Material) voxel;
            return Voxels.TryGetValue((position.X, position.Y, position.Z), out voxel) && voxel.State != 0;
        }

        public byte GetVoxelMaterial(ref CSGVectorLong position)
        {
            (byte State, byte Material) voxel;
            Voxels.TryGetValue((position.X, position.Y, position.Z), out voxel);
            return voxel.Material;
        }

        /// <summary>Spans the face points.</summary>
        public CSGMinMaxVector GetBoundingBox()
        {
            List<CSGVector> points = new List<CSGVector>();
            foreach (CSGFace face in Faces) points.AddRange(face.Points);
            return Span(points);
        }

        /// <summary>Spans the face points and the voxels.</summary>
        public CSGMinMaxVector GetBoundingBoxAll()
        {
            List<CSGVector> points = new List<CSGVector>();
            foreach (CSGFace face in Faces) points.AddRange(face.Points);
            foreach ((int X, int Y, int Z) voxel in Voxels.Keys) points.Add(new CSGVector { X = voxel.X, Y = voxel.Y, Z = voxel.Z });
            return Span(points);
        }

        private static CSGMinMaxVector Span(List<CSGVector> points)
        {
            CSGMinMaxVector box = new CSGMinMaxVector();
            for (int i = 0; i < points.Count; i++)
            {
                CSGVector p = points[i];
                if (i == 0) { box.Min = p; box.Max = p; continue; }
                box.Min = new CSGVector { X = Math.Min(box.Min.X, p.X), Y = Math.Min(box.Min.Y, p.Y), Z = Math.Min(box.Min.Z, p.Z) };
                box.Max = new CSGVector { X = Math.Max(box.Max.X, p.X), Y = Math.Max(box.Max.Y, p.Y), Z = Math.Max(box.Max.Z, p.Z) };
            }
            return box;
        }

        public void SetSelection(int device, CSGSelectionType type, ref CSGShapeSubSelection selection) { this.selection = selection; }

        public void GetSelection(int device, CSGSelectionType type, ref CSGShapeSubSelection selection) { selection = this.selection; }

        public void SetVoxelTextures(string terrain, string grid, string grassColor, string foliageColor, string lightmap)
        {
            voxelTextures = new[] { terrain, grid, grassColor, foliageColor, lightmap };
        }

        public void SetVoxelMaterialSideTextureIndex(byte material, CSGOrientation side, int index) { sideTextureIndices[(material, side)] = index; }

        public int GetVoxelMaterialSideTextureIndex(byte material, CSGOrientation side) { return sideTextureIndices[(material, side)]; }

        /// <summary>Reads a Wavefront OBJ's vertices and faces into this shape's faces; other formats load nothing.</summary>
        public void LoadFromFile(string fileName)
        {
            if (!string.Equals(Path.GetExtension(fileName), ".obj", StringComparison.OrdinalIgnoreCase)) return;
            List<CSGVector> vertices = new List<CSGVector>();
            CSGVector normal = new CSGVector();
            CSGUV uv = new CSGUV();
            foreach (string line in File.ReadAllLines(fileName))
            {
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length > 3 && parts[0] == "v")
                {
                    vertices.Add(new CSGVector { X = float.Parse(parts[1], CultureInfo.InvariantCulture), Y = float.Parse(parts[2], CultureInfo.InvariantCulture), Z = float.Parse(parts[3], CultureInfo.InvariantCulture) });
                }
                else if (parts.Length > 3 && parts[0] == "f")
                {
                    CSGFace face = CreateFace();
                    for (int i = 1; i < parts.Length; i++)
                    {
                        int index = int.Parse(parts[i].Split('/')[0], CultureInfo.InvariantCulture);
                        CSGVector point = vertices[index < 0 ? vertices.Count + index : index - 1];
                        face.AddPointXYZUV(ref point, ref normal, ref uv);
                    }
                }
            }
        }
    }
}
