/*
 * Event handlers and helpers of the team editor, all working on the shared m_CurrentTeam and, for
 * kit pages, m_CurrentKit. Most handlers copy one control's value straight into a team field, so
 * edits take effect at once with no apply step; the load methods do the reverse and clear
 * m_ChangeFormationFlag while they set controls, so handlers do not treat loading as an edit.
 * Label double clicks pass a linked object to MainForm.CM.JumpTo, which switches editors. Adboard
 * and flag images go to and from a chosen folder as fixed-name PNG files, and the pitch, roster
 * and available-player views are rebuilt from the Roster and the global FifaEnvironment lists.
 */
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
            // The flag is off while LoadFormationPage sets the combo, and while this handler runs,
            // so only a user's choice reassigns the formation.
            if (!m_ChangeFormationFlag)
                return;
            // SelectedIndex is -1 when the combo is cleared or when the team's formation is not
            // among its items.
            if (comboTeamFormation.SelectedIndex < 0)
                return;
            FifaLibrary10.Formation formation = (Formation) comboTeamFormation.SelectedItem;
            // Picking the formation the team already has would needlessly reassign the starters.
            if (formation == m_CurrentTeam.m_Formation)
                return;
            FifaLibrary10.Formation oldformation = m_CurrentTeam.m_Formation;
            // Only formations with an Id under 800 hold a back reference to a team in m_Team, so
            // the old one is released before the new one is taken.
            if (oldformation != null && oldformation.Id < 800) {
				oldformation.m_Team = null;
            }
            // Turned off for the reassignment and back on at the end, so a nested change of the
            // combo during this work is ignored.
            m_ChangeFormationFlag = false;
			// The object and both stored ids are set together so the team's formation fields
			// agree.
			m_CurrentTeam.m_Formation = formation;
			m_CurrentTeam.m_formationid = formation.Id;
			m_CurrentTeam.m_defaultformationid = formation.Id;
            if (formation.Id < 800) {
                formation.m_Team = m_CurrentTeam;
            }
            // Starters are placed on the new formation's roles before the pitch labels are
            // redrawn, because InitVisualFormation reads each starter's role from
            // m_Formation.PlayingRoles.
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
			// JumpTo shows the stadium editor with this stadium selected in its picker.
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
			// The opponent is a Team, so JumpTo stays in this editor, clears the picker's filter
			// and selects the opponent there.
			if (this.m_CurrentTeam.m_OpponentTeam != null)
				MainForm.CM.JumpTo(this.m_CurrentTeam.m_OpponentTeam);
        }

        /// <summary>
        /// Doble click sobre el pais del team
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelTeamCountry_DoubleClick(object sender, EventArgs e) {
			// JumpTo acts only on a Team or a Stadium, so for a country nothing else is shown.
			if (this.m_CurrentTeam.m_Country != null)
				MainForm.CM.JumpTo(this.m_CurrentTeam.m_Country);
        }

        /// <summary>
        /// Doble click sobre la formacion del team
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelTeamFormation_DoubleClick(object sender, EventArgs e) {
            // As with the country, JumpTo acts only on teams and stadiums.
            if (this.m_CurrentTeam.m_Formation != null)
                MainForm.CM.JumpTo(this.m_CurrentTeam.m_Formation);
        }

        /// <summary>
        /// Doble click sobre la pelota del team
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelBall_DoubleClick(object sender, EventArgs e) {
			// As with the country, JumpTo acts only on teams and stadiums.
			if (this.m_CurrentTeam.m_Ball != null)
				MainForm.CM.JumpTo(this.m_CurrentTeam.m_Ball);       
        }


        /// <summary>
        /// Doble click sobre player del team
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewRoster_DoubleClick(object sender, EventArgs e) {
            // Only the first selected row is used; each row's Tag is its TeamPlayer, set by
            // InitListViewTeamPlayers.
            if (this.listViewRoster.SelectedItems.Count > 0) {
                TeamPlayer teamPlayer = ((TeamPlayer)this.listViewRoster.SelectedItems[0].Tag);
                if (teamPlayer == null) {
                    return;
                }
                Player player = teamPlayer.m_Player;
                if (player != null) {
                    // JumpTo acts only on teams and stadiums, so a Player passed here changes no
                    // editor.
                    MainForm.CM.JumpTo(player);
                }
            }
        }

        private void checkShow3D_CheckedChanged(object sender, EventArgs e) {
            ShowKit3D();
        }

        private void numericShortsNumberHotSpotId_ValueChanged(object sender, EventArgs e) {
            // The numeric box can change with no kit loaded; the value is then not stored
            // anywhere.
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
            // Marked loaded before Preset, so code run by Preset can tell the form is past its
            // first load.
            m_IsLoaded = true;
            Preset();
        }

        /// <summary>
        /// Evento de produccion de miniequipacion a partir de foto del 3D
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSnapshot_Click(object sender, EventArgs e) {
            // The 3D view is photographed, then a 240 by 240 square starting at (80, 35) is cut
            // out and scaled into the 100 by 100 top-left corner of a new 128 by 128 ARGB bitmap.
            Bitmap bitmap = viewer3D.Photo();
            Rectangle sourceRectangle = new Rectangle(80, 35, 240, 240);
            Rectangle destRectangle = new Rectangle(0, 0, 100, 100);
            // The background is made transparent before the copy, so the mini kit is stored
            // without it.
            bitmap = FifaUtil.MakeAutoTransparent(bitmap);
            Bitmap newphoto = new Bitmap(128, 128, PixelFormat.Format32bppArgb);
            FifaUtil.RemapRectangle(bitmap, sourceRectangle, newphoto, destRectangle);
            // The same bitmap goes to the kit and to the preview, so both show the snapshot just
            // taken.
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
        /// Copies the model player's data onto the player of the single selected roster row; with
        /// no model found for the id or not exactly one row selected nothing changes.
        /// </summary>
        private void EqualizePlayer(int modelPlayerId) {
            Player modelPlayer = (Player)FifaEnvironment.Players.SearchId(modelPlayerId);

            TeamPlayer editPlayer = null;
            if (this.listViewRoster.SelectedItems.Count == 1) {
                editPlayer = (TeamPlayer)this.listViewRoster.SelectedItems[0].Tag;
            }
            if (modelPlayer != null && editPlayer != null) {
                editPlayer.m_Player.EqualizeTo(modelPlayer);
            }
        }

        private void numericFoundationYear_ValueChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_foundationyear = (int)numericFoundationYear.Value;
        }

        private void buttonCalculateOverall_Click(object sender, EventArgs e) {
            // Writing the text box also raises textCalculatedOverall_TextChanged, which sets the
            // star image from this same value.
            int overall = m_CurrentTeam.m_Roster.EstimateOverall();
            textCalculatedOverall.Text = overall.ToString();
            labeledTrackOverall.Value = overall;
        }

        private void buttonExportMultiAdnboards_Click(object sender, EventArgs e) {
            // The last folder chosen is remembered in m_CurrentAdboardFolder and offered as the
            // start of the next dialog, for both export and import.
            folderBrowserTeam.Description = "Select a folder where export images";
            folderBrowserTeam.ShowNewFolderButton = true;
            folderBrowserTeam.SelectedPath = m_CurrentAdboardFolder;
            DialogResult result = folderBrowserTeam.ShowDialog();
            if (result != DialogResult.OK)
                return;
            m_CurrentAdboardFolder = folderBrowserTeam.SelectedPath;
            Bitmap bitmap;
            // Each of the three viewers maps to a fixed name, adba, adbb and adbc, which the
            // import looks for; an empty viewer writes no file.
            bitmap = (Bitmap)viewer2DAdboard1.Picture;
            if (bitmap != null) {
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

        /// <summary>
        /// Files present in the folder replace the viewers' pictures; a missing file keeps whatever
        /// picture the viewer already had.
        /// </summary>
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
                // The bytes are read into a MemoryStream first, so the Bitmap does not hold the
                // PNG file open afterwards.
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
            // The set to store is taken from the viewers, so it mixes newly read files with
            // pictures already shown.
            photos[0] = (Bitmap)viewer2DAdboard1.Picture;
            photos[1] = (Bitmap)viewer2DAdboard2.Picture;
            photos[2] = (Bitmap)viewer2DAdboard3.Picture;
            // All three pictures are needed; with any missing the user gets message 5052 and the
            // team's adboard is left as it was.
            if (photos[0] == null || photos[1] == null || photos[2] == null) {
                FifaEnvironment.UserMessages.ShowMessage(5052);
                return;
            }
            // A team without an adboard object gets one under its m_adboardid, registered in
            // FifaEnvironment.Adboards so it is found by id later.
            if (m_CurrentTeam.m_Adboard == null) {
                m_CurrentTeam.m_Adboard = new Adboard(m_CurrentTeam.m_adboardid);
                FifaEnvironment.Adboards.InsertId(m_CurrentTeam.m_Adboard);
            }
            m_CurrentTeam.m_Adboard.SetAdboard(photos);
            // The save button is disabled because the images were just stored in the adboard.
            buttonSaveAdboards.Enabled = false;
        }

        /// <summary>
        /// Same scheme as the adboard export, with six viewers and the names flag1.png to
        /// flag6.png.
        /// </summary>
        private void buttonExportMultiFlags_Click(object sender, EventArgs e) {
            folderBrowserTeam.Description = "Select a folder where export images";
            folderBrowserTeam.ShowNewFolderButton = true;
            folderBrowserTeam.SelectedPath = m_CurrentFlagsFolder;
            DialogResult result = folderBrowserTeam.ShowDialog();
            if (result != DialogResult.OK)
                return;
            // Flags keep their own remembered folder, m_CurrentFlagsFolder, apart from the adboard
            // one.
            m_CurrentFlagsFolder = folderBrowserTeam.SelectedPath;
            Bitmap bitmap;
            bitmap = (Bitmap)viewer2DFlag1.Picture;
            if (bitmap != null) {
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


        /// <summary>
        /// Same scheme as the adboard import, for six flag pictures.
        /// </summary>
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
            photos[0] = (Bitmap)viewer2DFlag1.Picture;
            photos[1] = (Bitmap)viewer2DFlag2.Picture;
            photos[2] = (Bitmap)viewer2DFlag3.Picture;
            photos[3] = (Bitmap)viewer2DFlag4.Picture;
            photos[4] = (Bitmap)viewer2DFlag5.Picture;
            photos[5] = (Bitmap)viewer2DFlag6.Picture;
            // All six pictures are needed before SetFlags is called; with one missing, message
            // 5052 is shown and the flags stay as they were.
            if (photos[0] == null || photos[1] == null || photos[2] == null || photos[3] == null || photos[4] == null || photos[5] == null ) {
                FifaEnvironment.UserMessages.ShowMessage(5052);
                return;
            }
            m_CurrentTeam.SetFlags(photos);
            buttonSaveFlags.Enabled = false;
        }

        private void buttonRemoveFlagsFsh_Click(object sender, EventArgs e) {
            // After removal the flag viewers are reloaded by GetAndShowFlags, so they show the
            // team's flags as they now are.
            m_CurrentTeam.RemoveFlags();
            GetAndShowFlags();
        }

        private void textCalculatedOverall_TextChanged(object sender, EventArgs e) {
            // Convert.ToInt32 throws on text that is not a whole number, so this handler relies on
            // the text holding a plain integer.
            int calculatedOverall = Convert.ToInt32(textCalculatedOverall.Text);
            int estrellas = 0;
            // Thresholds go from highest down and the first match wins: 76 fails 82 and 78 but
            // passes 75, giving 7 stars; anything under 55 keeps 0.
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
            // The star count selects the image at that index in the label's image list.
            labelOverallStars.ImageIndex = estrellas;
        }

        private void checkWrinkles_CheckedChanged(object sender, EventArgs e) {
            ShowKit3D();
        }

        private void checkSaveFullName_CheckedChanged(object sender, EventArgs e) {
            // The full name boxes are shown only when the team saves a full name.
            m_CurrentTeam.m_SaveFullName = this.checkSaveFullName.Checked;
            this.labelFullTeamName.Visible = m_CurrentTeam.m_SaveFullName;
            this.textFullTeamName.Visible = m_CurrentTeam.m_SaveFullName;
        }

        /// <summary>
        /// Each tactic box writes its own boolean on the team; LoadFormationPage sets these boxes
        /// from the same fields.
        /// </summary>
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
            // This handler is skipped while m_ChangeKitclashFlag is set, the opposite sense of
            // m_ChangeFormationFlag.
            if (m_ChangeKitclashFlag)
                return;
            // The clash id is rebuilt from all six boxes on every change: with white and red
            // checked it becomes c_KitClashAllWhite plus c_KitClashAllRed, and with none checked
            // it is 0.
            m_CurrentTeam.m_kitclashid = this.checkKitClashWhite.Checked ? c_KitClashAllWhite : 0;
            m_CurrentTeam.m_kitclashid += this.checkKitClashBlue.Checked ? c_KitClashAllBlue : 0;
            m_CurrentTeam.m_kitclashid += this.checkKitClashRed.Checked ? c_KitClashAllRed : 0;
            m_CurrentTeam.m_kitclashid += this.checkKitClashYellow.Checked ? c_KitClashAllYellow : 0;
            m_CurrentTeam.m_kitclashid += this.checkKitClashGreene.Checked ? c_KitClashAllGreen : 0;
            m_CurrentTeam.m_kitclashid += this.checkKitClashBlack.Checked ? c_KitClashAllBlack : 0;
        }



        /// <summary>
        /// The numeric handlers copy their value straight into the matching team field, truncated
        /// to int.
        /// </summary>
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

        /// <summary>
        /// The combo is 0-based and the stored value 1-based, so index 0 stores 1; with no
        /// selection, index -1, the field is left as it was.
        /// </summary>
        private void comboCCPositioning_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.comboCCPositioning.SelectedIndex >= 0) {
                m_CurrentTeam.m_ccpositioning = this.comboCCPositioning.SelectedIndex + 1;
            }
        }

        private void comboBUSPositioning_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.comboBUSPositioning.SelectedIndex >= 0) {
                m_CurrentTeam.m_buspositioning = this.comboBUSPositioning.SelectedIndex + 1;
            }
        }

        private void comboDEFLine_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.comboDEFLine.SelectedIndex >= 0) {
                m_CurrentTeam.m_defdefenderline = this.comboDEFLine.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// The scoreboard name follows each keystroke, with no length check here.
        /// </summary>
        private void textScoreBoardName_TextChanged(object sender, EventArgs e) {
            m_CurrentTeam.m_ScoreBoardName = this.textScoreBoardName.Text;
        }

        /// <summary>
        /// Switching tabs reloads the newly shown page; with no team loaded there is nothing to
        /// show.
        /// </summary>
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
            // The viewer is emptied when the box is unchecked, no kit is loaded or the kit has no
            // texture picture.
            if (!checkShow3D.Checked || m_CurrentKit == null || viewer2DKitTexture.Picture == null) {
                viewer3D.ShowEmpty();
                return;
            }
            // The texture file is rewritten on every call, so the model always picks up the
            // picture currently shown.
            viewer2DKitTexture.Picture.Save(FifaEnvironment.OsPath(FifaEnvironment.TempFolder + "\\texture.png"), ImageFormat.Png);
            // The model name follows the collar geometry, so collar 2 loads kit_2.x.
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
            // Off until the end, so setting the formation combo below does not run
            // comboTeamFormation_SelectedIndexChanged as a user's edit.
            m_ChangeFormationFlag = false;
            // Items are refilled only when the count differs from FifaEnvironment.Formations,
            // which keeps the combo in step after formations are added or removed.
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
            // The pitch labels and special players are drawn last, after all the team's values are
            // on the page.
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
        /// <summary>
        /// Both tables are indexed by Role.Id and must keep the same length; a role id past their
        /// end would throw in InitVisualFormation.
        /// </summary>
        private static readonly int[] c_RoleY = { 96, 84, 58, 72, 74, 74, 74, 72, 58, 58, 58, 58, 42, 44, 44, 44, 42, 30, 30, 30, 16, 16, 16, 16, 2, 2, 2, 16 };

        /// <summary>
        /// One label per starter on the pitch panel, placed by his slot's role in the team's
        /// formation. The label is tagged with its TeamPlayer, so a drag swaps the two players'
        /// slots; the old labels are disposed first.
        /// </summary>
        private void InitVisualFormation(Roster roster) {
            // Disposing a control removes it from the panel's Controls, so the count falls and the
            // loop ends when the panel is empty.
            while (panelFormation.Controls.Count > 0) {
                panelFormation.Controls[0].Dispose();
            }
            // Counts the labels already placed on each role, so a second starter on one role goes
            // above the first.
            int[] placed = new int[c_RoleX.Length];
            foreach (TeamPlayer tp in roster) {
                // Bench and reserve players get no label on the pitch.
                if (!tp.IsStarter) {
                    continue;
                }
                // A starter's m_position is his slot in the formation, and that slot's role picks
                // the spot on the pitch.
                int role = m_CurrentTeam.m_Formation.PlayingRoles[tp.m_position].Id;
                Label label = new Label();
                // An empty slot shows a line of underscores, yet still gets a label so it can be
                // dragged.
                label.Text = tp.m_Player != null ? tp.m_Player.m_surname : "______";
                label.Tag = tp;
                label.AutoSize = false;
                label.Size = new Size(60, 18);
                label.TextAlign = ContentAlignment.MiddleCenter;
                label.BackColor = Color.White;
                label.BorderStyle = BorderStyle.FixedSingle;
                // Width less 64 and height less 22 keep the 60 by 18 label inside the panel; for a
                // 564 by 422 panel, role 0 gives x = 2 + 50 * 500 / 100 = 252 and y = 2 + 96 * 400
                // / 100 = 386, and a second label on that role goes 20 pixels higher.
                label.Location = new Point(2 + c_RoleX[role] * (panelFormation.Width - 64) / 100, 2 + c_RoleY[role] * (panelFormation.Height - 22) / 100 - 20 * placed[role]++);
                // Each label is both a drag source, through MouseDown, and a drop target, so two
                // starters can swap slots.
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
            // Only a starter's m_position indexes the formation's roles; others are sorted by
            // comparing with the c_Bench constant.
            if (tp.IsStarter)
                return m_CurrentTeam.m_Formation.PlayingRoles[tp.m_position].ToString();
            return tp.m_position == TeamPlayer.c_Bench ? "SUB" : "RES";
        }

        /// <summary>
        /// One row per squad member: name, place and overall rating; the row's Tag is the
        /// TeamPlayer.
        /// </summary>
        private void InitListViewTeamPlayers(Roster roster) {
            // BeginUpdate holds off redrawing until EndUpdate, so the whole roster appears in one
            // repaint.
            listViewRoster.BeginUpdate();
            listViewRoster.Items.Clear();
            foreach (TeamPlayer tp in roster) {
                // The three columns are name, place and overall rating.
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
            // Any filter object that is not a Team, Country or Role means the free agents entry.
            bool freeAgents = filter != null && !(filter is Team) && !(filter is Country) && !(filter is Role);
            // Filled only for a Team filter, with its roster, or for free agents, with every
            // team's roster; other filters leave it empty and do not read it.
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
                // Each clause drops a player that fails one filter; with a null filter and
                // youngOnly false every player is listed.
                if ((filter is Team && !onTeams.Contains(player)) || (freeAgents && onTeams.Contains(player))
                    || (filter is Country && player.m_nationality != filter.Id) || (filter is Role && player.m_preferredposition1 != filter.Id)
                    || (youngOnly && player.m_birthdate <= youngLimit)) {
                    continue;
                }
                // The role column shows the first preferred position, or stays blank when no role
                // has that id.
                IdObject role = FifaEnvironment.Roles.SearchId(player.m_preferredposition1);
                ListViewItem item = new ListViewItem(new string[] { player.ToString(), role != null ? role.ToString() : "", player.m_overallrating.ToString() });
                item.Tag = player;
                listViewPlayersAvailable.Items.Add(item);
            }
            listViewPlayersAvailable.EndUpdate();
        }
    }
}
