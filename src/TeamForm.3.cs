using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using FifaLibrary10;
using FifaControls;


namespace CreationMaster {
    /// <summary>
    /// Forma para la gestion del Team
    /// </summary>
    public partial class TeamForm : Form {

        /// <summary>
        /// Evento producido al cambiar la formacion del team
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void comboTeamFormation_SelectedIndexChanged(object sender, EventArgs e) {
            if (!m_ChangeFormationFlag)
                return;
            if (comboTeamFormation.SelectedIndex < 0)
                return;
            FifaLibrary10.Formation formation = (Formation) comboTeamFormation.SelectedItem;
            // Picking the formation the team already has is ignored, so the roles are not
            // reassigned and the back-link is not cleared and set again.
            if (formation == m_CurrentTeam.m_Formation)
                return;
            FifaLibrary10.Formation oldformation = m_CurrentTeam.m_Formation;
            // Only formations with Id below 800 keep a back-link to a team. The old link is
            // cleared before the new formation is assigned, so two formations never point at the
            // same team.
            if (oldformation != null && oldformation.Id < 800) {
				oldformation.m_Team = null;
            }
            // The flag blocks re-entry: InitVisualFormation and AssignTitolarToRoles may change
            // the combo, and re-running this handler mid-update would switch the formation again.
            // It is set back to true only at the end, so an exception before that leaves formation
            // changes ignored until something resets it.
            m_ChangeFormationFlag = false;
			// The object and both ids are written together so the current and default formation
			// ids always match the object.
			m_CurrentTeam.m_Formation = formation;
			m_CurrentTeam.m_formationid = formation.Id;
			m_CurrentTeam.m_defaultformationid = formation.Id;
            // Formations with Id of 800 or more are never linked back to the team, though the team
            // still refers to them through m_Formation and the two id fields.
            if (formation.Id < 800) {
                formation.m_Team = m_CurrentTeam;
            }
            // Starters must be reassigned to the new formation's roles before the view is redrawn,
            // because InitVisualFormation reads the roster as it now stands.
            m_CurrentTeam.AssignTitolarToRoles (formation);
            InitVisualFormation(m_CurrentTeam.m_Roster);
            m_ChangeFormationFlag = true;
        }

        /// <summary>
        /// Doble click sobre el estadio del team
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelStadium_DoubleClick(object sender, EventArgs e) {
			if (this.m_CurrentTeam.m_Stadium != null)
				MainForm.CM.JumpTo(this.m_CurrentTeam.m_Stadium);
        }

        /// <summary>
        /// Doble click sobre el estadio de training del team
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelTrainingStadium_DoubleClick(object sender, EventArgs e) {
			if (this.m_CurrentTeam.m_TrainingStadium != null)
				MainForm.CM.JumpTo(this.m_CurrentTeam.m_TrainingStadium);
        }

        /// <summary>
        /// Doble click sobre el team rival
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelOpponent_DoubleClick(object sender, EventArgs e) {
			if (this.m_CurrentTeam.m_OpponentTeam != null)
				MainForm.CM.JumpTo(this.m_CurrentTeam.m_OpponentTeam);
        }

        /// <summary>
        /// Doble click sobre el pais del team
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelTeamCountry_DoubleClick(object sender, EventArgs e) {
			if (this.m_CurrentTeam.m_Country != null)
				MainForm.CM.JumpTo(this.m_CurrentTeam.m_Country);
        }

        /// <summary>
        /// Doble click sobre la formacion del team
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelTeamFormation_DoubleClick(object sender, EventArgs e) {
            if (this.m_CurrentTeam.m_Formation != null)
                MainForm.CM.JumpTo(this.m_CurrentTeam.m_Formation);
        }

        /// <summary>
        /// Doble click sobre la pelota del team
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelBall_DoubleClick(object sender, EventArgs e) {
			if (this.m_CurrentTeam.m_Ball != null)
				MainForm.CM.JumpTo(this.m_CurrentTeam.m_Ball);       
        }


        /// <summary>
        /// Doble click sobre player del team
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewRoster_DoubleClick(object sender, EventArgs e) {
            if (this.listViewRoster.SelectedItems.Count > 0) {
                // The row's Tag holds the TeamPlayer. A row without one is ignored.
                TeamPlayer teamPlayer = ((TeamPlayer)this.listViewRoster.SelectedItems[0].Tag);
                if (teamPlayer == null) {
                    return;
                }
                Player player = teamPlayer.m_Player;
                if (player != null) {
                    MainForm.CM.JumpTo(player);
                }
            }
        }

        private void checkShow3D_CheckedChanged(object sender, EventArgs e) {
            ShowKit3D();
        }

        private void numericShortsNumberHotSpotId_ValueChanged(object sender, EventArgs e) {
            if (m_CurrentKit != null) {
                m_CurrentKit.m_shortsnumberhotspotid = (int)numericShortsNumberHotSpotId.Value;
            }
        }

        /// <summary>
        /// Carga inicial de la forma
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TeamForm_Load(object sender, EventArgs e) {
            // The loaded flag is set before Preset, so code that checks it during Preset sees the
            // form as loaded.
            m_IsLoaded = true;
            Preset();
        }

        /// <summary>
        /// Evento de produccion de miniequipacion a partir de foto del 3D
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSnapshot_Click(object sender, EventArgs e) {
            Bitmap bitmap = viewer3D.Photo();
            // The 240x240 region at offset (80,35) of the 3D photo is scaled to 100x100 in the
            // top-left of a 128x128 transparent bitmap. The rest of the bitmap stays empty, at
            // scale 100/240, about 0.42.
            Rectangle sourceRectangle = new Rectangle(80, 35, 240, 240);
            Rectangle destRectangle = new Rectangle(0, 0, 100, 100);
            // Transparency is applied before the crop so the background outside the kit is clear
            // in the mini kit.
            bitmap = FifaUtil.MakeAutoTransparent(bitmap);
            Bitmap newphoto = new Bitmap(128, 128, PixelFormat.Format32bppArgb);
            FifaUtil.RemapRectangle(bitmap, sourceRectangle, newphoto, destRectangle);
            // The same bitmap is stored in the kit and shown in the viewer, so the preview matches
            // what is saved.
            m_CurrentKit.SetMiniKit(newphoto);
            viewer2DMiniKit.Picture = newphoto;
        }

        /// <summary>
        /// Evento producido al cambiar un checkboxt3d para mostrar la pelota
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkShowBall3D_CheckedChanged(object sender, EventArgs e) {
            ShowBall3D();
        }

        private void checkLongSleeve_CheckedChanged(object sender, EventArgs e) {
            ShowKit3D();
        }

        /// <summary>
        /// This copies the model player's data onto the single selected roster player. It does
        /// nothing when the id is not found or when zero or several rows are selected.
        /// </summary>
        private void EqualizePlayer(int modelPlayerId) {
            Player modelPlayer = (Player)FifaEnvironment.Players.SearchId(modelPlayerId);

            TeamPlayer editPlayer = null;
            if (this.listViewRoster.SelectedItems.Count == 1) {
                editPlayer = (TeamPlayer)this.listViewRoster.SelectedItems[0].Tag;
            }
            if (modelPlayer != null && editPlayer != null) {
                // Only the player object is changed; the team's roster entry stays the same.
                editPlayer.m_Player.EqualizeTo(modelPlayer);
            }
        }

        private void numericFoundationYear_ValueChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_foundationyear = (int)numericFoundationYear.Value;
        }

        private void buttonCalculateOverall_Click(object sender, EventArgs e) {
            // Setting the text box also runs the stars update through TextChanged.
            int overall = m_CurrentTeam.m_Roster.EstimateOverall();
            textCalculatedOverall.Text = overall.ToString();
            labeledTrackOverall.Value = overall;
        }

        private void buttonExportMultiAdnboards_Click(object sender, EventArgs e) {
            folderBrowserTeam.Description = "Select a folder where export images";
            folderBrowserTeam.ShowNewFolderButton = true;
            // The last folder chosen is remembered for the next adboard import or export.
            folderBrowserTeam.SelectedPath = m_CurrentAdboardFolder;
            DialogResult result = folderBrowserTeam.ShowDialog();
            if (result != DialogResult.OK)
                return;
            m_CurrentAdboardFolder = folderBrowserTeam.SelectedPath;
            Bitmap bitmap;
            bitmap = (Bitmap)viewer2DAdboard1.Picture;
            if (bitmap != null) {
                 // The file names adba, adbb and adbc match the names the import reads, so an
                 // exported folder can be imported back. A board without a picture writes no file.
                 bitmap.Save(Path.Combine(m_CurrentAdboardFolder, "adba.png"), ImageFormat.Png);
            }
            bitmap = (Bitmap)viewer2DAdboard2.Picture;
            if (bitmap != null) {
                bitmap.Save(Path.Combine(m_CurrentAdboardFolder, "adbb.png"), ImageFormat.Png);
            }
            bitmap = (Bitmap)viewer2DAdboard3.Picture;
            if (bitmap != null) {
                bitmap.Save(Path.Combine(m_CurrentAdboardFolder, "adbc.png"), ImageFormat.Png);
            }
        }

        private void buttonImportMultiAdnboards_Click(object sender, EventArgs e) {
            folderBrowserTeam.Description = "Select a folder from which import images";
            folderBrowserTeam.ShowNewFolderButton = true;
            folderBrowserTeam.SelectedPath = m_CurrentAdboardFolder;
            DialogResult result = folderBrowserTeam.ShowDialog();
            if (result != DialogResult.OK)
                return;
            m_CurrentAdboardFolder = folderBrowserTeam.SelectedPath;
            string fileName = Path.Combine(m_CurrentAdboardFolder, "adba.png");
            Bitmap[] photos = new Bitmap[3];
            if (File.Exists(fileName)) {
                photos[0] = new Bitmap(new MemoryStream(File.ReadAllBytes(fileName)));
                viewer2DAdboard1.Picture = photos[0];
            }
            fileName = Path.Combine(m_CurrentAdboardFolder, "adbb.png");
            if (File.Exists(fileName)) {
                photos[1] = new Bitmap(new MemoryStream(File.ReadAllBytes(fileName)));
                viewer2DAdboard2.Picture = photos[1];
            }
            fileName = Path.Combine(m_CurrentAdboardFolder, "adbc.png");
            if (File.Exists(fileName)) {
                photos[2] = new Bitmap(new MemoryStream(File.ReadAllBytes(fileName)));
                viewer2DAdboard3.Picture = photos[2];
            }
            // After loading from disk, the array is refilled from the viewers. Any file that was
            // missing falls back to the image already shown, so a folder with only adbb.png still
            // works if the other two boards were shown before.
            photos[0] = (Bitmap)viewer2DAdboard1.Picture;
            photos[1] = (Bitmap)viewer2DAdboard2.Picture;
            photos[2] = (Bitmap)viewer2DAdboard3.Picture;
            // All three boards are needed. If one is still missing, a message is shown, nothing is
            // saved to the team, and the viewers keep whatever was loaded.
            if (photos[0] == null || photos[1] == null || photos[2] == null) {
                FifaEnvironment.UserMessages.ShowMessage(5052);
                return;
            }
            // An adboard is created and registered under the team's m_adboardid only the first
            // time. Later imports replace the images on the same object.
            if (m_CurrentTeam.m_Adboard == null) {
                m_CurrentTeam.m_Adboard = new Adboard(m_CurrentTeam.m_adboardid);
                FifaEnvironment.Adboards.InsertId(m_CurrentTeam.m_Adboard);
            }
            m_CurrentTeam.m_Adboard.SetAdboard(photos);
            // The images are already stored on the team, so saving them separately is turned off.
            buttonSaveAdboards.Enabled = false;
        }

        private void buttonExportMultiFlags_Click(object sender, EventArgs e) {
            folderBrowserTeam.Description = "Select a folder where export images";
            folderBrowserTeam.ShowNewFolderButton = true;
            folderBrowserTeam.SelectedPath = m_CurrentFlagsFolder;
            DialogResult result = folderBrowserTeam.ShowDialog();
            if (result != DialogResult.OK)
                return;
            m_CurrentFlagsFolder = folderBrowserTeam.SelectedPath;
            Bitmap bitmap;
            bitmap = (Bitmap)viewer2DFlag1.Picture;
            if (bitmap != null) {
                // flag1 to flag6 match the names read by the import.
                bitmap.Save(Path.Combine(m_CurrentFlagsFolder, "flag1.png"), ImageFormat.Png);
            }
            bitmap = (Bitmap)viewer2DFlag2.Picture;
            if (bitmap != null) {
                bitmap.Save(Path.Combine(m_CurrentFlagsFolder, "flag2.png"), ImageFormat.Png);
            }
            bitmap = (Bitmap)viewer2DFlag3.Picture;
            if (bitmap != null) {
                bitmap.Save(Path.Combine(m_CurrentFlagsFolder, "flag3.png"), ImageFormat.Png);
            }
            bitmap = (Bitmap)viewer2DFlag4.Picture;
            if (bitmap != null) {
                bitmap.Save(Path.Combine(m_CurrentFlagsFolder, "flag4.png"), ImageFormat.Png);
            }
            bitmap = (Bitmap)viewer2DFlag5.Picture;
            if (bitmap != null) {
                bitmap.Save(Path.Combine(m_CurrentFlagsFolder, "flag5.png"), ImageFormat.Png);
            }
            bitmap = (Bitmap)viewer2DFlag6.Picture;
            if (bitmap != null) {
                bitmap.Save(Path.Combine(m_CurrentFlagsFolder, "flag6.png"), ImageFormat.Png);
            }
        }


        private void buttonImportMultiFlags_Click(object sender, EventArgs e) {
            folderBrowserTeam.Description = "Select a folder from which import images";
            folderBrowserTeam.ShowNewFolderButton = true;
            folderBrowserTeam.SelectedPath = m_CurrentFlagsFolder;
            DialogResult result = folderBrowserTeam.ShowDialog();
            if (result != DialogResult.OK)
                return;
            m_CurrentFlagsFolder = folderBrowserTeam.SelectedPath;
            string fileName = Path.Combine(m_CurrentFlagsFolder, "flag1.png");
            Bitmap[] photos = new Bitmap[6];
            if (File.Exists(fileName)) {
                photos[0] = new Bitmap(new MemoryStream(File.ReadAllBytes(fileName)));
                viewer2DFlag1.Picture = photos[0];
            }
            fileName = Path.Combine(m_CurrentFlagsFolder, "flag2.png");
            if (File.Exists(fileName)) {
                photos[1] = new Bitmap(new MemoryStream(File.ReadAllBytes(fileName)));
                viewer2DFlag2.Picture = photos[1];
            }
            fileName = Path.Combine(m_CurrentFlagsFolder, "flag3.png");
            if (File.Exists(fileName)) {
                photos[2] = new Bitmap(new MemoryStream(File.ReadAllBytes(fileName)));
                viewer2DFlag3.Picture = photos[2];
            }
            fileName = Path.Combine(m_CurrentFlagsFolder, "flag4.png");
            if (File.Exists(fileName)) {
                photos[3] = new Bitmap(new MemoryStream(File.ReadAllBytes(fileName)));
                viewer2DFlag4.Picture = photos[3];
            }
            fileName = Path.Combine(m_CurrentFlagsFolder, "flag5.png");
            if (File.Exists(fileName)) {
                photos[4] = new Bitmap(new MemoryStream(File.ReadAllBytes(fileName)));
                viewer2DFlag5.Picture = photos[4];
            }
            fileName = Path.Combine(m_CurrentFlagsFolder, "flag6.png");
            if (File.Exists(fileName)) {
                photos[5] = new Bitmap(new MemoryStream(File.ReadAllBytes(fileName)));
                viewer2DFlag6.Picture = photos[5];
            }
            // The same fallback as the adboards: any flag file that is missing keeps the picture
            // already shown in its viewer.
            photos[0] = (Bitmap)viewer2DFlag1.Picture;
            photos[1] = (Bitmap)viewer2DFlag2.Picture;
            photos[2] = (Bitmap)viewer2DFlag3.Picture;
            photos[3] = (Bitmap)viewer2DFlag4.Picture;
            photos[4] = (Bitmap)viewer2DFlag5.Picture;
            photos[5] = (Bitmap)viewer2DFlag6.Picture;
            // All six flags are needed before SetFlags is called. With any one missing, the team's
            // flags stay as they were.
            if (photos[0] == null || photos[1] == null || photos[2] == null || photos[3] == null || photos[4] == null || photos[5] == null ) {
                FifaEnvironment.UserMessages.ShowMessage(5052);
                return;
            }
            m_CurrentTeam.SetFlags(photos);
            buttonSaveFlags.Enabled = false;
        }

        private void buttonRemoveFlagsFsh_Click(object sender, EventArgs e) {
            // After the flags are removed, the viewers are reloaded so they show what the team now
            // has.
            m_CurrentTeam.RemoveFlags();
            GetAndShowFlags();
        }

        private void textCalculatedOverall_TextChanged(object sender, EventArgs e) {
            int calculatedOverall = Convert.ToInt32(textCalculatedOverall.Text);
            int estrellas = 0;
            // Thresholds map the overall rating to a star image index from 0 to 9. For example, 70
            // falls in the band from 68 to 70 and gives 5, while anything below 55 gives 0.
            if (calculatedOverall >= 82)
                estrellas = 9;
            else if (calculatedOverall >= 78)
                estrellas = 8;
            else if (calculatedOverall >= 75)
                estrellas = 7;
            else if (calculatedOverall >= 71)
                estrellas = 6;
            else if (calculatedOverall >= 68)
                estrellas = 5;
            else if (calculatedOverall >= 65)
                estrellas = 4;
            else if (calculatedOverall >= 63)
                estrellas = 3;
            else if (calculatedOverall >= 60)
                estrellas = 2;
            else if (calculatedOverall >= 55)
                estrellas = 1;
            // ImageIndex picks the star picture from the label's image list, so the list must hold
            // at least ten images.
            labelOverallStars.ImageIndex = estrellas;
        }

        private void checkWrinkles_CheckedChanged(object sender, EventArgs e) {
            ShowKit3D();
        }

        private void checkSaveFullName_CheckedChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_SaveFullName = this.checkSaveFullName.Checked;
            // The full name fields are shown only while the full name is set to be saved.
            this.labelFullTeamName.Visible = m_CurrentTeam.m_SaveFullName;
            this.textFullTeamName.Visible = m_CurrentTeam.m_SaveFullName;
        }

        private void checkTacticClearance_CheckedChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_TacticClearance = this.checkTacticClearance.Checked;
        }

        private void checkTacticFlatBack_CheckedChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_TacticFlatBack = this.checkTacticFlatBack.Checked;
        }

        private void checkTacticPressing_CheckedChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_TacticPressing = this.checkTacticPressing.Checked;
        }

        private void checkTacticOffsideTrap_CheckedChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_TacticOffsideTrap = this.checkTacticOffsideTrap.Checked;
        }

        private void checkTacticZonal_CheckedChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_TacticZonal = this.checkTacticZonal.Checked;
        }

        private void checkTacticTotalFootball_CheckedChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_TacticTotalFootball = this.checkTacticTotalFootball.Checked;
        }

        private void checkTacticSideOverload_CheckedChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_TacticSideOverload = this.checkTacticSideOverload.Checked;
        }



        private void checkTacticTheHole_CheckedChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_TacticTheHole = this.checkTacticTheHole.Checked;
        }

        private void checkTacticTargetMan_CheckedChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_TacticTargetMan = this.checkTacticTargetMan.Checked;
        }

        private void checkTacticFullBackRush_CheckedChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_TacticFullBackRush = this.checkTacticFullBackRush.Checked;
        }

        private void checkTacticBoxOverload_CheckedChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_TacticBoxOverload = this.checkTacticBoxOverload.Checked;
        }

        private void checkTacticThirdMan_CheckedChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_TacticThirdMan = this.checkTacticThirdMan.Checked;
        }

        private void checkTacticWingPlay_CheckedChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_TacticWingPlay = this.checkTacticWingPlay.Checked;
        }

        private void checkTacticCounterAttack_CheckedChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_TacticCounterAttack = this.checkTacticCounterAttack.Checked;
        }

        private void checkKitClashWhite_CheckedChanged(object sender, EventArgs e) {
            // While the boxes are being filled from the team, the flag is set so those
            // programmatic changes do not rebuild m_kitclashid halfway through.
            if (m_ChangeKitclashFlag)
                return;
            // Each colour is one bit: white 1, blue 2, red 4, yellow 8, green 16, black 32. For
            // example, white plus black gives 0x21, which is 33. The value is always rebuilt from
            // all six boxes, so this one handler serves every checkbox.
            m_CurrentTeam.m_kitclashid = this.checkKitClashWhite.Checked ? 0x01 : 0;
            m_CurrentTeam.m_kitclashid += this.checkKitClashBlue.Checked ? 0x02 : 0;
            m_CurrentTeam.m_kitclashid += this.checkKitClashRed.Checked ? 0x04 : 0;
            m_CurrentTeam.m_kitclashid += this.checkKitClashYellow.Checked ? 0x08 : 0;
            m_CurrentTeam.m_kitclashid += this.checkKitClashGreene.Checked ? 0x10 : 0;
            m_CurrentTeam.m_kitclashid += this.checkKitClashBlack.Checked ? 0x20 : 0;
        }



        private void numericBusbuildupspeed_ValueChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_busbuildupspeed = (int)this.numericBusbuildupspeed.Value;
        }

        private void numericBuspassing_ValueChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_buspassing = (int)this.numericBuspassing.Value;
        }

        private void numericCcpassing_ValueChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_ccpassing = (int)this.numericCcpassing.Value;
        }

        private void numericCccrossing_ValueChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_cccrossing = (int)this.numericCccrossing.Value;
        }

        private void numericCcshooting_ValueChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_ccshooting = (int)this.numericCcshooting.Value;
        }

        private void numericDefmentality_ValueChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_defmentality = (int)this.numericDefmentality.Value;
        }

        private void numericDefaggression_ValueChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_defaggression = (int)this.numericDefaggression.Value;
        }

        private void numericDefteamwidth_ValueChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_defteamwidth = (int)this.numericDefteamwidth.Value;
        }

        private void comboCCPositioning_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.comboCCPositioning.SelectedIndex >= 0) {
                // Combo positions start at 0 but the stored values start at 1, so the first entry
                // is stored as 1. A cleared selection (-1) leaves the team value as it was.
                m_CurrentTeam.m_ccpositioning = this.comboCCPositioning.SelectedIndex + 1;
            }
        }

        private void comboBUSPositioning_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.comboBUSPositioning.SelectedIndex >= 0) {
                // Same mapping: index 0 is stored as 1.
                m_CurrentTeam.m_buspositioning = this.comboBUSPositioning.SelectedIndex + 1;
            }
        }

        private void comboDEFLine_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.comboDEFLine.SelectedIndex >= 0) {
                // Same mapping: index 0 is stored as 1.
                m_CurrentTeam.m_defdefenderline = this.comboDEFLine.SelectedIndex + 1;
            }
        }

        private void textScoreBoardName_TextChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_ScoreBoardName = this.textScoreBoardName.Text;
        }

        private void tabEditTeam_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_CurrentTeam != null)
                UpdateCurrentPage();
        }

        /// <summary>
        /// Shows the kit in the 3D viewer: the texture is saved as texture.png in the temp folder,
        /// next to a copy of the collar's model, which names that file. The long sleeve and wrinkles
        /// boxes only redraw it, since the templates have one model per collar.
        /// </summary>
        public void ShowKit3D() {
            if (!checkShow3D.Checked || m_CurrentKit == null || viewer2DKitTexture.Picture == null) {
                viewer3D.ShowEmpty();
                return;
            }
            viewer2DKitTexture.Picture.Save(FifaEnvironment.OsPath(FifaEnvironment.TempFolder + "\\texture.png"), ImageFormat.Png);
            string model = "kit_" + m_CurrentKit.m_collargeometry.ToString() + ".x";
            string modelDest = FifaEnvironment.OsPath(FifaEnvironment.TempFolder + "\\" + model);
            string shoesDest = FifaEnvironment.OsPath(FifaEnvironment.TempFolder + "\\shoes.png");
            // As for the gloves, the templates are copied only when missing from the temp folder.
            if (!File.Exists(modelDest)) {
                File.Copy(FifaEnvironment.OsPath(FifaEnvironment.LaunchDir + "\\Templates\\" + model), modelDest, true);
            }
            if (!File.Exists(shoesDest)) {
                File.Copy(FifaEnvironment.OsPath(FifaEnvironment.LaunchDir + "\\Templates\\shoes.png"), shoesDest, true);
            }
            viewer3D.Show3D(modelDest);
        }

        /// <summary>
        /// Fills the formation page from the current team. m_ChangeFormationFlag is off while the
        /// combo is set, so loading never reassigns the starters.
        /// </summary>
        public void LoadFormationPage() {
            m_ChangeFormationFlag = false;
            if (comboTeamFormation.Items.Count != FifaEnvironment.Formations.Count) {
                comboTeamFormation.Items.Clear();
                comboTeamFormation.Items.AddRange(FifaEnvironment.Formations.ToArray());
            }
            comboTeamFormation.SelectedItem = m_CurrentTeam.m_Formation;
            // Mentality and the three positioning values are stored 1-based.
            domainMentality.SelectedIndex = m_CurrentTeam.m_teammentality - 1;
            checkTacticClearance.Checked = m_CurrentTeam.m_TacticClearance;
            checkTacticFlatBack.Checked = m_CurrentTeam.m_TacticFlatBack;
            checkTacticPressing.Checked = m_CurrentTeam.m_TacticPressing;
            checkTacticOffsideTrap.Checked = m_CurrentTeam.m_TacticOffsideTrap;
            checkTacticZonal.Checked = m_CurrentTeam.m_TacticZonal;
            checkTacticTotalFootball.Checked = m_CurrentTeam.m_TacticTotalFootball;
            checkTacticSideOverload.Checked = m_CurrentTeam.m_TacticSideOverload;
            checkTacticTheHole.Checked = m_CurrentTeam.m_TacticTheHole;
            checkTacticTargetMan.Checked = m_CurrentTeam.m_TacticTargetMan;
            checkTacticFullBackRush.Checked = m_CurrentTeam.m_TacticFullBackRush;
            checkTacticBoxOverload.Checked = m_CurrentTeam.m_TacticBoxOverload;
            checkTacticThirdMan.Checked = m_CurrentTeam.m_TacticThirdMan;
            checkTacticWingPlay.Checked = m_CurrentTeam.m_TacticWingPlay;
            checkTacticCounterAttack.Checked = m_CurrentTeam.m_TacticCounterAttack;
            numericBusbuildupspeed.Value = m_CurrentTeam.m_busbuildupspeed;
            numericBuspassing.Value = m_CurrentTeam.m_buspassing;
            comboBUSPositioning.SelectedIndex = m_CurrentTeam.m_buspositioning - 1;
            numericCcpassing.Value = m_CurrentTeam.m_ccpassing;
            numericCccrossing.Value = m_CurrentTeam.m_cccrossing;
            numericCcshooting.Value = m_CurrentTeam.m_ccshooting;
            comboCCPositioning.SelectedIndex = m_CurrentTeam.m_ccpositioning - 1;
            numericDefmentality.Value = m_CurrentTeam.m_defmentality;
            numericDefaggression.Value = m_CurrentTeam.m_defaggression;
            numericDefteamwidth.Value = m_CurrentTeam.m_defteamwidth;
            comboDEFLine.SelectedIndex = m_CurrentTeam.m_defdefenderline - 1;
            InitVisualFormation(m_CurrentTeam.m_Roster);
            InitSpecialPlayers(m_CurrentTeam);
            m_ChangeFormationFlag = true;
        }

        /// <summary>
        /// Pitch place of each playing role (Role.Id 0..27), in percent of the pitch panel: x from
        /// the team's left (five columns), y from the attacking end. Two starters on the same role
        /// are stacked.
        /// </summary>
        private static readonly int[] c_RoleX = { 50, 50, 100, 100, 75, 50, 25, 0, 0, 75, 50, 25, 100, 75, 50, 25, 0, 75, 50, 25, 75, 50, 25, 100, 75, 50, 25, 0 };
        private static readonly int[] c_RoleY = { 96, 84, 58, 72, 74, 74, 74, 72, 58, 58, 58, 58, 42, 44, 44, 44, 42, 30, 30, 30, 16, 16, 16, 16, 2, 2, 2, 16 };

        /// <summary>
        /// One label per starter on the pitch panel, placed by his slot's role in the team's
        /// formation. The label is tagged with its TeamPlayer, so a drag swaps the two players'
        /// slots; the old labels are disposed first.
        /// </summary>
        private void InitVisualFormation(Roster roster) {
            while (panelFormation.Controls.Count > 0) {
                panelFormation.Controls[0].Dispose();
            }
            int[] placed = new int[c_RoleX.Length];
            foreach (TeamPlayer tp in roster) {
                if (!tp.IsStarter) {
                    continue;
                }
                int role = m_CurrentTeam.m_Formation.PlayingRoles[tp.m_position].Id;
                Label label = new Label();
                label.Text = tp.m_Player != null ? tp.m_Player.m_surname : "______";
                label.Tag = tp;
                label.AutoSize = false;
                label.Size = new Size(60, 18);
                label.TextAlign = ContentAlignment.MiddleCenter;
                label.BackColor = Color.White;
                label.BorderStyle = BorderStyle.FixedSingle;
                label.Location = new Point(2 + c_RoleX[role] * (panelFormation.Width - 64) / 100, 2 + c_RoleY[role] * (panelFormation.Height - 22) / 100 - 20 * placed[role]++);
                label.AllowDrop = true;
                label.MouseDown += new MouseEventHandler(labelPos_MouseDown);
                label.DragEnter += new DragEventHandler(labelPos_DragEnter);
                label.DragDrop += new DragEventHandler(labelPos_DragDrop);
                panelFormation.Controls.Add(label);
            }
        }

        /// <summary>
        /// Text of a roster entry's place: the formation role of a starter, SUB or RES otherwise.
        /// </summary>
        private string PositionText(TeamPlayer tp) {
            if (tp.IsStarter)
                return m_CurrentTeam.m_Formation.PlayingRoles[tp.m_position].ToString();
            return tp.m_position == TeamPlayer.c_Bench ? "SUB" : "RES";
        }

        /// <summary>
        /// One row per squad member: name, place and overall rating; the row's Tag is the
        /// TeamPlayer.
        /// </summary>
        private void InitListViewTeamPlayers(Roster roster) {
            listViewRoster.BeginUpdate();
            listViewRoster.Items.Clear();
            foreach (TeamPlayer tp in roster) {
                ListViewItem item = new ListViewItem(new string[] { tp.m_Player.ToString(), PositionText(tp), tp.m_Player.m_overallrating.ToString() });
                item.Tag = tp;
                listViewRoster.Items.Add(item);
            }
            listViewRoster.EndUpdate();
        }

        /// <summary>
        /// Lists the players that pass the filter: a Team gives its squad, a Country its
        /// nationals, a Role the players preferring it, any other value (the free agents entry)
        /// the players on no team's roster, null everyone. youngOnly keeps the players under 21
        /// today. The row's Tag is the Player.
        /// </summary>
        private void InitListViewPlayersAvailable(IdObject filter, bool youngOnly) {
            bool freeAgents = filter != null && !(filter is Team) && !(filter is Country) && !(filter is Role);
            System.Collections.Generic.HashSet<Player> onTeams = new System.Collections.Generic.HashSet<Player>();
            foreach (Team team in FifaEnvironment.Teams) {
                if (team == filter || freeAgents) {
                    foreach (TeamPlayer tp in team.m_Roster) {
                        onTeams.Add(tp.m_Player);
                    }
                }
            }
            // Born after this day means not 21 yet today.
            DateTime youngLimit = DateTime.Today.AddYears(-21);
            listViewPlayersAvailable.BeginUpdate();
            listViewPlayersAvailable.Items.Clear();
            foreach (Player player in FifaEnvironment.Players) {
                if ((filter is Team && !onTeams.Contains(player)) || (freeAgents && onTeams.Contains(player))
                    || (filter is Country && player.m_nationality != filter.Id) || (filter is Role && player.m_preferredposition1 != filter.Id)
                    || (youngOnly && player.m_birthdate <= youngLimit)) {
                    continue;
                }
                IdObject role = FifaEnvironment.Roles.SearchId(player.m_preferredposition1);
                ListViewItem item = new ListViewItem(new string[] { player.ToString(), role != null ? role.ToString() : "", player.m_overallrating.ToString() });
                item.Tag = player;
                listViewPlayersAvailable.Items.Add(item);
            }
            listViewPlayersAvailable.EndUpdate();
        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// Clean resources
        /// </summary>
        /// <param name="disposing">True to release managed resources</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        private NewIdCreator m_NewIdCreator = new NewIdCreator();
        private Team m_CurrentTeam;
        private Kit m_CurrentKit;
        private KitList m_CurrentKitList;
        /// <summary>The team chosen in the available players filter, if a team was chosen.</summary>
        private Team m_CurrentAvailableTeam;
        /// <summary>The position label a drag started from.</summary>
        private Label m_DraggedLabel;
        /// <summary>Last folders used by the exports and the image folder imports.</summary>
        private string m_CurrentTeamFolder = FifaEnvironment.ExportFolder;
        private string m_CurrentFlagsFolder = FifaEnvironment.ExportFolder;
        private string m_CurrentAdboardFolder = FifaEnvironment.ExportFolder;
        private bool m_IsLoaded = false;
        /// <summary>Off while the kit radio buttons are set from code.</summary>
        private bool m_ChangeKitFlag = false;
        /// <summary>Off while the formation page is filled, so the formation combo changes nothing.</summary>
        private bool m_ChangeFormationFlag = false;
        /// <summary>On while the kit clash boxes are set from the team.</summary>
        private bool m_ChangeKitclashFlag = false;
        /// <summary>On once the roster page is loaded; the players filter is ignored before.</summary>
        private bool m_ChangeAvailablePlayerFlag = false;
        /// <summary>
        /// The game's twenty team colours; m_teamprimarycolor and m_teamsecondarycolor are 1-based
        /// ids into it (1..20, the teams table's maximum).
        /// </summary>
        static Color[] c_TeamColorPalette = new Color[] { Color.FromArgb(255, 255, 255), Color.FromArgb(0, 0, 0), Color.FromArgb(200, 16, 46), Color.FromArgb(0, 56, 168), Color.FromArgb(255, 205, 0), Color.FromArgb(0, 122, 51), Color.FromArgb(255, 130, 0), Color.FromArgb(102, 45, 145), Color.FromArgb(128, 0, 32), Color.FromArgb(108, 172, 228), Color.FromArgb(0, 32, 91), Color.FromArgb(150, 150, 150), Color.FromArgb(122, 38, 58), Color.FromArgb(0, 133, 202), Color.FromArgb(224, 60, 49), Color.FromArgb(255, 230, 120), Color.FromArgb(0, 80, 40), Color.FromArgb(255, 105, 180), Color.FromArgb(139, 90, 43), Color.FromArgb(190, 190, 190) };

        /// <summary>
        /// Wires the library controls to the form's handlers; the values are loaded in Preset, on
        /// Load, when the database is open.
        /// </summary>
        public TeamForm() {
            InitializeComponent();

            pickUpControl.SelectObject = new PickUpControl.PickUpCallback(SelectTeam);
            pickUpControl.CreateObject = new PickUpControl.PickUpCallback(CreateTeam);
            pickUpControl.DeleteObject = new PickUpControl.PickUpCallback(DeleteTeam);
            pickUpControl.CloneObject = new PickUpControl.PickUpCallback(CloneTeam);
            pickUpControl.RefreshObject = new PickUpControl.PickUpCallback(RefreshTeam);
            pickUpAvailablePlayers.FilterChanged = new PickUpControl.PickUpCallback(AvailablePlayersFilterChanged);

            viewer2DGameLogo.FshImport = new Viewer2D.FshImportHandler(ImportFshGameLogo);
            viewer2DGameLogo.ImageImport = new Viewer2D.ImageImportHandler(ImportImageGameLogo);
            viewer2DGameLogo.FshExport = new Viewer2D.FshExportHandler(ExportFshGameLogo);
            viewer2DGameLogo.ImageDelete = new Viewer2D.ImageDeleteHandler(DeleteGameLogo);
            viewer2DGuiLogo.FshImport = new Viewer2D.FshImportHandler(ImportFshGuiLogo);
            viewer2DGuiLogo.ImageImport = new Viewer2D.ImageImportHandler(ImportImageGuiLogo);
            viewer2DGuiLogo.FshExport = new Viewer2D.FshExportHandler(ExportFshGuiLogo);
            viewer2DGuiLogo.ImageDelete = new Viewer2D.ImageDeleteHandler(DeleteGuiLogo);
            viewer2DGuiBanner.FshImport = new Viewer2D.FshImportHandler(ImportFshGuiBanner);
            viewer2DGuiBanner.ImageImport = new Viewer2D.ImageImportHandler(ImportImageGuiBanner);
            viewer2DGuiBanner.FshExport = new Viewer2D.FshExportHandler(ExportFshGuiBanner);
            viewer2DGuiBanner.ImageDelete = new Viewer2D.ImageDeleteHandler(DeleteGuiBanner);
            viewer2DKitTexture.FshImport = new Viewer2D.FshImportHandler(ImportFshKitTexture);
            viewer2DKitTexture.ImageImport = new Viewer2D.ImageImportHandler(ImportImageKitTexture);
            viewer2DKitTexture.FshExport = new Viewer2D.FshExportHandler(ExportFshKitTexture);
            viewer2DKitTexture.ImageDelete = new Viewer2D.ImageDeleteHandler(DeleteKitTexture);
            viewer2DKitTexture.buttonFullSize.Visible = true;
            viewer2DMiniKit.FshImport = new Viewer2D.FshImportHandler(ImportFshMiniKit);
            viewer2DMiniKit.ImageImport = new Viewer2D.ImageImportHandler(ImportImageMiniKit);
            viewer2DMiniKit.FshExport = new Viewer2D.FshExportHandler(ExportFshMiniKit);
            viewer2DMiniKit.ImageDelete = new Viewer2D.ImageDeleteHandler(DeleteMiniKit);
            viewer2DJerseyNumbers.FshImport = new Viewer2D.FshImportHandler(ImportFshJerseyNumbers);
            viewer2DJerseyNumbers.ImageImport = new Viewer2D.ImageImportHandler(ImportImageJerseyNumbers);
            viewer2DJerseyNumbers.FshExport = new Viewer2D.FshExportHandler(ExportFshJerseyNumbers);
            viewer2DJerseyNumbers.ImageDelete = new Viewer2D.ImageDeleteHandler(DeleteJerseyNumbers);
            viewer2DShortsNumbers.FshImport = new Viewer2D.FshImportHandler(ImportFshShortsNumbers);
            viewer2DShortsNumbers.ImageImport = new Viewer2D.ImageImportHandler(ImportImageShortsNumbers);
            viewer2DShortsNumbers.FshExport = new Viewer2D.FshExportHandler(ExportFshShortsNumbers);
            viewer2DShortsNumbers.ImageDelete = new Viewer2D.ImageDeleteHandler(DeleteShortsNumbers);

            // The arm band, flag and adboard viewers only take images: the flags and adboards are
            // stored by their Save buttons, the arm band with the kit texture.
            viewer2DArmband.ImageImport = new Viewer2D.ImageImportHandler(ImportImageArmband);
            viewer2DFlag1.ImageImport = new Viewer2D.ImageImportHandler(ImportImageFlag);
            viewer2DFlag2.ImageImport = new Viewer2D.ImageImportHandler(ImportImageFlag);
            viewer2DFlag3.ImageImport = new Viewer2D.ImageImportHandler(ImportImageFlag);
            viewer2DFlag4.ImageImport = new Viewer2D.ImageImportHandler(ImportImageFlag);
            viewer2DFlag5.ImageImport = new Viewer2D.ImageImportHandler(ImportImageFlag);
            viewer2DFlag6.ImageImport = new Viewer2D.ImageImportHandler(ImportImageFlag);
            viewer2DAdboard1.ImageImport = new Viewer2D.ImageImportHandler(ImportImageAdboard);
            viewer2DAdboard2.ImageImport = new Viewer2D.ImageImportHandler(ImportImageAdboard);
            viewer2DAdboard3.ImageImport = new Viewer2D.ImageImportHandler(ImportImageAdboard);
            foreach (Viewer2D viewer in new Viewer2D[] { viewer2DArmband, viewer2DFlag1, viewer2DFlag2, viewer2DFlag3, viewer2DFlag4, viewer2DFlag5, viewer2DFlag6, viewer2DAdboard1, viewer2DAdboard2, viewer2DAdboard3 }) {
                viewer.buttonRemove.Visible = viewer.buttonImportFsh.Visible = viewer.buttonExport.Visible = false;
            }

            numericStarsDomesticPrestige.ValueChanged = new IntValueHandler(DomesticPrestigeChanged);
            numericStarsInternationalPrestige.ValueChanged = new IntValueHandler(InternationalPrestigeChanged);
            labeledTrackChemistry.ValueChanged = new IntValueHandler(ChemistryChanged);
            labeledTrackOverall.ValueChanged = new IntValueHandler(OverallChanged);

            // The arm band picture is kept in the kit texture only under the arm band patch.
            groupArmband.Visible = MainForm.m_ArmBandPatch;
        }

        /// <summary>
        /// Required method for Designer support. There is no resource file for this form: the
        /// star and collar pictures are blank placeholders.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.pickUpControl = new FifaControls.PickUpControl();
            this.tabEditTeam = new TabControl();
            this.pageTeamGeneric = new TabPage();
            this.pageTeamGui = new TabPage();
            this.pageTeamBall = new TabPage();
            this.pageTeamAdboard = new TabPage();
            this.pageTeamFlags = new TabPage();
            this.pageTeamKits = new TabPage();
            this.pageTeamFormation = new TabPage();
            this.pageTeamRoster = new TabPage();
            this.imageListStars = new ImageList(this.components);
            this.imageListCollars = new ImageList(this.components);
            this.folderBrowserTeam = new FolderBrowserDialog();
            this.flowPanelGeneric = new FlowLayoutPanel();
            this.groupTeamNames = new GroupBox();
            this.flowTeamNames = new FlowLayoutPanel();
            this.labelTeamId = new Label();
            this.numericTeamId = new NumericUpDown();
            this.labelDatabaseTeamName = new Label();
            this.textDatabaseTeamName = new TextBox();
            this.checkSaveFullName = new CheckBox();
            this.labelFullTeamName = new Label();
            this.textFullTeamName = new TextBox();
            this.labelStandardTeamName = new Label();
            this.textStandardTeamName = new TextBox();
            this.labelShortTeamName = new Label();
            this.textShortTeamName = new TextBox();
            this.labelScoreBoardName = new Label();
            this.textScoreBoardName = new TextBox();
            this.labelFoundationYear = new Label();
            this.numericFoundationYear = new NumericUpDown();
            this.labelInitialBudget = new Label();
            this.numericInitialBudget = new NumericUpDown();
            this.groupTeamLinks = new GroupBox();
            this.flowTeamLinks = new FlowLayoutPanel();
            this.labelTeamCountry = new Label();
            this.comboTeamCountry = new ComboBox();
            this.labelStadium = new Label();
            this.comboStadiums = new ComboBox();
            this.labelTrainingStadium = new Label();
            this.comboTrainingStadium = new ComboBox();
            this.labelOpponent = new Label();
            this.comboOpponent = new ComboBox();
            this.labelHomeCrowd = new Label();
            this.domainHomeCrowd = new DomainUpDown();
            this.labelSpeechLanguage = new Label();
            this.comboSpeechLanguage = new ComboBox();
            this.labelYouthPlayers = new Label();
            this.comboYouthPlayers = new ComboBox();
            this.labelPrimaryPlayers = new Label();
            this.comboPrimaryPlayers = new ComboBox();
            this.labelSecondaryPlayers = new Label();
            this.comboSecondaryPlayers = new ComboBox();
            this.groupTeamRatings = new GroupBox();
            this.flowTeamRatings = new FlowLayoutPanel();
            this.labelDomesticPrestige = new Label();
            this.numericStarsDomesticPrestige = new FifaControls.NumericStars();
            this.labelInternationalPrestige = new Label();
            this.numericStarsInternationalPrestige = new FifaControls.NumericStars();
            this.labelTeamColors = new Label();
            this.pictureTeamPrimColor = new PictureBox();
            this.pictureTeamSecColor = new PictureBox();
            this.labeledTrackChemistry = new FifaControls.LabeledTrack();
            this.labeledTrackOverall = new FifaControls.LabeledTrack();
            this.labelCalculatedOverall = new Label();
            this.textCalculatedOverall = new TextBox();
            this.buttonCalculateOverall = new Button();
            this.labelOverallStars = new Label();
            this.groupGameLogo = new GroupBox();
            this.viewer2DGameLogo = new FifaControls.Viewer2D();
            this.groupKitClash = new GroupBox();
            this.flowKitClash = new FlowLayoutPanel();
            this.checkKitClashWhite = new CheckBox();
            this.checkKitClashBlue = new CheckBox();
            this.checkKitClashRed = new CheckBox();
            this.checkKitClashYellow = new CheckBox();
            this.checkKitClashGreene = new CheckBox();
            this.checkKitClashBlack = new CheckBox();
            this.flowPanelGui = new FlowLayoutPanel();
            this.groupGuiLogo = new GroupBox();
            this.viewer2DGuiLogo = new FifaControls.Viewer2D();
            this.groupGuiBanner = new GroupBox();
            this.viewer2DGuiBanner = new FifaControls.Viewer2D();
            this.previewerLeagueBanner = new FifaControls.Previewer();
            this.groupBall = new GroupBox();
            this.labelBall = new Label();
            this.numericBall = new NumericUpDown();
            this.checkShowBall3D = new CheckBox();
            this.viewer2DBall = new FifaControls.Viewer2D();
            this.viewer3DBall = new FifaControls.Viewer3D();
            this.toolStripAdboards = new ToolStrip();
            this.buttonImportAdboardsFsh = new ToolStripButton();
            this.buttonExportAdboardsFsh = new ToolStripButton();
            this.buttonSaveAdboards = new ToolStripButton();
            this.buttonExportMultiAdboards = new ToolStripButton();
            this.buttonImportMultiAdboards = new ToolStripButton();
            this.flowPanelAdboard = new FlowLayoutPanel();
            this.labelAdboards = new Label();
            this.numericAdboards = new NumericUpDown();
            this.viewer2DAdboard1 = new FifaControls.Viewer2D();
            this.viewer2DAdboard2 = new FifaControls.Viewer2D();
            this.viewer2DAdboard3 = new FifaControls.Viewer2D();
            this.toolStripFlags = new ToolStrip();
            this.buttonImportFlagsFsh = new ToolStripButton();
            this.buttonExportFlagsFsh = new ToolStripButton();
            this.buttonRemoveFlagsFsh = new ToolStripButton();
            this.buttonSaveFlags = new ToolStripButton();
            this.buttonExportMultiFlags = new ToolStripButton();
            this.buttonImportMultiFlags = new ToolStripButton();
            this.flowPanelFlags = new FlowLayoutPanel();
            this.checkGenericBanner = new CheckBox();
            this.viewer2DFlag1 = new FifaControls.Viewer2D();
            this.viewer2DFlag2 = new FifaControls.Viewer2D();
            this.viewer2DFlag3 = new FifaControls.Viewer2D();
            this.viewer2DFlag4 = new FifaControls.Viewer2D();
            this.viewer2DFlag5 = new FifaControls.Viewer2D();
            this.viewer2DFlag6 = new FifaControls.Viewer2D();
            this.flowPanelKits = new FlowLayoutPanel();
            this.viewer2DKitTexture = new FifaControls.Viewer2D();
            this.groupKits = new GroupBox();
            this.flowKits = new FlowLayoutPanel();
            this.checkHomeKit = new CheckBox();
            this.radioHomeKit = new RadioButton();
            this.checkAwayKit = new CheckBox();
            this.radioAwayKit = new RadioButton();
            this.checkGkKit = new CheckBox();
            this.radioGoalkeeperKit = new RadioButton();
            this.checkThirdKit = new CheckBox();
            this.radioThirdKit = new RadioButton();
            this.groupKitColors = new GroupBox();
            this.flowKitColors = new FlowLayoutPanel();
            this.labelJerseyColors = new Label();
            this.pictureJerseyColor1 = new PictureBox();
            this.pictureJerseyColor2 = new PictureBox();
            this.pictureJerseyColor3 = new PictureBox();
            this.labelNameColor = new Label();
            this.pictureNameColor = new PictureBox();
            this.labelCrowdColor = new Label();
            this.labelCollar = new Label();
            this.numericCollar = new NumericUpDown();
            this.labelCollarPicture = new Label();
            this.groupKitNumbers = new GroupBox();
            this.flowKitNumbers = new FlowLayoutPanel();
            this.labelJerseyNumberColor = new Label();
            this.numericJerseyNumberColorId = new NumericUpDown();
            this.viewer2DJerseyNumbers = new FifaControls.Viewer2D();
            this.labelShortsNumberColor = new Label();
            this.numericShortsNumberColorId = new NumericUpDown();
            this.viewer2DShortsNumbers = new FifaControls.Viewer2D();
            this.labelShortsHotSpot = new Label();
            this.numericShortsNumberHotSpotId = new NumericUpDown();
            this.checkNumberFront = new CheckBox();
            this.checkNumberBack = new CheckBox();
            this.labelNamePlacement = new Label();
            this.domainNamePlacement = new DomainUpDown();
            this.labelShortNumberPlacement = new Label();
            this.domainShortNumberPlacement = new DomainUpDown();
            this.groupMiniKit = new GroupBox();
            this.viewer2DMiniKit = new FifaControls.Viewer2D();
            this.buttonSnapshot = new Button();
            this.groupArmband = new GroupBox();
            this.viewer2DArmband = new FifaControls.Viewer2D();
            this.groupKit3D = new GroupBox();
            this.flowKit3D = new FlowLayoutPanel();
            this.checkShow3D = new CheckBox();
            this.checkLongSleeve = new CheckBox();
            this.checkWrinkles = new CheckBox();
            this.viewer3D = new FifaControls.Viewer3D();
            this.flowPanelFormation = new FlowLayoutPanel();
            this.groupFormation = new GroupBox();
            this.labelTeamFormation = new Label();
            this.comboTeamFormation = new ComboBox();
            this.labelMentality = new Label();
            this.domainMentality = new DomainUpDown();
            this.panelFormation = new Panel();
            this.groupTakers = new GroupBox();
            this.flowTakers = new FlowLayoutPanel();
            this.labelCaptainTitle = new Label();
            this.labelCaptain = new Label();
            this.labelPenaltyTitle = new Label();
            this.labelPenalty = new Label();
            this.labelFreeKickTitle = new Label();
            this.labelFreeKick = new Label();
            this.labelLeftCornerTitle = new Label();
            this.labelLeftCorner = new Label();
            this.labelRightCornerTitle = new Label();
            this.labelRightCorner = new Label();
            this.groupTactics = new GroupBox();
            this.flowTactics = new FlowLayoutPanel();
            this.checkTacticClearance = new CheckBox();
            this.checkTacticFlatBack = new CheckBox();
            this.checkTacticPressing = new CheckBox();
            this.checkTacticOffsideTrap = new CheckBox();
            this.checkTacticZonal = new CheckBox();
            this.checkTacticTotalFootball = new CheckBox();
            this.checkTacticSideOverload = new CheckBox();
            this.checkTacticTheHole = new CheckBox();
            this.checkTacticTargetMan = new CheckBox();
            this.checkTacticFullBackRush = new CheckBox();
            this.checkTacticBoxOverload = new CheckBox();
            this.checkTacticThirdMan = new CheckBox();
            this.checkTacticWingPlay = new CheckBox();
            this.checkTacticCounterAttack = new CheckBox();
            this.groupTeamTactics = new GroupBox();
            this.flowTeamTactics = new FlowLayoutPanel();
            this.labelBusbuildupspeed = new Label();
            this.numericBusbuildupspeed = new NumericUpDown();
            this.labelBuspassing = new Label();
            this.numericBuspassing = new NumericUpDown();
            this.labelBUSPositioning = new Label();
            this.comboBUSPositioning = new ComboBox();
            this.labelCcpassing = new Label();
            this.numericCcpassing = new NumericUpDown();
            this.labelCccrossing = new Label();
            this.numericCccrossing = new NumericUpDown();
            this.labelCcshooting = new Label();
            this.numericCcshooting = new NumericUpDown();
            this.labelCCPositioning = new Label();
            this.comboCCPositioning = new ComboBox();
            this.labelDefmentality = new Label();
            this.numericDefmentality = new NumericUpDown();
            this.labelDefaggression = new Label();
            this.numericDefaggression = new NumericUpDown();
            this.labelDefteamwidth = new Label();
            this.numericDefteamwidth = new NumericUpDown();
            this.labelDEFLine = new Label();
            this.comboDEFLine = new ComboBox();
            this.groupRoster = new GroupBox();
            this.listViewRoster = new ListView();
            this.groupAvailable = new GroupBox();
            this.listViewPlayersAvailable = new ListView();
            this.pickUpAvailablePlayers = new FifaControls.PickUpControl();
            this.tabEditTeam.SuspendLayout();
            this.SuspendLayout();
            // 
            // pickUpControl
            // 
            this.pickUpControl.Dock = DockStyle.Top;
            this.pickUpControl.FilterEnabled = true;
            this.pickUpControl.Name = "pickUpControl";
            this.pickUpControl.Size = new Size(965, 25);
            // 
            // tabEditTeam
            // 
            this.tabEditTeam.Controls.Add(this.pageTeamGeneric);
            this.tabEditTeam.Controls.Add(this.pageTeamGui);
            this.tabEditTeam.Controls.Add(this.pageTeamBall);
            this.tabEditTeam.Controls.Add(this.pageTeamAdboard);
            this.tabEditTeam.Controls.Add(this.pageTeamFlags);
            this.tabEditTeam.Controls.Add(this.pageTeamKits);
            this.tabEditTeam.Controls.Add(this.pageTeamFormation);
            this.tabEditTeam.Controls.Add(this.pageTeamRoster);
            this.tabEditTeam.Dock = DockStyle.Fill;
            this.tabEditTeam.Name = "tabEditTeam";
            this.tabEditTeam.SelectedIndex = 0;
            this.tabEditTeam.SelectedIndexChanged += new EventHandler(this.tabEditTeam_SelectedIndexChanged);
            this.pageTeamGeneric.Controls.Add(this.flowPanelGeneric);
            this.pageTeamGeneric.Name = "pageTeamGeneric";
            this.pageTeamGeneric.Text = "Generic";
            this.pageTeamGui.Controls.Add(this.flowPanelGui);
            this.pageTeamGui.Name = "pageTeamGui";
            this.pageTeamGui.Text = "GUI";
            this.pageTeamBall.Controls.Add(this.groupBall);
            this.pageTeamBall.Name = "pageTeamBall";
            this.pageTeamBall.Text = "Ball";
            this.pageTeamAdboard.Controls.Add(this.flowPanelAdboard);
            this.pageTeamAdboard.Controls.Add(this.toolStripAdboards);
            this.pageTeamAdboard.Name = "pageTeamAdboard";
            this.pageTeamAdboard.Text = "Adboard";
            this.pageTeamFlags.Controls.Add(this.flowPanelFlags);
            this.pageTeamFlags.Controls.Add(this.toolStripFlags);
            this.pageTeamFlags.Name = "pageTeamFlags";
            this.pageTeamFlags.Text = "Flags";
            this.pageTeamKits.Controls.Add(this.flowPanelKits);
            this.pageTeamKits.Name = "pageTeamKits";
            this.pageTeamKits.Text = "Kits";
            this.pageTeamFormation.Controls.Add(this.flowPanelFormation);
            this.pageTeamFormation.Name = "pageTeamFormation";
            this.pageTeamFormation.Text = "Formation";
            this.pageTeamRoster.Controls.Add(this.groupRoster);
            this.pageTeamRoster.Controls.Add(this.groupAvailable);
            this.pageTeamRoster.Name = "pageTeamRoster";
            this.pageTeamRoster.Text = "Roster";
            // 
            // imageListStars, imageListCollars: ten blank placeholders each, for star counts 0..9
            // and collar geometries 0..9. comboSpeechLanguage: speech ids 0..31.
            // 
            this.imageListStars.ImageSize = new Size(64, 16);
            this.imageListCollars.ImageSize = new Size(48, 48);
            for (int i = 0; i < 10; i++) {
                this.imageListStars.Images.Add(new Bitmap(64, 16));
                this.imageListCollars.Images.Add(new Bitmap(48, 48));
            }
            for (int i = 0; i < 32; i++) {
                this.comboSpeechLanguage.Items.Add("Speech " + i);
            }
            // 
            // pageTeamGeneric: label and value pairs wrap two to a row in each group's flow panel.
            // 
            this.flowPanelGeneric.AutoScroll = true;
            this.flowPanelGeneric.Controls.AddRange(new Control[] { this.groupTeamNames, this.groupTeamLinks, this.groupTeamRatings, this.groupGameLogo, this.groupKitClash });
            this.flowPanelGeneric.Dock = DockStyle.Fill;
            this.flowPanelGeneric.Name = "flowPanelGeneric";
            this.groupTeamNames.Controls.Add(this.flowTeamNames);
            this.groupTeamNames.Name = "groupTeamNames";
            this.groupTeamNames.Size = new Size(300, 300);
            this.groupTeamNames.Text = "Team";
            this.flowTeamNames.Controls.AddRange(new Control[] { this.labelTeamId, this.numericTeamId, this.labelDatabaseTeamName, this.textDatabaseTeamName, this.checkSaveFullName, this.labelFullTeamName, this.textFullTeamName, this.labelStandardTeamName, this.textStandardTeamName, this.labelShortTeamName, this.textShortTeamName, this.labelScoreBoardName, this.textScoreBoardName, this.labelFoundationYear, this.numericFoundationYear, this.labelInitialBudget, this.numericInitialBudget });
            this.flowTeamNames.Dock = DockStyle.Fill;
            this.flowTeamNames.Name = "flowTeamNames";
            this.labelTeamId.Name = "labelTeamId";
            this.labelTeamId.Text = "Id";
            this.numericTeamId.Name = "numericTeamId";
            this.numericTeamId.ReadOnly = true;
            this.labelDatabaseTeamName.Name = "labelDatabaseTeamName";
            this.labelDatabaseTeamName.Text = "Database Name";
            this.textDatabaseTeamName.Name = "textDatabaseTeamName";
            this.textDatabaseTeamName.Size = new Size(170, 20);
            this.textDatabaseTeamName.TextChanged += new EventHandler(this.textDatabaseTeamName_TextChanged);
            this.checkSaveFullName.Name = "checkSaveFullName";
            this.checkSaveFullName.Size = new Size(280, 24);
            this.checkSaveFullName.Text = "Save Full Name";
            this.checkSaveFullName.CheckedChanged += new EventHandler(this.checkSaveFullName_CheckedChanged);
            this.labelFullTeamName.Name = "labelFullTeamName";
            this.labelFullTeamName.Text = "Full Name";
            this.textFullTeamName.Name = "textFullTeamName";
            this.textFullTeamName.Size = new Size(170, 20);
            this.textFullTeamName.TextChanged += new EventHandler(this.textFullName_TextChanged);
            this.labelStandardTeamName.Name = "labelStandardTeamName";
            this.labelStandardTeamName.Text = "Name";
            this.textStandardTeamName.Name = "textStandardTeamName";
            this.textStandardTeamName.Size = new Size(170, 20);
            this.textStandardTeamName.TextChanged += new EventHandler(this.textStandardTeamName_TextChanged);
            this.labelShortTeamName.Name = "labelShortTeamName";
            this.labelShortTeamName.Text = "Short Name";
            this.textShortTeamName.Name = "textShortTeamName";
            this.textShortTeamName.Size = new Size(170, 20);
            this.textShortTeamName.TextChanged += new EventHandler(this.textShortTeamName_TextChanged);
            this.labelScoreBoardName.Name = "labelScoreBoardName";
            this.labelScoreBoardName.Text = "Scoreboard Name";
            this.textScoreBoardName.Name = "textScoreBoardName";
            this.textScoreBoardName.Size = new Size(170, 20);
            this.textScoreBoardName.TextChanged += new EventHandler(this.textScoreBoardName_TextChanged);
            this.labelFoundationYear.Name = "labelFoundationYear";
            this.labelFoundationYear.Text = "Foundation Year";
            this.numericFoundationYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.numericFoundationYear.Name = "numericFoundationYear";
            this.numericFoundationYear.ValueChanged += new EventHandler(this.numericFoundationYear_ValueChanged);
            this.labelInitialBudget.Name = "labelInitialBudget";
            this.labelInitialBudget.Text = "Transfer Budget";
            this.numericInitialBudget.Increment = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericInitialBudget.Maximum = new decimal(new int[] { 2000000000, 0, 0, 0 });
            this.numericInitialBudget.Name = "numericInitialBudget";
            this.numericInitialBudget.ThousandsSeparator = true;
            this.numericInitialBudget.ValueChanged += new EventHandler(this.numericInitialBudget_ValueChanged);
            this.groupTeamLinks.Controls.Add(this.flowTeamLinks);
            this.groupTeamLinks.Name = "groupTeamLinks";
            this.groupTeamLinks.Size = new Size(300, 300);
            this.groupTeamLinks.Text = "Country and Stadium";
            this.flowTeamLinks.Controls.AddRange(new Control[] { this.labelTeamCountry, this.comboTeamCountry, this.labelStadium, this.comboStadiums, this.labelTrainingStadium, this.comboTrainingStadium, this.labelOpponent, this.comboOpponent, this.labelHomeCrowd, this.domainHomeCrowd, this.labelSpeechLanguage, this.comboSpeechLanguage, this.labelYouthPlayers, this.comboYouthPlayers, this.labelPrimaryPlayers, this.comboPrimaryPlayers, this.labelSecondaryPlayers, this.comboSecondaryPlayers });
            this.flowTeamLinks.Dock = DockStyle.Fill;
            this.flowTeamLinks.Name = "flowTeamLinks";
            this.labelTeamCountry.Cursor = Cursors.Hand;
            this.labelTeamCountry.Name = "labelTeamCountry";
            this.labelTeamCountry.Text = "Country";
            this.labelTeamCountry.DoubleClick += new EventHandler(this.labelTeamCountry_DoubleClick);
            this.comboTeamCountry.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboTeamCountry.Name = "comboTeamCountry";
            this.comboTeamCountry.Size = new Size(170, 21);
            this.comboTeamCountry.SelectedIndexChanged += new EventHandler(this.comboTeamCountry_SelectedIndexChanged);
            this.labelStadium.Cursor = Cursors.Hand;
            this.labelStadium.Name = "labelStadium";
            this.labelStadium.Text = "Stadium";
            this.labelStadium.DoubleClick += new EventHandler(this.labelStadium_DoubleClick);
            this.comboStadiums.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboStadiums.Name = "comboStadiums";
            this.comboStadiums.Size = new Size(170, 21);
            this.comboStadiums.SelectedIndexChanged += new EventHandler(this.comboStadiums_SelectedIndexChanged);
            this.labelTrainingStadium.Cursor = Cursors.Hand;
            this.labelTrainingStadium.Name = "labelTrainingStadium";
            this.labelTrainingStadium.Text = "Training Stadium";
            this.labelTrainingStadium.DoubleClick += new EventHandler(this.labelTrainingStadium_DoubleClick);
            this.comboTrainingStadium.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboTrainingStadium.Name = "comboTrainingStadium";
            this.comboTrainingStadium.Size = new Size(170, 21);
            this.comboTrainingStadium.SelectedIndexChanged += new EventHandler(this.comboTrainingStadium_SelectedIndexChanged);
            this.labelOpponent.Cursor = Cursors.Hand;
            this.labelOpponent.Name = "labelOpponent";
            this.labelOpponent.Text = "Rival Team";
            this.labelOpponent.DoubleClick += new EventHandler(this.labelOpponent_DoubleClick);
            this.comboOpponent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboOpponent.Name = "comboOpponent";
            this.comboOpponent.Size = new Size(170, 21);
            this.comboOpponent.SelectedIndexChanged += new EventHandler(this.comboOpponent_SelectedIndexChanged);
            this.labelHomeCrowd.Name = "labelHomeCrowd";
            this.labelHomeCrowd.Text = "Home Crowd";
            this.domainHomeCrowd.Items.AddRange(new object[] { "Small", "Medium", "Large", "Very Large" });
            this.domainHomeCrowd.Name = "domainHomeCrowd";
            this.domainHomeCrowd.ReadOnly = true;
            this.domainHomeCrowd.SelectedItemChanged += new EventHandler(this.domainHomeCrowd_SelectedItemChanged);
            this.labelSpeechLanguage.Name = "labelSpeechLanguage";
            this.labelSpeechLanguage.Text = "Speech";
            this.comboSpeechLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboSpeechLanguage.Name = "comboSpeechLanguage";
            this.comboSpeechLanguage.Size = new Size(170, 21);
            this.comboSpeechLanguage.SelectedIndexChanged += new EventHandler(this.comboSpeechLanguage_SelectedIndexChanged);
            this.labelYouthPlayers.Name = "labelYouthPlayers";
            this.labelYouthPlayers.Text = "Youth Players";
            this.comboYouthPlayers.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboYouthPlayers.Name = "comboYouthPlayers";
            this.comboYouthPlayers.Size = new Size(170, 21);
            this.comboYouthPlayers.SelectedIndexChanged += new EventHandler(this.comboYouthPlayers_SelectedIndexChanged);
            this.labelPrimaryPlayers.Name = "labelPrimaryPlayers";
            this.labelPrimaryPlayers.Text = "Primary Players";
            this.comboPrimaryPlayers.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboPrimaryPlayers.Name = "comboPrimaryPlayers";
            this.comboPrimaryPlayers.Size = new Size(170, 21);
            this.comboPrimaryPlayers.SelectedIndexChanged += new EventHandler(this.comboPrimaryPlayers_SelectedIndexChanged);
            this.labelSecondaryPlayers.Name = "labelSecondaryPlayers";
            this.labelSecondaryPlayers.Text = "Secondary Players";
            this.comboSecondaryPlayers.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboSecondaryPlayers.Name = "comboSecondaryPlayers";
            this.comboSecondaryPlayers.Size = new Size(170, 21);
            this.comboSecondaryPlayers.SelectedIndexChanged += new EventHandler(this.comboSecondaryPlayers_SelectedIndexChanged);
            this.groupTeamRatings.Controls.Add(this.flowTeamRatings);
            this.groupTeamRatings.Name = "groupTeamRatings";
            this.groupTeamRatings.Size = new Size(300, 250);
            this.groupTeamRatings.Text = "Prestige and Ratings";
            this.flowTeamRatings.Controls.AddRange(new Control[] { this.labelDomesticPrestige, this.numericStarsDomesticPrestige, this.labelInternationalPrestige, this.numericStarsInternationalPrestige, this.labelTeamColors, this.pictureTeamPrimColor, this.pictureTeamSecColor, this.labeledTrackChemistry, this.labeledTrackOverall, this.labelCalculatedOverall, this.textCalculatedOverall, this.buttonCalculateOverall, this.labelOverallStars });
            this.flowTeamRatings.Dock = DockStyle.Fill;
            this.flowTeamRatings.Name = "flowTeamRatings";
            this.flowTeamRatings.SetFlowBreak(this.pictureTeamSecColor, true);
            this.labelDomesticPrestige.Name = "labelDomesticPrestige";
            this.labelDomesticPrestige.Text = "Domestic Prestige";
            this.numericStarsDomesticPrestige.Name = "numericStarsDomesticPrestige";
            this.numericStarsDomesticPrestige.Size = new Size(120, 20);
            this.labelInternationalPrestige.Name = "labelInternationalPrestige";
            this.labelInternationalPrestige.Text = "International Prestige";
            this.numericStarsInternationalPrestige.Name = "numericStarsInternationalPrestige";
            this.numericStarsInternationalPrestige.Size = new Size(120, 20);
            this.labelTeamColors.Name = "labelTeamColors";
            this.labelTeamColors.Text = "Team Colors";
            this.pictureTeamPrimColor.BorderStyle = BorderStyle.FixedSingle;
            this.pictureTeamPrimColor.Name = "pictureTeamPrimColor";
            this.pictureTeamPrimColor.Size = new Size(16, 16);
            this.pictureTeamSecColor.BorderStyle = BorderStyle.FixedSingle;
            this.pictureTeamSecColor.Name = "pictureTeamSecColor";
            this.pictureTeamSecColor.Size = new Size(16, 16);
            this.labeledTrackChemistry.LabelText = "Chemistry";
            this.labeledTrackChemistry.Maximum = 100;
            this.labeledTrackChemistry.Name = "labeledTrackChemistry";
            this.labeledTrackChemistry.Size = new Size(280, 45);
            this.labeledTrackOverall.LabelText = "Overall";
            this.labeledTrackOverall.Maximum = 100;
            this.labeledTrackOverall.Name = "labeledTrackOverall";
            this.labeledTrackOverall.Size = new Size(280, 45);
            this.labelCalculatedOverall.Name = "labelCalculatedOverall";
            this.labelCalculatedOverall.Text = "Starters Overall";
            this.textCalculatedOverall.Name = "textCalculatedOverall";
            this.textCalculatedOverall.ReadOnly = true;
            this.textCalculatedOverall.Size = new Size(40, 20);
            this.textCalculatedOverall.TextChanged += new EventHandler(this.textCalculatedOverall_TextChanged);
            this.buttonCalculateOverall.Name = "buttonCalculateOverall";
            this.buttonCalculateOverall.Size = new Size(60, 23);
            this.buttonCalculateOverall.Text = "Apply";
            this.buttonCalculateOverall.Click += new EventHandler(this.buttonCalculateOverall_Click);
            this.labelOverallStars.ImageList = this.imageListStars;
            this.labelOverallStars.Name = "labelOverallStars";
            this.labelOverallStars.Size = new Size(64, 23);
            this.groupGameLogo.Controls.Add(this.viewer2DGameLogo);
            this.groupGameLogo.Name = "groupGameLogo";
            this.groupGameLogo.Size = new Size(160, 180);
            this.groupGameLogo.Text = "Game Logo";
            this.viewer2DGameLogo.Dock = DockStyle.Fill;
            this.viewer2DGameLogo.ImageLayout = ImageLayout.Zoom;
            this.viewer2DGameLogo.Name = "viewer2DGameLogo";
            this.groupKitClash.Controls.Add(this.flowKitClash);
            this.groupKitClash.Name = "groupKitClash";
            this.groupKitClash.Size = new Size(160, 230);
            this.groupKitClash.Text = "Kit Clash";
            this.flowKitClash.Controls.AddRange(new Control[] { this.checkKitClashWhite, this.checkKitClashBlue, this.checkKitClashRed, this.checkKitClashYellow, this.checkKitClashGreene, this.checkKitClashBlack });
            this.flowKitClash.Dock = DockStyle.Fill;
            this.flowKitClash.FlowDirection = FlowDirection.TopDown;
            this.flowKitClash.Name = "flowKitClash";
            // One handler rebuilds the clash mask from all six boxes.
            this.checkKitClashWhite.Name = "checkKitClashWhite";
            this.checkKitClashWhite.Text = "All White";
            this.checkKitClashWhite.CheckedChanged += new EventHandler(this.checkKitClashWhite_CheckedChanged);
            this.checkKitClashBlue.Name = "checkKitClashBlue";
            this.checkKitClashBlue.Text = "All Blue";
            this.checkKitClashBlue.CheckedChanged += new EventHandler(this.checkKitClashWhite_CheckedChanged);
            this.checkKitClashRed.Name = "checkKitClashRed";
            this.checkKitClashRed.Text = "All Red";
            this.checkKitClashRed.CheckedChanged += new EventHandler(this.checkKitClashWhite_CheckedChanged);
            this.checkKitClashYellow.Name = "checkKitClashYellow";
            this.checkKitClashYellow.Text = "All Yellow";
            this.checkKitClashYellow.CheckedChanged += new EventHandler(this.checkKitClashWhite_CheckedChanged);
            this.checkKitClashGreene.Name = "checkKitClashGreene";
            this.checkKitClashGreene.Text = "All Green";
            this.checkKitClashGreene.CheckedChanged += new EventHandler(this.checkKitClashWhite_CheckedChanged);
            this.checkKitClashBlack.Name = "checkKitClashBlack";
            this.checkKitClashBlack.Text = "All Black";
            this.checkKitClashBlack.CheckedChanged += new EventHandler(this.checkKitClashWhite_CheckedChanged);
            // 
            // pageTeamGui
            // 
            this.flowPanelGui.Controls.AddRange(new Control[] { this.groupGuiLogo, this.groupGuiBanner });
            this.flowPanelGui.Dock = DockStyle.Fill;
            this.flowPanelGui.Name = "flowPanelGui";
            this.groupGuiLogo.Controls.Add(this.viewer2DGuiLogo);
            this.groupGuiLogo.Name = "groupGuiLogo";
            this.groupGuiLogo.Size = new Size(160, 180);
            this.groupGuiLogo.Text = "Logo";
            this.viewer2DGuiLogo.Dock = DockStyle.Fill;
            this.viewer2DGuiLogo.ImageLayout = ImageLayout.Zoom;
            this.viewer2DGuiLogo.Name = "viewer2DGuiLogo";
            this.groupGuiBanner.Controls.Add(this.viewer2DGuiBanner);
            this.groupGuiBanner.Controls.Add(this.previewerLeagueBanner);
            this.groupGuiBanner.Name = "groupGuiBanner";
            this.groupGuiBanner.Size = new Size(280, 240);
            this.groupGuiBanner.Text = "Banner";
            this.viewer2DGuiBanner.Dock = DockStyle.Fill;
            this.viewer2DGuiBanner.ImageLayout = ImageLayout.Zoom;
            this.viewer2DGuiBanner.Name = "viewer2DGuiBanner";
            this.previewerLeagueBanner.Dock = DockStyle.Bottom;
            this.previewerLeagueBanner.Name = "previewerLeagueBanner";
            this.previewerLeagueBanner.Size = new Size(257, 34);
            // 
            // pageTeamBall
            // 
            this.groupBall.Controls.Add(this.labelBall);
            this.groupBall.Controls.Add(this.numericBall);
            this.groupBall.Controls.Add(this.checkShowBall3D);
            this.groupBall.Controls.Add(this.viewer2DBall);
            this.groupBall.Controls.Add(this.viewer3DBall);
            this.groupBall.Location = new Point(3, 3);
            this.groupBall.Name = "groupBall";
            this.groupBall.Size = new Size(450, 360);
            this.groupBall.Text = "Ball";
            this.labelBall.Cursor = Cursors.Hand;
            this.labelBall.Location = new Point(6, 22);
            this.labelBall.Name = "labelBall";
            this.labelBall.Size = new Size(40, 20);
            this.labelBall.Text = "Ball";
            this.labelBall.DoubleClick += new EventHandler(this.labelBall_DoubleClick);
            this.numericBall.Location = new Point(50, 20);
            this.numericBall.Name = "numericBall";
            this.numericBall.Size = new Size(84, 20);
            this.numericBall.ValueChanged += new EventHandler(this.numericBall_ValueChanged);
            this.checkShowBall3D.Location = new Point(140, 18);
            this.checkShowBall3D.Name = "checkShowBall3D";
            this.checkShowBall3D.Text = "Show 3D";
            this.checkShowBall3D.CheckedChanged += new EventHandler(this.checkShowBall3D_CheckedChanged);
            this.viewer2DBall.ButtonStripVisible = false;
            this.viewer2DBall.ImageLayout = ImageLayout.Zoom;
            this.viewer2DBall.Location = new Point(6, 50);
            this.viewer2DBall.Name = "viewer2DBall";
            this.viewer2DBall.Size = new Size(128, 128);
            this.viewer3DBall.BackColor = Color.Gray;
            this.viewer3DBall.Location = new Point(140, 50);
            this.viewer3DBall.Name = "viewer3DBall";
            this.viewer3DBall.Size = new Size(300, 300);
            // 
            // pageTeamAdboard
            // 
            this.toolStripAdboards.Items.AddRange(new ToolStripItem[] { this.buttonImportAdboardsFsh, this.buttonExportAdboardsFsh, this.buttonSaveAdboards, this.buttonExportMultiAdboards, this.buttonImportMultiAdboards });
            this.toolStripAdboards.Name = "toolStripAdboards";
            this.buttonImportAdboardsFsh.Name = "buttonImportAdboardsFsh";
            this.buttonImportAdboardsFsh.Text = "Import Fsh";
            this.buttonImportAdboardsFsh.Click += new EventHandler(this.buttonImportAdboardsFsh_Click);
            this.buttonExportAdboardsFsh.Name = "buttonExportAdboardsFsh";
            this.buttonExportAdboardsFsh.Text = "Export Fsh";
            this.buttonExportAdboardsFsh.Click += new EventHandler(this.buttonExportAdboardsFsh_Click);
            this.buttonSaveAdboards.Name = "buttonSaveAdboards";
            this.buttonSaveAdboards.Text = "Save Images";
            this.buttonSaveAdboards.Click += new EventHandler(this.buttonSaveAdboards_Click);
            this.buttonExportMultiAdboards.Name = "buttonExportMultiAdboards";
            this.buttonExportMultiAdboards.Text = "Export to Folder";
            this.buttonExportMultiAdboards.Click += new EventHandler(this.buttonExportMultiAdnboards_Click);
            this.buttonImportMultiAdboards.Name = "buttonImportMultiAdboards";
            this.buttonImportMultiAdboards.Text = "Import from Folder";
            this.buttonImportMultiAdboards.Click += new EventHandler(this.buttonImportMultiAdnboards_Click);
            this.flowPanelAdboard.AutoScroll = true;
            this.flowPanelAdboard.Controls.AddRange(new Control[] { this.labelAdboards, this.numericAdboards, this.viewer2DAdboard1, this.viewer2DAdboard2, this.viewer2DAdboard3 });
            this.flowPanelAdboard.Dock = DockStyle.Fill;
            this.flowPanelAdboard.FlowDirection = FlowDirection.TopDown;
            this.flowPanelAdboard.Name = "flowPanelAdboard";
            this.labelAdboards.Name = "labelAdboards";
            this.labelAdboards.Text = "Adboard";
            this.numericAdboards.Name = "numericAdboards";
            this.numericAdboards.ValueChanged += new EventHandler(this.numericAdboards_ValueChanged);
            this.viewer2DAdboard1.ImageLayout = ImageLayout.Zoom;
            this.viewer2DAdboard1.Name = "viewer2DAdboard1";
            this.viewer2DAdboard1.Size = new Size(512, 120);
            this.viewer2DAdboard2.ImageLayout = ImageLayout.Zoom;
            this.viewer2DAdboard2.Name = "viewer2DAdboard2";
            this.viewer2DAdboard2.Size = new Size(512, 120);
            this.viewer2DAdboard3.ImageLayout = ImageLayout.Zoom;
            this.viewer2DAdboard3.Name = "viewer2DAdboard3";
            this.viewer2DAdboard3.Size = new Size(512, 120);
            // 
            // pageTeamFlags: the tool strip is locked while the generic banner is used, so the
            // check box stays outside it.
            // 
            this.toolStripFlags.Items.AddRange(new ToolStripItem[] { this.buttonImportFlagsFsh, this.buttonExportFlagsFsh, this.buttonRemoveFlagsFsh, this.buttonSaveFlags, this.buttonExportMultiFlags, this.buttonImportMultiFlags });
            this.toolStripFlags.Name = "toolStripFlags";
            this.buttonImportFlagsFsh.Name = "buttonImportFlagsFsh";
            this.buttonImportFlagsFsh.Text = "Import Fsh";
            this.buttonImportFlagsFsh.Click += new EventHandler(this.buttonImportFlagsFsh_Click);
            this.buttonExportFlagsFsh.Name = "buttonExportFlagsFsh";
            this.buttonExportFlagsFsh.Text = "Export Fsh";
            this.buttonExportFlagsFsh.Click += new EventHandler(this.buttonExportFlagsFsh_Click);
            this.buttonRemoveFlagsFsh.Name = "buttonRemoveFlagsFsh";
            this.buttonRemoveFlagsFsh.Text = "Remove";
            this.buttonRemoveFlagsFsh.Click += new EventHandler(this.buttonRemoveFlagsFsh_Click);
            this.buttonSaveFlags.Name = "buttonSaveFlags";
            this.buttonSaveFlags.Text = "Save Images";
            this.buttonSaveFlags.Click += new EventHandler(this.buttonSaveFlags_Click);
            this.buttonExportMultiFlags.Name = "buttonExportMultiFlags";
            this.buttonExportMultiFlags.Text = "Export to Folder";
            this.buttonExportMultiFlags.Click += new EventHandler(this.buttonExportMultiFlags_Click);
            this.buttonImportMultiFlags.Name = "buttonImportMultiFlags";
            this.buttonImportMultiFlags.Text = "Import from Folder";
            this.buttonImportMultiFlags.Click += new EventHandler(this.buttonImportMultiFlags_Click);
            this.flowPanelFlags.AutoScroll = true;
            this.flowPanelFlags.Controls.AddRange(new Control[] { this.checkGenericBanner, this.viewer2DFlag1, this.viewer2DFlag2, this.viewer2DFlag3, this.viewer2DFlag4, this.viewer2DFlag5, this.viewer2DFlag6 });
            this.flowPanelFlags.Dock = DockStyle.Fill;
            this.flowPanelFlags.Name = "flowPanelFlags";
            this.flowPanelFlags.SetFlowBreak(this.checkGenericBanner, true);
            this.checkGenericBanner.Name = "checkGenericBanner";
            this.checkGenericBanner.Size = new Size(200, 24);
            this.checkGenericBanner.Text = "Generic Banner";
            this.checkGenericBanner.CheckedChanged += new EventHandler(this.checkGenericBanner_CheckedChanged);
            this.viewer2DFlag1.ImageLayout = ImageLayout.Zoom;
            this.viewer2DFlag1.Name = "viewer2DFlag1";
            this.viewer2DFlag1.Size = new Size(256, 153);
            this.viewer2DFlag2.ImageLayout = ImageLayout.Zoom;
            this.viewer2DFlag2.Name = "viewer2DFlag2";
            this.viewer2DFlag2.Size = new Size(256, 153);
            this.viewer2DFlag3.ImageLayout = ImageLayout.Zoom;
            this.viewer2DFlag3.Name = "viewer2DFlag3";
            this.viewer2DFlag3.Size = new Size(256, 153);
            this.viewer2DFlag4.ImageLayout = ImageLayout.Zoom;
            this.viewer2DFlag4.Name = "viewer2DFlag4";
            this.viewer2DFlag4.Size = new Size(256, 153);
            this.viewer2DFlag5.ImageLayout = ImageLayout.Zoom;
            this.viewer2DFlag5.Name = "viewer2DFlag5";
            this.viewer2DFlag5.Size = new Size(256, 153);
            this.viewer2DFlag6.ImageLayout = ImageLayout.Zoom;
            this.viewer2DFlag6.Name = "viewer2DFlag6";
            this.viewer2DFlag6.Size = new Size(256, 153);
            // 
            // pageTeamKits: the texture, then three columns of groups.
            // 
            this.flowPanelKits.AutoScroll = true;
            this.flowPanelKits.Controls.AddRange(new Control[] { this.viewer2DKitTexture, this.groupKits, this.groupKitColors, this.groupArmband, this.groupKitNumbers, this.groupKit3D, this.groupMiniKit });
            this.flowPanelKits.Dock = DockStyle.Fill;
            this.flowPanelKits.FlowDirection = FlowDirection.TopDown;
            this.flowPanelKits.Name = "flowPanelKits";
            this.flowPanelKits.SetFlowBreak(this.groupArmband, true);
            this.flowPanelKits.SetFlowBreak(this.groupKitNumbers, true);
            this.viewer2DKitTexture.ImageLayout = ImageLayout.Zoom;
            this.viewer2DKitTexture.Name = "viewer2DKitTexture";
            this.viewer2DKitTexture.Size = new Size(256, 520);
            this.flowPanelKits.SetFlowBreak(this.viewer2DKitTexture, true);
            this.groupKits.Controls.Add(this.flowKits);
            this.groupKits.Name = "groupKits";
            this.groupKits.Size = new Size(186, 140);
            this.groupKits.Text = "Kits (used / shown)";
            this.flowKits.Controls.AddRange(new Control[] { this.checkHomeKit, this.radioHomeKit, this.checkAwayKit, this.radioAwayKit, this.checkGkKit, this.radioGoalkeeperKit, this.checkThirdKit, this.radioThirdKit });
            this.flowKits.Dock = DockStyle.Fill;
            this.flowKits.Name = "flowKits";
            this.checkHomeKit.Name = "checkHomeKit";
            this.checkHomeKit.Text = "Home";
            this.checkHomeKit.CheckedChanged += new EventHandler(this.checkHomeKit_CheckedChanged);
            this.radioHomeKit.Name = "radioHomeKit";
            this.radioHomeKit.Size = new Size(60, 24);
            this.radioHomeKit.Text = "Show";
            this.radioHomeKit.CheckedChanged += new EventHandler(this.radioHomeKit_CheckedChanged);
            this.checkAwayKit.Name = "checkAwayKit";
            this.checkAwayKit.Text = "Away";
            this.checkAwayKit.CheckedChanged += new EventHandler(this.checkAwayKit_CheckedChanged);
            this.radioAwayKit.Name = "radioAwayKit";
            this.radioAwayKit.Size = new Size(60, 24);
            this.radioAwayKit.Text = "Show";
            this.radioAwayKit.CheckedChanged += new EventHandler(this.radioAwayKit_CheckedChanged);
            this.checkGkKit.Name = "checkGkKit";
            this.checkGkKit.Text = "Goalkeeper";
            this.checkGkKit.CheckedChanged += new EventHandler(this.checkGkKit_CheckedChanged);
            this.radioGoalkeeperKit.Name = "radioGoalkeeperKit";
            this.radioGoalkeeperKit.Size = new Size(60, 24);
            this.radioGoalkeeperKit.Text = "Show";
            this.radioGoalkeeperKit.CheckedChanged += new EventHandler(this.radioGoalkeeperKit_CheckedChanged);
            this.checkThirdKit.Name = "checkThirdKit";
            this.checkThirdKit.Text = "Third";
            this.checkThirdKit.CheckedChanged += new EventHandler(this.checkThirdKit_CheckedChanged);
            this.radioThirdKit.Name = "radioThirdKit";
            this.radioThirdKit.Size = new Size(60, 24);
            this.radioThirdKit.Text = "Show";
            this.radioThirdKit.CheckedChanged += new EventHandler(this.radioThirdKit_CheckedChanged);
            this.groupKitColors.Controls.Add(this.flowKitColors);
            this.groupKitColors.Name = "groupKitColors";
            this.groupKitColors.Size = new Size(186, 170);
            this.groupKitColors.Text = "Colors";
            this.flowKitColors.Controls.AddRange(new Control[] { this.labelJerseyColors, this.pictureJerseyColor1, this.pictureJerseyColor2, this.pictureJerseyColor3, this.labelNameColor, this.pictureNameColor, this.labelCrowdColor, this.labelCollar, this.numericCollar, this.labelCollarPicture });
            this.flowKitColors.Dock = DockStyle.Fill;
            this.flowKitColors.Name = "flowKitColors";
            this.flowKitColors.SetFlowBreak(this.pictureNameColor, true);
            this.labelJerseyColors.Name = "labelJerseyColors";
            this.labelJerseyColors.Text = "Jersey";
            this.pictureJerseyColor1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureJerseyColor1.Cursor = Cursors.Hand;
            this.pictureJerseyColor1.Name = "pictureJerseyColor1";
            this.pictureJerseyColor1.Size = new Size(16, 16);
            this.pictureJerseyColor1.Click += new EventHandler(this.pictureJerseyColor1_Click);
            this.pictureJerseyColor2.BorderStyle = BorderStyle.FixedSingle;
            this.pictureJerseyColor2.Cursor = Cursors.Hand;
            this.pictureJerseyColor2.Name = "pictureJerseyColor2";
            this.pictureJerseyColor2.Size = new Size(16, 16);
            this.pictureJerseyColor2.Click += new EventHandler(this.pictureJerseyColor2_Click);
            this.pictureJerseyColor3.BorderStyle = BorderStyle.FixedSingle;
            this.pictureJerseyColor3.Cursor = Cursors.Hand;
            this.pictureJerseyColor3.Name = "pictureJerseyColor3";
            this.pictureJerseyColor3.Size = new Size(16, 16);
            this.pictureJerseyColor3.Click += new EventHandler(this.pictureJerseyColor3_Click);
            this.labelNameColor.Name = "labelNameColor";
            this.labelNameColor.Text = "Name";
            this.pictureNameColor.BorderStyle = BorderStyle.FixedSingle;
            this.pictureNameColor.Cursor = Cursors.Hand;
            this.pictureNameColor.Name = "pictureNameColor";
            this.pictureNameColor.Size = new Size(16, 16);
            this.pictureNameColor.Click += new EventHandler(this.pictureNameColor_Click);
            this.labelCrowdColor.Name = "labelCrowdColor";
            this.labelCrowdColor.Size = new Size(170, 28);
            this.labelCrowdColor.Text = "The home jersey colors also dress the crowd";
            this.labelCollar.Name = "labelCollar";
            this.labelCollar.Text = "Collar";
            this.numericCollar.Name = "numericCollar";
            this.numericCollar.Size = new Size(60, 20);
            this.numericCollar.ValueChanged += new EventHandler(this.numericCollar_ValueChanged);
            this.labelCollarPicture.ImageList = this.imageListCollars;
            this.labelCollarPicture.Name = "labelCollarPicture";
            this.labelCollarPicture.Size = new Size(48, 48);
            this.groupMiniKit.Controls.Add(this.viewer2DMiniKit);
            this.groupMiniKit.Controls.Add(this.buttonSnapshot);
            this.groupMiniKit.Name = "groupMiniKit";
            this.groupMiniKit.Size = new Size(186, 180);
            this.groupMiniKit.Text = "Mini Kit";
            this.viewer2DMiniKit.Dock = DockStyle.Fill;
            this.viewer2DMiniKit.ImageLayout = ImageLayout.Zoom;
            this.viewer2DMiniKit.Name = "viewer2DMiniKit";
            this.buttonSnapshot.Dock = DockStyle.Bottom;
            this.buttonSnapshot.Name = "buttonSnapshot";
            this.buttonSnapshot.Text = "Snapshot of the 3D View";
            this.buttonSnapshot.Click += new EventHandler(this.buttonSnapshot_Click);
            this.groupKitNumbers.Controls.Add(this.flowKitNumbers);
            this.groupKitNumbers.Name = "groupKitNumbers";
            this.groupKitNumbers.Size = new Size(186, 440);
            this.groupKitNumbers.Text = "Numbers and Name";
            this.flowKitNumbers.Controls.AddRange(new Control[] { this.labelJerseyNumberColor, this.numericJerseyNumberColorId, this.viewer2DJerseyNumbers, this.labelShortsNumberColor, this.numericShortsNumberColorId, this.viewer2DShortsNumbers, this.labelShortsHotSpot, this.numericShortsNumberHotSpotId, this.checkNumberFront, this.checkNumberBack, this.labelNamePlacement, this.domainNamePlacement, this.labelShortNumberPlacement, this.domainShortNumberPlacement });
            this.flowKitNumbers.Dock = DockStyle.Fill;
            this.flowKitNumbers.Name = "flowKitNumbers";
            this.labelJerseyNumberColor.Name = "labelJerseyNumberColor";
            this.labelJerseyNumberColor.Text = "Jersey Font";
            this.numericJerseyNumberColorId.Name = "numericJerseyNumberColorId";
            this.numericJerseyNumberColorId.Size = new Size(60, 20);
            this.numericJerseyNumberColorId.ValueChanged += new EventHandler(this.numericJerseyNumberColorId_ValueChanged);
            this.viewer2DJerseyNumbers.ImageLayout = ImageLayout.Zoom;
            this.viewer2DJerseyNumbers.Name = "viewer2DJerseyNumbers";
            this.viewer2DJerseyNumbers.Size = new Size(170, 110);
            this.labelShortsNumberColor.Name = "labelShortsNumberColor";
            this.labelShortsNumberColor.Text = "Shorts Font";
            this.numericShortsNumberColorId.Name = "numericShortsNumberColorId";
            this.numericShortsNumberColorId.Size = new Size(60, 20);
            this.numericShortsNumberColorId.ValueChanged += new EventHandler(this.numericShortsNumberColorId_ValueChanged);
            this.viewer2DShortsNumbers.ImageLayout = ImageLayout.Zoom;
            this.viewer2DShortsNumbers.Name = "viewer2DShortsNumbers";
            this.viewer2DShortsNumbers.Size = new Size(170, 110);
            this.labelShortsHotSpot.Name = "labelShortsHotSpot";
            this.labelShortsHotSpot.Text = "Shorts Hotspot";
            this.numericShortsNumberHotSpotId.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericShortsNumberHotSpotId.Name = "numericShortsNumberHotSpotId";
            this.numericShortsNumberHotSpotId.Size = new Size(60, 20);
            this.numericShortsNumberHotSpotId.ValueChanged += new EventHandler(this.numericShortsNumberHotSpotId_ValueChanged);
            this.checkNumberFront.Name = "checkNumberFront";
            this.checkNumberFront.Size = new Size(80, 24);
            this.checkNumberFront.Text = "Front No.";
            this.checkNumberFront.CheckedChanged += new EventHandler(this.checkNumberFront_CheckedChanged);
            this.checkNumberBack.Name = "checkNumberBack";
            this.checkNumberBack.Size = new Size(80, 24);
            this.checkNumberBack.Text = "Back No.";
            this.checkNumberBack.CheckedChanged += new EventHandler(this.checkNumberBack_CheckedChanged);
            this.labelNamePlacement.Name = "labelNamePlacement";
            this.labelNamePlacement.Text = "Name";
            this.domainNamePlacement.Items.AddRange(new object[] { "None", "Top", "Bottom" });
            this.domainNamePlacement.Name = "domainNamePlacement";
            this.domainNamePlacement.ReadOnly = true;
            this.domainNamePlacement.Size = new Size(62, 20);
            this.domainNamePlacement.SelectedItemChanged += new EventHandler(this.domainNamePlacement_SelectedItemChanged);
            this.labelShortNumberPlacement.Name = "labelShortNumberPlacement";
            this.labelShortNumberPlacement.Text = "Shorts Number";
            this.domainShortNumberPlacement.Items.AddRange(new object[] { "None", "Left", "Right" });
            this.domainShortNumberPlacement.Name = "domainShortNumberPlacement";
            this.domainShortNumberPlacement.ReadOnly = true;
            this.domainShortNumberPlacement.Size = new Size(62, 20);
            this.domainShortNumberPlacement.SelectedItemChanged += new EventHandler(this.domainShortNumberPlacement_SelectedItemChanged);
            this.groupArmband.Controls.Add(this.viewer2DArmband);
            this.groupArmband.Name = "groupArmband";
            this.groupArmband.Size = new Size(186, 100);
            this.groupArmband.Text = "Arm Band";
            this.viewer2DArmband.Dock = DockStyle.Fill;
            this.viewer2DArmband.ImageLayout = ImageLayout.Zoom;
            this.viewer2DArmband.Name = "viewer2DArmband";
            this.groupKit3D.Controls.Add(this.flowKit3D);
            this.groupKit3D.Name = "groupKit3D";
            this.groupKit3D.Size = new Size(340, 350);
            this.groupKit3D.Text = "3D View";
            this.flowKit3D.Controls.AddRange(new Control[] { this.checkShow3D, this.checkLongSleeve, this.checkWrinkles, this.viewer3D });
            this.flowKit3D.Dock = DockStyle.Fill;
            this.flowKit3D.Name = "flowKit3D";
            this.checkShow3D.Name = "checkShow3D";
            this.checkShow3D.Size = new Size(60, 24);
            this.checkShow3D.Text = "Show";
            this.checkShow3D.CheckedChanged += new EventHandler(this.checkShow3D_CheckedChanged);
            this.checkLongSleeve.Name = "checkLongSleeve";
            this.checkLongSleeve.Size = new Size(100, 24);
            this.checkLongSleeve.Text = "Long Sleeves";
            this.checkLongSleeve.CheckedChanged += new EventHandler(this.checkLongSleeve_CheckedChanged);
            this.checkWrinkles.Name = "checkWrinkles";
            this.checkWrinkles.Size = new Size(80, 24);
            this.checkWrinkles.Text = "Wrinkles";
            this.checkWrinkles.CheckedChanged += new EventHandler(this.checkWrinkles_CheckedChanged);
            this.viewer3D.BackColor = Color.Gray;
            this.viewer3D.Name = "viewer3D";
            this.viewer3D.Size = new Size(320, 280);
            // 
            // pageTeamFormation: the position labels are made by InitVisualFormation on
            // panelFormation; the taker labels take drops from them.
            // 
            this.flowPanelFormation.AutoScroll = true;
            this.flowPanelFormation.Controls.AddRange(new Control[] { this.groupFormation, this.groupTakers, this.groupTactics, this.groupTeamTactics });
            this.flowPanelFormation.Dock = DockStyle.Fill;
            this.flowPanelFormation.FlowDirection = FlowDirection.TopDown;
            this.flowPanelFormation.Name = "flowPanelFormation";
            this.flowPanelFormation.SetFlowBreak(this.groupFormation, true);
            this.flowPanelFormation.SetFlowBreak(this.groupTactics, true);
            this.groupFormation.Controls.Add(this.labelTeamFormation);
            this.groupFormation.Controls.Add(this.comboTeamFormation);
            this.groupFormation.Controls.Add(this.labelMentality);
            this.groupFormation.Controls.Add(this.domainMentality);
            this.groupFormation.Controls.Add(this.panelFormation);
            this.groupFormation.Name = "groupFormation";
            this.groupFormation.Size = new Size(340, 520);
            this.groupFormation.Text = "Formation";
            this.labelTeamFormation.Cursor = Cursors.Hand;
            this.labelTeamFormation.Location = new Point(6, 22);
            this.labelTeamFormation.Name = "labelTeamFormation";
            this.labelTeamFormation.Text = "Formation";
            this.labelTeamFormation.DoubleClick += new EventHandler(this.labelTeamFormation_DoubleClick);
            this.comboTeamFormation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboTeamFormation.Location = new Point(110, 19);
            this.comboTeamFormation.Name = "comboTeamFormation";
            this.comboTeamFormation.Size = new Size(220, 21);
            this.comboTeamFormation.SelectedIndexChanged += new EventHandler(this.comboTeamFormation_SelectedIndexChanged);
            this.labelMentality.Location = new Point(6, 48);
            this.labelMentality.Name = "labelMentality";
            this.labelMentality.Text = "Mentality";
            this.domainMentality.Items.AddRange(new object[] { "Very Defensive", "Defensive", "Normal", "Attacking", "Very Attacking" });
            this.domainMentality.Location = new Point(110, 46);
            this.domainMentality.Name = "domainMentality";
            this.domainMentality.ReadOnly = true;
            this.domainMentality.Size = new Size(220, 20);
            this.domainMentality.SelectedItemChanged += new EventHandler(this.domainMentality_SelectedItemChanged);
            this.panelFormation.BackColor = Color.ForestGreen;
            this.panelFormation.Location = new Point(6, 74);
            this.panelFormation.Name = "panelFormation";
            this.panelFormation.Size = new Size(326, 438);
            this.groupTakers.Controls.Add(this.flowTakers);
            this.groupTakers.Name = "groupTakers";
            this.groupTakers.Size = new Size(260, 180);
            this.groupTakers.Text = "Captain and Set Pieces (drop a player)";
            this.flowTakers.Controls.AddRange(new Control[] { this.labelCaptainTitle, this.labelCaptain, this.labelPenaltyTitle, this.labelPenalty, this.labelFreeKickTitle, this.labelFreeKick, this.labelLeftCornerTitle, this.labelLeftCorner, this.labelRightCornerTitle, this.labelRightCorner });
            this.flowTakers.Dock = DockStyle.Fill;
            this.flowTakers.Name = "flowTakers";
            this.labelCaptainTitle.Name = "labelCaptainTitle";
            this.labelCaptainTitle.Text = "Captain";
            this.labelCaptain.AllowDrop = true;
            this.labelCaptain.BorderStyle = BorderStyle.FixedSingle;
            this.labelCaptain.Name = "labelCaptain";
            this.labelCaptain.Size = new Size(140, 20);
            this.labelCaptain.DragDrop += new DragEventHandler(this.labelSpecial_DragDrop);
            this.labelCaptain.DragEnter += new DragEventHandler(this.labelSpecial_DragEnter);
            this.labelPenaltyTitle.Name = "labelPenaltyTitle";
            this.labelPenaltyTitle.Text = "Penalty";
            this.labelPenalty.AllowDrop = true;
            this.labelPenalty.BorderStyle = BorderStyle.FixedSingle;
            this.labelPenalty.Name = "labelPenalty";
            this.labelPenalty.Size = new Size(140, 20);
            this.labelPenalty.DragDrop += new DragEventHandler(this.labelSpecial_DragDrop);
            this.labelPenalty.DragEnter += new DragEventHandler(this.labelSpecial_DragEnter);
            this.labelFreeKickTitle.Name = "labelFreeKickTitle";
            this.labelFreeKickTitle.Text = "Free Kick";
            this.labelFreeKick.AllowDrop = true;
            this.labelFreeKick.BorderStyle = BorderStyle.FixedSingle;
            this.labelFreeKick.Name = "labelFreeKick";
            this.labelFreeKick.Size = new Size(140, 20);
            this.labelFreeKick.DragDrop += new DragEventHandler(this.labelSpecial_DragDrop);
            this.labelFreeKick.DragEnter += new DragEventHandler(this.labelSpecial_DragEnter);
            this.labelLeftCornerTitle.Name = "labelLeftCornerTitle";
            this.labelLeftCornerTitle.Text = "Left Corner";
            this.labelLeftCorner.AllowDrop = true;
            this.labelLeftCorner.BorderStyle = BorderStyle.FixedSingle;
            this.labelLeftCorner.Name = "labelLeftCorner";
            this.labelLeftCorner.Size = new Size(140, 20);
            this.labelLeftCorner.DragDrop += new DragEventHandler(this.labelSpecial_DragDrop);
            this.labelLeftCorner.DragEnter += new DragEventHandler(this.labelSpecial_DragEnter);
            this.labelRightCornerTitle.Name = "labelRightCornerTitle";
            this.labelRightCornerTitle.Text = "Right Corner";
            this.labelRightCorner.AllowDrop = true;
            this.labelRightCorner.BorderStyle = BorderStyle.FixedSingle;
            this.labelRightCorner.Name = "labelRightCorner";
            this.labelRightCorner.Size = new Size(140, 20);
            this.labelRightCorner.DragDrop += new DragEventHandler(this.labelSpecial_DragDrop);
            this.labelRightCorner.DragEnter += new DragEventHandler(this.labelSpecial_DragEnter);
            this.groupTactics.Controls.Add(this.flowTactics);
            this.groupTactics.Name = "groupTactics";
            this.groupTactics.Size = new Size(260, 260);
            this.groupTactics.Text = "Tactics";
            this.flowTactics.Controls.AddRange(new Control[] { this.checkTacticClearance, this.checkTacticFlatBack, this.checkTacticPressing, this.checkTacticOffsideTrap, this.checkTacticZonal, this.checkTacticTotalFootball, this.checkTacticSideOverload, this.checkTacticTheHole, this.checkTacticTargetMan, this.checkTacticFullBackRush, this.checkTacticBoxOverload, this.checkTacticThirdMan, this.checkTacticWingPlay, this.checkTacticCounterAttack });
            this.flowTactics.Dock = DockStyle.Fill;
            this.flowTactics.Name = "flowTactics";
            this.checkTacticClearance.Name = "checkTacticClearance";
            this.checkTacticClearance.Text = "Clearance";
            this.checkTacticClearance.CheckedChanged += new EventHandler(this.checkTacticClearance_CheckedChanged);
            this.checkTacticFlatBack.Name = "checkTacticFlatBack";
            this.checkTacticFlatBack.Text = "Flat Back";
            this.checkTacticFlatBack.CheckedChanged += new EventHandler(this.checkTacticFlatBack_CheckedChanged);
            this.checkTacticPressing.Name = "checkTacticPressing";
            this.checkTacticPressing.Text = "Pressing";
            this.checkTacticPressing.CheckedChanged += new EventHandler(this.checkTacticPressing_CheckedChanged);
            this.checkTacticOffsideTrap.Name = "checkTacticOffsideTrap";
            this.checkTacticOffsideTrap.Text = "Offside Trap";
            this.checkTacticOffsideTrap.CheckedChanged += new EventHandler(this.checkTacticOffsideTrap_CheckedChanged);
            this.checkTacticZonal.Name = "checkTacticZonal";
            this.checkTacticZonal.Text = "Zonal";
            this.checkTacticZonal.CheckedChanged += new EventHandler(this.checkTacticZonal_CheckedChanged);
            this.checkTacticTotalFootball.Name = "checkTacticTotalFootball";
            this.checkTacticTotalFootball.Text = "Total Football";
            this.checkTacticTotalFootball.CheckedChanged += new EventHandler(this.checkTacticTotalFootball_CheckedChanged);
            this.checkTacticSideOverload.Name = "checkTacticSideOverload";
            this.checkTacticSideOverload.Text = "Side Overload";
            this.checkTacticSideOverload.CheckedChanged += new EventHandler(this.checkTacticSideOverload_CheckedChanged);
            this.checkTacticTheHole.Name = "checkTacticTheHole";
            this.checkTacticTheHole.Text = "The Hole";
            this.checkTacticTheHole.CheckedChanged += new EventHandler(this.checkTacticTheHole_CheckedChanged);
            this.checkTacticTargetMan.Name = "checkTacticTargetMan";
            this.checkTacticTargetMan.Text = "Target Man";
            this.checkTacticTargetMan.CheckedChanged += new EventHandler(this.checkTacticTargetMan_CheckedChanged);
            this.checkTacticFullBackRush.Name = "checkTacticFullBackRush";
            this.checkTacticFullBackRush.Text = "Full Back Rush";
            this.checkTacticFullBackRush.CheckedChanged += new EventHandler(this.checkTacticFullBackRush_CheckedChanged);
            this.checkTacticBoxOverload.Name = "checkTacticBoxOverload";
            this.checkTacticBoxOverload.Text = "Box Overload";
            this.checkTacticBoxOverload.CheckedChanged += new EventHandler(this.checkTacticBoxOverload_CheckedChanged);
            this.checkTacticThirdMan.Name = "checkTacticThirdMan";
            this.checkTacticThirdMan.Text = "Third Man";
            this.checkTacticThirdMan.CheckedChanged += new EventHandler(this.checkTacticThirdMan_CheckedChanged);
            this.checkTacticWingPlay.Name = "checkTacticWingPlay";
            this.checkTacticWingPlay.Text = "Wing Play";
            this.checkTacticWingPlay.CheckedChanged += new EventHandler(this.checkTacticWingPlay_CheckedChanged);
            this.checkTacticCounterAttack.Name = "checkTacticCounterAttack";
            this.checkTacticCounterAttack.Text = "Counter Attack";
            this.checkTacticCounterAttack.CheckedChanged += new EventHandler(this.checkTacticCounterAttack_CheckedChanged);
            this.groupTeamTactics.Controls.Add(this.flowTeamTactics);
            this.groupTeamTactics.Name = "groupTeamTactics";
            this.groupTeamTactics.Size = new Size(260, 350);
            this.groupTeamTactics.Text = "Build Up, Chance Creation, Defence";
            this.flowTeamTactics.Controls.AddRange(new Control[] { this.labelBusbuildupspeed, this.numericBusbuildupspeed, this.labelBuspassing, this.numericBuspassing, this.labelBUSPositioning, this.comboBUSPositioning, this.labelCcpassing, this.numericCcpassing, this.labelCccrossing, this.numericCccrossing, this.labelCcshooting, this.numericCcshooting, this.labelCCPositioning, this.comboCCPositioning, this.labelDefmentality, this.numericDefmentality, this.labelDefaggression, this.numericDefaggression, this.labelDefteamwidth, this.numericDefteamwidth, this.labelDEFLine, this.comboDEFLine });
            this.flowTeamTactics.Dock = DockStyle.Fill;
            this.flowTeamTactics.Name = "flowTeamTactics";
            this.labelBusbuildupspeed.Name = "labelBusbuildupspeed";
            this.labelBusbuildupspeed.Text = "Build Up Speed";
            this.numericBusbuildupspeed.Name = "numericBusbuildupspeed";
            this.numericBusbuildupspeed.Size = new Size(60, 20);
            this.numericBusbuildupspeed.ValueChanged += new EventHandler(this.numericBusbuildupspeed_ValueChanged);
            this.labelBuspassing.Name = "labelBuspassing";
            this.labelBuspassing.Text = "Build Up Passing";
            this.numericBuspassing.Name = "numericBuspassing";
            this.numericBuspassing.Size = new Size(60, 20);
            this.numericBuspassing.ValueChanged += new EventHandler(this.numericBuspassing_ValueChanged);
            this.labelBUSPositioning.Name = "labelBUSPositioning";
            this.labelBUSPositioning.Text = "Build Up Position";
            this.comboBUSPositioning.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBUSPositioning.Items.AddRange(new object[] { "Organised", "Balanced", "Free Form" });
            this.comboBUSPositioning.Name = "comboBUSPositioning";
            this.comboBUSPositioning.Size = new Size(130, 21);
            this.comboBUSPositioning.SelectedIndexChanged += new EventHandler(this.comboBUSPositioning_SelectedIndexChanged);
            this.labelCcpassing.Name = "labelCcpassing";
            this.labelCcpassing.Text = "Chance Passing";
            this.numericCcpassing.Name = "numericCcpassing";
            this.numericCcpassing.Size = new Size(60, 20);
            this.numericCcpassing.ValueChanged += new EventHandler(this.numericCcpassing_ValueChanged);
            this.labelCccrossing.Name = "labelCccrossing";
            this.labelCccrossing.Text = "Chance Crossing";
            this.numericCccrossing.Name = "numericCccrossing";
            this.numericCccrossing.Size = new Size(60, 20);
            this.numericCccrossing.ValueChanged += new EventHandler(this.numericCccrossing_ValueChanged);
            this.labelCcshooting.Name = "labelCcshooting";
            this.labelCcshooting.Text = "Chance Shooting";
            this.numericCcshooting.Name = "numericCcshooting";
            this.numericCcshooting.Size = new Size(60, 20);
            this.numericCcshooting.ValueChanged += new EventHandler(this.numericCcshooting_ValueChanged);
            this.labelCCPositioning.Name = "labelCCPositioning";
            this.labelCCPositioning.Text = "Chance Position";
            this.comboCCPositioning.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCCPositioning.Items.AddRange(new object[] { "Organised", "Balanced", "Free Form" });
            this.comboCCPositioning.Name = "comboCCPositioning";
            this.comboCCPositioning.Size = new Size(130, 21);
            this.comboCCPositioning.SelectedIndexChanged += new EventHandler(this.comboCCPositioning_SelectedIndexChanged);
            this.labelDefmentality.Name = "labelDefmentality";
            this.labelDefmentality.Text = "Pressure";
            this.numericDefmentality.Name = "numericDefmentality";
            this.numericDefmentality.Size = new Size(60, 20);
            this.numericDefmentality.ValueChanged += new EventHandler(this.numericDefmentality_ValueChanged);
            this.labelDefaggression.Name = "labelDefaggression";
            this.labelDefaggression.Text = "Aggression";
            this.numericDefaggression.Name = "numericDefaggression";
            this.numericDefaggression.Size = new Size(60, 20);
            this.numericDefaggression.ValueChanged += new EventHandler(this.numericDefaggression_ValueChanged);
            this.labelDefteamwidth.Name = "labelDefteamwidth";
            this.labelDefteamwidth.Text = "Team Width";
            this.numericDefteamwidth.Name = "numericDefteamwidth";
            this.numericDefteamwidth.Size = new Size(60, 20);
            this.numericDefteamwidth.ValueChanged += new EventHandler(this.numericDefteamwidth_ValueChanged);
            this.labelDEFLine.Name = "labelDEFLine";
            this.labelDEFLine.Text = "Defender Line";
            this.comboDEFLine.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboDEFLine.Items.AddRange(new object[] { "Cover", "Balanced", "Offside Trap" });
            this.comboDEFLine.Name = "comboDEFLine";
            this.comboDEFLine.Size = new Size(130, 21);
            this.comboDEFLine.SelectedIndexChanged += new EventHandler(this.comboDEFLine_SelectedIndexChanged);
            // 
            // pageTeamRoster: the available players get the full width, which their filter strip needs.
            // 
            this.groupRoster.Controls.Add(this.listViewRoster);
            this.groupRoster.Dock = DockStyle.Fill;
            this.groupRoster.Name = "groupRoster";
            this.groupRoster.Text = "Team Players";
            this.listViewRoster.Columns.Add("Name", 200);
            this.listViewRoster.Columns.Add("Position", 60);
            this.listViewRoster.Columns.Add("Overall", 60);
            this.listViewRoster.Dock = DockStyle.Fill;
            this.listViewRoster.FullRowSelect = true;
            this.listViewRoster.HideSelection = false;
            this.listViewRoster.MultiSelect = false;
            this.listViewRoster.Name = "listViewRoster";
            this.listViewRoster.View = View.Details;
            this.listViewRoster.DoubleClick += new EventHandler(this.listViewRoster_DoubleClick);
            this.groupAvailable.Controls.Add(this.listViewPlayersAvailable);
            this.groupAvailable.Controls.Add(this.pickUpAvailablePlayers);
            this.groupAvailable.Dock = DockStyle.Bottom;
            this.groupAvailable.Name = "groupAvailable";
            this.groupAvailable.Size = new Size(957, 280);
            this.groupAvailable.Text = "Available Players";
            this.listViewPlayersAvailable.Columns.Add("Name", 200);
            this.listViewPlayersAvailable.Columns.Add("Position", 60);
            this.listViewPlayersAvailable.Columns.Add("Overall", 60);
            this.listViewPlayersAvailable.Dock = DockStyle.Fill;
            this.listViewPlayersAvailable.FullRowSelect = true;
            this.listViewPlayersAvailable.HideSelection = false;
            this.listViewPlayersAvailable.Name = "listViewPlayersAvailable";
            this.listViewPlayersAvailable.View = View.Details;
            this.pickUpAvailablePlayers.CloneButtonEnabled = false;
            this.pickUpAvailablePlayers.CreateButtonEnabled = false;
            this.pickUpAvailablePlayers.Dock = DockStyle.Top;
            this.pickUpAvailablePlayers.FilterEnabled = true;
            this.pickUpAvailablePlayers.MainSelectionEnabled = false;
            this.pickUpAvailablePlayers.Name = "pickUpAvailablePlayers";
            this.pickUpAvailablePlayers.RefreshButtonEnabled = false;
            this.pickUpAvailablePlayers.RemoveButtonEnabled = false;
            this.pickUpAvailablePlayers.SearchEnabled = false;
            this.pickUpAvailablePlayers.Size = new Size(951, 25);
            this.pickUpAvailablePlayers.YoungPlayersEnabled = true;
            // 
            // TeamForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(965, 607);
            this.Controls.Add(this.tabEditTeam);
            this.Controls.Add(this.pickUpControl);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "TeamForm";
            this.Text = "Teams";
            this.Load += new EventHandler(this.TeamForm_Load);
            this.tabEditTeam.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public FifaControls.PickUpControl pickUpControl;
        private TabControl tabEditTeam;
        private TabPage pageTeamGeneric;
        private TabPage pageTeamGui;
        private TabPage pageTeamBall;
        private TabPage pageTeamAdboard;
        private TabPage pageTeamFlags;
        private TabPage pageTeamKits;
        private TabPage pageTeamFormation;
        private TabPage pageTeamRoster;
        private ImageList imageListStars;
        private ImageList imageListCollars;
        private FolderBrowserDialog folderBrowserTeam;
        private FlowLayoutPanel flowPanelGeneric;
        private GroupBox groupTeamNames;
        private FlowLayoutPanel flowTeamNames;
        private Label labelTeamId;
        private NumericUpDown numericTeamId;
        private Label labelDatabaseTeamName;
        private TextBox textDatabaseTeamName;
        private CheckBox checkSaveFullName;
        private Label labelFullTeamName;
        private TextBox textFullTeamName;
        private Label labelStandardTeamName;
        private TextBox textStandardTeamName;
        private Label labelShortTeamName;
        private TextBox textShortTeamName;
        private Label labelScoreBoardName;
        private TextBox textScoreBoardName;
        private Label labelFoundationYear;
        private NumericUpDown numericFoundationYear;
        private Label labelInitialBudget;
        private NumericUpDown numericInitialBudget;
        private GroupBox groupTeamLinks;
        private FlowLayoutPanel flowTeamLinks;
        private Label labelTeamCountry;
        private ComboBox comboTeamCountry;
        private Label labelStadium;
        private ComboBox comboStadiums;
        private Label labelTrainingStadium;
        private ComboBox comboTrainingStadium;
        private Label labelOpponent;
        private ComboBox comboOpponent;
        private Label labelHomeCrowd;
        private DomainUpDown domainHomeCrowd;
        private Label labelSpeechLanguage;
        private ComboBox comboSpeechLanguage;
        private Label labelYouthPlayers;
        private ComboBox comboYouthPlayers;
        private Label labelPrimaryPlayers;
        private ComboBox comboPrimaryPlayers;
        private Label labelSecondaryPlayers;
        private ComboBox comboSecondaryPlayers;
        private GroupBox groupTeamRatings;
        private FlowLayoutPanel flowTeamRatings;
        private Label labelDomesticPrestige;
        private FifaControls.NumericStars numericStarsDomesticPrestige;
        private Label labelInternationalPrestige;
        private FifaControls.NumericStars numericStarsInternationalPrestige;
        private Label labelTeamColors;
        private PictureBox pictureTeamPrimColor;
        private PictureBox pictureTeamSecColor;
        private FifaControls.LabeledTrack labeledTrackChemistry;
        private FifaControls.LabeledTrack labeledTrackOverall;
        private Label labelCalculatedOverall;
        private TextBox textCalculatedOverall;
        private Button buttonCalculateOverall;
        private Label labelOverallStars;
        private GroupBox groupGameLogo;
        private FifaControls.Viewer2D viewer2DGameLogo;
        private GroupBox groupKitClash;
        private FlowLayoutPanel flowKitClash;
        private CheckBox checkKitClashWhite;
        private CheckBox checkKitClashBlue;
        private CheckBox checkKitClashRed;
        private CheckBox checkKitClashYellow;
        private CheckBox checkKitClashGreene;
        private CheckBox checkKitClashBlack;
        private FlowLayoutPanel flowPanelGui;
        private GroupBox groupGuiLogo;
        private FifaControls.Viewer2D viewer2DGuiLogo;
        private GroupBox groupGuiBanner;
        private FifaControls.Viewer2D viewer2DGuiBanner;
        private FifaControls.Previewer previewerLeagueBanner;
        private GroupBox groupBall;
        private Label labelBall;
        private NumericUpDown numericBall;
        private CheckBox checkShowBall3D;
        private FifaControls.Viewer2D viewer2DBall;
        private FifaControls.Viewer3D viewer3DBall;
        private ToolStrip toolStripAdboards;
        private ToolStripButton buttonImportAdboardsFsh;
        private ToolStripButton buttonExportAdboardsFsh;
        private ToolStripButton buttonSaveAdboards;
        private ToolStripButton buttonExportMultiAdboards;
        private ToolStripButton buttonImportMultiAdboards;
        private FlowLayoutPanel flowPanelAdboard;
        private Label labelAdboards;
        private NumericUpDown numericAdboards;
        private FifaControls.Viewer2D viewer2DAdboard1;
        private FifaControls.Viewer2D viewer2DAdboard2;
        private FifaControls.Viewer2D viewer2DAdboard3;
        private ToolStrip toolStripFlags;
        private ToolStripButton buttonImportFlagsFsh;
        private ToolStripButton buttonExportFlagsFsh;
        private ToolStripButton buttonRemoveFlagsFsh;
        private ToolStripButton buttonSaveFlags;
        private ToolStripButton buttonExportMultiFlags;
        private ToolStripButton buttonImportMultiFlags;
        private FlowLayoutPanel flowPanelFlags;
        private CheckBox checkGenericBanner;
        private FifaControls.Viewer2D viewer2DFlag1;
        private FifaControls.Viewer2D viewer2DFlag2;
        private FifaControls.Viewer2D viewer2DFlag3;
        private FifaControls.Viewer2D viewer2DFlag4;
        private FifaControls.Viewer2D viewer2DFlag5;
        private FifaControls.Viewer2D viewer2DFlag6;
        private FlowLayoutPanel flowPanelKits;
        private FifaControls.Viewer2D viewer2DKitTexture;
        private GroupBox groupKits;
        private FlowLayoutPanel flowKits;
        private CheckBox checkHomeKit;
        private RadioButton radioHomeKit;
        private CheckBox checkAwayKit;
        private RadioButton radioAwayKit;
        private CheckBox checkGkKit;
        private RadioButton radioGoalkeeperKit;
        private CheckBox checkThirdKit;
        private RadioButton radioThirdKit;
        private GroupBox groupKitColors;
        private FlowLayoutPanel flowKitColors;
        private Label labelJerseyColors;
        private PictureBox pictureJerseyColor1;
        private PictureBox pictureJerseyColor2;
        private PictureBox pictureJerseyColor3;
        private Label labelNameColor;
        private PictureBox pictureNameColor;
        private Label labelCrowdColor;
        private Label labelCollar;
        private NumericUpDown numericCollar;
        private Label labelCollarPicture;
        private GroupBox groupKitNumbers;
        private FlowLayoutPanel flowKitNumbers;
        private Label labelJerseyNumberColor;
        private NumericUpDown numericJerseyNumberColorId;
        private FifaControls.Viewer2D viewer2DJerseyNumbers;
        private Label labelShortsNumberColor;
        private NumericUpDown numericShortsNumberColorId;
        private FifaControls.Viewer2D viewer2DShortsNumbers;
        private Label labelShortsHotSpot;
        private NumericUpDown numericShortsNumberHotSpotId;
        private CheckBox checkNumberFront;
        private CheckBox checkNumberBack;
        private Label labelNamePlacement;
        private DomainUpDown domainNamePlacement;
        private Label labelShortNumberPlacement;
        private DomainUpDown domainShortNumberPlacement;
        private GroupBox groupMiniKit;
        private FifaControls.Viewer2D viewer2DMiniKit;
        private Button buttonSnapshot;
        private GroupBox groupArmband;
        private FifaControls.Viewer2D viewer2DArmband;
        private GroupBox groupKit3D;
        private FlowLayoutPanel flowKit3D;
        private CheckBox checkShow3D;
        private CheckBox checkLongSleeve;
        private CheckBox checkWrinkles;
        private FifaControls.Viewer3D viewer3D;
        private FlowLayoutPanel flowPanelFormation;
        private GroupBox groupFormation;
        private Label labelTeamFormation;
        private ComboBox comboTeamFormation;
        private Label labelMentality;
        private DomainUpDown domainMentality;
        private Panel panelFormation;
        private GroupBox groupTakers;
        private FlowLayoutPanel flowTakers;
        private Label labelCaptainTitle;
        private Label labelCaptain;
        private Label labelPenaltyTitle;
        private Label labelPenalty;
        private Label labelFreeKickTitle;
        private Label labelFreeKick;
        private Label labelLeftCornerTitle;
        private Label labelLeftCorner;
        private Label labelRightCornerTitle;
        private Label labelRightCorner;
        private GroupBox groupTactics;
        private FlowLayoutPanel flowTactics;
        private CheckBox checkTacticClearance;
        private CheckBox checkTacticFlatBack;
        private CheckBox checkTacticPressing;
        private CheckBox checkTacticOffsideTrap;
        private CheckBox checkTacticZonal;
        private CheckBox checkTacticTotalFootball;
        private CheckBox checkTacticSideOverload;
        private CheckBox checkTacticTheHole;
        private CheckBox checkTacticTargetMan;
        private CheckBox checkTacticFullBackRush;
        private CheckBox checkTacticBoxOverload;
        private CheckBox checkTacticThirdMan;
        private CheckBox checkTacticWingPlay;
        private CheckBox checkTacticCounterAttack;
        private GroupBox groupTeamTactics;
        private FlowLayoutPanel flowTeamTactics;
        private Label labelBusbuildupspeed;
        private NumericUpDown numericBusbuildupspeed;
        private Label labelBuspassing;
        private NumericUpDown numericBuspassing;
        private Label labelBUSPositioning;
        private ComboBox comboBUSPositioning;
        private Label labelCcpassing;
        private NumericUpDown numericCcpassing;
        private Label labelCccrossing;
        private NumericUpDown numericCccrossing;
        private Label labelCcshooting;
        private NumericUpDown numericCcshooting;
        private Label labelCCPositioning;
        private ComboBox comboCCPositioning;
        private Label labelDefmentality;
        private NumericUpDown numericDefmentality;
        private Label labelDefaggression;
        private NumericUpDown numericDefaggression;
        private Label labelDefteamwidth;
        private NumericUpDown numericDefteamwidth;
        private Label labelDEFLine;
        private ComboBox comboDEFLine;
        private GroupBox groupRoster;
        private ListView listViewRoster;
        private GroupBox groupAvailable;
        private ListView listViewPlayersAvailable;
        private FifaControls.PickUpControl pickUpAvailablePlayers;
        #endregion
    }
}
