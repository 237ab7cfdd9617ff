// Stand-in for Direct3D: this machine has no Direct3D device or renderer. The device wraps the main
// window's preview PictureBox and the program's SettingData, and blt draws the scene into it with
// System.Drawing: the background, the hologram's outline and each component's bounding box (a
// mesh as wireframe), seen from the settings' camera.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using HologramFieldLib;
using PolygonSourceLib;
using WaveFieldLib;

internal partial class Module1
{
    internal static unsafe void CreateDevice(DXDevice* device, PictureBox view, SettingData setting)
    {
        *(long*)device = (long)GCHandle.ToIntPtr(GCHandle.Alloc(new object[] { view, setting }));
    }

    internal static unsafe void blt(DXDevice* device, HologramField* field)
    {
        object[] parts = (object[])GCHandle.FromIntPtr(new IntPtr(*(long*)device)).Target;
        PictureBox view = (PictureBox)parts[0];
        Image old = view.Image;
        view.Image = Render((SettingData)parts[1], field, view.Width, view.Height);
        if (old != null) old.Dispose();
    }

    internal static unsafe Bitmap Render(SettingData setting, HologramField* field, int width, int height)
    {
        Bitmap bitmap = new Bitmap(Math.Max(1, width), Math.Max(1, height));
        double[] eye = { setting.CameraPositionX, setting.CameraPositionY, setting.CameraPositionZ };
        double[] f = Unit(new[] { setting.CameraLookAtX - eye[0], setting.CameraLookAtY - eye[1], setting.CameraLookAtZ - eye[2] });
        double[] r = Unit(new[] { -f[2], 0, f[0] });
        if (r[0] == 0 && r[2] == 0) r = new double[] { 1, 0, 0 };
        double[] u = { r[1] * f[2] - r[2] * f[1], r[2] * f[0] - r[0] * f[2], r[0] * f[1] - r[1] * f[0] };
        double scale = Math.Min(width, height) / 2 / Math.Tan(Math.PI / 8);
        Func<double, double, double, PointF?> project = (x, y, z) =>
        {
            double[] d = { x - eye[0], y - eye[1], z - eye[2] };
            double zc = d[0] * f[0] + d[1] * f[1] + d[2] * f[2];
            if (zc <= 1e-9) return null;
            return new PointF((float)(width / 2 + (d[0] * r[0] + d[1] * r[1] + d[2] * r[2]) / zc * scale), (float)(height / 2 - (d[0] * u[0] + d[1] * u[1] + d[2] * u[2]) / zc * scale));
        };
        using (Graphics g = Graphics.FromImage(bitmap))
        using (Pen frame = new Pen(setting.ColorHoloFrame is Color ? (Color)setting.ColorHoloFrame : Color.White))
        using (Pen box = new Pen(Color.Yellow))
        {
            g.Clear(setting.ColorBG is Color ? (Color)setting.ColorBG : Color.Black);
            Rectangle(g, frame, project, 0, 0, 0, field->nx * field->px, field->ny * field->py);
            for (int k = 0; k < SceneUtil.CountComponents(&field->scene); k++)
            {
                SceneComponent* c = SceneUtil.GetAt(&field->scene, k);
                if (c->type != (int)COMPONENT_TYPE.DIM3)
                {
                    Rectangle(g, box, project, c->posX, c->posY, c->posZ, c->sizeX * c->rateX, c->sizeY * c->rateY);
                    continue;
                }
                GroupEntry group = HologramFieldLib.Synthesizer.PlaceMesh((PolygonMeshComponent*)c);
                for (int p = 0; p < GetPolygonCount(&group); p++)
                {
                    PointArray* points = (PointArray*)GetPolygonAt(&group.polygons, (ulong)p);
                    List<PointF> line = new List<PointF>();
                    for (int v = 0; v <= PointCount(points); v++)
                    {
                        Vector* at = points->first + v % PointCount(points);
                        PointF? s = project(at->x, at->y, at->z);
                        if (s.HasValue) line.Add(s.Value);
                    }
                    if (line.Count > 1) g.DrawLines(box, line.ToArray());
                }
                ClearPolygons(&group);
            }
        }
        return bitmap;
    }

    static void Rectangle(Graphics g, Pen pen, Func<double, double, double, PointF?> project, double x, double y, double z, double w, double h)
    {
        PointF?[] corners = { project(x - w / 2, y - h / 2, z), project(x + w / 2, y - h / 2, z), project(x + w / 2, y + h / 2, z), project(x - w / 2, y + h / 2, z) };
        for (int k = 0; k < 4; k++)
        {
            if (corners[k].HasValue && corners[(k + 1) % 4].HasValue) g.DrawLine(pen, corners[k].Value, corners[(k + 1) % 4].Value);
        }
    }

    static double[] Unit(double[] v)
    {
        double length = Math.Sqrt(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
        return length == 0 ? new double[] { 0, 0, -1 } : new[] { v[0] / length, v[1] / length, v[2] / length };
    }
}
