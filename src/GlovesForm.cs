/*
 * Edits shared accessory textures and a small set of special kits in a form with two tabs. The
 * accessories tab shows the first gloves texture and the captain arm band texture, each in a 2D
 * viewer whose import and export callbacks are set in the constructor; each import writes through
 * Gloves or ArmBand and then reloads its viewer. The kits tab sorts FifaEnvironment.Kits into
 * training, referee and goalkeeper lists in Preset, and a radio button plus a numeric index choose
 * m_CurrentKit, which LoadKitPage pushes into colour swatches, placement spinners and the texture
 * viewer. Colour and placement handlers write straight back into the current kit's fields. 3D
 * previews are rebuilt by saving the current texture as a PNG in the temp folder and loading a
 * model template copied there from the Templates folder.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FifaLibrary10;
using FifaControls;
using System.IO;
using System.Drawing.Imaging;

namespace CreationMaster {
    public class GlovesForm : System.Windows.Forms.Form {
        /// <summary>
        /// Set only by the Load handler; until then LoadGloves and LoadArmBand return without
        /// touching Gloves, ArmBand or the viewers.
        /// </summary>
        private bool m_IsLoaded;
        /// <summary>
        /// Kit shown on the kits tab, taken from one of the three lists below by a radio handler or
        /// a numeric handler. While it is null, every kit handler returns at once.
        /// </summary>
        private Kit m_CurrentKit;
        private System.ComponentModel.IContainer components;
        private FifaControls.Viewer3D viewer3DGloves;
        private FifaControls.Viewer2D viewer2DGloves;
        private System.Windows.Forms.GroupBox groupBox1;
        private FifaControls.PickUpControl pickUpControl;
        private System.Windows.Forms.TabControl tabControlAccessories;
        private System.Windows.Forms.TabPage pageAccessories;
        private System.Windows.Forms.TabPage pageKits;
        private System.Windows.Forms.FlowLayoutPanel flowPanelKit;
        private System.Windows.Forms.GroupBox groupKitTexture;
        private System.Windows.Forms.PictureBox pictureNameColor;
        private FifaControls.Viewer2D viewer2DKitTexture;
        private System.Windows.Forms.PictureBox pictureJerseyColor3;
        private System.Windows.Forms.PictureBox pictureJerseyColor2;
        private System.Windows.Forms.RadioButton radioTrainingKit;
        private System.Windows.Forms.PictureBox pictureJerseyColor1;
        private System.Windows.Forms.RadioButton radioRefereeKit;
        private System.Windows.Forms.Label labelJerseyColors;
        private System.Windows.Forms.RadioButton radioGoalkeeperKit;
        private System.Windows.Forms.Label labelNameColor;
        private System.Windows.Forms.GroupBox groupJerseyNumber;
        private System.Windows.Forms.GroupBox groupKit3D;
        private System.Windows.Forms.CheckBox checkShow3D;
        private FifaControls.Viewer3D viewer3DKit;
        private System.Windows.Forms.NumericUpDown numericGoalkeeperKits;
        private System.Windows.Forms.NumericUpDown numericTrainingKits;
        private System.Windows.Forms.NumericUpDown numericRefereeKits;
        private System.Windows.Forms.ImageList imageCollars;
        private System.Windows.Forms.Label labelGkColorNumber;
        private System.Windows.Forms.PictureBox pictureNumberColor;
        private System.Windows.Forms.CheckBox checkShow3DGloves;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureShortsNumberColor;
        private System.Windows.Forms.DomainUpDown domainNamePlacement;
        private System.Windows.Forms.DomainUpDown domainShortNumberPlacement;
        private System.Windows.Forms.GroupBox groupArmBand;
        private FifaControls.Viewer2D viewer2DArmBand;
        /// <summary>
        /// Filled by Preset. The matching numeric control's Value is used directly as an index into
        /// each list.
        /// </summary>
        KitList m_TrainingKitList = new KitList();
        KitList m_GoalieKitList = new KitList();
        KitList m_RefereeKitList = new KitList();
        /// <summary>
        /// Palette for the goalkeeper number colour ids. It has 19 entries, so the ids 1..19 kept
        /// in the kit map to indexes 0..18.
        /// </summary>
        static Color[] c_GkColorPalette = new Color[] { Color.FromArgb(216, 216, 216), Color.FromArgb(8, 8, 8), Color.FromArgb(0, 64, 176), Color.FromArgb(160, 0, 0), Color.FromArgb(240, 216, 40), Color.FromArgb(0, 120, 0), Color.FromArgb(248, 128, 0), Color.FromArgb(120, 24, 184), Color.FromArgb(80, 48, 8), Color.FromArgb(240, 128, 176), Color.FromArgb(112, 8, 0), Color.FromArgb(128, 192, 240), Color.FromArgb(0, 16, 100), Color.FromArgb(160, 160, 160), Color.FromArgb(200, 200, 96), Color.FromArgb(152, 136, 72), Color.FromArgb(248, 200, 48), Color.FromArgb(200, 48, 48), Color.FromArgb(0, 90, 0) };
        /// <summary>
        /// Passed by ref to every export call, so the folder used by one export becomes the start
        /// folder of the next, whichever texture is exported.
        /// </summary>
        string m_GlovesCurrentFolder = FifaEnvironment.ExportFolder;
 
        public GlovesForm() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The pick-up bar's refresh callback reloads the accessories tab. It returns null
            // because no object is being selected.
            pickUpControl.RefreshObject=new PickUpControl.PickUpCallback(RefreshGloves);
            viewer2DGloves.FshImport = new Viewer2D.FshImportHandler(ImportFshGloves);
            viewer2DGloves.FshExport = new Viewer2D.FshExportHandler(ExportFshGloves);
            viewer2DGloves.ImageImport = new Viewer2D.ImageImportHandler(ImportImageGloves);
            viewer2DGloves.ButtonStripVisible = true;
            viewer2DGloves.buttonRemove.Visible = false;
            viewer2DArmBand.FshImport = new Viewer2D.FshImportHandler(ImportFshArmBand);
            viewer2DArmBand.FshExport = new Viewer2D.FshExportHandler(ExportFshArmBand);
            viewer2DArmBand.ImageImport = new Viewer2D.ImageImportHandler(ImportImageArmBand);
            viewer2DArmBand.ButtonStripVisible = true;
            viewer2DArmBand.buttonRemove.Visible = false;
            viewer2DKitTexture.FshImport = new Viewer2D.FshImportHandler(ImportFshKitTexture);
            viewer2DKitTexture.FshExport = new Viewer2D.FshExportHandler(ExportFshKitTexture);
            viewer2DKitTexture.ImageImport = new Viewer2D.ImageImportHandler(ImportImageKitTexture);
            viewer2DKitTexture.ButtonStripVisible = true;
            viewer2DKitTexture.buttonRemove.Visible = false;
            viewer2DKitTexture.buttonFullSize.Visible = true;
            // When this flag is set, the arm band box is hidden, but its viewer callbacks stay
            // wired.
            if (MainForm.m_ArmBandPatch) {
                groupArmBand.Visible = false;
            }
        }
        /// <summary>
        /// Builds the three special-kit lists and enables each radio button only if its list is
        /// non-empty. It does nothing while the form is hidden.
        /// </summary>
        public void Preset() {
            if (!this.Visible) {
                return;
            }
            foreach (Kit kit in FifaEnvironment.Kits) {
                // Type 6 goes to the training list, type 5 to the referee list, and type 2 only
                // when the team id is in 5000..5020, both ends included. Any other kit is ignored.
                if (kit.m_kittype == 6) {
                    m_TrainingKitList.InsertId(kit);
                }
                else if (kit.m_kittype == 5) {
                    m_RefereeKitList.InsertId(kit);
                }
                else if (kit.m_kittype == 2 && kit.m_teamid>=5000 && kit.m_teamid<=5020) {
                    m_GoalieKitList.InsertId(kit);
                }
            }
            if (m_TrainingKitList.Count > 0) {
                radioTrainingKit.Enabled = true;
                // Maximum is Count - 1, so the spinner can only select valid indexes: with 3
                // training kits the values are 0..2.
                numericTrainingKits.Maximum = m_TrainingKitList.Count - 1;
            }
            else {
                radioTrainingKit.Enabled = false;
            }
            if (m_GoalieKitList.Count > 0) {
                radioGoalkeeperKit.Enabled = true;
                numericGoalkeeperKits.Maximum = m_GoalieKitList.Count - 1;
            }
            else {
                radioGoalkeeperKit.Enabled = false;
            }
            if (m_RefereeKitList.Count > 0) {
                radioRefereeKit.Enabled = true;
                numericRefereeKits.Maximum = m_RefereeKitList.Count - 1;
            }
            else {
                radioRefereeKit.Enabled = false;
            }
        }
        public IdObject RefreshGloves(object sender, object obj) {
            LoadAccessoriesPage();
            return null;

        }
        public void Clean() {
            Visible = false;
        }
        /// <summary>
        /// Gloves are always handled at index 0. The return value is the result of SetGloves, and
        /// the viewer is reloaded even when that result is false.
        /// </summary>
        private bool ImportFshGloves(object sender,Fsh fsh) {
            bool ret=Gloves.SetGloves(0,fsh);
            LoadGloves();
            return ret;
        }
        private bool ImportImageGloves(object sender,Bitmap bitmap) {
            bool ret=Gloves.SetGloves(0,bitmap);
            LoadGloves();
            return ret;
        }
        private bool ExportFshGloves(object sender) {
            string filename = Gloves.GlovesFileName(0);
            return FifaEnvironment.AskAndExportFromZdata(filename, ref m_GlovesCurrentFolder);
        }
        private bool ImportFshArmBand(object sender, Fsh fsh) {
            bool ret = ArmBand.SetArmBand(fsh);
            LoadArmBand();
            return ret;
        }
        private bool ImportImageArmBand(object sender, Bitmap bitmap) {
            bool ret = ArmBand.SetArmBand(bitmap);
            LoadArmBand();
            return ret;
        }
        private bool ExportFshArmBand(object sender) {
            string filename = ArmBand.ArmBandFileName();
            return FifaEnvironment.AskAndExportFromZdata(filename, ref m_GlovesCurrentFolder);
        }
        /// <summary>
        /// Does the same export as ExportFshArmBand.
        /// </summary>
        private bool FshExportArmBand(object sender) {
            string filename = ArmBand.ArmBandFileName();
            return FifaEnvironment.AskAndExportFromZdata(filename, ref m_GlovesCurrentFolder);
        }
        /// <summary>
        /// Stores the arm band without reloading viewer2DArmBand, unlike ImportFshArmBand.
        /// </summary>
        private bool FshSaveArmBand(object sender, Fsh fsh) {
            return ArmBand.SetArmBand(fsh);
        }
        /// <summary>
        /// The kit texture import handlers rebuild the 3D preview only when SetKitTexture succeeds.
        /// They leave the 2D viewer as it is.
        /// </summary>
        private bool ImportFshKitTexture(object sender,Fsh fsh) {
            if (m_CurrentKit == null) {
                return false;
            }
            bool ret = m_CurrentKit.SetKitTexture(fsh);
            if (ret) {
                ShowKit3D();
            }
            return ret;
        }
        private bool ImportImageKitTexture(object sender,Bitmap bitmap) {
            if (m_CurrentKit == null) {
                return false;
            }
            bool ret = m_CurrentKit.SetKitTexture(bitmap);
            if (ret) {
                ShowKit3D();
            }
            return ret;
        }
        private bool ExportFshKitTexture(object sender) {
            if (m_CurrentKit == null) {
                return false;
            }
            string filename = m_CurrentKit.KitTextureFileName();
            return FifaEnvironment.AskAndExportFromZdata(filename, ref m_GlovesCurrentFolder);
        }
        private void LoadGloves() {
            if (!m_IsLoaded) {
                return;
            }
            // Reads the texture at index 0, the same index the import handlers write, and then
            // rebuilds the 3D preview from that picture.
            Bitmap bitmap = Gloves.GetGloves(0);
            viewer2DGloves.Picture = bitmap;
            ShowGloves3D();
        }
        private void LoadArmBand() {
            if (!m_IsLoaded) {
                return;
            }
            Bitmap bitmap = ArmBand.GetBitmapArmBand();
            viewer2DArmBand.Picture = bitmap;
        }
        /// <summary>
        /// Clears the gloves preview when Show is unticked or no picture is loaded. Otherwise it
        /// saves the picture as gloves.png in the temp folder and shows gloves.x from there.
        /// </summary>
        private void ShowGloves3D() {
            if (!checkShow3DGloves.Checked) {
                viewer3DGloves.ShowEmpty();
                return;
            }
            if (viewer2DGloves.Picture == null) {
                viewer3DGloves.ShowEmpty();
                return;
            }
            Bitmap bitmap = (Bitmap)viewer2DGloves.Picture;
            string tempImage=FifaEnvironment.TempFolder + "\\gloves.png";
            string tempObject = FifaEnvironment.TempFolder + "\\gloves.x";
            string objectorigin = FifaEnvironment.LaunchDir + "\\Templates\\" + "gloves.x";
            if (bitmap != null && checkShow3DGloves.Checked) {
                bitmap.Save(tempImage,ImageFormat.Png);
                // The gloves.x template is copied only if the temp copy is missing, so a copy
                // already in the temp folder is reused. gloves.png is rewritten on every call.
                if (!File.Exists(tempObject)) {
                    File.Copy(objectorigin,tempObject,true);
                }
                viewer3DGloves.Show3D(tempObject);
            }
            else {
                viewer3DGloves.ShowEmpty();
            }
        }
        /// <summary>
        /// Sets m_IsLoaded first, because Preset runs first and LoadAccessoriesPage relies on the
        /// flag to load anything.
        /// </summary>
        private void GlovesForm_Load(object sender, EventArgs e) {
            m_IsLoaded = true;
            Preset();
            LoadAccessoriesPage();
        }
        private void tabControlAccessories_SelectedIndexChanged(object sender,EventArgs e) {
            // Switching tabs reloads only the tab being shown. The kits tab stays empty until a
            // kit has been chosen.
            if (tabControlAccessories.SelectedIndex >= 0) {
                TabPage page = tabControlAccessories.SelectedTab;
                if (page == pageAccessories) {
                    LoadAccessoriesPage();
                }
                else if (page==pageKits) {
                    LoadKitPage();
                }
            }
        }
        private void LoadAccessoriesPage() {
            LoadGloves();
            LoadArmBand();
        }
        public void LoadKitPage() {
            if (m_CurrentKit == null) {
                return;
            }
            // Repaints the form before the slow texture load, which runs under a wait cursor.
            this.Refresh();
            Kit kit = m_CurrentKit;
            // Jersey and name colour ids are 1-based indexes into FifaEnvironment.Colors, so id 1
            // reads entry 0.
            pictureJerseyColor1.BackColor = ((IdColor)FifaEnvironment.Colors[kit.m_jerseycolor1 - 1]).Color;
            pictureJerseyColor2.BackColor = ((IdColor)FifaEnvironment.Colors[kit.m_jerseycolor2 - 1]).Color;
            pictureJerseyColor3.BackColor = ((IdColor)FifaEnvironment.Colors[kit.m_jerseycolor3 - 1]).Color;
            pictureNameColor.BackColor = ((IdColor)FifaEnvironment.Colors[kit.m_namecolor - 1]).Color;
            // Brings the jersey number colour id into 1..19 and writes the result back into the
            // kit. For example, 25 becomes 5, 20 becomes 0 and then 1, and 0 or a negative id
            // becomes 1.
            if (kit.m_jerseynumbercolorid > 19) {
                kit.m_jerseynumbercolorid %= 20;
            }
            if (kit.m_jerseynumbercolorid < 1) {
                kit.m_jerseynumbercolorid = 1;
            }
            pictureNumberColor.BackColor = c_GkColorPalette[kit.m_jerseynumbercolorid - 1];
            if (kit.m_shortsnumbercolorid > 19) {
                kit.m_shortsnumbercolorid %= 20;
            }
            if (kit.m_shortsnumbercolorid < 1) {
                kit.m_shortsnumbercolorid = 1;
            }
            pictureShortsNumberColor.BackColor = c_GkColorPalette[kit.m_shortsnumbercolorid - 1];
            // Setting SelectedIndex fires the placement change handlers, which write the same
            // index back into this kit.
            domainNamePlacement.SelectedIndex = kit.m_nameplacement;
            domainShortNumberPlacement.SelectedIndex = kit.m_shortnumberplacement;
            Cursor.Current = Cursors.WaitCursor;
            viewer2DKitTexture.Picture = m_CurrentKit.GetKitTexture();
            ShowKit3D();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Writes the texture shown in the 2D viewer to texture.png in the temp folder. The model
        /// file loaded is kit_N.x, where N is the kit's collar geometry number, so collar geometry
        /// 3 loads kit_3.x.
        /// </summary>
        public void ShowKit3D() {
            if (!checkShow3D.Checked) {
                viewer3DKit.ShowEmpty();
                return;
            }
            if (viewer2DKitTexture.Picture == null) {
                viewer3DKit.ShowEmpty();
                return;
            }
            viewer2DKitTexture.Picture.Save(FifaEnvironment.TempFolder+"\\texture.png",ImageFormat.Png);
            string collargeom = "kit_" + m_CurrentKit.m_collargeometry.ToString() + ".x";
            string collarsource = FifaEnvironment.LaunchDir + "\\Templates\\" + collargeom;
            string collardest = FifaEnvironment.TempFolder + "\\" + collargeom;
            // The collar model and shoes.png are copied from Templates only when missing from the
            // temp folder. texture.png is overwritten on each call, so a changed texture shows
            // without copying the templates again.
            if (!File.Exists(collardest)) {
                File.Copy(collarsource, collardest, true);
            }
            if (!File.Exists(FifaEnvironment.TempFolder + "\\shoes.png")) {
                File.Copy(FifaEnvironment.LaunchDir + "\\Templates\\shoes.png", FifaEnvironment.TempFolder + "\\shoes.png", true);
            }
            viewer3DKit.Show3D(collardest);
        }
        /// <summary>
        /// Fires both when this button is checked and when it is unchecked. The kit is loaded only
        /// on checking, but the spinner's Enabled state follows the button either way.
        /// </summary>
        private void radioTrainingKit_CheckedChanged(object sender, System.EventArgs e) {
            if (radioTrainingKit.Checked) {
                m_CurrentKit = (Kit)m_TrainingKitList[(int)(numericTrainingKits.Value)];
                LoadKitPage();
            }
            numericTrainingKits.Enabled = radioTrainingKit.Checked;
        }
        /// <summary>
        /// Picks the kit at the spinner's value whether or not its radio button is checked, so
        /// changing this spinner replaces m_CurrentKit.
        /// </summary>
        private void numericTrainingKits_ValueChanged(object sender, System.EventArgs e) {
            m_CurrentKit = (Kit)m_TrainingKitList[(int)(numericTrainingKits.Value)];
            LoadKitPage();
        }
        private void radioRefereeKit_CheckedChanged(object sender, System.EventArgs e) {
            if (radioRefereeKit.Checked) {
                m_CurrentKit = (Kit)m_RefereeKitList[(int)(numericRefereeKits.Value)];
                LoadKitPage();
            }
            numericRefereeKits.Enabled = radioRefereeKit.Checked;
        }
        private void numericRefereeKits_ValueChanged(object sender, System.EventArgs e) {
            m_CurrentKit = (Kit)m_RefereeKitList[(int)(numericRefereeKits.Value)];
            LoadKitPage();
        }
        private void radioGoalkeeperKit_CheckedChanged(object sender, System.EventArgs e) {
            if (radioGoalkeeperKit.Checked) {
                m_CurrentKit = (Kit)m_GoalieKitList[(int)(numericGoalkeeperKits.Value)];
                LoadKitPage();
            }
            numericGoalkeeperKits.Enabled = radioGoalkeeperKit.Checked;
        }
        private void numericGoalkeeperKits_ValueChanged(object sender, System.EventArgs e) {
            m_CurrentKit = (Kit)m_GoalieKitList[(int)(numericGoalkeeperKits.Value)];
            LoadKitPage();
        }
        /// <summary>
        /// Opens the selector at the kit's 1-based colour id minus one. On OK it stores
        /// SelectedIndex + 1 and repaints the swatch; on cancel the kit is unchanged. The dialog is
        /// disposed in both cases.
        /// </summary>
        private void pictureJerseyColor1_Click(object sender, System.EventArgs e) {
            if (m_CurrentKit == null) {
                return;
            }
            Color[] colors = FifaEnvironment.Colors.Palette();
            ColorSelector selector = new ColorSelector(colors, m_CurrentKit.m_jerseycolor1-1);
            DialogResult res = selector.ShowDialog();
            if (res == DialogResult.OK) {
                m_CurrentKit.m_jerseycolor1 = selector.SelectedIndex+1;
                pictureJerseyColor1.BackColor = selector.SelectedColor;
            }
            selector.Dispose();
        }
        private void pictureJerseyColor2_Click(object sender, System.EventArgs e) {
            if (m_CurrentKit == null) {
                return;
            }
            Color[] colors = FifaEnvironment.Colors.Palette();
            ColorSelector selector = new ColorSelector(colors, m_CurrentKit.m_jerseycolor2-1);
            DialogResult res = selector.ShowDialog();
            if (res == DialogResult.OK) {
                m_CurrentKit.m_jerseycolor2 = selector.SelectedIndex+1;
                pictureJerseyColor2.BackColor = selector.SelectedColor;
            }
            selector.Dispose();
        }
        private void pictureJerseyColor3_Click(object sender, System.EventArgs e) {
            if (m_CurrentKit == null) {
                return;
            }
            Color[] colors = FifaEnvironment.Colors.Palette();
            ColorSelector selector = new ColorSelector(colors, m_CurrentKit.m_jerseycolor3-1);
            DialogResult res = selector.ShowDialog();
            if (res == DialogResult.OK) {
                m_CurrentKit.m_jerseycolor3 = selector.SelectedIndex+1;
                pictureJerseyColor3.BackColor = selector.SelectedColor;
            }
            selector.Dispose();
        }
        private void pictureNameColor_Click(object sender, System.EventArgs e) {
            if (m_CurrentKit == null) {
                return;
            }
            Color[] colors = FifaEnvironment.Colors.Palette();
            ColorSelector selector = new ColorSelector(colors, m_CurrentKit.m_namecolor-1);
            DialogResult res = selector.ShowDialog();
            if (res == DialogResult.OK) {
                m_CurrentKit.m_namecolor = selector.SelectedIndex+1;
                pictureNameColor.BackColor = selector.SelectedColor;
            }
            selector.Dispose();
        }
        private void checkShow3D_CheckedChanged(object sender,System.EventArgs e) {
            ShowKit3D();
        }
        /// <summary>
        /// Uses c_GkColorPalette rather than FifaEnvironment.Colors, so the stored id must stay
        /// within 1..19 to match that array.
        /// </summary>
        private void pictureNumberColor_Click(object sender, System.EventArgs e) {
            if (m_CurrentKit == null) {
                return;
            }
            ColorSelector selector = new ColorSelector(c_GkColorPalette,m_CurrentKit.m_jerseynumbercolorid-1);
            DialogResult res = selector.ShowDialog();
            if (res == DialogResult.OK) {
                m_CurrentKit.m_jerseynumbercolorid = selector.SelectedIndex+1;
                pictureNumberColor.BackColor = selector.SelectedColor;
            }
            selector.Dispose();
        }        private void checkShow3DGloves_CheckedChanged(object sender,System.EventArgs e) {
            ShowGloves3D();
        }
        /// <summary>
        /// Same flow as the jersey number colour, writing m_shortsnumbercolorid instead.
        /// </summary>
        private void pictureShortsNumberColor_Click(object sender, System.EventArgs e) {
            if (m_CurrentKit == null) {
                return;
            }
            ColorSelector selector=new ColorSelector(c_GkColorPalette,m_CurrentKit.m_shortsnumbercolorid-1);
            DialogResult res=selector.ShowDialog();
            if (res==DialogResult.OK) {
                m_CurrentKit.m_shortsnumbercolorid=selector.SelectedIndex+1;
                pictureShortsNumberColor.BackColor=selector.SelectedColor;
            }
            selector.Dispose();
        }
        /// <summary>
        /// Stores the spinner's index as the placement code: 0 None, 1 Top, 2 Bottom, in the order
        /// of the items added to the control.
        /// </summary>
        private void domainNamePlacement_SelectedItemChanged(object sender,EventArgs e) {
            if (m_CurrentKit == null) {
                return;
            }
            m_CurrentKit.m_nameplacement=domainNamePlacement.SelectedIndex;
        }
        /// <summary>
        /// Index order is None, Left, Right, matching the items added to the control.
        /// </summary>
        private void domainShortNumberPlacement_SelectedItemChanged(object sender,EventArgs e) {
            if (m_CurrentKit == null) {
                return;
            }
            m_CurrentKit.m_shortnumberplacement = domainShortNumberPlacement.SelectedIndex;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Only components created through the designer container are disposed here. Controls
            // are disposed by the base Form.
            if( disposing ) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreationMaster.GlovesForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkShow3DGloves = new System.Windows.Forms.CheckBox();
            this.viewer2DGloves = new FifaControls.Viewer2D();
            this.viewer3DGloves = new FifaControls.Viewer3D();
            this.tabControlAccessories = new System.Windows.Forms.TabControl();
            this.pageAccessories = new System.Windows.Forms.TabPage();
            this.groupArmBand = new System.Windows.Forms.GroupBox();
            this.viewer2DArmBand = new FifaControls.Viewer2D();
            this.pageKits = new System.Windows.Forms.TabPage();
            this.flowPanelKit = new System.Windows.Forms.FlowLayoutPanel();
            this.viewer2DKitTexture = new FifaControls.Viewer2D();
            this.groupKitTexture = new System.Windows.Forms.GroupBox();
            this.numericRefereeKits = new System.Windows.Forms.NumericUpDown();
            this.groupJerseyNumber = new System.Windows.Forms.GroupBox();
            this.domainNamePlacement = new System.Windows.Forms.DomainUpDown();
            this.domainShortNumberPlacement = new System.Windows.Forms.DomainUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureShortsNumberColor = new System.Windows.Forms.PictureBox();
            this.labelGkColorNumber = new System.Windows.Forms.Label();
            this.pictureNumberColor = new System.Windows.Forms.PictureBox();
            this.labelNameColor = new System.Windows.Forms.Label();
            this.pictureNameColor = new System.Windows.Forms.PictureBox();
            this.numericGoalkeeperKits = new System.Windows.Forms.NumericUpDown();
            this.numericTrainingKits = new System.Windows.Forms.NumericUpDown();
            this.pictureJerseyColor3 = new System.Windows.Forms.PictureBox();
            this.pictureJerseyColor2 = new System.Windows.Forms.PictureBox();
            this.radioTrainingKit = new System.Windows.Forms.RadioButton();
            this.pictureJerseyColor1 = new System.Windows.Forms.PictureBox();
            this.radioRefereeKit = new System.Windows.Forms.RadioButton();
            this.labelJerseyColors = new System.Windows.Forms.Label();
            this.radioGoalkeeperKit = new System.Windows.Forms.RadioButton();
            this.groupKit3D = new System.Windows.Forms.GroupBox();
            this.checkShow3D = new System.Windows.Forms.CheckBox();
            this.viewer3DKit = new FifaControls.Viewer3D();
            this.imageCollars = new System.Windows.Forms.ImageList(this.components);
            this.pickUpControl = new FifaControls.PickUpControl();
            this.groupBox1.SuspendLayout();
            this.tabControlAccessories.SuspendLayout();
            this.pageAccessories.SuspendLayout();
            this.groupArmBand.SuspendLayout();
            this.pageKits.SuspendLayout();
            this.flowPanelKit.SuspendLayout();
            this.groupKitTexture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericRefereeKits)).BeginInit();
            this.groupJerseyNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShortsNumberColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNumberColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNameColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGoalkeeperKits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTrainingKits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJerseyColor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJerseyColor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJerseyColor1)).BeginInit();
            this.groupKit3D.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkShow3DGloves);
            this.groupBox1.Controls.Add(this.viewer2DGloves);
            this.groupBox1.Controls.Add(this.viewer3DGloves);
            this.groupBox1.Location = new System.Drawing.Point(15, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(448, 319);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Goalkeeper Gloves";
            // 
            // checkShow3DGloves
            // 
            this.checkShow3DGloves.AutoSize = true;
            this.checkShow3DGloves.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkShow3DGloves.Location = new System.Drawing.Point(81, 296);
            this.checkShow3DGloves.Name = "checkShow3DGloves";
            this.checkShow3DGloves.Size = new System.Drawing.Size(53, 17);
            this.checkShow3DGloves.TabIndex = 88;
            this.checkShow3DGloves.Text = "Show";
            this.checkShow3DGloves.UseVisualStyleBackColor = true;
            this.checkShow3DGloves.CheckedChanged+=new EventHandler(checkShow3DGloves_CheckedChanged);
            // 
            // viewer2DGloves
            // 
            this.viewer2DGloves.AutoTransparency = false;
            this.viewer2DGloves.BackColor = System.Drawing.Color.Transparent;
            this.viewer2DGloves.ButtonStripVisible = false;
            this.viewer2DGloves.ExtendedFormat = false;
            this.viewer2DGloves.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.viewer2DGloves.ImageSize = new System.Drawing.Size(128, 128);
            this.viewer2DGloves.ImageSizeMultiplier = FifaControls.Viewer2D.SizeMultiplier.Times2;
            this.viewer2DGloves.Location = new System.Drawing.Point(6, 15);
            this.viewer2DGloves.Name = "viewer2DGloves";
            this.viewer2DGloves.Picture = null;
            this.viewer2DGloves.Size = new System.Drawing.Size(128, 153);
            this.viewer2DGloves.TabIndex = 1;
            // 
            // viewer3DGloves
            // 
            this.viewer3DGloves.BackColor = System.Drawing.Color.Gray;
            this.viewer3DGloves.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.viewer3DGloves.LightDirectionZ = 1F;
            this.viewer3DGloves.LightX = 0F;
            this.viewer3DGloves.LightY = 100F;
            this.viewer3DGloves.LightZ = 100F;
            this.viewer3DGloves.Location = new System.Drawing.Point(140, 15);
            this.viewer3DGloves.Name = "viewer3DGloves";
            this.viewer3DGloves.RotationX = 0F;
            this.viewer3DGloves.RotationY = 0F;
            this.viewer3DGloves.Size = new System.Drawing.Size(300, 300);
            this.viewer3DGloves.TabIndex = 0;
            this.viewer3DGloves.ViewX = 0F;
            this.viewer3DGloves.ViewY = 0F;
            this.viewer3DGloves.ViewZ = -30F;
            // 
            // tabControlAccessories
            // 
            this.tabControlAccessories.Controls.Add(this.pageAccessories);
            this.tabControlAccessories.Controls.Add(this.pageKits);
            this.tabControlAccessories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlAccessories.Location = new System.Drawing.Point(0, 25);
            this.tabControlAccessories.Name = "tabControlAccessories";
            this.tabControlAccessories.SelectedIndex = 0;
            this.tabControlAccessories.Size = new System.Drawing.Size(965, 582);
            this.tabControlAccessories.TabIndex = 8;
            this.tabControlAccessories.SelectedIndexChanged+=new EventHandler(tabControlAccessories_SelectedIndexChanged);
            // 
            // pageAccessories
            // 
            this.pageAccessories.AutoScroll = true;
            this.pageAccessories.BackColor = System.Drawing.SystemColors.Control;
            this.pageAccessories.Controls.Add(this.groupArmBand);
            this.pageAccessories.Controls.Add(this.groupBox1);
            this.pageAccessories.Location = new System.Drawing.Point(4, 22);
            this.pageAccessories.Name = "pageAccessories";
            this.pageAccessories.Padding = new System.Windows.Forms.Padding(3);
            this.pageAccessories.Size = new System.Drawing.Size(957, 556);
            this.pageAccessories.TabIndex = 0;
            this.pageAccessories.Text = "Accessories";
            // 
            // groupArmBand
            // 
            this.groupArmBand.Controls.Add(this.viewer2DArmBand);
            this.groupArmBand.Location = new System.Drawing.Point(469, 6);
            this.groupArmBand.Name = "groupArmBand";
            this.groupArmBand.Size = new System.Drawing.Size(144, 180);
            this.groupArmBand.TabIndex = 3;
            this.groupArmBand.TabStop = false;
            this.groupArmBand.Text = "Captain Arm Band";
            // 
            // viewer2DArmBand
            // 
            this.viewer2DArmBand.AutoTransparency = false;
            this.viewer2DArmBand.BackColor = System.Drawing.Color.Transparent;
            this.viewer2DArmBand.ButtonStripVisible = true;
            this.viewer2DArmBand.ExtendedFormat = false;
            this.viewer2DArmBand.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.viewer2DArmBand.ImageSize = new System.Drawing.Size(64, 64);
            this.viewer2DArmBand.ImageSizeMultiplier = FifaControls.Viewer2D.SizeMultiplier.Times2;
            this.viewer2DArmBand.Location = new System.Drawing.Point(6, 15);
            this.viewer2DArmBand.Name = "viewer2DArmBand";
            this.viewer2DArmBand.Picture = null;
            this.viewer2DArmBand.Size = new System.Drawing.Size(128, 153);
            this.viewer2DArmBand.TabIndex = 2;
            // 
            // pageKits
            // 
            this.pageKits.BackColor = System.Drawing.SystemColors.Control;
            this.pageKits.Controls.Add(this.flowPanelKit);
            this.pageKits.Location = new System.Drawing.Point(4, 22);
            this.pageKits.Name = "pageKits";
            this.pageKits.Size = new System.Drawing.Size(957, 556);
            this.pageKits.TabIndex = 2;
            this.pageKits.Text = "Kits";
            // 
            // flowPanelKit
            // 
            this.flowPanelKit.AutoScroll = true;
            this.flowPanelKit.BackColor = System.Drawing.SystemColors.Control;
            this.flowPanelKit.Controls.Add(this.viewer2DKitTexture);
            this.flowPanelKit.Controls.Add(this.groupKitTexture);
            this.flowPanelKit.Controls.Add(this.groupKit3D);
            this.flowPanelKit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPanelKit.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowPanelKit.Location = new System.Drawing.Point(0, 0);
            this.flowPanelKit.Name = "flowPanelKit";
            this.flowPanelKit.Size = new System.Drawing.Size(957, 556);
            this.flowPanelKit.TabIndex = 193;
            // 
            // viewer2DKitTexture
            // 
            this.viewer2DKitTexture.AutoTransparency = false;
            this.viewer2DKitTexture.BackColor = System.Drawing.Color.Transparent;
            this.viewer2DKitTexture.ButtonStripVisible = false;
            this.viewer2DKitTexture.ExtendedFormat = false;
            this.viewer2DKitTexture.ImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.viewer2DKitTexture.ImageSize = new System.Drawing.Size(512, 1024);
            this.viewer2DKitTexture.ImageSizeMultiplier = FifaControls.Viewer2D.SizeMultiplier.Times4;
            this.viewer2DKitTexture.Location = new System.Drawing.Point(3, 3);
            this.viewer2DKitTexture.Name = "viewer2DKitTexture";
            this.viewer2DKitTexture.Picture = null;
            this.viewer2DKitTexture.Size = new System.Drawing.Size(256, 536);
            this.viewer2DKitTexture.TabIndex = 196;
            // 
            // groupKitTexture
            // 
            this.groupKitTexture.Controls.Add(this.numericRefereeKits);
            this.groupKitTexture.Controls.Add(this.groupJerseyNumber);
            this.groupKitTexture.Controls.Add(this.numericGoalkeeperKits);
            this.groupKitTexture.Controls.Add(this.numericTrainingKits);
            this.groupKitTexture.Controls.Add(this.pictureJerseyColor3);
            this.groupKitTexture.Controls.Add(this.pictureJerseyColor2);
            this.groupKitTexture.Controls.Add(this.radioTrainingKit);
            this.groupKitTexture.Controls.Add(this.pictureJerseyColor1);
            this.groupKitTexture.Controls.Add(this.radioRefereeKit);
            this.groupKitTexture.Controls.Add(this.labelJerseyColors);
            this.groupKitTexture.Controls.Add(this.radioGoalkeeperKit);
            this.groupKitTexture.Location = new System.Drawing.Point(265, 3);
            this.groupKitTexture.Name = "groupKitTexture";
            this.groupKitTexture.Size = new System.Drawing.Size(149, 428);
            this.groupKitTexture.TabIndex = 0;
            this.groupKitTexture.TabStop = false;
            this.groupKitTexture.Text = "Kits";
            // 
            // numericRefereeKits
            // 
            this.numericRefereeKits.Enabled = false;
            this.numericRefereeKits.Location = new System.Drawing.Point(71, 47);
            this.numericRefereeKits.Name = "numericRefereeKits";
            this.numericRefereeKits.Size = new System.Drawing.Size(73, 20);
            this.numericRefereeKits.TabIndex = 200;
            this.numericRefereeKits.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericRefereeKits.ValueChanged+=new EventHandler(numericRefereeKits_ValueChanged);
            // 
            // groupJerseyNumber
            // 
            this.groupJerseyNumber.Controls.Add(this.domainNamePlacement);
            this.groupJerseyNumber.Controls.Add(this.domainShortNumberPlacement);
            this.groupJerseyNumber.Controls.Add(this.label1);
            this.groupJerseyNumber.Controls.Add(this.pictureShortsNumberColor);
            this.groupJerseyNumber.Controls.Add(this.labelGkColorNumber);
            this.groupJerseyNumber.Controls.Add(this.pictureNumberColor);
            this.groupJerseyNumber.Controls.Add(this.labelNameColor);
            this.groupJerseyNumber.Controls.Add(this.pictureNameColor);
            this.groupJerseyNumber.Location = new System.Drawing.Point(0, 100);
            this.groupJerseyNumber.Name = "groupJerseyNumber";
            this.groupJerseyNumber.Size = new System.Drawing.Size(141, 146);
            this.groupJerseyNumber.TabIndex = 1;
            this.groupJerseyNumber.TabStop = false;
            this.groupJerseyNumber.Text = "Goalkeeper Colors";
            // 
            // domainNamePlacement
            // 
            this.domainNamePlacement.Items.Add("None");
            this.domainNamePlacement.Items.Add("Top");
            this.domainNamePlacement.Items.Add("Bottom");
            this.domainNamePlacement.Location = new System.Drawing.Point(6, 38);
            this.domainNamePlacement.Name = "domainNamePlacement";
            this.domainNamePlacement.Size = new System.Drawing.Size(122, 20);
            this.domainNamePlacement.TabIndex = 128;
            this.domainNamePlacement.Text = "Top";
            this.domainNamePlacement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.domainNamePlacement.SelectedItemChanged+=new EventHandler(domainNamePlacement_SelectedItemChanged);
            // 
            // domainShortNumberPlacement
            // 
            this.domainShortNumberPlacement.Items.Add("None");
            this.domainShortNumberPlacement.Items.Add("Left");
            this.domainShortNumberPlacement.Items.Add("Right");
            this.domainShortNumberPlacement.Location = new System.Drawing.Point(9, 119);
            this.domainShortNumberPlacement.Name = "domainShortNumberPlacement";
            this.domainShortNumberPlacement.Size = new System.Drawing.Size(119, 20);
            this.domainShortNumberPlacement.TabIndex = 127;
            this.domainShortNumberPlacement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.domainShortNumberPlacement.SelectedItemChanged+=new EventHandler(domainShortNumberPlacement_SelectedItemChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(6, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 125;
            this.label1.Text = "Shorts Number";
            // 
            // pictureShortsNumberColor
            // 
            this.pictureShortsNumberColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureShortsNumberColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureShortsNumberColor.Location = new System.Drawing.Point(112, 101);
            this.pictureShortsNumberColor.Name = "pictureShortsNumberColor";
            this.pictureShortsNumberColor.Size = new System.Drawing.Size(16, 16);
            this.pictureShortsNumberColor.TabIndex = 126;
            this.pictureShortsNumberColor.TabStop = false;
            this.pictureShortsNumberColor.Click+=new EventHandler(pictureShortsNumberColor_Click);
            // 
            // labelGkColorNumber
            // 
            this.labelGkColorNumber.BackColor = System.Drawing.SystemColors.Control;
            this.labelGkColorNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelGkColorNumber.Location = new System.Drawing.Point(6, 71);
            this.labelGkColorNumber.Name = "labelGkColorNumber";
            this.labelGkColorNumber.Size = new System.Drawing.Size(100, 16);
            this.labelGkColorNumber.TabIndex = 123;
            this.labelGkColorNumber.Text = "Jersey Number";
            // 
            // pictureNumberColor
            // 
            this.pictureNumberColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureNumberColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureNumberColor.Location = new System.Drawing.Point(112, 72);
            this.pictureNumberColor.Name = "pictureNumberColor";
            this.pictureNumberColor.Size = new System.Drawing.Size(16, 16);
            this.pictureNumberColor.TabIndex = 124;
            this.pictureNumberColor.TabStop = false;
            this.pictureNumberColor.Click+=new EventHandler(pictureNumberColor_Click);
            // 
            // labelNameColor
            // 
            this.labelNameColor.BackColor = System.Drawing.SystemColors.Control;
            this.labelNameColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelNameColor.Location = new System.Drawing.Point(6, 18);
            this.labelNameColor.Name = "labelNameColor";
            this.labelNameColor.Size = new System.Drawing.Size(100, 16);
            this.labelNameColor.TabIndex = 11;
            this.labelNameColor.Text = "Name";
            // 
            // pictureNameColor
            // 
            this.pictureNameColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureNameColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureNameColor.Location = new System.Drawing.Point(112, 19);
            this.pictureNameColor.Name = "pictureNameColor";
            this.pictureNameColor.Size = new System.Drawing.Size(16, 16);
            this.pictureNameColor.TabIndex = 122;
            this.pictureNameColor.TabStop = false;
            this.pictureNameColor.Click+=new EventHandler(pictureNameColor_Click);
            // 
            // numericGoalkeeperKits
            // 
            this.numericGoalkeeperKits.Enabled = false;
            this.numericGoalkeeperKits.Location = new System.Drawing.Point(71, 74);
            this.numericGoalkeeperKits.Name = "numericGoalkeeperKits";
            this.numericGoalkeeperKits.Size = new System.Drawing.Size(73, 20);
            this.numericGoalkeeperKits.TabIndex = 199;
            this.numericGoalkeeperKits.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericGoalkeeperKits.ValueChanged+=new EventHandler(numericGoalkeeperKits_ValueChanged);
            // 
            // numericTrainingKits
            // 
            this.numericTrainingKits.Enabled = false;
            this.numericTrainingKits.Location = new System.Drawing.Point(72, 20);
            this.numericTrainingKits.Name = "numericTrainingKits";
            this.numericTrainingKits.Size = new System.Drawing.Size(73, 20);
            this.numericTrainingKits.TabIndex = 198;
            this.numericTrainingKits.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericTrainingKits.ValueChanged+=new EventHandler(numericTrainingKits_ValueChanged);
            // 
            // pictureJerseyColor3
            // 
            this.pictureJerseyColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureJerseyColor3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureJerseyColor3.Location = new System.Drawing.Point(94, 264);
            this.pictureJerseyColor3.Name = "pictureJerseyColor3";
            this.pictureJerseyColor3.Size = new System.Drawing.Size(16, 16);
            this.pictureJerseyColor3.TabIndex = 140;
            this.pictureJerseyColor3.TabStop = false;
            this.pictureJerseyColor3.Click+=new EventHandler(pictureJerseyColor3_Click);
            // 
            // pictureJerseyColor2
            // 
            this.pictureJerseyColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureJerseyColor2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureJerseyColor2.Location = new System.Drawing.Point(62, 264);
            this.pictureJerseyColor2.Name = "pictureJerseyColor2";
            this.pictureJerseyColor2.Size = new System.Drawing.Size(16, 16);
            this.pictureJerseyColor2.TabIndex = 139;
            this.pictureJerseyColor2.TabStop = false;
            this.pictureJerseyColor2.Click+=new EventHandler(pictureJerseyColor2_Click);
            // 
            // radioTrainingKit
            // 
            this.radioTrainingKit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioTrainingKit.Location = new System.Drawing.Point(6, 14);
            this.radioTrainingKit.Name = "radioTrainingKit";
            this.radioTrainingKit.Size = new System.Drawing.Size(88, 28);
            this.radioTrainingKit.TabIndex = 0;
            this.radioTrainingKit.Text = "Training";
            this.radioTrainingKit.CheckedChanged+=new EventHandler(radioTrainingKit_CheckedChanged);
            // 
            // pictureJerseyColor1
            // 
            this.pictureJerseyColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureJerseyColor1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureJerseyColor1.Location = new System.Drawing.Point(29, 264);
            this.pictureJerseyColor1.Name = "pictureJerseyColor1";
            this.pictureJerseyColor1.Size = new System.Drawing.Size(16, 16);
            this.pictureJerseyColor1.TabIndex = 138;
            this.pictureJerseyColor1.TabStop = false;
            this.pictureJerseyColor1.Click+=new EventHandler(pictureJerseyColor1_Click);
            // 
            // radioRefereeKit
            // 
            this.radioRefereeKit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioRefereeKit.Location = new System.Drawing.Point(5, 48);
            this.radioRefereeKit.Name = "radioRefereeKit";
            this.radioRefereeKit.Size = new System.Drawing.Size(88, 16);
            this.radioRefereeKit.TabIndex = 1;
            this.radioRefereeKit.Text = "Referee";
            this.radioRefereeKit.CheckedChanged+=new EventHandler(radioRefereeKit_CheckedChanged);
            //
            // labelJerseyColors
            // 
            this.labelJerseyColors.BackColor = System.Drawing.SystemColors.Control;
            this.labelJerseyColors.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelJerseyColors.Location = new System.Drawing.Point(19, 249);
            this.labelJerseyColors.Name = "labelJerseyColors";
            this.labelJerseyColors.Size = new System.Drawing.Size(100, 32);
            this.labelJerseyColors.TabIndex = 17;
            this.labelJerseyColors.Text = "Jersey Colors";
            this.labelJerseyColors.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // radioGoalkeeperKit
            // 
            this.radioGoalkeeperKit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioGoalkeeperKit.Location = new System.Drawing.Point(4, 76);
            this.radioGoalkeeperKit.Name = "radioGoalkeeperKit";
            this.radioGoalkeeperKit.Size = new System.Drawing.Size(88, 16);
            this.radioGoalkeeperKit.TabIndex = 2;
            this.radioGoalkeeperKit.Text = "Goalie";
            this.radioGoalkeeperKit.CheckedChanged+=new EventHandler(radioGoalkeeperKit_CheckedChanged);
            // 
            // groupKit3D
            // 
            this.groupKit3D.Controls.Add(this.checkShow3D);
            this.groupKit3D.Controls.Add(this.viewer3DKit);
            this.groupKit3D.Location = new System.Drawing.Point(420, 3);
            this.groupKit3D.Name = "groupKit3D";
            this.groupKit3D.Size = new System.Drawing.Size(406, 432);
            this.groupKit3D.TabIndex = 20;
            this.groupKit3D.TabStop = false;
            this.groupKit3D.Text = "3D View";
            // 
            // checkShow3D
            // 
            this.checkShow3D.AutoSize = true;
            this.checkShow3D.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkShow3D.Location = new System.Drawing.Point(66, 10);
            this.checkShow3D.Name = "checkShow3D";
            this.checkShow3D.Size = new System.Drawing.Size(53, 17);
            this.checkShow3D.TabIndex = 87;
            this.checkShow3D.Text = "Show";
            this.checkShow3D.UseVisualStyleBackColor = true;
            this.checkShow3D.CheckedChanged+=new EventHandler(checkShow3D_CheckedChanged);
            // 
            // viewer3DKit
            // 
            this.viewer3DKit.BackColor = System.Drawing.Color.Gray;
            this.viewer3DKit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.viewer3DKit.LightDirectionZ = 1F;
            this.viewer3DKit.LightX = -200F;
            this.viewer3DKit.LightY = 100F;
            this.viewer3DKit.LightZ = -100F;
            this.viewer3DKit.Location = new System.Drawing.Point(6, 28);
            this.viewer3DKit.Name = "viewer3DKit";
            this.viewer3DKit.RotationX = 5.98F;
            this.viewer3DKit.RotationY = 6.23F;
            this.viewer3DKit.Size = new System.Drawing.Size(400, 400);
            this.viewer3DKit.TabIndex = 19;
            this.viewer3DKit.ViewX = 2.6F;
            this.viewer3DKit.ViewY = 60F;
            this.viewer3DKit.ViewZ = -120F;
            // 
            // imageCollars
            // 
            this.imageCollars.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageCollars.ImageStream")));
            this.imageCollars.TransparentColor = System.Drawing.Color.Transparent;
            this.imageCollars.Images.SetKeyName(0, "collarGeom_0.PNG");
            this.imageCollars.Images.SetKeyName(1, "collarGeom_1.PNG");
            this.imageCollars.Images.SetKeyName(2, "collarGeom_2.PNG");
            this.imageCollars.Images.SetKeyName(3, "collarGeom_3.PNG");
            this.imageCollars.Images.SetKeyName(4, "collarGeom_4.PNG");
            this.imageCollars.Images.SetKeyName(5, "collarGeom_5.PNG");
            this.imageCollars.Images.SetKeyName(6, "collarGeom_6.PNG");
            this.imageCollars.Images.SetKeyName(7, "collarGeom_7.PNG");
            this.imageCollars.Images.SetKeyName(8, "collarGeom_8.PNG");
            // 
            // pickUpControl
            // 
            this.pickUpControl.BackColor = System.Drawing.SystemColors.Control;
            this.pickUpControl.CloneButtonEnabled = false;
            this.pickUpControl.CreateButtonEnabled = false;
            this.pickUpControl.CurrentIndex = 0;
            this.pickUpControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pickUpControl.FilterByList = null;
            this.pickUpControl.FilterEnabled = false;
            this.pickUpControl.FilterValues = null;
            this.pickUpControl.Location = new System.Drawing.Point(0, 0);
            this.pickUpControl.MainSelectionEnabled = false;
            this.pickUpControl.Name = "pickUpControl";
            this.pickUpControl.ObjectList = null;
            this.pickUpControl.RefreshButtonEnabled = true;
            this.pickUpControl.RemoveButtonEnabled = false;
            this.pickUpControl.SearchEnabled = false;
            this.pickUpControl.Size = new System.Drawing.Size(965, 25);
            this.pickUpControl.TabIndex = 7;
            this.pickUpControl.WizardButtonEnabled = false;
            this.pickUpControl.YoungPlayersEnabled = false;
            // 
            // GlovesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(965, 607);
            this.Controls.Add(this.tabControlAccessories);
            this.Controls.Add(this.pickUpControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "GlovesForm";
            this.Text = "Accessories";
            this.Load+=new EventHandler(GlovesForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControlAccessories.ResumeLayout(false);
            this.pageAccessories.ResumeLayout(false);
            this.groupArmBand.ResumeLayout(false);
            this.pageKits.ResumeLayout(false);
            this.flowPanelKit.ResumeLayout(false);
            this.groupKitTexture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericRefereeKits)).EndInit();
            this.groupJerseyNumber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureShortsNumberColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNumberColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNameColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGoalkeeperKits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTrainingKits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJerseyColor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJerseyColor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJerseyColor1)).EndInit();
            this.groupKit3D.ResumeLayout(false);
            this.groupKit3D.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
