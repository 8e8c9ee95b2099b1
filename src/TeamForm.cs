/*
 * Drives a Windows Forms editor for teams, along with their kits, logos, banners, number fonts,
 * roster and generic data. Preset wires the pick-up controls and numeric limits to the global
 * FifaEnvironment lists. Picking a team routes through SelectTeam to LoadTeam, which fixes
 * m_CurrentTeam, m_CurrentKitList and m_CurrentKit before UpdateCurrentPage fills only the
 * selected tab. The import, export and delete handlers then act on m_CurrentTeam or m_CurrentKit,
 * so a team must be loaded before they run. Flags such as m_ChangeKitFlag, m_ChangeKitclashFlag
 * and m_ChangeAvailablePlayerFlag are switched around programmatic control updates.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FifaLibrary10;
using FifaControls;

namespace CreationMaster
{
	/// <summary>
	/// Description of TeamForm.
	/// </summary>
	public partial class TeamForm : Form
	{
		/// <summary>
		/// Kit type codes, compared with Kit.m_kittype and passed to the kit list lookups; the
		/// radio buttons map one to one onto them.
		/// </summary>
		private const int c_KitTypeHome = 0;
		private const int c_KitTypeAway = 1;
		private const int c_KitTypeGoalkeeper = 2;
		private const int c_KitTypeThird = 3;

		/// <summary>
		/// Bit flags within Team.m_kitclashid, one per colour checkbox; values combine by OR, so 5
		/// means white and red.
		/// </summary>
		private const int c_KitClashAllWhite = 1;
		private const int c_KitClashAllBlue = 2;
		private const int c_KitClashAllRed = 4;
		private const int c_KitClashAllYellow = 8;
		private const int c_KitClashAllGreen = 16;
		private const int c_KitClashAllBlack = 32;

		/// <summary>
		/// Make instance preset requierements
		/// </summary>
		public	void	Preset()
		{
			// Points the new-id dialog at the global team list and its Cms file, so CreateTeam's
			// dialog draws ids from the teams list.
			m_NewIdCreator.IdList = FifaEnvironment.Teams;
			m_NewIdCreator.CmsFileName = FifaEnvironment.LaunchDir + @"\Cms\" + "Cms_Teams.xml";
			// Filter list of the team picker; the first slot is null and the other two filter by
			// league and by country.
			pickUpControl.FilterValues = new IdArrayList[3] {null , FifaEnvironment.Leagues, FifaEnvironment.Countries};
			// Upper bounds of the numeric editors come from the MaxValues of the teams and
			// teamkits table descriptors, so values stay within what those tables accept.
			numericBall.Maximum		= FifaEnvironment.FifaDb.Table[TI.teams].TableDescriptor.MaxValues[1];
			numericAdboards.Maximum	= FifaEnvironment.FifaDb.Table[TI.teams].TableDescriptor.MaxValues[2];
			numericShortsNumberColorId.Maximum		= FifaEnvironment.FifaDb.Table[TI.teamkits].TableDescriptor.MaxValues[12];
			numericJerseyNumberColorId.Maximum		= FifaEnvironment.FifaDb.Table[TI.teamkits].TableDescriptor.MaxValues[11];
			numericCollar.Maximum	= FifaEnvironment.FifaDb.Table[TI.teamkits].TableDescriptor.MaxValues[2];
			numericTeamId.Maximum	= FifaEnvironment.FifaDb.Table[TI.teams].TableDescriptor.MaxValues[7];
			RefreshComboBoxes();
			
			// The available-players picker starts with no object list;
			// InitListViewPlayersAvailable fills it once a filter is chosen.
			pickUpAvailablePlayers.ObjectList = null;
			pickUpAvailablePlayers.FilterValues		= new IdArrayList[5] { null, FifaEnvironment.Teams, FifaEnvironment.Countries, FifaEnvironment.Roles, FifaEnvironment.FreeAgents };
			pickUpAvailablePlayers.comboFilterValue.Width = 300;
			pickUpControl.ObjectList = FifaEnvironment.Teams;
		}
		
		/// <summary>
		/// Select a team and refeshes all fields
		/// </summary>
		private	Team SelectTeam(object sender , object obj)
		{
			// Picker callback: repaints the form, then loads the chosen team into all fields; the
			// same team is handed back to the picker.
			Team team = (Team) obj;
			this.Refresh();
			LoadTeam(team);
			return team;
		}
		
		/// <summary>
		/// Create a team
		/// </summary>
		private	Team CreateTeam(object sender , object obj)
		{
			// Shows the new-id dialog. When it yields no object, an OK result gets message 5060
			// with the requested id, and null is returned so the picker adds nothing.
			DialogResult result = m_NewIdCreator.ShowDialog();
			if (m_NewIdCreator.NewObject == null)
			{
				if (result == DialogResult.OK)
					FifaEnvironment.UserMessages.ShowMessage(5060, m_NewIdCreator.NewId);
				return null;
			}
			
			Team		newTeam = (Team) m_NewIdCreator.NewObject;
			if (m_NewIdCreator.NewName != null && newTeam != null)
			{
				// Every name field is seeded with the entered name, apart from the scoreboard
				// name, which gets a fixed placeholder.
				newTeam.m_ShortName			= m_NewIdCreator.NewName;
				newTeam.m_FullName			= newTeam.m_ShortName;					
				newTeam.m_Name				= newTeam.m_ShortName;					
				newTeam.m_ScoreBoardName	= "XYZ";					
				newTeam.m_teamname			= newTeam.m_ShortName;
			}

			Formation	formation = null;
			// Uses the first formation found with an id from 801 to 899 as the new team's default
			// and current formation.
			for (int i = 801; i < 900 ; i++)
			{
				formation = (Formation) FifaEnvironment.Formations.SearchId(i);
				if (formation != null) break;
			}
			if (formation != null)
			{
				newTeam.m_Formation			= formation;
				newTeam.m_defaultformationid= formation.Id;
				newTeam.m_formationid		= formation.Id;
			}
			// Settings such as countries, adboard, ball, stadiums and rival are copied from the
			// team on screen, when there is one.
			if (m_CurrentTeam != null)
			{
				newTeam.m_Country			= m_CurrentTeam.m_Country;
				newTeam.m_YouthCountry		= m_CurrentTeam.m_YouthCountry;
				newTeam.m_PrimaryCountry	= m_CurrentTeam.m_PrimaryCountry;
				newTeam.m_SecondaryCountry	= m_CurrentTeam.m_SecondaryCountry;
				newTeam.m_adboardid			= m_CurrentTeam.m_adboardid;
				newTeam.m_balltype			= m_CurrentTeam.m_balltype;
				newTeam.m_speechcountryid	= m_CurrentTeam.m_speechcountryid;
				newTeam.m_stadiumid			= m_CurrentTeam.m_stadiumid;
				newTeam.m_Stadium			= m_CurrentTeam.m_Stadium;
				newTeam.m_trainingstadiumid	= m_CurrentTeam.m_trainingstadiumid;
				newTeam.m_TrainingStadium	= m_CurrentTeam.m_TrainingStadium;
				newTeam.m_opponent			= m_CurrentTeam.m_opponent;
				newTeam.m_OpponentTeam		= m_CurrentTeam.m_OpponentTeam;
			}

			
			// The new team gets its game logo from the null template fsh in the Templates folder
			// under the launch dir.
			Fsh fsh = new Fsh (FifaEnvironment.LaunchDir + @"\Templates\t122__null.fsh");
			newTeam.SetGameLogo(fsh);
			// Unless the user answers No or Cancel to message 15, a 32-player squad is built.
			DialogResult messageResult = FifaEnvironment.UserMessages.ShowMessage(15);
			if (messageResult != DialogResult.No && messageResult != DialogResult.Cancel)
			{
				TeamPlayer[] tp = new TeamPlayer[32];
				int playerId = -1;
				// Picks the first id of a 32-id player block. Ids below 120000 use the matching
				// national team's country: country 5 gives 5*32+60000 = 60160, so players 60160 to
				// 60191. Higher ids give (120012-120010)*32+200010 = 200074 for team 120012.
				if (newTeam.Id < 120000)
				{
					Country country = FifaEnvironment.Countries.SearchNationalTeamId(newTeam.Id);
					if (country != null)
					{
						playerId = country.Id * 32 + 60000;
					}
				}
				else
				{
					playerId = (newTeam.Id - 120010)*32 + 200010;
				}
				
				for (int i = 0; i < 32; i++)
				{
					Player player = null;
					// With no computed block (a national-range id with no matching country), or when
					// the block's id is taken or out of range, the player takes whatever free id
					// CreateNewId picks.
					if (playerId < 0)
					{
						player = (Player) FifaEnvironment.Players.CreateNewId();
					}
					else
					{
						player = (Player) FifaEnvironment.Players.CreateNewId(playerId + i);
					}
					if (player == null) player = (Player) FifaEnvironment.Players.CreateNewId();

					// If no player id is free at all, the squad stops short. The remaining tp slots
					// stay null and are not added to the team.
					if (player == null) break;
					// New players take the nationality of the team on screen, when that team has a
					// country.
					if (m_CurrentTeam != null && m_CurrentTeam.m_Country != null)
					{
						player.m_Country			= m_CurrentTeam.m_Country;
						player.m_nationality		= m_CurrentTeam.m_Country.Id;
					}
					tp[i] = new TeamPlayer(player);
					// The first eleven players get the formation's eleven playing roles in order.
					// Players 11 and up take role (i*3)%11, so 11 gets role 0, 12 gets 3, 13 gets
					// 6, 14 gets 9 and 15 gets 1, spreading reserves over the positions.
					if (i < 11)
						player.m_preferredposition1	= newTeam.m_Formation.PlayingRoles[i].Id;
					else
						player.m_preferredposition1	= newTeam.m_Formation.PlayingRoles[(i*3)%11].Id;
					newTeam.AddTeamPlayer(tp[i]);
				}

				// Once the squad is in place, roles, bench, captain and set-piece takers are
				// assigned in this order.
				newTeam.AssignRoles();
				newTeam.AssignBench();
				newTeam.AssignCaptain();
				newTeam.AssignFreeKick();
				newTeam.AssignPenalty();
				newTeam.AssignLeftCorner();
				newTeam.AssignRightCorner();
			}
			
			return newTeam;
		}
		
		/// <summary>
		/// Delete a team
		/// </summary>
		private Team DeleteTeam(object sender , object obj)
		{
			Team	team = (Team) obj;
			// Each of the team's kits is removed from the global kit list before the team itself
			// is deleted, and the team is also taken out of its league and its language strings.
			foreach (Kit kit in team.m_KitList) FifaEnvironment.Kits.RemoveId(kit);
			FifaEnvironment.Teams.DeleteTeam(team);
			if (team.m_League != null) team.m_League.RemoveTeam(team);
			FifaEnvironment.Language.RemoveTeamStrings(team.Id);
			// Clears the current team and returns null, so nothing stays selected after the
			// delete.
			m_CurrentTeam = null;
			return null;
		}
		
		/// <summary>
		/// Clone a team
		/// </summary>
		private Team CloneTeam(object sender , object obj)
		{
			Team	srcTeam = (Team) obj;
			// Clone creation is delegated to the global team list, which supplies the new team.
			Team	destTeam = (Team) FifaEnvironment.Teams.CloneId(srcTeam);
			return destTeam;
		}

		/// <summary>
		/// refresh
		/// </summary>
		public Team RefreshTeam(object sender , object obj)
		{
			// Reapplies Preset, which rebuilds the limits, combos and picker lists, then forces a
			// full reload of the current team.
			this.Preset();
			this.ReloadTeam(m_CurrentTeam);
			return m_CurrentTeam;
		}

		/// <summary>
		///  Player Filter types has changed
		/// </summary>
		private	Team AvailablePlayersFilterChanged(object sender , object obj)
		{
			// Ignored while the flag is false, so filter changes made in code don't rebuild the
			// list.
			if (!m_ChangeAvailablePlayerFlag) return null;
		
			m_CurrentAvailableTeam = null;
			// Only an object whose runtime type name is exactly Team becomes
			// m_CurrentAvailableTeam; any other filter value leaves it null, yet is still passed
			// to InitListViewPlayersAvailable.
			if (obj != null && obj.GetType().Name == "Team")
			{
				m_CurrentAvailableTeam = (Team)obj;
			}
			
			this.InitListViewPlayersAvailable((IdObject)obj , pickUpAvailablePlayers.buttonYoungPlayer.Checked);
			return null;
		}
							
		/// <summary>
		///  Import a fsh gui logo
		/// </summary>
		private bool ImportFshGuiLogo(object sender , Fsh fsh)
		{
			// Logo and banner handlers below pass straight through to m_CurrentTeam and return its
			// success flag to the calling control.
			return m_CurrentTeam.SetGuiLogo(fsh);
		}

		/// <summary>
		///  Import an image team logo
		/// </summary>
		private bool ImportImageGuiLogo(object sender , Bitmap bitmap)
		{
			return m_CurrentTeam.SetGuiLogo(bitmap);
		}		

		/// <summary>
		///  Export team logo
		/// </summary>
		private bool ExportFshGuiLogo(object sender)
		{

			// GUI assets are exported through AskAndExportFromGui using the base file name.
			string fileName = m_CurrentTeam.GuiLogoBaseFileName();
			return FifaEnvironment.AskAndExportFromGui(fileName);
		}

		/// <summary>
		///  Delete team logo
		/// </summary>
		private bool DeleteGuiLogo(object sender)
		{
			return m_CurrentTeam.DeleteGuiLogo();
		}

		/// <summary>
		///  Import a fsh gui banner
		/// </summary>
		private bool ImportFshGuiBanner(object sender , Fsh fsh)
		{
			// Shows the picture currently in the banner viewer, in the same preview region
			// LoadGuiPage uses, before the new banner is set.
			previewerLeagueBanner.Show(viewer2DGuiBanner.Picture, 0 ,20 , 257 , 34);
			return m_CurrentTeam.SetGuiBanner(fsh);
		}

		/// <summary>
		///  Import an image team banner
		/// </summary>
		private bool ImportImageGuiBanner(object sender , Bitmap bitmap)
		{
			previewerLeagueBanner.Show(viewer2DGuiBanner.Picture, 0 ,20 , 257 , 34);
			return m_CurrentTeam.SetGuiBanner(bitmap);
		}		

		/// <summary>
		///  Export team banner
		/// </summary>
		private bool ExportFshGuiBanner(object sender)
		{
			string fileName = m_CurrentTeam.GuiBannerBaseFileName();
			return FifaEnvironment.AskAndExportFromGui(fileName);
		}

		/// <summary>
		///  Delete team banner
		/// </summary>
		private bool DeleteGuiBanner(object sender)
		{
			return m_CurrentTeam.DeleteGuiBanner();
		}

		/// <summary>
		///  Import a fsh game logo
		/// </summary>
		private bool ImportFshGameLogo(object sender , Fsh fsh)
		{
			return m_CurrentTeam.SetGameLogo(fsh);
		}

		/// <summary>
		///  Import an image team logo
		/// </summary>
		private bool ImportImageGameLogo(object sender , Bitmap bitmap)
		{
			return m_CurrentTeam.SetGameLogo(bitmap);
		}		

		/// <summary>
		///  Export team game logo
		/// </summary>
		private bool ExportFshGameLogo(object sender)
		{
			string fileName = m_CurrentTeam.GameLogoFileName();
			// Zdata exports pass m_CurrentTeamFolder by ref, so the called method can update the
			// remembered folder for later exports.
			return FifaEnvironment.AskAndExportFromZdata(fileName , ref m_CurrentTeamFolder);
		}

		/// <summary>
		///  Delete team game logo
		/// </summary>
		private bool DeleteGameLogo(object sender)
		{
			return m_CurrentTeam.DeleteGameLogo();
		}

		/// <summary>
		///  Import a fsh jersey number texture
		/// </summary>
		private bool ImportFshJerseyNumbers(object sender , Fsh fsh)
		{
			// Jersey number fonts are keyed only by the current kit's jersey number colour id, so
			// any kit with the same id maps to the same font file.
			return JerseyFont.SetJerseyFont(m_CurrentKit.m_jerseynumbercolorid, fsh);
		}

		/// <summary>
		///  Import some image for jersey numbers
		/// </summary>
		private bool ImportImageJerseyNumbers(object sender , Bitmap bitmap)
		{
			return JerseyFont.SetJerseyFont(m_CurrentKit.m_jerseynumbercolorid, bitmap);
		}		

		/// <summary>
		///  Delete jersey number font
		/// </summary>
		private bool DeleteJerseyNumbers(object sender)
		{
			// Deleting a number font removes the file named after the current kit's number colour
			// id from zdata.
			return FifaEnvironment.DeleteFromZdata(JerseyFont.JerseyFontFileName(m_CurrentKit.m_jerseynumbercolorid));
		}

		/// <summary>
		///  Delete shorts number font
		/// </summary>
		private bool DeleteShortsNumbers(object sender)
		{
			return FifaEnvironment.DeleteFromZdata(ShortsFont.ShortsFontFileName(m_CurrentKit.m_shortsnumbercolorid));
		}
		
		/// <summary>
		///  Export jersey number font
		/// </summary>
		private bool ExportFshJerseyNumbers(object sender)
		{
			string fileName = JerseyFont.JerseyFontFileName(m_CurrentKit.m_jerseynumbercolorid);
			return FifaEnvironment.AskAndExportFromZdata(fileName, ref m_CurrentTeamFolder);
		}

		/// <summary>
		///  Import a fsh shorts number texture
		/// </summary>
		private bool ImportFshShortsNumbers(object sender , Fsh fsh)
		{
			return ShortsFont.SetShortsFont(m_CurrentKit.m_shortsnumbercolorid, fsh);
		}

		/// <summary>
		///  Import some image for shorts numbers
		/// </summary>
		private bool ImportImageShortsNumbers(object sender , Bitmap bitmap)
		{
			return ShortsFont.SetShortsFont(m_CurrentKit.m_shortsnumbercolorid, bitmap);
		}		

		/// <summary>
		///  Export shorts number font
		/// </summary>
		private bool ExportFshShortsNumbers(object sender)
		{
			string fileName = ShortsFont.ShortsFontFileName(m_CurrentKit.m_shortsnumbercolorid);
			return FifaEnvironment.AskAndExportFromZdata(fileName, ref m_CurrentTeamFolder);
		}

		
		/// <summary>
		///  Import an image for armband
		/// </summary>
		private bool ImportImageArmband(object sender , Bitmap bitmap)
		{
			// Pairs the kit texture shown in the viewer (slot 0) with the new armband image (slot
			// 1) and writes both into the current kit, then redraws the 3D kit on success.
			Bitmap[] bitmaps = new Bitmap[2];
			bitmaps[0] = (Bitmap) viewer2DKitTexture.Picture;
			bitmaps[1] = bitmap;
			Cursor.Current = Cursors.WaitCursor;
			if (m_CurrentKit == null) return false;
			bool	b = m_CurrentKit.SetKitAndArmBand(bitmaps);
			if (b)
			{
				ShowKit3D();
			}
			Cursor.Current = Cursors.Default;
			return b;
		}

		/// <summary>
		///  Domestic prestige change
		/// </summary>
		private	void	DomesticPrestigeChanged(object sender, int value)
		{
			// The prestige, overall and chemistry handlers write the control's value into the
			// current team, and do nothing when no team is loaded.
			if (m_CurrentTeam != null) m_CurrentTeam.m_domesticprestige = value;
		}
		
		
		/// <summary>
		///  International prestige change
		/// </summary>
		private	void	InternationalPrestigeChanged(object sender, int value)
		{
			if (m_CurrentTeam != null) m_CurrentTeam.m_internationalprestige = value;
		}
		
		
		/// <summary>
		///  Overall rating change
		/// </summary>
		private	void	OverallChanged(object sender, int value)
		{
			if (m_CurrentTeam != null) m_CurrentTeam.m_overallrating = value;
		}
		
		
		/// <summary>
		///  Team chemistry change
		/// </summary>
		private	void	ChemistryChanged(object sender, int value)
		{
			if (m_CurrentTeam != null) m_CurrentTeam.m_teamchemistry = value;
		}
		
			
		/// <summary>
		///  Import an image for a flag
		/// </summary>
		private bool ImportImageFlag(object sender , Bitmap bitmap)
		{
			// Flag and adboard imports don't store the bitmap here; they only enable the matching
			// save button and report success.
			buttonSaveFlags.Enabled = true;
			return true;
		}

		/// <summary>
		///  Import an image for an adboard
		/// </summary>
		private bool ImportImageAdboard(object sender , Bitmap bitmap)
		{
			buttonSaveAdboards.Enabled = true;
			return true;
		}	
		
		/// <summary>
		///  Import a fsh kit texture
		/// </summary>
		private bool ImportFshKitTexture(object sender , Fsh fsh)
		{
			// With the armband patch on, a new fsh texture also refreshes the armband viewer from
			// the kit; the 3D view is redrawn only on success.
			bool	b = m_CurrentKit.SetKitTexture(fsh);
			if (b && MainForm.m_ArmBandPatch)
			{
				viewer2DArmband.Picture = m_CurrentKit.GetArmBand();
			}
			if (b) ShowKit3D();
			return b;
		}

		/// <summary>
		///  Import an image for a kit
		/// </summary>
		private bool ImportImageKitTexture(object sender , Bitmap bitmap)
		{
			Cursor.Current = Cursors.WaitCursor;
			bool	b = false;
			if (m_CurrentKit == null) return false;
			// With the armband patch on, the new texture is saved together with the armband image
			// held in the armband viewer's background; otherwise only the texture is set.
			if (MainForm.m_ArmBandPatch)
			{
				Bitmap[] bitmaps = new Bitmap[2];
				bitmaps[0] = bitmap;
				bitmaps[1] = (Bitmap) viewer2DArmband.BackgroundImage;
				b = m_CurrentKit.SetKitAndArmBand(bitmaps);
				if (b)
				{
					ShowKit3D();
				}
			}
			else
			{
				b = m_CurrentKit.SetKitTexture(bitmap);
				if (b)
				{
					ShowKit3D();
				}
			}
			Cursor.Current = Cursors.Default;
			return b;
		}
		
		/// <summary>
		///  Export kit texture
		/// </summary>
		private bool ExportFshKitTexture(object sender)
		{
			string fileName = m_CurrentKit.KitTextureFileName();
			return FifaEnvironment.AskAndExportFromZdata(fileName , ref m_CurrentTeamFolder);
		}

		/// <summary>
		///  Delete kit texture
		/// </summary>
		private bool DeleteKitTexture(object sender)
		{
			// With the armband patch on, the armband viewer is cleared along with the kit texture.
			if (MainForm.m_ArmBandPatch)
			{
				viewer2DArmband.Picture = null;
			}
			return m_CurrentKit.DeleteKitTexture();
		}

		/// <summary>
		///  Import a fsh mini kit
		/// </summary>
		private bool ImportFshMiniKit(object sender , Fsh fsh)
		{
			return m_CurrentKit.SetMiniKit(fsh);
		}

		/// <summary>
		///  Import an image for a mini kit
		/// </summary>
		private bool ImportImageMiniKit(object sender , Bitmap bitmap)
		{
			return m_CurrentKit.SetMiniKit(bitmap);
		}		
		
		/// <summary>
		///  Export mini kit
		/// </summary>
		private bool ExportFshMiniKit(object sender)
		{
			string fileName = m_CurrentKit.MiniKitBaseFileName();
			return FifaEnvironment.AskAndExportFromGui(fileName);
		}

		/// <summary>
		///  Delete mini kit
		/// </summary>
		private bool DeleteMiniKit(object sender)
		{
			return m_CurrentKit.DeleteMiniKit();
		}

		/// <summary>
		/// Reload team from a new source
		/// </summary>
		public	void	ReloadTeam(Team team)
		{
			// Clearing m_CurrentTeam first makes LoadTeam treat the team as new, so the kit
			// selection runs again even for the same team.
			m_CurrentTeam = null;
			this.LoadTeam(team);
		}
		
		/// <summary>
		/// Load team in all fields
		/// </summary>
		public	void	LoadTeam(Team team)
		{
			// Does nothing until the form is marked loaded.
			if (!m_IsLoaded) return;
			// The kit is chosen again only when the team changes; radio buttons are set while
			// m_ChangeKitFlag is false.
			if (m_CurrentTeam != team)
			{
				m_ChangeKitFlag = false;
				int	kitType = c_KitTypeHome;
				// The checked radio button picks the wanted kit type. If the team has no kit of
				// that type, the first kit in its list is used and the radio is moved to match.
				// For example, with Away checked and only a home kit, Home becomes checked.
				if (radioHomeKit.Checked) kitType = c_KitTypeHome;
				else if (radioAwayKit.Checked) kitType = c_KitTypeAway;
				else if (radioGoalkeeperKit.Checked) kitType = c_KitTypeGoalkeeper;
				else if (radioThirdKit.Checked) kitType = c_KitTypeThird;
				if (team.m_KitList.Count > 0)
				{
					m_CurrentKitList = team.m_KitList;
					if (m_CurrentKitList.IsKitUsed(team.Id , kitType))
					{
						m_CurrentKit = m_CurrentKitList.GetKit(team.Id , kitType);
					}
					else
					{
						m_CurrentKit = (Kit) m_CurrentKitList[0];
					}
					switch(m_CurrentKit.m_kittype)
					{
						case c_KitTypeHome:
							radioHomeKit.Checked = true;
							break;
						case c_KitTypeAway:
							radioAwayKit.Checked = true;
							break;
						case c_KitTypeGoalkeeper:
							radioGoalkeeperKit.Checked = true;
							break;
						case c_KitTypeThird:
							radioThirdKit.Checked = true;
							break;
					}
				}
				else
				{
					// A team with no kits gets a new home kit. It is added to both the team's kit
					// list, which becomes the current kit list, and the global kit list.
					m_CurrentKitList = team.m_KitList;
					m_CurrentKit = new Kit(team.Id , c_KitTypeHome);
					team.m_KitList.InsertId(m_CurrentKit);
					FifaEnvironment.Kits.InsertId(m_CurrentKit);
					radioHomeKit.Checked = true;
				}
				m_ChangeKitFlag = true;
			}
			// The team is stored after the kit is set up, and only the visible tab is refreshed.
			m_CurrentTeam = team;
			this.UpdateCurrentPage();
		}
		
		
		/// <summary>
		/// Updates current page
		/// </summary>
		public		void	UpdateCurrentPage()
		{
			// Only the selected tab is filled, so switching tabs must load that page too; an
			// unknown tab loads nothing.
			TabPage		current = tabEditTeam.SelectedTab;
			if (current == pageTeamBall) LoadBallPage();
			else if (current == pageTeamAdboard) LoadAdboardPage();
			else if (current == pageTeamFlags ) LoadFlagsPage();
			else if (current == pageTeamGui) LoadGuiPage();
			else if (current == pageTeamKits) LoadKitPage();
			else if (current == pageTeamGeneric) LoadGenericPage();
			else if (current == pageTeamFormation) LoadFormationPage();
			else if (current == pageTeamRoster) LoadRosterPage();
		}
				
		/// <summary>
		/// Refreshes all comboboxes
		/// </summary>
		public	void	RefreshComboBoxes()
		{
			// The stadium, training stadium and rival lists are filled again every time, as
			// stadiums and teams come and go. A country list is filled again only when its item
			// count differs from the source list.
			comboStadiums.Items.Clear();
			comboStadiums.Items.AddRange(FifaEnvironment.Stadiums.ToArray());
			// The training stadium list holds only stadiums 38 and 39, when they exist.
			comboTrainingStadium.Items.Clear();
			Stadium	stadium = (Stadium) FifaEnvironment.Stadiums.SearchId(38);
			if (stadium != null)
			{
				comboTrainingStadium.Items.Add(stadium);
			}
			stadium = (Stadium) FifaEnvironment.Stadiums.SearchId(39);
			if (stadium != null)
			{
				comboTrainingStadium.Items.Add(stadium);
			}
			comboOpponent.Items.Clear();
			comboOpponent.Items.AddRange(FifaEnvironment.Teams.ToArray());
			if (comboYouthPlayers.Items.Count != FifaEnvironment.Countries.Count)
			{
				comboYouthPlayers.Items.Clear();
				comboYouthPlayers.Items.AddRange(FifaEnvironment.Countries.ToArray());
			}
			if (comboPrimaryPlayers.Items.Count != FifaEnvironment.Countries.Count)
			{
				comboPrimaryPlayers.Items.Clear();
				comboPrimaryPlayers.Items.AddRange(FifaEnvironment.Countries.ToArray());
			}
			if (comboSecondaryPlayers.Items.Count != FifaEnvironment.Countries.Count)
			{
				comboSecondaryPlayers.Items.Clear();
				comboSecondaryPlayers.Items.AddRange(FifaEnvironment.Countries.ToArray());
			}
			if (comboTeamCountry.Items.Count != FifaEnvironment.Countries.Count)
			{
				comboTeamCountry.Items.Clear();
				comboTeamCountry.Items.AddRange(FifaEnvironment.Countries.ToArray());
			}
		}

		/// <summary>
		/// Loads generic page
		/// </summary>		
		public	void	LoadGenericPage()
		{
			// Fills the generic tab from m_CurrentTeam. The combos are refreshed before their
			// selections are set, so the selected objects are present in the lists.
			numericTeamId.Value = m_CurrentTeam.Id;
			viewer2DGameLogo.Picture = m_CurrentTeam.GetGameLogo();
			numericFoundationYear.Value = m_CurrentTeam.m_foundationyear;
			this.RefreshComboBoxes();
			comboStadiums.SelectedItem 	= m_CurrentTeam.m_Stadium;
			comboTrainingStadium.SelectedItem 	= m_CurrentTeam.m_TrainingStadium;
			comboOpponent.SelectedItem 	= m_CurrentTeam.m_OpponentTeam;
			// Home crowd size and speech country id are used directly as list indices.
			domainHomeCrowd.SelectedIndex = m_CurrentTeam.m_homecrowdsize;
			comboSpeechLanguage.SelectedIndex = m_CurrentTeam.m_speechcountryid;
			comboYouthPlayers.SelectedItem	= m_CurrentTeam.m_YouthCountry;
			comboPrimaryPlayers.SelectedItem= m_CurrentTeam.m_PrimaryCountry;
			comboSecondaryPlayers.SelectedItem= m_CurrentTeam.m_SecondaryCountry;
			comboTeamCountry.SelectedItem	= m_CurrentTeam.m_Country;
			// The team country can be edited only when m_nationalityid is 0.
			comboTeamCountry.Enabled		= (m_CurrentTeam.m_nationalityid == 0);
			textDatabaseTeamName.Text 		= m_CurrentTeam.m_teamname;
			checkSaveFullName.Checked 		= m_CurrentTeam.m_SaveFullName;
			labelFullTeamName.Visible 		= m_CurrentTeam.m_SaveFullName;
			textFullTeamName.Visible 		= m_CurrentTeam.m_SaveFullName;
			textFullTeamName.Text 			= m_CurrentTeam.m_FullName;
			textStandardTeamName.Text 		= m_CurrentTeam.m_Name;
			textShortTeamName.Text			= m_CurrentTeam.m_ShortName;
			textScoreBoardName.Text			= m_CurrentTeam.m_ScoreBoardName;
			numericInitialBudget.Value		= m_CurrentTeam.m_initialtransferbudget;
			numericStarsDomesticPrestige.Value		= m_CurrentTeam.m_domesticprestige;
			numericStarsInternationalPrestige.Value	= m_CurrentTeam.m_internationalprestige;
			// Team colour ids are 1-based, so id 1 picks palette entry 0.
			pictureTeamPrimColor.BackColor  = c_TeamColorPalette[m_CurrentTeam.m_teamprimarycolor - 1];
			
			pictureTeamSecColor.BackColor   = c_TeamColorPalette[m_CurrentTeam.m_teamsecondarycolor - 1];
			labeledTrackChemistry.Value = m_CurrentTeam.m_teamchemistry;
			labeledTrackOverall.Value 	 = m_CurrentTeam.m_overallrating;
			// The calculated overall is estimated from the roster and only displayed;
			// labeledTrackOverall keeps the stored rating.
			int		calculatedOverall = m_CurrentTeam.m_Roster.EstimateOverall();
			textCalculatedOverall.Text  = calculatedOverall.ToString();
			
			// Checkboxes are set while m_ChangeKitclashFlag is true. Each box shows one bit of
			// m_kitclashid: with value 34 (2|32), blue and black are checked.
			m_ChangeKitclashFlag = true;
			checkKitClashWhite.Checked = ((m_CurrentTeam.m_kitclashid & c_KitClashAllWhite) == 0)? false : true;
			checkKitClashBlue.Checked = ((m_CurrentTeam.m_kitclashid & c_KitClashAllBlue) == 0)? false : true;
			checkKitClashRed.Checked = ((m_CurrentTeam.m_kitclashid & c_KitClashAllRed) == 0)? false : true;
			checkKitClashYellow.Checked = ((m_CurrentTeam.m_kitclashid & c_KitClashAllYellow) == 0)? false : true;
			checkKitClashGreene.Checked = ((m_CurrentTeam.m_kitclashid & c_KitClashAllGreen) == 0)? false : true;
			checkKitClashBlack.Checked = ((m_CurrentTeam.m_kitclashid & c_KitClashAllBlack) == 0)? false : true;
			m_ChangeKitclashFlag = false;
		}
			
								
		/// <summary>
		/// Loads Gui page
		/// </summary>		
		public	void	LoadGuiPage()
		{
			// Loads the banner first, so the preview shows the banner of the current team.
			this.Refresh();
			viewer2DGuiBanner.Picture = m_CurrentTeam.GetGuiBanner();
			this.previewerLeagueBanner.Show(viewer2DGuiBanner.Picture,0,20,257,34);
			viewer2DGuiLogo.Picture = m_CurrentTeam.GetGuiLogo();
		}
		
				
		/// <summary>
		/// Loads ball page
		/// </summary>		
		public	void	LoadBallPage()
		{
			this.Refresh();
			// Shows the team's ball type and redraws the preview from its Ball object.
			numericBall.Value = m_CurrentTeam.m_balltype;
			RefreshBall(m_CurrentTeam.m_Ball);
		}
		
				
		/// <summary>
		/// Loads adboard page
		/// </summary>		
		public	void	LoadAdboardPage()
		{
			this.Refresh();
			numericAdboards.Value = m_CurrentTeam.m_adboardid;
			GetAndShowAdboards();
		}
		
		
		/// <summary>
		/// Loads Flags page
		/// </summary>		
		public	void	LoadFlagsPage()
		{
			this.Refresh();
			// Sets the generic-banner checkbox, then loads and shows the team's flags.
			checkGenericBanner.Checked = m_CurrentTeam.m_genericbanner;
			GetAndShowFlags();
		}		
	
		
		/// <summary>
		/// Loads Roster page
		/// </summary>		
		public	void	LoadRosterPage()
		{
			m_ChangeAvailablePlayerFlag = false;
			m_ChangeAvailablePlayerFlag = true;
			// Lists the team's roster, then the available players for the current filter selection
			// and the young-player toggle.
			InitListViewTeamPlayers(m_CurrentTeam.m_Roster);
			InitListViewPlayersAvailable((IdObject) pickUpAvailablePlayers.comboFilterValue.SelectedItem, pickUpAvailablePlayers.buttonYoungPlayer.Checked);
		}

		
		/// <summary>
		/// Loads Kit page
		/// </summary>		
		public	void	LoadKitPage()
		{
			this.Refresh();
			Kit	kit = m_CurrentKit;
			// With no current kit, the texture, mini kit and 3D views are cleared and nothing else
			// is loaded.
			if (m_CurrentKit == null)
			{
				viewer2DKitTexture.Picture = null;
				viewer2DMiniKit.Picture = null;
				viewer3D.ShowEmpty();
				return;
			}
			// Falls back to the team's own kit list when no kit list is set.
			if (m_CurrentKitList == null)
			{
				m_CurrentKitList = m_CurrentTeam.m_KitList;
			}
			// Each checkbox shows whether the team has a kit of that type, and the matching radio
			// can be picked only when the kit exists.
			checkHomeKit.Checked 		= m_CurrentKitList.IsKitUsed(m_CurrentTeam.Id , c_KitTypeHome);
			checkAwayKit.Checked 		= m_CurrentKitList.IsKitUsed(m_CurrentTeam.Id , c_KitTypeAway);
			checkGkKit.Checked 			= m_CurrentKitList.IsKitUsed(m_CurrentTeam.Id , c_KitTypeGoalkeeper);
			checkThirdKit.Checked 		= m_CurrentKitList.IsKitUsed(m_CurrentTeam.Id , c_KitTypeThird);
			radioHomeKit.Enabled 		= checkHomeKit.Checked;
			radioAwayKit.Enabled 		= checkAwayKit.Checked;
			radioGoalkeeperKit.Enabled 	= checkGkKit.Checked;
			radioThirdKit.Enabled 		= checkThirdKit.Checked;
			numericCollar.Value			= kit.m_collargeometry;
			numericJerseyNumberColorId.Value 		= kit.m_jerseynumbercolorid;
			numericShortsNumberColorId.Value 		= kit.m_shortsnumbercolorid;
			numericShortsNumberHotSpotId.Value 		= kit.m_shortsnumberhotspotid;
			checkNumberBack.Checked						= kit.m_numberplacementback;
			checkNumberFront.Checked					= kit.m_numberplacementfront;
			domainNamePlacement.SelectedIndex			= kit.m_nameplacement;
			domainShortNumberPlacement.SelectedIndex	= kit.m_shortnumberplacement;
			// Kit colour ids are 1-based indices into FifaEnvironment.Colors: colour id 3 reads
			// entry 2.
			pictureJerseyColor1.BackColor				= ((IdColor) FifaEnvironment.Colors[kit.m_jerseycolor1 - 1]).Color;
			pictureJerseyColor2.BackColor				= ((IdColor) FifaEnvironment.Colors[kit.m_jerseycolor2 - 1]).Color;
			pictureJerseyColor3.BackColor				= ((IdColor) FifaEnvironment.Colors[kit.m_jerseycolor3 - 1]).Color;
			pictureNameColor.BackColor					= ((IdColor) FifaEnvironment.Colors[kit.m_namecolor - 1]).Color;
			// Textures load under the wait cursor; the armband viewer is filled only with the
			// armband patch on, and the 3D kit is drawn last.
			Cursor.Current = Cursors.WaitCursor;
			viewer2DKitTexture.Picture = m_CurrentKit.GetKitTexture();
			viewer2DMiniKit.Picture = m_CurrentKit.GetMiniKit();
			if (MainForm.m_ArmBandPatch)
			{
				viewer2DArmband.Picture = m_CurrentKit.GetArmBand();
			}
			ShowKit3D();
			Cursor.Current = Cursors.Default;
		
		}
		
	}


}
