namespace HologramFieldLib
{
    /// <summary>
    /// The scene: a vector of component pointers behind its container base.
    /// </summary>
    public unsafe struct Scene
    {
        internal std._Container_base_aux aux;
        internal SceneComponent** first, last, end;
    }

    /// <summary>
    /// The hologram: its scene first, then the sampling (pitches and wavelength in metres).
    /// </summary>
    public unsafe struct HologramField
    {
        public Scene scene;
        public int nx, ny;
        public double px, py, wavelength;
        public int seg, mx, my;
    }

    /// <summary>
    /// Base part of every component. Positions and sizes are in metres; size is the size at scale
    /// rate 1. data holds a picture's gray levels (nx * ny) or a wave field's samples (nx * ny
    /// pairs of re, im); mask holds a silhouette bitmap's gray levels.
    /// </summary>
    public unsafe struct SceneComponent
    {
        public int type, fileType;
        public sbyte* name, fileName;
        public double posX, posY, posZ;
        public double sizeX, sizeY, sizeZ;
        public double rateX, rateY, rateZ;
        public int nx, ny;
        public double px, py, wavelength;
        public double* data;
        public int useMask, maskNx, maskNy;
        public sbyte* maskFile;
        public double* mask;
    }

    public struct PictureComponent { public SceneComponent component; }

    public struct WaveFieldComponent { public SceneComponent component; }

    /// <summary>
    /// A mesh keeps its polygons as read from the file (file units taken as mm) and places them
    /// with its rotation (degrees), scale rates and centre when it is computed or drawn.
    /// </summary>
    public unsafe struct PolygonMeshComponent
    {
        public SceneComponent component;
        internal PolygonSourceLib.GroupEntry polygons;
        public double rotX, rotY, rotZ;
        public Shading shading;
        public MaterialComponent* material;
    }

    public struct Shading
    {
        public int type;
        public double lightX, lightY, lightZ, envRate, gamma;
    }

    public unsafe struct MaterialComponent
    {
        public sbyte* name;
        public TextureImage* texture;
    }

    public unsafe struct TextureImage
    {
        public int width, height;
        public int* pixels;
    }
}
