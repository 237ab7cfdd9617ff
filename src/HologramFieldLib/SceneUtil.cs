/*
 * Keeps the scene's native component list, and makes, copies and frees components whose data comes
 * from bitmaps, binary wave field files and mesh text files. The scene is a vector of three
 * pointers (first, last, end): counting, indexing and searching walk native iterators, while Add
 * and RemoveAt move the pointers directly and grow the storage by doubling. A component's names,
 * file names and sample arrays are native copies made through ToNative and CopyDoubles, so no
 * component points into managed memory. Bitmaps are handled bottom row first, both when read and
 * when written, so y grows upward.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using PolygonSourceLib;
using WaveFieldLib;

namespace HologramFieldLib
{
    /// <summary>
    /// The scene's component list, the making and freeing of components, and their files.
    /// </summary>
    internal static unsafe class SceneUtil
    {
        //-------------------------------------------------------------- scene
        public static int CountComponents(Scene* scene)
        {
            // The count is the iterator distance from first to last, that is, the filled slots
            // only; spare capacity up to end is not counted.
            std.SceneComponentMutableIterator first, last;
            Module1.InitSceneComponents(&first, scene->first, &scene->aux);
            Module1.InitSceneComponents(&last, scene->last, &scene->aux);
            return (int)Module1.GetIteratorDistance(&last, (std.SceneComponentIterator*)&first);
        }

        public static SceneComponent* GetAt(Scene* scene, int index)
        {
            std.SceneComponentMutableIterator it;
            Module1.InitSceneComponents(&it, scene->first, &scene->aux);
            // Precondition: 0 <= index < CountComponents. The iterator is only offset from first,
            // and the pointer stored in that slot is returned.
            Module1.OffsetSceneIterator(&it, index);
            return *Module1.GetSceneComponents(&it);
        }

        public static int IndexOf(Scene* scene, string name)
        {
            std.SceneComponentMutableIterator it, last;
            int index = 0;
            Module1.InitSceneComponents(&last, scene->last, &scene->aux);
            for (Module1.InitSceneComponents(&it, scene->first, &scene->aux);
                 Module1.IsDifferentSceneComponent((std.SceneComponentIterator*)&it, (std.SceneComponentIterator*)&last);
                 Module1.AdvanceSceneComponentIterator(&it), index++)
            {
                // Names are compared as managed strings, where a null name reads as an empty
                // string. The first match wins, and -1 is returned when none matches.
                if (GetString((*Module1.GetSceneComponents(&it))->name) == name) return index;
            }
            return -1;
        }

        public static void Add(Scene* scene, SceneComponent* component)
        {
            int count = CountComponents(scene);
            // Storage is full when last has reached end. An empty scene with no storage also
            // satisfies this, and so gets its first block here.
            if (scene->last == scene->end)
            {
                // Capacity doubles, with at least 4 slots: 4 full slots grow to 8, and 0 grows to
                // 4.
                int capacity = Math.Max(4, count * 2);
                // Each slot is 8 bytes, one pointer.
                SceneComponent** storage = (SceneComponent**)Module1.NewBlock((ulong)capacity * 8);
                for (int i = 0; i < count; i++) storage[i] = scene->first[i];
                // The old block is freed only after its pointers are copied. first, last and end
                // then move to the new block with the same count; the components themselves are
                // not moved.
                Module1.FreeSceneComponentBuffer(null, scene->first, (ulong)count);
                scene->first = storage;
                scene->last = storage + count;
                scene->end = storage + capacity;
            }
            *scene->last++ = component;
        }

        /// <summary>
        /// Takes the component out of the scene and frees it.
        /// </summary>
        public static void RemoveAt(Scene* scene, int index)
        {
            SceneComponent* component = GetAt(scene, index);
            // The later slots shift down one to close the gap, so order is kept. The component is
            // freed last, and the pointer must not be used afterwards.
            for (SceneComponent** p = scene->first + index; p + 1 < scene->last; p++) *p = p[1];
            scene->last--;
            Delete(component);
        }

        /// <summary>
        /// Removes from the end, so no slots need shifting. Every component is freed, and the
        /// storage block is kept.
        /// </summary>
        public static void Clear(Scene* scene)
        {
            while (CountComponents(scene) > 0) RemoveAt(scene, CountComponents(scene) - 1);
        }

        public static HologramField* NewHologramField(int nx, int ny, double px, double py, double wavelength, int mx, int my)
        {
            // Only the sampling fields are set here. The scene pointers and seg are left as the
            // block holds them.
            HologramField* field = (HologramField*)Module1.NewBlock((ulong)sizeof(HologramField));
            field->nx = nx;
            field->ny = ny;
            field->px = px;
            field->py = py;
            field->wavelength = wavelength;
            field->mx = mx;
            field->my = my;
            return field;
        }

        public static void Delete(SceneComponent* component)
        {
            // The free routine follows the type: 3D as a mesh, WF as a wave field, and any other
            // type, 2D included, as a picture.
            if (component->type == (int)COMPONENT_TYPE.DIM3) Module1.DeletePolygonMeshComponent((PolygonMeshComponent*)component, 1u);
            else if (component->type == (int)COMPONENT_TYPE.WF) Module1.DeleteWaveFieldComponent((WaveFieldComponent*)component, 1u);
            else Module1.DeletePictureComponent((PictureComponent*)component, 1u);
        }

        /// <summary>
        /// A deep copy that the edit dialog works on.
        /// </summary>
        public static SceneComponent* Copy(SceneComponent* source)
        {
            // Meshes are copied field by field: the base through AssignSceneComponent, the
            // polygons into a freshly initialised source, and rotation and shading by value.
            if (source->type == (int)COMPONENT_TYPE.DIM3)
            {
                PolygonMeshComponent* from = (PolygonMeshComponent*)source;
                PolygonMeshComponent* mesh = (PolygonMeshComponent*)Module1.NewBlock((ulong)sizeof(PolygonMeshComponent));
                Module1.AssignSceneComponent((SceneComponent*)mesh, source);
                Module1.InitPolygonSource(&mesh->polygons);
                Module1.AssignPolygonSource(&mesh->polygons, &from->polygons);
                mesh->rotX = from->rotX;
                mesh->rotY = from->rotY;
                mesh->rotZ = from->rotZ;
                mesh->shading = from->shading;
                // The copy gets a new material rather than the source's. Because its name is only
                // a file name, File.Exists resolves it against the working directory, and the
                // texture is loaded only if it is found there.
                if (from->material != null) mesh->material = NewMaterial(GetString(from->material->name));
                return (SceneComponent*)mesh;
            }
            // Every type other than a mesh, pictures included, is copied through the wave field
            // routine.
            WaveFieldComponent* copy = (WaveFieldComponent*)Module1.NewBlock((ulong)sizeof(WaveFieldComponent));
            Module1.AssignWaveFieldComponent(copy, (WaveFieldComponent*)source);
            return (SceneComponent*)copy;
        }

        public static MaterialComponent* NewMaterial(string fileName)
        {
            MaterialComponent* material = (MaterialComponent*)Module1.NewBlock((ulong)sizeof(MaterialComponent));
            // Only the file name part is kept as the name. When the file is missing, texture is
            // left unset and the material is still returned.
            material->name = ToNative(Path.GetFileName(fileName));
            if (File.Exists(fileName))
            {
                int width, height;
                double[] gray = ReadBitmap(fileName, out width, out height);
                material->texture = (TextureImage*)Module1.NewBlock((ulong)sizeof(TextureImage));
                material->texture->width = width;
                material->texture->height = height;
                material->texture->pixels = (int*)Module1.NewBlock((ulong)gray.Length * 4);
                // Gray levels are truncated to whole numbers, one int per pixel; for example,
                // 127.8 becomes 127.
                for (int i = 0; i < gray.Length; i++) material->texture->pixels[i] = (int)gray[i];
            }
            return material;
        }

        //-------------------------------------------------------------- components from files
        static SceneComponent* NewComponent(int size, COMPONENT_TYPE type, string fileName, FILE_TYPE fileType)
        {
            SceneComponent* c = (SceneComponent*)Module1.NewBlock((ulong)size);
            c->type = (int)type;
            c->fileType = (int)fileType;
            c->fileName = ToNative(fileName);
            c->name = ToNative("");
            // Rate 1 on every axis makes the size fields the real size until MakeComponent sets a
            // rate.
            c->rateX = c->rateY = c->rateZ = 1;
            return c;
        }

        /// <summary>
        /// A Windows bitmap, one pixel per hologram sample at scale rate 1.
        /// </summary>
        public static PictureComponent* NewPicture(string fileName, double pitchX, double pitchY)
        {
            int width, height;
            double[] gray = ReadBitmap(fileName, out width, out height);
            SceneComponent* c = NewComponent(sizeof(PictureComponent), COMPONENT_TYPE.DIM2, fileName, FILE_TYPE.BMP);
            c->nx = width;
            c->ny = height;
            c->px = pitchX;
            c->py = pitchY;
            // The rate-1 size is the pixel count times the pitch: 640 pixels at 8e-6 m give
            // 5.12e-3 m.
            c->sizeX = width * pitchX;
            c->sizeY = height * pitchY;
            // The gray levels go into a native block owned by the component.
            c->data = CopyDoubles(gray);
            return (PictureComponent*)c;
        }

        public static WaveFieldComponent* NewWaveField(string fileName)
        {
            int nx, ny;
            double px, py, wavelength;
            // Counts, pitches and wavelength come from the file, not from the hologram, so they
            // may differ from it.
            double[] samples = ReadWaveField(fileName, out nx, out ny, out px, out py, out wavelength);
            SceneComponent* c = NewComponent(sizeof(WaveFieldComponent), COMPONENT_TYPE.WF, fileName, FILE_TYPE.LW);
            c->nx = nx;
            c->ny = ny;
            c->px = px;
            c->py = py;
            c->wavelength = wavelength;
            c->sizeX = nx * px;
            c->sizeY = ny * py;
            c->data = CopyDoubles(samples);
            return (WaveFieldComponent*)c;
        }

        public static void SetMask(SceneComponent* c, bool use, string fileName)
        {
            // The old mask file name and data are released first and the mask is switched off. It
            // is switched on again only when use is true and a file name is given.
            Module1.delete(c->maskFile);
            Module1.delete(c->mask);
            c->maskFile = ToNative(fileName);
            c->mask = null;
            c->useMask = 0;
            if (use == false || string.IsNullOrEmpty(fileName)) return;
            int width, height;
            // The mask is read like a picture, bottom row first, with its own width and height.
            c->mask = CopyDoubles(ReadBitmap(fileName, out width, out height));
            c->maskNx = width;
            c->maskNy = height;
            c->useMask = 1;
        }

        /// <summary>
        /// A polygon mesh from .wrl, .dxf or .pov; its size at rate 1 is its bounding box in file
        /// units taken as mm.
        /// </summary>
        public static PolygonMeshComponent* NewMesh(string fileName)
        {
            FILE_TYPE type;
            // The extension is compared in lower case, so "Model.WRL" is read as VRML. Any other
            // extension throws before anything is allocated.
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            if (ext == ".wrl") type = FILE_TYPE.WRL;
            else if (ext == ".dxf") type = FILE_TYPE.DXF;
            else if (ext == ".pov") type = FILE_TYPE.POV;
            else throw new FormatException("対応していない形式です: " + ext);
            PolygonMeshComponent* mesh = (PolygonMeshComponent*)NewComponent(sizeof(PolygonMeshComponent), COMPONENT_TYPE.DIM3, fileName, type);
            Module1.InitPolygonSource(&mesh->polygons);
            // If parsing throws, the half-built mesh is freed before the exception reaches the
            // caller.
            try
            {
                ReadMesh(File.ReadAllText(fileName), type, &mesh->polygons);
            }
            catch
            {
                Module1.DeletePolygonMeshComponent(mesh, 1u);
                throw;
            }
            Vector max, min;
            Module1.GetPolygonMaxCorner(&mesh->polygons, &max);
            Module1.GetPolygonMinCorner(&mesh->polygons, &min);
            // For example, a box 20 file units wide gives a sizeX of 0.02 m.
            mesh->component.sizeX = (max.x - min.x) * 1e-3;
            mesh->component.sizeY = (max.y - min.y) * 1e-3;
            mesh->component.sizeZ = (max.z - min.z) * 1e-3;
            return mesh;
        }

        /// <summary>
        /// Reads the polygons of a mesh file into the group; throws FormatException when the text
        /// holds none or is malformed.
        /// </summary>
        public static void ReadMesh(string text, FILE_TYPE type, GroupEntry* group)
        {
            if (type == FILE_TYPE.WRL)
            {
                // Only the first point list and the first coordIndex list in the text are used; a
                // text missing either one throws.
                Match points = Regex.Match(text, @"point\s*\[([^\]]*)\]");
                Match index = Regex.Match(text, @"coordIndex\s*\[([^\]]*)\]");
                if (points.Success == false || index.Success == false) throw new FormatException("IndexedFaceSet がありません");
                double[] p = Numbers(points.Groups[1].Value);
                double[] face = Numbers(index.Groups[1].Value);
                int start = 0;
                // A face ends at each negative index or at the end of the list. The loop runs one
                // step past the end so that a last face without -1 is still closed: "0 1 2 -1 2 3
                // 0" gives faces (0,1,2) and (2,3,0).
                for (int i = 0; i <= face.Length; i++)
                {
                    if (i < face.Length && face[i] >= 0) continue;
                    Polygon polygon = default(Polygon);
                    for (int k = start; k < i; k++)
                    {
                        int v = (int)face[k];
                        // Index v picks the three numbers starting at 3*v; an index past the end
                        // of the point list throws.
                        if (3 * v + 2 >= p.Length) throw new FormatException("coordIndex が範囲外です");
                        Module1.AddPoint(&polygon.points, p[3 * v], p[3 * v + 1], p[3 * v + 2]);
                    }
                    // A run with no indices, as from two -1 in a row, is dropped; a run of one or
                    // two throws.
                    AddPolygon(group, &polygon);
                    start = i + 1;
                }
            }
            else if (type == FILE_TYPE.DXF)
            {
                // DXF is read as pairs of lines, a group code and then its value. A 3DFACE entity
                // starts at the pair 0 / 3DFACE.
                string[] lines = text.Replace("\r", "").Split('\n');
                for (int i = 0; i + 1 < lines.Length; i += 2)
                {
                    if (lines[i].Trim() != "0" || lines[i + 1].Trim() != "3DFACE") continue;
                    double[] c = new double[12];
                    // An entity's pairs are read up to the next code 0 or the end of the text; a
                    // code that is not an integer throws a FormatException.
                    for (i += 2; i + 1 < lines.Length && lines[i].Trim() != "0"; i += 2)
                    {
                        int code = int.Parse(lines[i].Trim(), CultureInfo.InvariantCulture);
                        // Codes 10-13, 20-23 and 30-33 hold x, y and z of corners 0-3, stored at
                        // (code/10-1)*4 + code%10; for example, code 21 (y of corner 1) goes to
                        // c[5]. Other codes are skipped, and a corner that never appears stays at
                        // 0.
                        if (code >= 10 && code <= 33 && code % 10 <= 3) c[(code / 10 - 1) * 4 + code % 10] = double.Parse(lines[i + 1].Trim(), CultureInfo.InvariantCulture);
                    }
                    // Steps back one pair so that the outer i += 2 lands on the code 0 that ended
                    // this entity, and it is checked as the next 3DFACE start.
                    i -= 2;
                    Polygon polygon = default(Polygon);
                    for (int k = 0; k < 4; k++)
                    {
                        // A fourth corner equal to the third marks a triangle, so only three
                        // points are added.
                        if (k == 3 && c[3] == c[2] && c[7] == c[6] && c[11] == c[10]) break;
                        Module1.AddPoint(&polygon.points, c[k], c[4 + k], c[8 + k]);
                    }
                    AddPolygon(group, &polygon);
                }
            }
            else
            {
                // Each match of triangle { <..>, <..>, <..> } gives one polygon, and the commas
                // between the vectors may be missing. Other shapes in the text are not read.
                foreach (Match m in Regex.Matches(text, @"triangle\s*\{\s*<([^>]*)>\s*,?\s*<([^>]*)>\s*,?\s*<([^>]*)>"))
                {
                    Polygon polygon = default(Polygon);
                    for (int k = 1; k <= 3; k++)
                    {
                        double[] v = Numbers(m.Groups[k].Value);
                        // Every vector must hold exactly three numbers.
                        if (v.Length != 3) throw new FormatException("頂点が不正です");
                        Module1.AddPoint(&polygon.points, v[0], v[1], v[2]);
                    }
                    AddPolygon(group, &polygon);
                }
            }
            // This check runs for all three formats, so a file with no faces throws even when its
            // syntax matched.
            if (Module1.GetPolygonCount(group) == 0) throw new FormatException("ポリゴンがありません");
        }

        static void AddPolygon(GroupEntry* group, Polygon* polygon)
        {
            // Polygons of three or more points go to the group. The point list is passed to
            // Module1.delete in every case, and only after that does a face of one or two points
            // throw.
            int count = Module1.PointCount(&polygon->points);
            if (count >= 3) Module1.AddPolygon(group, polygon);
            Module1.delete(polygon->points.first);
            if (count > 0 && count < 3) throw new FormatException("頂点が 3 つ未満の面があります");
        }

        static double[] Numbers(string text)
        {
            // Splits on spaces, commas, tabs and line breaks, so "1, 2\n3" gives 1, 2 and 3.
            // Parsing is culture-invariant, so only a point works as the decimal sign.
            string[] words = text.Split(new[] { ' ', ',', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            double[] values = new double[words.Length];
            for (int i = 0; i < words.Length; i++) values[i] = double.Parse(words[i], CultureInfo.InvariantCulture);
            return values;
        }

        //-------------------------------------------------------------- files
        /// <summary>
        /// Gray levels 0-255, row by row from the bottom row up (y grows upwards).
        /// </summary>
        public static double[] ReadBitmap(string fileName, out int width, out int height)
        {
            using (Bitmap bitmap = new Bitmap(fileName))
            {
                width = bitmap.Width;
                height = bitmap.Height;
                double[] gray = new double[width * height];
                for (int j = 0; j < height; j++)
                {
                    for (int i = 0; i < width; i++)
                    {
                        // Row j of the result is bitmap row height-1-j, so index 0 is the
                        // bottom-left pixel.
                        Color c = bitmap.GetPixel(i, height - 1 - j);
                        // Luma weights on R, G and B, with alpha ignored; for example, pure red
                        // 255 gives 76.245.
                        gray[j * width + i] = 0.299 * c.R + 0.587 * c.G + 0.114 * c.B;
                    }
                }
                return gray;
            }
        }

        public static void WriteBitmap(string fileName, byte[] gray, int width, int height)
        {
            using (Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                // The bitmap is written through a buffer one stride long. The padding bytes past
                // 3*width stay zero.
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                byte[] row = new byte[data.Stride];
                for (int j = 0; j < height; j++)
                {
                    // Bitmap row j takes gray row height-1-j, mirroring ReadBitmap; each gray byte
                    // goes to B, G and R. gray must hold width * height values.
                    for (int i = 0; i < width; i++) row[3 * i] = row[3 * i + 1] = row[3 * i + 2] = gray[(height - 1 - j) * width + i];
                    Marshal.Copy(row, 0, data.Scan0 + j * data.Stride, data.Stride);
                }
                bitmap.UnlockBits(data);
                bitmap.Save(fileName, ImageFormat.Bmp);
            }
        }

        /// <summary>
        /// The .wf layout: int32 nx, ny, double px, py, wavelength (metres), then nx * ny pairs of
        /// double (re, im), row by row.
        /// </summary>
        public static double[] ReadWaveField(string fileName, out int nx, out int ny, out double px, out double py, out double wavelength)
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(fileName)))
            {
                nx = reader.ReadInt32();
                ny = reader.ReadInt32();
                px = reader.ReadDouble();
                py = reader.ReadDouble();
                wavelength = reader.ReadDouble();
                // The header is 32 bytes and each sample 16 bytes, so a 2 x 2 field must be
                // exactly 32 + 64 = 96 bytes long. 16L makes the product a long, and any other
                // length throws.
                if (nx <= 0 || ny <= 0 || reader.BaseStream.Length - 32 != 16L * nx * ny) throw new FormatException("光波ファイルの大きさが不正です");
                double[] samples = new double[2 * nx * ny];
                for (int i = 0; i < samples.Length; i++) samples[i] = reader.ReadDouble();
                return samples;
            }
        }

        /// <summary>
        /// Writes the layout that ReadWaveField reads; ReadWaveField accepts the file back only
        /// when field holds exactly nx * ny values.
        /// </summary>
        public static void WriteWaveField(string fileName, System.Numerics.Complex[] field, int nx, int ny, double px, double py, double wavelength)
        {
            using (BinaryWriter writer = new BinaryWriter(File.Create(fileName)))
            {
                writer.Write(nx);
                writer.Write(ny);
                writer.Write(px);
                writer.Write(py);
                writer.Write(wavelength);
                foreach (System.Numerics.Complex c in field)
                {
                    writer.Write(c.Real);
                    writer.Write(c.Imaginary);
                }
            }
        }

        //-------------------------------------------------------------- native strings and blocks
        public static sbyte* ToNative(string text)
        {
            // The text is stored as UTF-16 in unmanaged global memory; null stays null.
            return text == null ? null : (sbyte*)Marshal.StringToHGlobalUni(text);
        }

        public static string GetString(sbyte* text)
        {
            // A null pointer reads as "" and never as null, so callers can compare names directly.
            return text == null ? "" : Marshal.PtrToStringUni((IntPtr)text);
        }

        public static sbyte* CopyString(sbyte* text)
        {
            // The copy has its own block; freeing one string does not touch the other.
            return text == null ? null : ToNative(GetString(text));
        }

        public static double* CopyDoubles(double* source, long count)
        {
            if (source == null) return null;
            // 8 bytes per double; a null source gives null without allocating.
            double* copy = (double*)Module1.NewBlock((ulong)count * 8);
            for (long i = 0; i < count; i++) copy[i] = source[i];
            return copy;
        }

        public static double* CopyDoubles(double[] source)
        {
            // The array is pinned only for the copy; the native block that is returned outlives
            // the pin.
            fixed (double* p = source) return CopyDoubles(p, source.Length);
        }
    }
}
