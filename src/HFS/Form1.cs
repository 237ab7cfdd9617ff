/*
 * Builds the main window around one native HologramField that every dialog opened from the menu is
 * handed, so they all work on the same scene and sampling. The constructor runs in a fixed order:
 * load the settings, allocate the field and a matching Hologram, lay out the menu, list and
 * preview, then try to make a preview device. The scene is held twice: as native components in
 * HoloField->scene and as ObjectData entries in ObjectList. OpenScene and DeleteComponent change
 * both, and UpdateView fills the list from ObjectList and redraws the preview from HoloField.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using HologramFieldLib;

namespace HFS
{
    /// <summary>
    /// The main window: the scene's component list, the preview, and the menu that opens the
    /// dialogs.
    /// </summary>
    public unsafe class Form1 : Form
    {
        /// <summary>
        /// Allocated once in the constructor and never replaced; the dialogs receive this pointer
        /// rather than a copy of the field.
        /// </summary>
        public HologramField* HoloField;
        public SettingData AppSettingData;
        /// <summary>
        /// Native block that CreateDevice fills; it is drawn with only while IsNoDXD is false.
        /// </summary>
        public DXDevice* DxDevice;
        /// <summary>
        /// Set when making the preview device threw; UpdateView and the settings dialog then skip
        /// the device.
        /// </summary>
        public bool IsNoDXD;
        /// <summary>
        /// Saved to and read from scene files. Edit and delete use the list box index as the scene
        /// index, so this list and HoloField-&gt;scene must keep their components in the same
        /// order.
        /// </summary>
        public ObjectList ObjectList;
        public Hologram HologramData;
        public ListBox listComponents;
        public PictureBox picturePreview;

        public Form1()
        {
            string ConfigPath;
            MenuStrip Menu;
            ToolStripMenuItem File, Component, Holo, Setting;

            //設定の読み込み
            ConfigPath = Path.GetDirectoryName(Application.UserAppDataPath) + @"\Config1_00.xml";
            // GetDirectoryName drops the last segment of UserAppDataPath (the version folder), so
            // the file sits in the product's folder rather than in a per-version one.
            AppSettingData = LoadSetting(ConfigPath);
            // The settings give pitches and wavelength in nanometres, so they are scaled by 1e-9
            // to metres; for example, a pitch of 8000 becomes 8e-6 m. Segment counts below 1 are
            // raised to 1.
            HoloField = SceneUtil.NewHologramField(AppSettingData.HologramNx, AppSettingData.HologramNy,
                AppSettingData.HologramPx * 1e-9, AppSettingData.HologramPy * 1e-9, AppSettingData.HologramWaveLength * 1e-9,
                Math.Max(1, AppSettingData.HologramSegMx), Math.Max(1, AppSettingData.HologramSegMy));
            // Copies the field's sizes, pitches, segment counts and wavelength; every other
            // argument is passed as false or 0.
            HologramData = new Hologram(HoloField->nx, HoloField->ny, HoloField->px, HoloField->py, false, HoloField->mx, HoloField->my,
                0, HoloField->wavelength, 0, 0, 0, 0, 0);
            ObjectList = new ObjectList();

            //画面の作成
            Text = "HFS";
            Menu = new MenuStrip();
            File = new ToolStripMenuItem("ファイル(&F)");
            File.DropDownItems.Add("シーンを開く(&O)...", null, menuOpenScene_Click);
            File.DropDownItems.Add("シーンを保存(&S)...", null, menuSaveScene_Click);
            File.DropDownItems.Add("終了(&X)", null, (s, e) => Close());
            Component = new ToolStripMenuItem("構成要素(&C)");
            Component.DropDownItems.Add("追加(&A)...", null, menuAddComponent_Click);
            Component.DropDownItems.Add("選択した構成要素を編集(&E)...", null, menuEditComponent_Click);
            Component.DropDownItems.Add("選択した構成要素を削除(&D)", null, menuDeleteComponent_Click);
            Holo = new ToolStripMenuItem("ホログラム(&H)");
            Holo.DropDownItems.Add("パラメータ設定と光波数値合成計算(&P)...", null, menuHologram_Click);
            Setting = new ToolStripMenuItem("設定(&T)");
            Setting.DropDownItems.Add("全般設定(&G)...", null, menuSetting_Click);
            Menu.Items.AddRange(new ToolStripItem[] { File, Component, Holo, Setting });
            listComponents = new ListBox();
            listComponents.Dock = DockStyle.Left;
            listComponents.Width = 320;
            picturePreview = new PictureBox();
            picturePreview.Size = new Size(AppSettingData.PreviewImageWidth, AppSettingData.PreviewImageHeight);
            // The preview sits right of the list and below the menu. The client size is the list
            // width plus the preview width, and at least 240 pixels high plus the menu.
            picturePreview.Location = new Point(listComponents.Width, Menu.Height);
            // Controls added later are docked first, so the menu spans the top and the list fills
            // the left edge below it.
            Controls.Add(picturePreview);
            Controls.Add(listComponents);
            Controls.Add(Menu);
            MainMenuStrip = Menu;
            ClientSize = new Size(listComponents.Width + picturePreview.Width, Math.Max(240, picturePreview.Height) + Menu.Height);

            //プレビューデバイスの作成
            try
            {
                // If either the native allocation or CreateDevice throws, IsNoDXD stays true and
                // the window runs with an empty preview.
                DxDevice = (DXDevice*)Module1.NewBlock((ulong)sizeof(DXDevice));
                Module1.CreateDevice(DxDevice, picturePreview, AppSettingData);
                IsNoDXD = false;
            }
            catch (Exception)
            {
                IsNoDXD = true;
            }
            UpdateView();
        }

        /// <summary>
        /// The settings file when it exists and reads, else the defaults.
        /// </summary>
        public static SettingData LoadSetting(string ConfigPath)
        {
            SettingData Setting = new SettingData();
            // Defaults are filled first so that every fallback path below returns a complete
            // object.
            Setting.SetDefault();
            if (System.IO.File.Exists(ConfigPath) == false) return Setting;
            try
            {
                SettingData Loaded = Setting.Load(ConfigPath);
                // A load that returns null, or leaves either frame or background colour null,
                // counts as failed. Exceptions are swallowed, so both cases fall back to the
                // defaults.
                if (Loaded != null && Loaded.ColorBG != null && Loaded.ColorHoloFrame != null) return Loaded;
            }
            catch (Exception)
            {
            }
            return Setting;
        }

        // The list shows ObjectList, which mirrors the scene; the preview is drawn again.
        public void UpdateView()
        {
            // The list is rebuilt from ObjectList, not from the native scene; each item is the
            // ObjectData itself.
            listComponents.Items.Clear();
            foreach (ObjectData Data in ObjectList.Objects)
            {
                listComponents.Items.Add(Data);
            }
            if (IsNoDXD == false) Module1.blt(DxDevice, HoloField);
        }

        /// <summary>
        /// The ObjectData that describes a component: position in mm, its size on the x axis in mm,
        /// file and shading.
        /// </summary>
        public static ObjectData MakeObjectData(SceneComponent* Component)
        {
            // For components that are not meshes, Own stays default, so their shading values are
            // passed as zeros.
            Shading Own = default(Shading);
            if (Component->type == (int)COMPONENT_TYPE.DIM3) Own = ((PolygonMeshComponent*)Component)->shading;
            // Metres are scaled by 1e3 to mm. The size on the x axis is sizeX times rateX: for
            // example, 0.02 m at rate 1.5 gives 30 mm. The size-rate option is passed as off.
            return new ObjectData(SceneUtil.GetString(Component->name), Component->type, 0,
                Component->posX * 1e3, Component->posY * 1e3, Component->posZ * 1e3,
                false, Component->rateX, (int)AXIS.X, Component->sizeX * Component->rateX * 1e3,
                SceneUtil.GetString(Component->fileName), Component->fileType,
                Own.type, Own.lightX, Own.lightY, Own.lightZ, Own.envRate, Own.gamma);
        }

        /// <summary>
        /// Makes a component again from its ObjectData: the size on SelectSizeAxis, or SizeRate x
        /// the hologram's width, gives one scale rate for every axis.
        /// </summary>
        public SceneComponent* MakeComponent(ObjectData Data)
        {
            SceneComponent* Component;
            double Size, Rate;
            // The component kind follows Data.Type, and any type other than 2D or 3D is built as a
            // wave field. Pictures take the hologram's pitches so that one bitmap pixel covers one
            // sample.
            if (Data.Type == (int)COMPONENT_TYPE.DIM2) Component = (SceneComponent*)SceneUtil.NewPicture(Data.FileName, HoloField->px, HoloField->py);
            else if (Data.Type == (int)COMPONENT_TYPE.DIM3) Component = (SceneComponent*)SceneUtil.NewMesh(Data.FileName);
            else Component = (SceneComponent*)SceneUtil.NewWaveField(Data.FileName);
            // The factory has already set a native empty name, which is released before the stored
            // name replaces it.
            Module1.delete(Component->name);
            Component->name = SceneUtil.ToNative(Data.Name);
            // Positions are stored in mm and kept natively in metres.
            Component->posX = Data.PositionX * 1e-3;
            Component->posY = Data.PositionY * 1e-3;
            Component->posZ = Data.PositionZ * 1e-3;
            // With SizeRateEnable set, the target size is a fraction of the hologram width nx*px:
            // 0.5 of 1024 * 8e-6 m gives 4.096e-3 m. Otherwise it is SelectSize in mm.
            Size = Data.SizeRateEnable ? Data.SizeRate * HoloField->nx * HoloField->px : Data.SelectSize * 1e-3;
            // This is the rate-1 size on the chosen axis; any axis value other than Y or Z selects
            // X.
            Rate = Data.SelectSizeAxis == (int)AXIS.Y ? Component->sizeY : (Data.SelectSizeAxis == (int)AXIS.Z ? Component->sizeZ : Component->sizeX);
            // For example, a target of 0.03 m over a sizeX of 0.02 m gives rate 1.5. A zero or
            // negative base size keeps rate 1 rather than dividing by it.
            Rate = Rate > 0 ? Size / Rate : 1;
            Component->rateX = Component->rateY = Component->rateZ = Rate;
            if (Data.Type == (int)COMPONENT_TYPE.DIM3)
            {
                PolygonMeshComponent* Mesh = (PolygonMeshComponent*)Component;
                Mesh->shading.type = Data.ShadingType;
                Mesh->shading.lightX = Data.ShadingLightX;
                Mesh->shading.lightY = Data.ShadingLightY;
                Mesh->shading.lightZ = Data.ShadingLightZ;
                Mesh->shading.envRate = Data.ShadingEnvRate;
                Mesh->shading.gamma = Data.ShadingGamma;
            }
            return Component;
        }

        /// <summary>
        /// Writes the scene's ObjectList to a file.
        /// </summary>
        public void SaveScene(string FileName)
        {
            ObjectList.GetXmlDocument().Save(FileName);
        }

        /// <summary>
        /// Reads a scene file and rebuilds its components; on any failure the scene stays as it
        /// was and false is returned.
        /// </summary>
        public bool OpenScene(string FileName)
        {
            XmlDocument Doc = new XmlDocument();
            ObjectList NewList = new ObjectList();
            // Count reaches Built.Length only if every MakeComponent call returned. Any throw
            // leaves the function before the scene is touched.
            SceneComponent*[] Built;
            int Count = 0;
            try
            {
                Doc.Load(FileName);
                NewList.SetXmlDocument(Doc);
                Built = new SceneComponent*[NewList.Objects.Count];
                for (Count = 0; Count < Built.Length; Count++)
                {
                    Built[Count] = MakeComponent(NewList.Objects[Count]);
                }
            }
            catch (Exception)
            {
                return false;
            }
            // Clearing frees the old components. The new ones are then added in file order, which
            // matches NewList's order.
            SceneUtil.Clear(&HoloField->scene);
            for (int i = 0; i < Count; i++)
            {
                SceneUtil.Add(&HoloField->scene, Built[i]);
            }
            // ObjectList is replaced only after the scene, so the list and the scene hold the same
            // order when UpdateView runs.
            ObjectList = NewList;
            UpdateView();
            return true;
        }

        /// <summary>
        /// Removes the component at Index from the scene (freed) and from ObjectList.
        /// </summary>
        public void DeleteComponent(int Index)
        {
            // The name has to be read before RemoveAt frees the component, because ObjectList is
            // matched by name, not by index.
            string Name = SceneUtil.GetString(SceneUtil.GetAt(&HoloField->scene, Index)->name);
            SceneUtil.RemoveAt(&HoloField->scene, Index);
            ObjectList.Remove(Name);
            UpdateView();
        }

        private void menuOpenScene_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog OpenFileDialog1 = new OpenFileDialog())
            {
                OpenFileDialog1.Filter = "XML形式(*.xml)|*.xml";
                if (OpenFileDialog1.ShowDialog() != DialogResult.OK) return;
                // On failure, only the message is shown, because OpenScene has kept the current
                // scene.
                if (OpenScene(OpenFileDialog1.FileName) == false)
                {
                    MessageBox.Show("シーンファイルの読み込みに失敗しました", "HFS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void menuSaveScene_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog SaveFileDialog1 = new SaveFileDialog())
            {
                SaveFileDialog1.Filter = "XML形式(*.xml)|*.xml";
                if (SaveFileDialog1.ShowDialog() != DialogResult.OK) return;
                SaveScene(SaveFileDialog1.FileName);
            }
        }

        private void menuAddComponent_Click(object sender, EventArgs e)
        {
            ShowAddFrame(false);
        }

        private void menuEditComponent_Click(object sender, EventArgs e)
        {
            // With nothing selected, the item does nothing.
            if (listComponents.SelectedIndex >= 0) ShowAddFrame(true);
        }

        private void ShowAddFrame(bool Edit)
        {
            FormAddFrame Form = new FormAddFrame();
            Form.HFmain = HoloField;
            Form.IsEditMode = Edit;
            // The selected list index doubles as the scene index of the component to edit; add
            // mode passes -1 instead.
            Form.PreviewModelIndex = Edit ? listComponents.SelectedIndex : -1;
            // The list and preview are refreshed only when the dialog ends with OK.
            if (Form.ShowDialog(this) == DialogResult.OK) UpdateView();
        }

        private void menuDeleteComponent_Click(object sender, EventArgs e)
        {
            if (listComponents.SelectedIndex >= 0) DeleteComponent(listComponents.SelectedIndex);
        }

        private void menuHologram_Click(object sender, EventArgs e)
        {
            FormSetHologramParam Form = new FormSetHologramParam();
            Form.AppSettingData = AppSettingData;
            Form.HoloField = HoloField;
            Form.ShowDialog(this);
            // Unlike the other dialogs, the view is redrawn whatever the dialog result.
            UpdateView();
        }

        private void menuSetting_Click(object sender, EventArgs e)
        {
            FormPreviewSetting Form = new FormPreviewSetting();
            // The settings dialog gets the same settings object, field and device pointer, plus
            // whether the device exists.
            Form.AppSettingData = AppSettingData;
            Form.HoloField = HoloField;
            Form.DxDevice = DxDevice;
            Form.IsNoDXD = IsNoDXD;
            if (Form.ShowDialog(this) == DialogResult.OK) UpdateView();
        }
    }
}
