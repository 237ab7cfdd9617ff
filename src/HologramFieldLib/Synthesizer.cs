/*
 * Turns a scene of pictures, wave fields and polygon meshes into a complex field sampled on a
 * window of the hologram plane at z = 0, and then into gray levels. Compute walks the components
 * in the order it is given. ComponentField either samples a flat component and propagates it with
 * the padded angular spectrum propagator, or places a mesh and sums the spherical waves of its
 * shaded point sources. With switchBack, the running field is moved from plane to plane, masked by
 * each silhouette and given that component's own field. Fringe mixes the result with a reference
 * wave, and Normalize scales it to bytes; Grid supplies the sample coordinates shared by every
 * step.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MathNet.Numerics.IntegralTransforms;
using PolygonSourceLib;
using WaveFieldLib;
using Complex = System.Numerics.Complex;

namespace HologramFieldLib
{
    /// <summary>
    /// A window of hologram samples: sample (i, j) lies at ((I0 + i - WholeNx / 2) Px,
    /// (J0 + j - WholeNy / 2) Py) on its plane.
    /// </summary>
    internal struct Grid
    {
        /// <summary>
        /// I0 and J0 offset this window inside a whole hologram of WholeNx by WholeNy samples, and
        /// Nx by Ny is the window's own size; pitches are in metres.
        /// </summary>
        public int I0, J0, Nx, Ny, WholeNx, WholeNy;
        public double Px, Py;

        /// <summary>
        /// WholeNx / 2 is integer division, so with WholeNx = 1024, I0 = 0 and i = 0 the sample
        /// lies at -512 Px, and an odd WholeNx = 5 centres on index 2.
        /// </summary>
        public double X(int i) { return (I0 + i - WholeNx / 2) * Px; }
        public double Y(int j) { return (J0 + j - WholeNy / 2) * Py; }
    }

    internal struct PointSource
    {
        /// <summary>
        /// Coordinates are in metres; Phase is in radians and is added to the k r term when the
        /// source is summed.
        /// </summary>
        public double X, Y, Z, Amplitude, Phase;
    }

    /// <summary>
    /// The computation of a scene's wave field: band-limited angular spectrum propagation for
    /// pictures and wave fields, point sources for polygon meshes, and the silhouette method.
    /// </summary>
    internal static unsafe class Synthesizer
    {
        /// <summary>
        /// Propagates a field by d (metres, along +z) with the band-limited angular spectrum
        /// method, zero-padded to twice its size.
        /// </summary>
        public static Complex[] Propagate(Complex[] field, int nx, int ny, double px, double py, double wavelength, double d)
        {
            // The padded array is twice the size in each axis so the circular convolution of the
            // FFT does not wrap light around the edges; the field sits at offset (nx/2, ny/2), so
            // nx = 4 fills columns 2 to 5 of 8.
            int mx = 2 * nx, my = 2 * ny;
            Complex[] work = new Complex[mx * my];
            for (int j = 0; j < ny; j++)
            {
                for (int i = 0; i < nx; i++) work[(j + ny / 2) * mx + i + nx / 2] = field[j * nx + i];
            }
            Transform(work, mx, my, true);
            // Frequency step of the padded grid; mx = 2048 and px = 8e-6 give about 61 cycles per
            // metre.
            double dfx = 1 / (mx * px), dfy = 1 / (my * py);
            // The band limit shrinks as |d| grows; at d = 0 it equals 1/wavelength, which the w <=
            // 0 test already covers.
            double limitX = 1 / (wavelength * Math.Sqrt(Math.Pow(2 * dfx * d, 2) + 1));
            double limitY = 1 / (wavelength * Math.Sqrt(Math.Pow(2 * dfy * d, 2) + 1));
            for (int j = 0; j < my; j++)
            {
                // Unshifted FFT order: indices from my/2 up stand for negative frequencies, so
                // with my = 8 index 5 is -3 dfy.
                double fy = (j < my / 2 ? j : j - my) * dfy;
                for (int i = 0; i < mx; i++)
                {
                    double fx = (i < mx / 2 ? i : i - mx) * dfx;
                    double w = 1 / (wavelength * wavelength) - fx * fx - fy * fy;
                    // Evanescent components (w <= 0) and those beyond the band limit are dropped;
                    // the others get the phase 2 pi d sqrt(w), so a negative d propagates
                    // backwards.
                    if (w <= 0 || Math.Abs(fx) > limitX || Math.Abs(fy) > limitY) work[j * mx + i] = 0;
                    else work[j * mx + i] *= Complex.FromPolarCoordinates(1, 2 * Math.PI * d * Math.Sqrt(w));
                }
            }
            // With the Matlab options the forward transform is unscaled and the inverse divides by
            // the sample count, so an unchanged spectrum comes back with its original amplitude.
            Transform(work, mx, my, false);
            Complex[] result = new Complex[nx * ny];
            for (int j = 0; j < ny; j++)
            {
                // Cuts out the same centred window the field was placed in.
                for (int i = 0; i < nx; i++) result[j * nx + i] = work[(j + ny / 2) * mx + i + nx / 2];
            }
            return result;
        }

        // 2-D FFT as 1-D transforms over the rows, then over the columns.
        static void Transform(Complex[] data, int nx, int ny, bool forward)
        {
            // Each row is copied, transformed and written back to its own range, so the parallel
            // rows need no lock.
            Parallel.For(0, ny, j =>
            {
                Complex[] row = new Complex[nx];
                Array.Copy(data, j * nx, row, 0, nx);
                if (forward) Fourier.Forward(row, FourierOptions.Matlab); else Fourier.Inverse(row, FourierOptions.Matlab);
                Array.Copy(row, 0, data, j * nx, nx);
            });
            // Parallel.For returns only after every row is done, so the columns always see fully
            // transformed rows.
            Parallel.For(0, nx, i =>
            {
                Complex[] column = new Complex[ny];
                for (int j = 0; j < ny; j++) column[j] = data[j * nx + i];
                if (forward) Fourier.Forward(column, FourierOptions.Matlab); else Fourier.Inverse(column, FourierOptions.Matlab);
                for (int j = 0; j < ny; j++) data[j * nx + i] = column[j];
            });
        }

        /// <summary>
        /// A picture's or wave field's own field, resampled onto the grid at its own plane (nearest
        /// pixel; the small offset keeps samples that fall on a pixel edge from flipping by
        /// rounding).
        /// Random phases are drawn per pixel from a Random seeded with the component's index.
        /// </summary>
        public static Complex[] SampleField(SceneComponent* c, int seed, Grid g, double diffuserSize)
        {
            // Pixel pitch on the plane is the component's pixel pitch times its scale rate.
            double pitchX = c->px * c->rateX, pitchY = c->py * c->rateY;
            double[] phase = null;
            // Only pictures get random phases; diffuserSize scales their range, so 1 spreads them
            // over 0 to 2 pi and 0 gives every pixel phase 0. The same seed gives the same phases
            // on each call.
            if (c->type == (int)COMPONENT_TYPE.DIM2)
            {
                Random random = new Random(seed);
                phase = new double[c->nx * c->ny];
                for (int k = 0; k < phase.Length; k++) phase[k] = random.NextDouble() * 2 * Math.PI * diffuserSize;
            }
            Complex[] field = new Complex[g.Nx * g.Ny];
            for (int j = 0; j < g.Ny; j++)
            {
                // Row index from the offset to the component's centre; with ny = 100 a sample at
                // the centre gives floor(50 + 1e-6) = 50. Rows outside the picture stay zero.
                int v = (int)Math.Floor((g.Y(j) - c->posY) / pitchY + c->ny / 2.0 + 1e-6);
                if (v < 0 || v >= c->ny) continue;
                for (int i = 0; i < g.Nx; i++)
                {
                    int u = (int)Math.Floor((g.X(i) - c->posX) / pitchX + c->nx / 2.0 + 1e-6);
                    if (u < 0 || u >= c->nx) continue;
                    int k = v * c->nx + u;
                    // Amplitude sqrt(gray / 255) makes intensity follow the gray level, 255 giving
                    // amplitude 1; wave field data are read as interleaved real and imaginary
                    // pairs.
                    if (phase != null) field[j * g.Nx + i] = Complex.FromPolarCoordinates(Math.Sqrt(c->data[k] / 255), phase[k]);
                    else field[j * g.Nx + i] = new Complex(c->data[2 * k], c->data[2 * k + 1]);
                }
            }
            return field;
        }

        /// <summary>
        /// The mesh's polygons placed in the scene in metres: rotated (degrees), scaled, and with
        /// their centre at the component's position. The caller frees the group (ClearPolygons).
        /// </summary>
        public static GroupEntry PlaceMesh(PolygonMeshComponent* mesh)
        {
            GroupEntry group;
            Vector scale, position;
            Module1.InitPolygonSource(&group);
            Module1.AssignPolygonSource(&group, &mesh->polygons);
            // Centring before the rotations makes them turn the mesh about its own centre; they
            // are applied about X, then Y, then Z, and each matrix is deleted once used.
            Module1.CenterPolygon(&group);
            RMatrix* x = Module1.CreateRotationXMatrix(mesh->rotX * Math.PI / 180);
            RMatrix* y = Module1.CreateRotationYMatrix(mesh->rotY * Math.PI / 180);
            RMatrix* z = Module1.CreateRotationZMatrix(mesh->rotZ * Math.PI / 180);
            Module1.MultiplyPointsByMatrix(&group, x);
            Module1.MultiplyPointsByMatrix(&group, y);
            Module1.MultiplyPointsByMatrix(&group, z);
            Module1.delete(x);
            Module1.delete(y);
            Module1.delete(z);
            // The rates are multiplied by 1e-3, so at rate 1 a mesh 10 file units wide becomes
            // 0.01 m wide.
            Module1.InitVector(&scale, mesh->component.rateX * 1e-3, mesh->component.rateY * 1e-3, mesh->component.rateZ * 1e-3);
            Module1.ScalePolygon(&group, &scale);
            Module1.InitVector(&position, mesh->component.posX, mesh->component.posY, mesh->component.posZ);
            // ResetAndTranslate centres the group again and then moves that centre to the
            // component's position.
            Module1.ResetAndTranslate(&group, &position);
            return group;
        }

        /// <summary>
        /// The normal is the unit cross product (v1 - v0) x (v2 - v0) of the first three vertices,
        /// so the vertex winding decides which side it faces.
        /// </summary>
        static Vector Normal(Polygon* p)
        {
            Vector* v = p->points.first;
            double ax = v[1].x - v[0].x, ay = v[1].y - v[0].y, az = v[1].z - v[0].z;
            double bx = v[2].x - v[0].x, by = v[2].y - v[0].y, bz = v[2].z - v[0].z;
            Vector n;
            Module1.InitVector(&n, ay * bz - az * by, az * bx - ax * bz, ax * by - ay * bx);
            return Unit(n);
        }

        /// <summary>
        /// A zero vector is returned unchanged rather than divided by zero.
        /// </summary>
        static Vector Unit(Vector v)
        {
            double length = Math.Sqrt(v.x * v.x + v.y * v.y + v.z * v.z);
            if (length > 0) { v.x /= length; v.y /= length; v.z /= length; }
            return v;
        }

        /// <summary>
        /// Each coordinate is divided by the count before summing; a polygon with no points gives
        /// the zero vector.
        /// </summary>
        static Vector Centroid(Polygon* p)
        {
            Vector c = default(Vector);
            int count = Module1.PointCount(&p->points);
            for (int k = 0; k < count; k++) { c.x += p->points.first[k].x / count; c.y += p->points.first[k].y / count; c.z += p->points.first[k].z / count; }
            return c;
        }

        /// <summary>
        /// The point sources of a mesh by its shading: one per polygon centroid (flat, Phong) or
        /// one per vertex (Gouraud), with amplitude b^gamma, b = env + (1 - env) max(0, n . -L).
        /// Polygons whose normal is nearly perpendicular to the view of the plane's centre are
        /// culled.
        /// </summary>
        public static List<PointSource> PointSources(PolygonMeshComponent* mesh, Shading shading, int seed, double diffuserSize, double cullingRate)
        {
            // The try/finally clears the placed group even when building the sources throws.
            GroupEntry group = PlaceMesh(mesh);
            List<PointSource> sources = new List<PointSource>();
            try
            {
                int count = Module1.GetPolygonCount(&group);
                Vector light = default(Vector);
                // The light direction is negated and made unit length, so its dot product with a
                // normal is positive on the lit side.
                Module1.InitVector(&light, -shading.lightX, -shading.lightY, -shading.lightZ);
                light = Unit(light);
                Vector[] normals = new Vector[count];
                // Vertex normals are keyed by coordinate value, so polygons sharing exactly equal
                // vertices add their face normals together; the sums are normalised only where
                // they are used.
                Dictionary<Vector, Vector> vertexNormals = new Dictionary<Vector, Vector>();
                for (int k = 0; k < count; k++)
                {
                    Polygon* p = Module1.GetPolygonAt(&group.polygons, (ulong)k);
                    normals[k] = Normal(p);
                    for (int v = 0; v < Module1.PointCount(&p->points); v++)
                    {
                        Vector sum;
                        // On a vertex's first sight TryGetValue leaves sum at zero.
                        vertexNormals.TryGetValue(p->points.first[v], out sum);
                        sum.x += normals[k].x; sum.y += normals[k].y; sum.z += normals[k].z;
                        vertexNormals[p->points.first[v]] = sum;
                    }
                }
                // One Random serves the whole mesh, so the phases follow the polygon and vertex
                // order.
                Random random = new Random(seed);
                // Tracks vertices already turned into sources, so a vertex shared by several
                // polygons gives one Gouraud source.
                HashSet<Vector> done = new HashSet<Vector>();
                for (int k = 0; k < count; k++)
                {
                    Polygon* p = Module1.GetPolygonAt(&group.polygons, (ulong)k);
                    Vector centre = Centroid(p);
                    Vector s = default(Vector);
                    // s points from the centroid towards the origin, the centre of the hologram
                    // plane.
                    Module1.InitVector(&s, -centre.x, -centre.y, -centre.z);
                    s = Unit(s);
                    // The absolute value keeps both faces; a cullingRate of 0.1 drops polygons
                    // whose normal is between about 84 and 96 degrees from that view.
                    if (Math.Abs(normals[k].x * s.x + normals[k].y * s.y + normals[k].z * s.z) < cullingRate) continue;
                    if (shading.type == (int)SHADING_TYPE.GOURAUD)
                    {
                        for (int v = 0; v < Module1.PointCount(&p->points); v++)
                        {
                            Vector point = p->points.first[v];
                            if (done.Add(point)) sources.Add(Source(point, Unit(vertexNormals[point]), light, shading, random, diffuserSize));
                        }
                    }
                    else
                    {
                        Vector n = normals[k];
                        if (shading.type == (int)SHADING_TYPE.PHONG)
                        {
                            // Phong uses the renormalised sum of the polygon's unit vertex normals
                            // at the centroid; flat shading keeps the face normal.
                            n = default(Vector);
                            for (int v = 0; v < Module1.PointCount(&p->points); v++)
                            {
                                Vector m = Unit(vertexNormals[p->points.first[v]]);
                                n.x += m.x; n.y += m.y; n.z += m.z;
                            }
                            n = Unit(n);
                        }
                        sources.Add(Source(centre, n, light, shading, random, diffuserSize));
                    }
                }
            }
            finally
            {
                Module1.ClearPolygons(&group);
            }
            return sources;
        }

        static PointSource Source(Vector at, Vector n, Vector light, Shading shading, Random random, double diffuserSize)
        {
            // With envRate 0.2 and n . light = 0.5, b = 0.2 + 0.8 * 0.5 = 0.6 and gamma 2 gives
            // amplitude 0.36; a face turned away keeps b = envRate.
            double b = shading.envRate + (1 - shading.envRate) * Math.Max(0, n.x * light.x + n.y * light.y + n.z * light.z);
            return new PointSource { X = at.x, Y = at.y, Z = at.z, Amplitude = Math.Pow(b, shading.gamma), Phase = random.NextDouble() * 2 * Math.PI * diffuserSize };
        }

        /// <summary>
        /// Adds exp(i k r) / r of each source to the grid at plane z, each source lighting only the
        /// samples inside its diffraction cone. More sources than singleThread run in parallel
        /// chunks of that size.
        /// </summary>
        public static void AddPointSources(Complex[] field, Grid g, double z, List<PointSource> sources, double wavelength, double diffractionRatio, int singleThread)
        {
            double k = 2 * Math.PI / wavelength;
            // Sine of the widest angle the pitch can carry, wavelength / (2 pitch), scaled by
            // diffractionRatio and capped at 1; 633 nm light at an 8 um pitch and ratio 1 gives
            // about 0.0396.
            double sinX = Math.Min(1, diffractionRatio * wavelength / (2 * g.Px)), sinY = Math.Min(1, diffractionRatio * wavelength / (2 * g.Py));
            Action<int, int, Complex[]> sum = (from, to, target) =>
            {
                for (int s = from; s < to; s++)
                {
                    PointSource p = sources[s];
                    // dz is signed: Math.Sign(dz) makes sources behind the plane diverge and those
                    // in front converge, and a source on the plane gets only its own phase.
                    double dz = z - p.Z;
                    for (int j = 0; j < g.Ny; j++)
                    {
                        double dy = g.Y(j) - p.Y;
                        for (int i = 0; i < g.Nx; i++)
                        {
                            double dx = g.X(i) - p.X;
                            double r = Math.Sqrt(dx * dx + dy * dy + dz * dz);
                            // r == 0 avoids dividing by zero; the cone test skips samples whose
                            // lateral offset exceeds the allowed sine of r.
                            if (r == 0 || Math.Abs(dx) > sinX * r || Math.Abs(dy) > sinY * r) continue;
                            target[j * g.Nx + i] += Complex.FromPolarCoordinates(p.Amplitude / r, k * r * Math.Sign(dz) + p.Phase);
                        }
                    }
                }
            };
            // A zero or negative singleThread, or few enough sources, sums straight into field on
            // the calling thread.
            if (singleThread <= 0 || sources.Count <= singleThread)
            {
                sum(0, sources.Count, field);
                return;
            }
            object gate = new object();
            // Chunk count rounds up: 2500 sources in chunks of 1000 give 3 chunks, the last with
            // 500. Each chunk fills a private full-size array and adds it under the lock, so the
            // order of those additions can differ between runs.
            Parallel.For(0, (sources.Count + singleThread - 1) / singleThread, chunk =>
            {
                Complex[] part = new Complex[field.Length];
                sum(chunk * singleThread, Math.Min(sources.Count, (chunk + 1) * singleThread), part);
                lock (gate)
                {
                    for (int n = 0; n < field.Length; n++) field[n] += part[n];
                }
            });
        }

        /// <summary>
        /// The silhouette of a component on the grid at its plane (1 blocks light): a picture's
        /// rectangle, a mesh's projected polygons, a wave field's mask bitmap (gray >= 128).
        /// </summary>
        public static double[] Silhouette(SceneComponent* c, Grid g)
        {
            // Zero means the sample lets light pass.
            double[] mask = new double[g.Nx * g.Ny];
            if (c->type == (int)COMPONENT_TYPE.DIM3)
            {
                // Polygons are projected along z onto the plane and split into a fan of triangles
                // from vertex 0.
                GroupEntry group = PlaceMesh((PolygonMeshComponent*)c);
                for (int k = 0; k < Module1.GetPolygonCount(&group); k++)
                {
                    Polygon* p = Module1.GetPolygonAt(&group.polygons, (ulong)k);
                    for (int t = 1; t + 1 < Module1.PointCount(&p->points); t++) FillTriangle(mask, g, p->points.first[0], p->points.first[t], p->points.first[t + 1]);
                }
                Module1.ClearPolygons(&group);
                return mask;
            }
            // A wave field without a mask blocks nothing.
            if (c->type == (int)COMPONENT_TYPE.WF && c->useMask == 0) return mask;
            // The rectangle is the size times its rate, centred on the component, and u and v run
            // over [0, 1) inside it.
            double width = c->sizeX * c->rateX, height = c->sizeY * c->rateY;
            for (int j = 0; j < g.Ny; j++)
            {
                double v = (g.Y(j) - c->posY) / height + 0.5;
                for (int i = 0; i < g.Nx; i++)
                {
                    double u = (g.X(i) - c->posX) / width + 0.5;
                    if (u < 0 || u >= 1 || v < 0 || v >= 1) continue;
                    if (c->type == (int)COMPONENT_TYPE.DIM2) mask[j * g.Nx + i] = 1;
                    else if (c->mask[(int)(v * c->maskNy) * c->maskNx + (int)(u * c->maskNx)] >= 128) mask[j * g.Nx + i] = 1;
                }
            }
            return mask;
        }

        static void FillTriangle(double[] mask, Grid g, Vector a, Vector b, Vector c)
        {
            // Twice the signed area; a degenerate triangle fills nothing. Dividing the weights by
            // it makes them independent of winding, and samples on an edge are included.
            double area = (b.x - a.x) * (c.y - a.y) - (c.x - a.x) * (b.y - a.y);
            if (area == 0) return;
            for (int j = 0; j < g.Ny; j++)
            {
                double y = g.Y(j);
                for (int i = 0; i < g.Nx; i++)
                {
                    double x = g.X(i);
                    double w0 = ((b.x - x) * (c.y - y) - (c.x - x) * (b.y - y)) / area;
                    double w1 = ((c.x - x) * (a.y - y) - (a.x - x) * (c.y - y)) / area;
                    if (w0 >= 0 && w1 >= 0 && w0 + w1 <= 1) mask[j * g.Nx + i] = 1;
                }
            }
        }

        /// <summary>
        /// One component's field on the grid at z = 0. A picture or wave field is sampled over a
        /// window that covers the grid and the component, propagated, and cut back to the grid.
        /// </summary>
        public static Complex[] ComponentField(SceneComponent* c, int seed, Grid g, double wavelength, Shading shading, SettingData s)
        {
            // Mesh sources are summed straight onto the plane at z = 0, with no propagation step.
            if (c->type == (int)COMPONENT_TYPE.DIM3)
            {
                Complex[] field = new Complex[g.Nx * g.Ny];
                AddPointSources(field, g, 0, PointSources((PolygonMeshComponent*)c, shading, seed, s.DiffuserSize, s.PolygonCullingRate), wavelength, s.PolygonDiffractionRatio, s.SingleThreadPolygonNumber);
                return field;
            }
            double halfX = c->sizeX * c->rateX / 2, halfY = c->sizeY * c->rateY / 2;
            // The window grows to cover both the grid and the component; with WholeNx = 1024, Px =
            // 8e-6, posX = -3e-3 and halfX = 1e-3 the component starts at index 12, so I0 = 0 is
            // kept.
            int i0 = Math.Min(g.I0, (int)Math.Floor((c->posX - halfX) / g.Px + g.WholeNx / 2));
            int j0 = Math.Min(g.J0, (int)Math.Floor((c->posY - halfY) / g.Py + g.WholeNy / 2));
            int i1 = Math.Max(g.I0 + g.Nx, (int)Math.Ceiling((c->posX + halfX) / g.Px + g.WholeNx / 2));
            int j1 = Math.Max(g.J0 + g.Ny, (int)Math.Ceiling((c->posY + halfY) / g.Py + g.WholeNy / 2));
            Grid w = g;
            w.I0 = i0;
            w.J0 = j0;
            w.Nx = i1 - i0;
            w.Ny = j1 - j0;
            // The field sampled at the component's depth is propagated by -posZ to reach z = 0.
            Complex[] propagated = Propagate(SampleField(c, seed, w, s.DiffuserSize), w.Nx, w.Ny, w.Px, w.Py, wavelength, -c->posZ);
            Complex[] result = new Complex[g.Nx * g.Ny];
            for (int j = 0; j < g.Ny; j++)
            {
                // The offset g.I0 - i0 picks the original grid back out of the wider window.
                for (int i = 0; i < g.Nx; i++) result[j * g.Nx + i] = propagated[(j + g.J0 - j0) * w.Nx + i + g.I0 - i0];
            }
            return result;
        }

        /// <summary>
        /// The scene's field on the grid at z = 0. order lists the scene indices from the most
        /// negative z on. With switchBack, each component in turn occludes what lies behind it:
        /// F = propagate(F, to z_k); F = F (1 - M_k) + O_k; then F is propagated to z = 0.
        /// </summary>
        public static Complex[] Compute(HologramField* hf, List<int> order, Grid g, bool switchBack, SettingData s, Action<string> log)
        {
            Complex[] total = new Complex[g.Nx * g.Ny];
            // NaN marks that no component plane has been reached yet.
            double z = double.NaN;
            foreach (int index in order)
            {
                SceneComponent* c = SceneUtil.GetAt(&hf->scene, index);
                Shading shading = default(Shading);
                // The common shading replaces each mesh's own shading only when the flag is set
                // and a common shading exists.
                if (c->type == (int)COMPONENT_TYPE.DIM3) shading = (s.UseCommonShading == true && s.InitShading != null) ? *s.InitShading : ((PolygonMeshComponent*)c)->shading;
                // The scene index is the seed, so a component's random phases depend on its place
                // in the scene, not on the order of computation.
                Complex[] field = ComponentField(c, index, g, hf->wavelength, shading, s);
                if (switchBack == false)
                {
                    // Without switchBack the component fields are simply added, with no occlusion.
                    for (int n = 0; n < total.Length; n++) total[n] += field[n];
                }
                else
                {
                    // Moves the running field from the previous component's plane to this one's.
                    if (double.IsNaN(z) == false) total = Propagate(total, g.Nx, g.Ny, g.Px, g.Py, hf->wavelength, c->posZ - z);
                    z = c->posZ;
                    // ComponentField gave the field at z = 0; propagating by +z returns it to the
                    // component's own plane.
                    Complex[] own = Propagate(field, g.Nx, g.Ny, g.Px, g.Py, hf->wavelength, z);
                    double[] mask = Silhouette(c, g);
                    // Where the mask is 1 the field from behind is replaced by the component's own
                    // field; where it is 0 both are kept.
                    for (int n = 0; n < total.Length; n++) total[n] = total[n] * (1 - mask[n]) + own[n];
                }
                if (log != null) log(string.Format("構成要素 {0} ({1}) を計算しました\r\n", SceneUtil.GetString(c->name), index));
            }
            // The field is brought from the last component's plane to z = 0; an empty order
            // returns all zeros.
            if (switchBack == true && double.IsNaN(z) == false) total = Propagate(total, g.Nx, g.Ny, g.Px, g.Py, hf->wavelength, -z);
            return total;
        }

        /// <summary>
        /// The fringe Re(O conj(R)) with R the reference wave: type 0 a plane wave at degX/degY,
        /// types 1 and 2 a spherical wave from its position.
        /// </summary>
        public static double[] Fringe(Complex[] field, Grid g, double wavelength, RefWave refwave)
        {
            double k = 2 * Math.PI / wavelength;
            double[] fringe = new double[field.Length];
            for (int j = 0; j < g.Ny; j++)
            {
                for (int i = 0; i < g.Nx; i++)
                {
                    double x = g.X(i), y = g.Y(j), phase;
                    // Any type other than the plane wave takes the spherical branch, measuring the
                    // distance from the reference position to the sample at z = 0.
                    if (refwave.Type == (int)REF_TYPE.FLAT) phase = k * (x * Math.Sin(refwave.DegX * Math.PI / 180) + y * Math.Sin(refwave.DegY * Math.PI / 180));
                    else phase = k * Math.Sqrt(Math.Pow(x - refwave.PositionX, 2) + Math.Pow(y - refwave.PositionY, 2) + Math.Pow(refwave.PositionZ, 2));
                    // Multiplying by exp(-i phase) and taking the real part gives Re(O conj(R))
                    // for a unit-amplitude reference.
                    fringe[j * g.Nx + i] = (field[j * g.Nx + i] * Complex.FromPolarCoordinates(1, -phase)).Real;
                }
            }
            return fringe;
        }

        /// <summary>
        /// Values mapped to 0-255 between their minimum and maximum.
        /// </summary>
        public static byte[] Normalize(double[] values)
        {
            // An empty array returns an empty result; equal values all map to 0.
            double min = double.MaxValue, max = double.MinValue;
            foreach (double v in values) { min = Math.Min(min, v); max = Math.Max(max, v); }
            byte[] gray = new byte[values.Length];
            // Values -2, 0 and 2 map to 0, 128 and 255, since 127.5 rounds to the even 128.
            for (int n = 0; n < values.Length; n++) gray[n] = max > min ? (byte)Math.Round(255 * (values[n] - min) / (max - min)) : (byte)0;
            return gray;
        }
    }
}
