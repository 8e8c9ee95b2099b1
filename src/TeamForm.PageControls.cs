/*
 * Event handlers for the team editing form that copy control values into m_CurrentTeam and its
 * current kit, and refresh previews from the team's data. Roster position labels carry a
 * TeamPlayer in Tag. A mouse-down on one stores the label in m_DraggedLabel, and the drop handlers
 * read that shared field, not the drag data, to swap positions or assign set-piece takers. Flags
 * and adboards load through GetAndShowFlags and GetAndShowAdboards, which disable the save
 * buttons, and the save handlers write the viewer bitmaps back. Kit checkboxes add Kit records to
 * both m_CurrentKitList and FifaEnvironment.Kits, while the radio buttons choose m_CurrentKit and
 * reload the kit page under the m_ChangeKitFlag guard.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib;
using System.Data.OleDb;
using FifaLibrary10;
using FifaControls;

namespace CreationMaster
{
    public partial class TeamForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the five set-piece labels from the team's player references, showing the
        /// underscore placeholder for any role with no player. labelPos_MouseDown checks for this
        /// same placeholder string to skip labels that hold no player.
        /// </summary>
        private void InitSpecialPlayers(Team team)
        {
            if (team.m_PlayerCaptain != null)
            {
                labelCaptain.Text = team.m_PlayerCaptain.m_surname;
            }
            else
            {
                labelCaptain.Text = "______";
            }
            if (team.m_PlayerPenalty != null)
            {
                labelPenalty.Text = team.m_PlayerPenalty.m_surname;
            }
            else
            {
                labelPenalty.Text = "______";
            }
            if (team.m_PlayerFreeKick != null)
            {
                labelFreeKick.Text = team.m_PlayerFreeKick.m_surname;
            }
            else
            {
                labelFreeKick.Text = "______";
            }
            if (team.m_PlayerLeftCorner != null)
            {
                labelLeftCorner.Text = team.m_PlayerLeftCorner.m_surname;
            }
            else
            {
                labelLeftCorner.Text = "______";
            }
            if (team.m_PlayerRightCorner != null)
            {
                labelRightCorner.Text = team.m_PlayerRightCorner.m_surname;
            }
            else
            {
                labelRightCorner.Text = "______";
            }
        }

        /// <summary>
        /// Starts a drag from a position label. The label is remembered in m_DraggedLabel because
        /// both drop handlers read the player from its Tag; the drag data itself is only the label
        /// text.
        /// </summary>
        private void labelPos_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Label selectedLabel = (Label)sender;

            // A label showing the placeholder holds no player, so no drag starts and
            // m_DraggedLabel keeps its previous value.
            if (selectedLabel.Text == "______")
            {
                return;
            }
            
            m_DraggedLabel = selectedLabel;

            // Deselects the first selected roster row before the loop selects the row that belongs
            // to the dragged player.
            if (listViewRoster.SelectedItems.Count > 0)
            {
                listViewRoster.SelectedItems[0].Selected = false;
            }

            TeamPlayer tp = (TeamPlayer)m_DraggedLabel.Tag;

            // Rows are matched by reference, on a Tag that is the very TeamPlayer object held by
            // the label. If no row matches, nothing is selected and the drag still starts.
            for (int i = 0; i < listViewRoster.Items.Count; i++)
            {
                ListViewItem item = listViewRoster.Items[i];
                if (item.Tag == tp)
                {
                    item.Selected = true;
                    break;
                }
            }
            
            // DoDragDrop blocks until the drop ends. Both Copy and Move are allowed, so position
            // labels, which ask for Move, and set-piece labels, which ask for Copy, can both
            // accept the drop.
            m_DraggedLabel.DoDragDrop(m_DraggedLabel.Text, DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Swaps two position slots: label texts, label tags and the players' m_position values all
        /// trade places, so each label still shows and holds the player now at its position.
        /// Example: dropping a player at position 3 onto one at position 7 leaves the dragged
        /// player at 7 and the other at 3.
        /// </summary>
        private void labelPos_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) 
        {
            Label dropTargetLabel = (Label)sender;
            TeamPlayer draggedPlayer = (TeamPlayer)m_DraggedLabel.Tag;
            // The dragged text is saved before it is overwritten, so it can be put on the target
            // label.
            string s = m_DraggedLabel.Text;
            
            m_DraggedLabel.Text = dropTargetLabel.Text;
            dropTargetLabel.Text = s;

            TeamPlayer dropTargetPlayer = (TeamPlayer)dropTargetLabel.Tag;

            // Temporary copy of the dragged player's position, needed because the next assignment
            // overwrites it.
            int pos = draggedPlayer.m_position;

            draggedPlayer.m_position = dropTargetPlayer.m_position;
            dropTargetPlayer.m_position = pos;

            // Tags are swapped last, after both players have been read from the old tags.
            m_DraggedLabel.Tag = dropTargetPlayer;
            dropTargetLabel.Tag = draggedPlayer;
        }

        /// <summary>
        /// Position labels ask for Move, which the source allowed in DoDragDrop.
        /// </summary>
        private void labelPos_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }

        /// <summary>
        /// Set-piece labels ask for Copy: the player stays in his slot and is only referenced as a
        /// taker.
        /// </summary>
        private void labelSpecial_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Copy;
        }

        /// <summary>
        /// Gives the set-piece role of the label dropped on to the player dragged from a position
        /// label, setting both the Team's player reference and the matching id field. A drop on a
        /// label that is none of the five only changes its text.
        /// </summary>
        private void labelSpecial_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            Label dropSpecialLabel = (Label)sender;
            TeamPlayer tp = (TeamPlayer)m_DraggedLabel.Tag;

            dropSpecialLabel.Text = tp.m_Player.m_surname;

            // Labels are compared by reference with the form's fields to decide which role to set.
            if (dropSpecialLabel == this.labelCaptain)
            {
                m_CurrentTeam.m_PlayerCaptain = tp.m_Player;
                m_CurrentTeam.m_captain = m_CurrentTeam.m_PlayerCaptain.Id;
            }

            else if (dropSpecialLabel == this.labelPenalty)
            {
                m_CurrentTeam.m_PlayerPenalty = tp.m_Player;
                m_CurrentTeam.m_penaltytakerid = m_CurrentTeam.m_PlayerPenalty.Id;
            }

            else if (dropSpecialLabel == this.labelFreeKick)
            {
                m_CurrentTeam.m_PlayerFreeKick = tp.m_Player;
                m_CurrentTeam.m_kicktakerid = m_CurrentTeam.m_PlayerFreeKick.Id;
            }

            else if (dropSpecialLabel == this.labelLeftCorner)
            {
                m_CurrentTeam.m_PlayerLeftCorner = tp.m_Player;
                m_CurrentTeam.m_leftcornerkicktakerid = m_CurrentTeam.m_PlayerLeftCorner.Id;
            }

            else if (dropSpecialLabel == this.labelRightCorner)
            {
                m_CurrentTeam.m_PlayerRightCorner = tp.m_Player;
                m_CurrentTeam.m_rightcornerkicktakerid = m_CurrentTeam.m_PlayerRightCorner.Id;
            }
        }

        /// <summary>
        /// Stores the ball id, then looks up the Ball object with that id. If the lookup returns
        /// null, RefreshBall clears both previews.
        /// </summary>
        private void numericBall_ValueChanged(object sender, System.EventArgs e)
        {
            m_CurrentTeam.m_balltype = (int)numericBall.Value;
            Ball ball = (Ball)FifaEnvironment.Balls.SearchId(m_CurrentTeam.m_balltype);
            m_CurrentTeam.m_Ball = ball;
            RefreshBall(ball);
        }

        /// <summary>
        /// Shows the ball texture in the 2D viewer, then rebuilds the 3D view from that picture.
        /// ShowBall3D depends on the 2D picture, so it must run after the picture is set.
        /// </summary>
        public void RefreshBall(Ball ball)
        {
            if (ball != null)
            {
                viewer2DBall.Picture = ball.GetBallTexture();
            }
            else
            {
                viewer2DBall.Picture = null;
            }
            ShowBall3D();
        }

        /// <summary>
        /// Builds a 3D preview only when the checkbox is on and both a texture and a ball object
        /// exist; otherwise the 3D viewer is emptied.
        /// </summary>
        private void ShowBall3D()
        {
            if (checkShowBall3D.Checked == false || viewer2DBall.Picture == null || m_CurrentTeam.m_Ball == null)
            {
                viewer3DBall.ShowEmpty();
                return;
            }

            // The 2D viewer's picture is reused as the texture of the generated model.
            Bitmap bitmap = (Bitmap)viewer2DBall.Picture;
            // The model is written to a fixed file name in the temp folder, so each call
            // overwrites the previous preview file before Show3D loads it.
            string filename = FifaEnvironment.TempFolder + "\\TeamBall.x";

            m_CurrentTeam.m_Ball.CreateNear3D(filename, bitmap);
            viewer3DBall.Show3D(filename);
        }

        /// <summary>
        /// Loads the team's six flag bitmaps into the viewers. All six viewers are cleared when the
        /// generic banner is checked or the team returns no flags.
        /// </summary>
        private void GetAndShowFlags()
        {
            Bitmap[] teamFlags = null;
            if (checkGenericBanner.Checked == false)
            {
                teamFlags = m_CurrentTeam.GetFlags();
            }

            // A non-null result is read at indexes 0 to 5.
            if (teamFlags != null)
            {
                viewer2DFlag1.Picture = teamFlags[0];
                viewer2DFlag2.Picture = teamFlags[1];
                viewer2DFlag3.Picture = teamFlags[2];
                viewer2DFlag4.Picture = teamFlags[3];
                viewer2DFlag5.Picture = teamFlags[4];
                viewer2DFlag6.Picture = teamFlags[5];
            }
            else
            {
                viewer2DFlag1.Picture = null;
                viewer2DFlag2.Picture = null;
                viewer2DFlag3.Picture = null;
                viewer2DFlag4.Picture = null;
                viewer2DFlag5.Picture = null;
                viewer2DFlag6.Picture = null;
            }

            // Freshly loaded pictures match the stored data, so saving stays disabled until the
            // viewers change.
            this.buttonSaveFlags.Enabled = false;
            // Export and remove are enabled only when flags were loaded. With the generic banner
            // on, teamFlags stays null, so these buttons are disabled.
            this.buttonExportMultiFlags.Enabled = this.buttonExportFlagsFsh.Enabled = this.buttonRemoveFlagsFsh.Enabled = teamFlags != null;
        }

        /// <summary>
        /// Replaces the team's flags with an FSH file the user picks, then reloads the viewers from
        /// the team so they show what was stored. Cancelling the browse leaves everything
        /// unchanged.
        /// </summary>
        private void buttonImportFlagsFsh_Click(object sender, System.EventArgs e)
        {
            Fsh fsh = FifaEnvironment.BrowseFsh();
            if (fsh == null)
            {
                return;
            }

            m_CurrentTeam.SetFlags(fsh);
            GetAndShowFlags();
        }

        private void buttonExportFlagsFsh_Click(object sender, System.EventArgs e)
        {
            // A null file name skips the export prompt entirely.
            string filename = m_CurrentTeam.FlagsFileName();
            if (filename != null)
            {
                // m_CurrentFlagsFolder is passed by reference, so the export call can update the
                // folder remembered for the next export.
                FifaEnvironment.AskAndExportFromZdata(filename, ref m_CurrentFlagsFolder);
            }
        }

        /// <summary>
        /// Writes the six viewer pictures back to the team as its flags.
        /// </summary>
        private void buttonSaveFlags_Click(object sender, System.EventArgs e)
        {
            //flags

            Bitmap[] flags = new Bitmap[6] {(Bitmap)viewer2DFlag1.Picture,
                                            (Bitmap)viewer2DFlag2.Picture,
                                            (Bitmap)viewer2DFlag3.Picture,
                                            (Bitmap)viewer2DFlag4.Picture,
                                            (Bitmap)viewer2DFlag5.Picture,
                                            (Bitmap)viewer2DFlag6.Picture};

            // All six flags are required. If any viewer is empty, message 5052 is shown and
            // nothing is written.
            if (flags[0] == null || flags[1] == null || flags[2] == null || flags[3] == null || flags[4] == null || flags[5] == null)
            {
                FifaEnvironment.UserMessages.ShowMessage(5052);
                return;
            }

            m_CurrentTeam.SetFlags(flags);
            this.buttonSaveFlags.Enabled = false;
        }

        /// <summary>
        /// Copies the generic-banner choice to the team, locks the flag viewers and their toolbar
        /// while it is on, then reloads the viewers, which clears them when the banner is generic.
        /// </summary>
        private void checkGenericBanner_CheckedChanged(object sender, System.EventArgs e)
        {
            m_CurrentTeam.m_genericbanner = checkGenericBanner.Checked;

            viewer2DFlag1.Enabled = !checkGenericBanner.Checked;
            viewer2DFlag2.Enabled = !checkGenericBanner.Checked;
            viewer2DFlag3.Enabled = !checkGenericBanner.Checked;
            viewer2DFlag4.Enabled = !checkGenericBanner.Checked;
            viewer2DFlag5.Enabled = !checkGenericBanner.Checked;
            viewer2DFlag6.Enabled = !checkGenericBanner.Checked;
            this.toolStripFlags.Enabled = !checkGenericBanner.Checked;

            GetAndShowFlags();
        }

        /// <summary>
        /// Imports adboards from an FSH file. If the team has no Adboard yet, one is first created
        /// and registered under the team's current adboard id.
        /// </summary>
        private void buttonImportAdboardsFsh_Click(object sender, System.EventArgs e)
        {
            Fsh fsh = FifaEnvironment.BrowseFsh();
            if (fsh == null)
            {
                return;
            }

            if (m_CurrentTeam.m_Adboard == null)
            {
                m_CurrentTeam.m_Adboard = new Adboard(m_CurrentTeam.m_adboardid);
                // The new Adboard is also inserted into FifaEnvironment.Adboards, the same list
                // numericAdboards_ValueChanged searches by id.
                FifaEnvironment.Adboards.InsertId(m_CurrentTeam.m_Adboard);
            }

            m_CurrentTeam.m_Adboard.SetAdboard(fsh);
            this.buttonSaveAdboards.Enabled = false;

            GetAndShowAdboards();
        }

        private void buttonExportAdboardsFsh_Click(object sender, System.EventArgs e)
        {
            // The export file name is built from the id alone, even when the team has no Adboard
            // object; a null name skips the export.
            string filename = Adboard.AdboardFileName(m_CurrentTeam.m_adboardid);
            if (filename != null)
            {
                FifaEnvironment.AskAndExportFromZdata(filename, ref m_CurrentAdboardFolder);
            }
        }

        /// <summary>
        /// Changing the adboard id rebinds the team to the Adboard with that id in the global list,
        /// or to null if none is found, and reloads the three viewers.
        /// </summary>
        private void numericAdboards_ValueChanged(object sender, System.EventArgs e)
        {
            m_CurrentTeam.m_adboardid = (int)this.numericAdboards.Value;
            m_CurrentTeam.m_Adboard = (Adboard)FifaEnvironment.Adboards.SearchId(m_CurrentTeam.m_adboardid);
            GetAndShowAdboards();
            this.buttonSaveAdboards.Enabled = false;
        }

        /// <summary>
        /// Loads the three adboard bitmaps from the team's Adboard, or clears the viewers when the
        /// team has none. The export buttons are enabled only if something was loaded.
        /// </summary>
        private void GetAndShowAdboards()
        {
            Bitmap[] teamAdboards = null;

            if (m_CurrentTeam.m_Adboard != null)
            {
                // The returned array is read at indexes 0 to 2.
                teamAdboards = m_CurrentTeam.m_Adboard.GetAdboard();

                this.viewer2DAdboard1.Picture = teamAdboards[0];
                this.viewer2DAdboard2.Picture = teamAdboards[1];
                this.viewer2DAdboard3.Picture = teamAdboards[2];
            }
            else
            {
                this.viewer2DAdboard1.Picture = null;
                this.viewer2DAdboard2.Picture = null;
                this.viewer2DAdboard3.Picture = null;
            }

            this.buttonSaveAdboards.Enabled = false;
            this.buttonExportMultiAdboards.Enabled = this.buttonExportAdboardsFsh.Enabled = teamAdboards != null;
        }

        /// <summary>
        /// Writes the three adboard viewer pictures to the team's Adboard, creating and registering
        /// one under the current id when none exists.
        /// </summary>
        private void buttonSaveAdboards_Click(object sender, System.EventArgs e)
        {
            //adboards

            Bitmap[] adboards = new Bitmap[3] {
                                              (Bitmap)viewer2DAdboard1.Picture,
                                              (Bitmap)viewer2DAdboard2.Picture,
                                              (Bitmap)viewer2DAdboard3.Picture};

            // Any empty viewer stops the save with message 5052, the same message shown for
            // incomplete flags.
            if (adboards[0] == null || adboards[1] == null || adboards[2] == null)
            {
                FifaEnvironment.UserMessages.ShowMessage(5052);
                return;
            }

            if (m_CurrentTeam.m_Adboard == null)
            {
                m_CurrentTeam.m_Adboard = new Adboard(m_CurrentTeam.m_adboardid);
                FifaEnvironment.Adboards.InsertId(m_CurrentTeam.m_Adboard);
            }

            m_CurrentTeam.m_Adboard.SetAdboard(adboards);
            this.buttonSaveAdboards.Enabled = false;
        }

        /// <summary>
        /// Stored one-based: the first entry of the domain control gives mentality 1.
        /// </summary>
        private void domainMentality_SelectedItemChanged(object sender, System.EventArgs e)
        {
            m_CurrentTeam.m_teammentality = domainMentality.SelectedIndex + 1;
        }

        /// <summary>
        /// The decimal control value is truncated to an int when stored.
        /// </summary>
        private void numericInitialBudget_ValueChanged(object sender, System.EventArgs e)
        {
            m_CurrentTeam.m_initialtransferbudget = (int)numericInitialBudget.Value;
        }

        /// <summary>
        /// Changes the team's country. A country with no national team id is refused unless its own
        /// Id is 0.
        /// </summary>
        private void comboTeamCountry_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Country country = (Country)this.comboTeamCountry.SelectedItem;
            // Returning when the selection already equals the team's country also ends the extra
            // event raised when SelectedItem is reset below.
            if (country == m_CurrentTeam.m_Country)
            {
                return;
            }

            // Example: a country with Id 12 and m_NationalTeamId 0 is refused, and the combo goes
            // back to the previous country. The country with Id 0 is accepted even though its
            // national team id is 0.
            if (country.m_NationalTeamId == 0 && country.Id != 0)
            {
                FifaEnvironment.UserMessages.ShowMessage(5051);
                this.comboTeamCountry.SelectedItem = m_CurrentTeam.m_Country;
                return;
            }

            m_CurrentTeam.m_Country = country;
            // m_country_id receives the national team id, not the country's own Id.
            m_CurrentTeam.m_country_id = country.m_NationalTeamId;
        }

        private void textDatabaseTeamName_TextChanged(object sender, System.EventArgs e)
        {
            m_CurrentTeam.m_teamname = textDatabaseTeamName.Text;
        }

        private void textFullName_TextChanged(object sender, System.EventArgs e)
        {
            m_CurrentTeam.m_FullName = textFullTeamName.Text;
        }

        /// <summary>
        /// After each edit of the standard name, the team object is also passed to pickUpControl
        /// again.
        /// </summary>
        private void textStandardTeamName_TextChanged(object sender, System.EventArgs e)
        {
            m_CurrentTeam.m_Name = this.textStandardTeamName.Text;
            pickUpControl.SwitchObject(m_CurrentTeam);
        }

        private void textShortTeamName_TextChanged(object sender, System.EventArgs e)
        {
            m_CurrentTeam.m_ShortName = textShortTeamName.Text;
        }

        /// <summary>
        /// The object reference is always overwritten, but the id changes only for a non-null
        /// selection. With nothing selected, m_stadiumid keeps its previous value.
        /// </summary>
        private void comboStadiums_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_CurrentTeam.m_Stadium = (Stadium)comboStadiums.SelectedItem;
            if (m_CurrentTeam.m_Stadium != null)
            {
                m_CurrentTeam.m_stadiumid = m_CurrentTeam.m_Stadium.Id;
            }
        }

        /// <summary>
        /// Same rule as the main stadium: a null selection leaves m_trainingstadiumid unchanged.
        /// </summary>
        private void comboTrainingStadium_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_CurrentTeam.m_TrainingStadium = (Stadium)comboTrainingStadium.SelectedItem;
            if (m_CurrentTeam.m_TrainingStadium != null)
            {
                m_CurrentTeam.m_trainingstadiumid = m_CurrentTeam.m_TrainingStadium.Id;
            }
        }

        /// <summary>
        /// The zero-based index is stored as the crowd size value without conversion.
        /// </summary>
        private void domainHomeCrowd_SelectedItemChanged(object sender, System.EventArgs e)
        {
            m_CurrentTeam.m_homecrowdsize = domainHomeCrowd.SelectedIndex;
        }

        /// <summary>
        /// A null selection clears the object reference but leaves m_opponent at its old id.
        /// </summary>
        private void comboOpponent_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_CurrentTeam.m_OpponentTeam = (Team)comboOpponent.SelectedItem;
            if (m_CurrentTeam.m_OpponentTeam != null)
            {
                m_CurrentTeam.m_opponent = m_CurrentTeam.m_OpponentTeam.Id;
            }
        }

        /// <summary>
        /// No selection maps to id 0 and a null reference, so the id and the object never disagree.
        /// The primary and secondary combos below follow the same rule.
        /// </summary>
        private void comboYouthPlayers_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Country country = (Country)comboYouthPlayers.SelectedItem; 

            if (country != null)
            {
                m_CurrentTeam.m_signsyouthplayersfrom = country.Id;
                m_CurrentTeam.m_YouthCountry = country;
            }
            else
            {
                m_CurrentTeam.m_signsyouthplayersfrom = 0;
                m_CurrentTeam.m_YouthCountry = null;
            }
        }

        /// <summary>
        /// Same mapping as the youth combo, for the primary signing country.
        /// </summary>
        private void comboPrimaryPlayers_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Country country = (Country)comboPrimaryPlayers.SelectedItem;

            if (country != null)
            {
                m_CurrentTeam.m_signsplayersfromprimary = country.Id;
                m_CurrentTeam.m_PrimaryCountry = country;
            }
            else
            {
                m_CurrentTeam.m_signsplayersfromprimary = 0;
                m_CurrentTeam.m_PrimaryCountry = null;
            }
        }

        /// <summary>
        /// Same mapping, for the secondary signing country.
        /// </summary>
        private void comboSecondaryPlayers_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Country country = (Country)comboSecondaryPlayers.SelectedItem;

            if (country != null)
            {
                m_CurrentTeam.m_signsplayersfromsecondary = country.Id;
                m_CurrentTeam.m_SecondaryCountry = country;
            }
            else
            {
                m_CurrentTeam.m_signsplayersfromsecondary = 0;
                m_CurrentTeam.m_SecondaryCountry = null;
            }
        }

        /// <summary>
        /// The combo index itself is stored as the speech country id, so the item order in the
        /// combo defines the stored id.
        /// </summary>
        private void comboSpeechLanguage_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_CurrentTeam.m_speechcountryid = comboSpeechLanguage.SelectedIndex;
        }

        /// <summary>
        /// Checking the box creates a home Kit and registers it in both the team's kit list and
        /// FifaEnvironment.Kits, unless one already exists. Unchecking only disables the radio
        /// button and removes nothing.
        /// </summary>
        private void checkHomeKit_CheckedChanged(object sender, System.EventArgs e)
        {
            bool isKitUsed = m_CurrentKitList.IsKitUsed(m_CurrentTeam.Id, c_KitTypeHome);

            this.radioHomeKit.Enabled = this.checkHomeKit.Checked;

            if (checkHomeKit.Checked == true && isKitUsed == false)
            {
                // The new kit becomes m_CurrentKit, so the kit-page handlers below edit it until a
                // radio button selects another kit.
                m_CurrentKit = new Kit(m_CurrentTeam.Id, c_KitTypeHome);
                m_CurrentKitList.InsertId(m_CurrentKit);
                FifaEnvironment.Kits.InsertId(m_CurrentKit);
            }
        }

        /// <summary>
        /// Same as home: the away kit is added when missing and is never removed here.
        /// </summary>
        private void checkAwayKit_CheckedChanged(object sender, System.EventArgs e)
        {
            bool isKitUsed = m_CurrentKitList.IsKitUsed(m_CurrentTeam.Id, c_KitTypeAway);

            this.radioAwayKit.Enabled = this.checkAwayKit.Checked;

            if (this.checkAwayKit.Checked == true && isKitUsed == false)
            {
                m_CurrentKit = new Kit(m_CurrentTeam.Id, c_KitTypeAway);
                m_CurrentKitList.InsertId(m_CurrentKit);
                FifaEnvironment.Kits.InsertId(m_CurrentKit);
            }
        }

        /// <summary>
        /// Unlike home and away, unchecking removes an existing goalkeeper kit from both lists.
        /// </summary>
        private void checkGkKit_CheckedChanged(object sender, System.EventArgs e)
        {
            bool isKitUsed = m_CurrentKitList.IsKitUsed(m_CurrentTeam.Id, c_KitTypeGoalkeeper);

            this.radioGoalkeeperKit.Enabled = this.checkGkKit.Checked;

            if (checkGkKit.Checked == true && isKitUsed == false)
            {
                m_CurrentKit = new Kit(m_CurrentTeam.Id, c_KitTypeGoalkeeper);
                m_CurrentKitList.InsertId(m_CurrentKit);
                FifaEnvironment.Kits.InsertId(m_CurrentKit);
            }
            else if (this.checkGkKit.Checked == false)
            {
                if (isKitUsed == true)
                {
                    Kit kit = m_CurrentKitList.GetKit(m_CurrentTeam.Id, c_KitTypeGoalkeeper);
                    m_CurrentKitList.RemoveId(kit);
                    FifaEnvironment.Kits.RemoveId(kit);
                }
            }
        }

        /// <summary>
        /// Works like the goalkeeper kit, but adding or removing the third kit also updates
        /// FifaEnvironment.Rewards for this team id, keeping the two in step.
        /// </summary>
        private void checkThirdKit_CheckedChanged(object sender, System.EventArgs e)
        {
            bool isKitUsed = m_CurrentKitList.IsKitUsed(m_CurrentTeam.Id, c_KitTypeThird);

            radioThirdKit.Enabled = this.checkThirdKit.Checked;

            if (checkThirdKit.Checked == true && isKitUsed == false)
            {
                m_CurrentKit = new Kit(m_CurrentTeam.Id, c_KitTypeThird);
                m_CurrentKitList.InsertId(m_CurrentKit);
                FifaEnvironment.Kits.InsertId(m_CurrentKit);
                FifaEnvironment.Rewards.Add3rdKit(m_CurrentTeam.Id);
            }
            else if (this.checkThirdKit.Checked == false)
            {
                if (isKitUsed == true)
                {
                    Kit kit = m_CurrentKitList.GetKit(m_CurrentTeam.Id, c_KitTypeThird);
                    m_CurrentKitList.RemoveId(kit);
                    FifaEnvironment.Kits.RemoveId(kit);
                    FifaEnvironment.Rewards.Remove3rdKit(m_CurrentTeam.Id);
                }
            }
        }

        /// <summary>
        /// Selects the home kit for editing. m_ChangeKitFlag is cleared while LoadKitPage runs, so
        /// any radio CheckedChanged event raised meanwhile returns at the first check; the flag is
        /// set again afterwards.
        /// </summary>
        private void radioHomeKit_CheckedChanged(object sender, EventArgs e)
        { 
            if (m_ChangeKitFlag == false)
            {
                return;
            }
            
            // The radio button being unchecked also raises this event, so only the newly checked
            // one acts.
            if (radioHomeKit.Checked == false) 
            {
                return;
            }
            // The crowd color label is shown only for the home kit; the other three radio handlers
            // hide it.
            this.labelCrowdColor.Visible = true;
            m_ChangeKitFlag = false;
            m_CurrentKit = m_CurrentTeam.GetKit(c_KitTypeHome);
            // A missing kit is created and added only to m_CurrentTeam.m_KitList, not also to
            // FifaEnvironment.Kits as the checkbox handlers do.
            if (m_CurrentKit == null)
            {
                m_CurrentKit = new Kit(m_CurrentTeam.Id, c_KitTypeHome);
                m_CurrentTeam.m_KitList.InsertId(m_CurrentKit);
            }
            LoadKitPage();
            m_ChangeKitFlag = true;
        }

        /// <summary>
        /// Same sequence as the home handler, for the away kit.
        /// </summary>
        private void radioAwayKit_CheckedChanged(object sender, EventArgs e)
        {
            if (m_ChangeKitFlag == false)
            {
                return;
            }
            
            if (radioAwayKit.Checked == false) 
            { 
                return;
            }
            m_ChangeKitFlag = false;
            this.labelCrowdColor.Visible = false;
            m_CurrentKit = m_CurrentTeam.GetKit(c_KitTypeAway);
            if (m_CurrentKit == null)
            {
                m_CurrentKit = new Kit(m_CurrentTeam.Id, c_KitTypeAway);
                m_CurrentTeam.m_KitList.InsertId(m_CurrentKit);
            }
            LoadKitPage();
            m_ChangeKitFlag = true;
        }

        /// <summary>
        /// Same sequence, for the goalkeeper kit.
        /// </summary>
        private void radioGoalkeeperKit_CheckedChanged(object sender, EventArgs e)
        {
            if (m_ChangeKitFlag == false)
            {
                return;
            }
            
            if (radioGoalkeeperKit.Checked == false) 
            {
                return;
            }
            m_ChangeKitFlag = false;
            this.labelCrowdColor.Visible = false;
            m_CurrentKit = m_CurrentTeam.GetKit(c_KitTypeGoalkeeper);
            if (m_CurrentKit == null)
            {
                m_CurrentKit = new Kit(m_CurrentTeam.Id, c_KitTypeGoalkeeper);
                m_CurrentTeam.m_KitList.InsertId(m_CurrentKit);
            }
            LoadKitPage();
            m_ChangeKitFlag = true;
        }

        /// <summary>
        /// Same sequence, for the third kit.
        /// </summary>
        private void radioThirdKit_CheckedChanged(object sender, EventArgs e)
        {
            if (m_ChangeKitFlag == false)
            {
                return;
            }
            
            if (radioThirdKit.Checked == false) 
            {
                return;
            }
            this.labelCrowdColor.Visible = false;
            m_ChangeKitFlag = false;
            m_CurrentKit = m_CurrentTeam.GetKit(c_KitTypeThird);
            if (m_CurrentKit == null)
            {
                m_CurrentKit = new Kit(m_CurrentTeam.Id, c_KitTypeThird);
                m_CurrentTeam.m_KitList.InsertId(m_CurrentKit);
            }
            LoadKitPage();
            m_ChangeKitFlag = true;
        }

        /// <summary>
        /// Opens the palette selector for the first jersey color. Kit colors are one-based and
        /// palette indexes zero-based: a stored 3 preselects index 2, and picking index 4 stores 5.
        /// Cancel leaves the kit unchanged, and the dialog is disposed in both cases.
        /// </summary>
        private void pictureJerseyColor1_Click(object sender, EventArgs e)
        {
            Color[] colors = FifaEnvironment.Colors.Palette();

            ColorSelector colorSelector = new ColorSelector(colors, m_CurrentKit.m_jerseycolor1 - 1);
            DialogResult dlgresult = colorSelector.ShowDialog();
            if (dlgresult == DialogResult.OK)
            {
                m_CurrentKit.m_jerseycolor1 = colorSelector.SelectedIndex + 1;
                this.pictureJerseyColor1.BackColor = colorSelector.SelectedColor;
            }
            colorSelector.Dispose();
        }

        /// <summary>
        /// Same one-based mapping, for the second jersey color.
        /// </summary>
        private void pictureJerseyColor2_Click(object sender, EventArgs e)
        {
            Color[] colors = FifaEnvironment.Colors.Palette();

            ColorSelector colorSelector = new ColorSelector(colors, m_CurrentKit.m_jerseycolor2 - 1);
            DialogResult dlgresult = colorSelector.ShowDialog();
            if (dlgresult == DialogResult.OK)
            {
                m_CurrentKit.m_jerseycolor2 = colorSelector.SelectedIndex + 1;
                this.pictureJerseyColor2.BackColor = colorSelector.SelectedColor;
            }
            colorSelector.Dispose();
        }

        /// <summary>
        /// Same mapping, for the third jersey color.
        /// </summary>
        private void pictureJerseyColor3_Click(object sender, EventArgs e)
        {
            Color[] colors = FifaEnvironment.Colors.Palette();

            ColorSelector colorSelector = new ColorSelector(colors, m_CurrentKit.m_jerseycolor3 - 1);
            DialogResult dlgresult = colorSelector.ShowDialog();
            if (dlgresult == DialogResult.OK)
            {
                m_CurrentKit.m_jerseycolor3 = colorSelector.SelectedIndex + 1;
                this.pictureJerseyColor3.BackColor = colorSelector.SelectedColor;
            }
            colorSelector.Dispose();
        }

        /// <summary>
        /// Same mapping, for the name color.
        /// </summary>
        private void pictureNameColor_Click(object sender, EventArgs e)
        {
            Color[] colors = FifaEnvironment.Colors.Palette();

            ColorSelector colorSelector = new ColorSelector(colors, m_CurrentKit.m_namecolor - 1);
            DialogResult dlgresult = colorSelector.ShowDialog();
            if (dlgresult == DialogResult.OK)
            {
                m_CurrentKit.m_namecolor = colorSelector.SelectedIndex + 1;
                this.pictureNameColor.BackColor = colorSelector.SelectedColor;
            }
            colorSelector.Dispose();
        }

        /// <summary>
        /// The placement is stored as the zero-based index of the domain control.
        /// </summary>
        private void domainNamePlacement_SelectedItemChanged(object sender, System.EventArgs e)
        {
            m_CurrentKit.m_nameplacement = domainNamePlacement.SelectedIndex;
        }

        /// <summary>
        /// The stored color id also chooses the jersey number font picture shown in the preview.
        /// </summary>
        private void numericJerseyNumberColorId_ValueChanged(object sender, System.EventArgs e)
        {
            m_CurrentKit.m_jerseynumbercolorid = (int) numericJerseyNumberColorId.Value;
            viewer2DJerseyNumbers.Picture = JerseyFont.GetJerseyFont(m_CurrentKit.m_jerseynumbercolorid);        
        }

        private void checkNumberBack_CheckedChanged(object sender, System.EventArgs e)
        {
            m_CurrentKit.m_numberplacementback = checkNumberBack.Checked;
        }

        private void checkNumberFront_CheckedChanged(object sender, System.EventArgs e)
        {
            m_CurrentKit.m_numberplacementfront = checkNumberFront.Checked;
        }

        /// <summary>
        /// The shorts number color id likewise chooses the shorts font preview.
        /// </summary>
        private void numericShortsNumberColorId_ValueChanged(object sender, System.EventArgs e)
        {
            m_CurrentKit.m_shortsnumbercolorid = (int) numericShortsNumberColorId.Value;
            viewer2DShortsNumbers.Picture = ShortsFont.GetShortsFont(m_CurrentKit.m_shortsnumbercolorid);
        }

        private void domainShortNumberPlacement_SelectedItemChanged(object sender, System.EventArgs e)
        {
            m_CurrentKit.m_shortnumberplacement = domainShortNumberPlacement.SelectedIndex;
        }

        /// <summary>
        /// The collar geometry value doubles as the image index of labelCollarPicture, so geometry
        /// 0 shows the first image in its list.
        /// </summary>
        private void numericCollar_ValueChanged(object sender, System.EventArgs e)
        {
            m_CurrentKit.m_collargeometry = (int)numericCollar.Value;
            this.labelCollarPicture.ImageIndex = m_CurrentKit.m_collargeometry;
        }
    }
}
