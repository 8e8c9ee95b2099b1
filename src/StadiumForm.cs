/*
 * Edits the stadium records held in FifaEnvironment.Stadiums through one Windows Forms page with
 * four tabs: general data, 3D model files, GUI pictures and crowd. The pick-up control chooses,
 * creates, clones, deletes and refreshes stadiums through callbacks, and a chosen stadium becomes
 * m_CurrentStadium, which nearly every handler reads and writes without copying. LoadStadium fills
 * only the visible tab, and tab switches fill the others later. Texture, model and auxiliary-file
 * actions are keyed by m_CurrentEnvironment on the model tab and by m_CurrentGuiEnvironment on the
 * GUI tab. Presence flags for model and auxiliary files are cached in two arrays that the
 * button-state methods read. The Load event sets m_IsLoaded and runs Preset; until then,
 * LoadStadium does nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FifaLibrary10;
using FifaControls;

namespace CreationMaster
{
	/// <summary>
	/// Keeps one stadium as the edit target and pushes each control change straight into that
	/// object's fields, so no separate save step exists on this form.
	/// </summary>
	public class StadiumForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The shared edit target. LoadStadium sets it and DeleteStadium clears it. Most handlers
		/// dereference it without a null check, so they rely on a stadium having been loaded.
		/// </summary>
		public Stadium m_CurrentStadium;
		/// <summary>
		/// Passed by ref to every browse and export call, so any folder change those calls make
		/// carries over to the next dialog.
		/// </summary>
		private string m_StadiumCurrentFolder = FifaEnvironment.ExportFolder;
		/// <summary>
		/// One dialog instance serves both create and clone. Preset points it at the stadium
		/// collection and the CMS XML file.
		/// </summary>
		private NewIdCreator m_NewIdCreator = new NewIdCreator();
		/// <summary>
		/// Stays false until the Load event. LoadStadium returns at once while it is false, because
		/// Preset has not yet set limits and lists.
		/// </summary>
		private bool m_IsLoaded = false;
		/// <summary>
		/// Row i is model 713+i and the column is the model environment index 0-4. For example,
		/// model 716 at night (environment 3) is [3,3]. Row 6 (model 719) and column 2 are never
		/// filled.
		/// </summary>
		private bool[,] m_HasModelFiles = new bool[8, 5];
		/// <summary>
		/// Rows are 0 sle, 1 tag, 2 coll, 3 eff; columns are model environment indices, as in
		/// m_HasModelFiles.
		/// </summary>
		private bool[,] m_HasAuxiliaryFiles = new bool[4, 5];
		/// <summary>
		/// The model-tab environment. The radio handlers set 0 overcast, 1 clear day, 3 night and 4
		/// sunset; no shown handler sets 2.
		/// </summary>
		private int m_CurrentEnvironment;
		/// <summary>
		/// The GUI-tab environment: 0 overcast, 1 clear day, 2 rainy day, 3 rainy night, 4 sunset,
		/// 5 night, as set by the GUI radio handlers.
		/// </summary>
		private int m_CurrentGuiEnvironment = 0;
		/// <summary>
		/// The "no home team" entry in comboHomeTeam. LoadStadiumGeneral selects it by value when
		/// the stadium has no team.
		/// </summary>
		private string m_Undefined = "< Undefined >";


#region Init

		/// <summary>
		/// Wires every viewer and selector to a handler on this form. All twelve month selectors
		/// share GetWeatherValue, which receives the month as an argument.
		/// </summary>
		public StadiumForm()
		{
			// Required to invoke before IC initialization
			Visible = false;

			// Must come before the assignments below, because it creates the controls they
			// dereference.
			InitializeComponent();

			// Define the functions for the pickupcontrol
			pickUpControl.SelectObject = new PickUpControl.PickUpCallback(SelectStadium);
			pickUpControl.CreateObject = new PickUpControl.PickUpCallback(CreateStadium);
			pickUpControl.DeleteObject = new PickUpControl.PickUpCallback(DeleteStadium);
			pickUpControl.CloneObject = new PickUpControl.PickUpCallback(CloneStadium);
			// RefreshObject reruns Preset and then reloads the current stadium into the visible
			// tab.
			pickUpControl.RefreshObject = new PickUpControl.PickUpCallback(RefreshStadium);

			// Sort the combo list
			pickUpControl.combo.Sorted = true;

			// Attach grass functions
			multiViewer2DGrass.FshSave = new MultiViewer2D.FshSaveHandler(FshSaveGrass);
			// Export builds the file name from the same weather and snow choice that FshSaveGrass
			// uses to store the texture.
			multiViewer2DGrass.FshExport = new MultiViewer2D.FshExportHandler(FshExportGrass);

			// Attach net functions
			viewer2DNet.FshImport = new Viewer2D.FshImportHandler(ImportFshNet);
			viewer2DNet.FshExport = new Viewer2D.FshExportHandler(ExportFshNet);
			viewer2DNet.ImageImport = new Viewer2D.ImageImportHandler(ImportImageNet);
			viewer2DNet.ImageDelete = new Viewer2D.ImageDeleteHandler(DeleteNet);
			// The designer sets ButtonStripVisible to false; because InitializeComponent ran
			// above, this assignment overrides it.
			viewer2DNet.ButtonStripVisible = true;

			// Attach mowing functions
			viewer2DMowing.FshImport = new Viewer2D.FshImportHandler(ImportFshMowing);
			viewer2DMowing.FshExport = new Viewer2D.FshExportHandler(ExportFshMowing);
			viewer2DMowing.ImageImport = new Viewer2D.ImageImportHandler(ImportImageMowing);
			viewer2DMowing.ImageDelete = new Viewer2D.ImageDeleteHandler(DeleteMowing);
			viewer2DMowing.ButtonStripVisible = true;

			// Attach texture save function
			multiViewer2DTexture.FshSave = new MultiViewer2D.FshSaveHandler(FshSaveTexture);
			// Both handlers read m_CurrentEnvironment when called, so they act on whichever model
			// environment radio is checked at that moment.
			multiViewer2DTexture.FshExport = new MultiViewer2D.FshExportHandler(FshExportTexture);

			// Attach crowd functions
			multiViewer2DHalfCrowd.FshSave = new MultiViewer2D.FshSaveHandler(FshSaveHalfCrowd);
			multiViewer2DHalfCrowd.FshExport = new MultiViewer2D.FshExportHandler(FshExportHalfCrowd);
			multiViewer2DFullCrowd.FshSave = new MultiViewer2D.FshSaveHandler(FshSaveFullCrowd);
			// Crowd handlers key on the stadium's seat color only, not on its id.
			multiViewer2DFullCrowd.FshExport = new MultiViewer2D.FshExportHandler(FshExportFullCrowd);

			// Attach covmap save function
			viewer2DShadow.FshImport = new Viewer2D.FshImportHandler(ImportFshCovermap);
			viewer2DShadow.FshExport = new Viewer2D.FshExportHandler(ExportFshCovermap);
			viewer2DShadow.ImageImport = new Viewer2D.ImageImportHandler(ImportImageCovermap);
			viewer2DShadow.ImageDelete = new Viewer2D.ImageDeleteHandler(DeleteCovermap);
			// The covermap handlers take m_CurrentEnvironment, like the texture handlers.
			viewer2DShadow.ButtonStripVisible = true;

			// Attach background functions
			viewer2DPreview.FshImport = new Viewer2D.FshImportHandler(ImportFshPreview);
			viewer2DPreview.FshExport = new Viewer2D.FshExportHandler(ExportFshPreview);
			viewer2DPreview.ImageImport = new Viewer2D.ImageImportHandler(ImportImagePreview);
			viewer2DPreview.ImageDelete = new Viewer2D.ImageDeleteHandler(DeletePreview);
			// Preview and background handlers use m_CurrentGuiEnvironment rather than the
			// model-tab environment.
			viewer2DPreview.ButtonStripVisible = true;
			viewer2DBackground.FshImport = new Viewer2D.FshImportHandler(ImportFshBackground);
			viewer2DBackground.FshExport = new Viewer2D.FshExportHandler(ExportFshBackground);
			viewer2DBackground.ImageImport = new Viewer2D.ImageImportHandler(ImportImageBackground);
			viewer2DBackground.ImageDelete = new Viewer2D.ImageDeleteHandler(DeleteBackground);
			viewer2DBackground.ButtonStripVisible = true;

			// Attaching weather functions
			weatherJan.ValueChanged = new WeatherSelector.WeatherEventHandler(GetWeatherValue);
			weatherFeb.ValueChanged = new WeatherSelector.WeatherEventHandler(GetWeatherValue);
			weatherMar.ValueChanged = new WeatherSelector.WeatherEventHandler(GetWeatherValue);
			weatherApr.ValueChanged = new WeatherSelector.WeatherEventHandler(GetWeatherValue);
			weatherMay.ValueChanged = new WeatherSelector.WeatherEventHandler(GetWeatherValue);
			weatherJun.ValueChanged = new WeatherSelector.WeatherEventHandler(GetWeatherValue);
			weatherJul.ValueChanged = new WeatherSelector.WeatherEventHandler(GetWeatherValue);
			weatherAug.ValueChanged = new WeatherSelector.WeatherEventHandler(GetWeatherValue);
			weatherSep.ValueChanged = new WeatherSelector.WeatherEventHandler(GetWeatherValue);
			weatherOct.ValueChanged = new WeatherSelector.WeatherEventHandler(GetWeatherValue);
			weatherNov.ValueChanged = new WeatherSelector.WeatherEventHandler(GetWeatherValue);
			// Each selector reports its own month index together with the value, so one handler
			// serves all twelve.
			weatherDec.ValueChanged = new WeatherSelector.WeatherEventHandler(GetWeatherValue);
		}

		/// <summary>
		/// Only hides the form. The current stadium, cached flags and control contents stay as they
		/// are.
		/// </summary>
		public void Clean()
		{
			Visible = false;
		}

		/// <summary>
		/// Prepares limits and lists before any stadium is shown. It must precede
		/// LoadStadiumGeneral, because NumericUpDown.Value throws ArgumentOutOfRangeException for
		/// values outside Minimum..Maximum. Called from the Load event and from RefreshStadium.
		/// </summary>
		public void Preset()
		{
			// The dialog gets the live stadium collection, so new ids are drawn from and checked
			// against it.
			m_NewIdCreator.IdList = FifaEnvironment.Stadiums;
			m_NewIdCreator.CmsFileName = FifaEnvironment.LaunchDir + "\\Cms\\Cms_Stadiums.xml";

			// Maximum values
			numericNet.Maximum = FifaEnvironment.FifaDb.Table[TI.stadiums].TableDescriptor.MaxValues[6];   //(int)  read from 08 1.03 version or greater    
            // These limits replace the designer maxima of 10 for net, 13 for mowing and 5 for
            // pitch surround with values read from the stadium table's descriptor.
            numericMowing.Maximum = FifaEnvironment.FifaDb.Table[TI.stadiums].TableDescriptor.MaxValues[8];   //(int)  read from 08 1.03 version or greater
            numericPitchSurrond.Maximum = FifaEnvironment.FifaDb.Table[TI.stadiums].TableDescriptor.MaxValues[9]; //(int)  read from 08 1.03 version or greater 

			// The id spinner's designer range of 0..200000 is narrowed to the collection's own
			// MinId..MaxId.
			numericStadiumId.Minimum = FifaEnvironment.Stadiums.MinId;
			numericStadiumId.Maximum = FifaEnvironment.Stadiums.MaxId;
			// Only the maximum is replaced; the designer minimum of 1 for seat color stays.
			numericCrowdColor.Maximum = FifaEnvironment.FifaDb.Table[TI.stadiums].TableDescriptor.MaxValues[3]; // (int)  read from 08 1.03 version or greater
			
			// RefreshComboBoxes rebuilds the home team and zone lists.
			RefreshComboBoxes();

			// Set the pickuplist
			pickUpControl.ObjectList = FifaEnvironment.Stadiums;
		}
		#endregion

		#region Pickupcontrol

		/// <summary>
		/// Repaints the form, then shows the chosen stadium and hands the same object back to the
		/// pick-up control.
		/// </summary>
		private Stadium SelectStadium(object sender, object obj)
		{
			Stadium stadium = (Stadium)obj;

			// Control.Refresh repaints synchronously, so the form is drawn before the possibly
			// slow load below.
			Refresh();

			// Has no effect before the Load event, because of the m_IsLoaded guard.
			LoadStadium(stadium);

			return stadium;
		}

		/// <summary>
		/// Returns the new stadium built by the id dialog, or null when none was built.
		/// </summary>
		private Stadium CreateStadium(object sender, object obj)
		{
			DialogResult dr = m_NewIdCreator.ShowDialog();

			// A null NewObject covers both a cancelled dialog and a confirmed id that produced no
			// object; message 5060 is shown, with the id, only in the confirmed case.
			if (m_NewIdCreator.NewObject == null)
			{
				if (dr == DialogResult.OK)
					FifaEnvironment.UserMessages.ShowMessage(5060, m_NewIdCreator.NewId);

				return null;
			}

			// The dialog's IdList is the stadium collection, so the object it builds is cast to
			// Stadium.
			Stadium stadium = (Stadium)m_NewIdCreator.NewObject;
			// A supplied name goes into both the database and the local name; otherwise the new
			// object keeps the names it was built with.
			if (m_NewIdCreator.NewName != null)
			{
				stadium.m_name = m_NewIdCreator.NewName;
				stadium.m_LocalName = m_NewIdCreator.NewName;
			}

			return stadium;
		}

		/// <summary>
		/// Removes the stadium from the collection and its name from the language data, then
		/// returns null so no stadium is handed back.
		/// </summary>
		private Stadium DeleteStadium(object sender, object obj)
		{
			Stadium stadium = (Stadium)obj;

			FifaEnvironment.Stadiums.DeleteStadium(stadium);
			// The Id is still readable after DeleteStadium because the local reference keeps the
			// object.
			FifaEnvironment.Language.RemoveStadiumName(stadium.Id);
			// Cleared so the deleted record stops being the edit target; the next SelectStadium
			// call sets a new one.
			m_CurrentStadium = null;

			return null;
		}

		/// <summary>
		/// Clones the given stadium into a fresh id chosen in the same dialog, with the same cancel
		/// and message handling as CreateStadium.
		/// </summary>
		private Stadium CloneStadium(object sender, object obj)
		{
			Stadium stadium = (Stadium)obj;

			DialogResult dr = m_NewIdCreator.ShowDialog();

			if (m_NewIdCreator.NewObject == null)
			{
				if (dr == DialogResult.OK)
					FifaEnvironment.UserMessages.ShowMessage(5060, m_NewIdCreator.NewId);

				return null;
			}

			// CloneId receives the source stadium and the dialog's new object, and its result
			// becomes the returned stadium.
			Stadium res = (Stadium)FifaEnvironment.Stadiums.CloneId(stadium, m_NewIdCreator.NewObject);

			return res;
		}

		/// <summary>
		/// Public so it can also serve as a plain refresh: it rebuilds the limits and lists first,
		/// so values loaded afterwards fit the new ranges.
		/// </summary>
		public Stadium RefreshStadium(object sender, object obj)
		{
			Preset();

			LoadStadium(m_CurrentStadium);

			return m_CurrentStadium;
		}

		#endregion

		#region Delegate functions

		/// <summary>
		/// Exports the grass texture for the current weather and snow choice, or returns false when
		/// no weather is selected.
		/// </summary>
		private bool FshExportGrass(object sender)
		{
			int grass;

			grass = domainWeather.SelectedIndex;
			// SelectedIndex is -1 with nothing selected, and false tells the caller nothing was
			// exported.
			if (grass < 0 || grass > 5)
				return false;

			// Converts the list position into the grass number: "Night" at index 2 becomes 5 (see
			// RemapWeather).
			grass = RemapWeather(grass);

			// The snow flag is passed as 1 or 0, not as a bool.
			int snow = checkSnow.Checked ? 1 : 0;

			// Construct the texture file name
			string name = m_CurrentStadium.GrassFileName(grass, snow);

			// Exports the named file out of the game data, starting the dialog in the folder last
			// used.
			return FifaEnvironment.AskAndExportFromZdata(name, ref m_StadiumCurrentFolder);
		}

		/// <summary>
		/// Stores the given texture as the grass for the current weather and snow choice, through
		/// the same guard and remap as the export.
		/// </summary>
		private bool FshSaveGrass(object sender, Fsh fsh)
		{
			int grass;

			grass = domainWeather.SelectedIndex;
			if (grass < 0 || grass > 5)
				return false;

			grass = RemapWeather(grass);

			int snow = checkSnow.Checked ? 1 : 0;

			// The stadium's SetGrass result is returned to the viewer unchanged.
			return m_CurrentStadium.SetGrass(grass, snow, fsh);
		}


		// Texture 3D functions

		private bool FshExportTexture(object sender)
		{
			// Construct the texture file name
			string name = m_CurrentStadium.GetTextureName(m_CurrentEnvironment);

			// The file name comes from the stadium for the model environment in use.
			return FifaEnvironment.AskAndExportFromZdata(name, ref m_StadiumCurrentFolder);
		}

		/// <summary>
		/// Writes the texture for the model environment in use and reports success to the viewer.
		/// </summary>
		private bool FshSaveTexture(object sender, Fsh fsh)
		{
			m_CurrentStadium.SetTexture(fsh, m_CurrentEnvironment);

			return true;
		}

		/// <summary>
		/// The crowd file name is built from quantity and seat color with no stadium id, so every
		/// stadium with the same seat color resolves to the same name.
		/// </summary>
		private bool FshExportHalfCrowd(object sender)
		{
			// Construct the crowd file name
			string filename = Crowd.CrowdFileName(Crowd.ECrowdQuantity.HALF, 0, m_CurrentStadium.m_seatcolor);

			return FifaEnvironment.AskAndExportFromZdata(filename, ref m_StadiumCurrentFolder);
		}

		/// <summary>
		/// SetMultipleCrowd receives no stadium, only quantity and seat color, so the write is
		/// keyed by color alone.
		/// </summary>
		private bool FshSaveHalfCrowd(object sender, Fsh fsh)
		{
			Crowd.SetMultipleCrowd(Crowd.ECrowdQuantity.HALF, m_CurrentStadium.m_seatcolor, fsh);
			return true;
		}

		private bool FshExportFullCrowd(object sender)
		{
			// Construct the crowd file name
			string filename = Crowd.CrowdFileName(Crowd.ECrowdQuantity.FULL, 0, m_CurrentStadium.m_seatcolor);

			return FifaEnvironment.AskAndExportFromZdata(filename, ref m_StadiumCurrentFolder);
		}

		private bool FshSaveFullCrowd(object sender, Fsh fsh)
		{
			Crowd.SetMultipleCrowd(Crowd.ECrowdQuantity.FULL, m_CurrentStadium.m_seatcolor, fsh);
			return true;
		}

		/// <summary>
		/// FSH and bitmap imports go to two SetNet overloads on the stadium; both return its
		/// result.
		/// </summary>
		private bool ImportFshNet(object sender, Fsh fsh)
		{
			return m_CurrentStadium.SetNet(fsh);
		}

		private bool ImportImageNet(object sender, Bitmap bitmap)
		{
			return m_CurrentStadium.SetNet(bitmap);
		}

		/// <summary>
		/// The net file name depends only on the net color number.
		/// </summary>
		private bool ExportFshNet(object sender)
		{
			// Construct the net file name
			string filename = Net.NetFileName(m_CurrentStadium.m_netcolor);

			return FifaEnvironment.AskAndExportFromZdata(filename, ref m_StadiumCurrentFolder);
		}

		/// <summary>
		/// Returns false and changes nothing, so deleting from the net viewer removes no file.
		/// </summary>
		private bool DeleteNet(object sender)
		{
			return false;
		}

		/// <summary>
		/// Mowing imports mirror the net ones, with the pattern number taken from the stadium
		/// inside SetMowingPattern.
		/// </summary>
		private bool ImportFshMowing(object sender, Fsh fsh)
		{
			return m_CurrentStadium.SetMowingPattern(fsh);
		}

		private bool ImportImageMowing(object sender, Bitmap bitmap)
		{
			return m_CurrentStadium.SetMowingPattern(bitmap);
		}

		/// <summary>
		/// The export name depends only on the mowing pattern number, as with the net color.
		/// </summary>
		private bool ExportFshMowing(object sender)
		{
			// Construct the mowing pattern file name
			string filename = MowingPattern.MowingPatternFileName(m_CurrentStadium.m_mowpattern);

			return FifaEnvironment.AskAndExportFromZdata(filename, ref m_StadiumCurrentFolder);
		}

		/// <summary>
		/// Like DeleteNet, it returns false and leaves the pattern untouched.
		/// </summary>
		private bool DeleteMowing(object sender)
		{
			return false;
		}

		/// <summary>
		/// Covermap imports go to the model environment in use, unlike preview and background,
		/// which use the GUI environment.
		/// </summary>
		private bool ImportFshCovermap(object sender, Fsh fsh)
		{
			return m_CurrentStadium.SetCovmap(fsh, m_CurrentEnvironment);
		}

		private bool ImportImageCovermap(object sender, Bitmap bitmap)
		{
			return m_CurrentStadium.SetCovmap(bitmap, m_CurrentEnvironment);
		}

		private bool ExportFshCovermap(object sender)
		{
			// Construct the covermap file name
			string filename = m_CurrentStadium.GetCovmapName(m_CurrentEnvironment);

			return FifaEnvironment.AskAndExportFromZdata(filename, ref m_StadiumCurrentFolder);
		}

		/// <summary>
		/// The stadium's DeleteCovmap result is returned for the model environment in use.
		/// </summary>
		private bool DeleteCovermap(object sender)
		{
			return m_CurrentStadium.DeleteCovmap(m_CurrentEnvironment);
		}

		// Preview

		private bool ImportFshPreview(object sender, Fsh fsh)
		{
			// Stores the preview for the GUI environment picked on the GUI tab.
			return m_CurrentStadium.SetPreview(fsh, m_CurrentGuiEnvironment);
		}

		private bool ImportImagePreview(object sender, Bitmap bitmap)
		{
			return m_CurrentStadium.SetPreview(bitmap, m_CurrentGuiEnvironment);
		}

		/// <summary>
		/// Preview files are exported from the GUI data through AskAndExportFromGui, which takes no
		/// folder argument, unlike the game-data exports above.
		/// </summary>
		private bool ExportFshPreview(object sender)
		{
			// Construct the preview file name
			string filename = m_CurrentStadium.PreviewBaseFileName(m_CurrentGuiEnvironment);

			return FifaEnvironment.AskAndExportFromGui(filename);
		}

		private bool DeletePreview(object sender)
		{
			// Deletes only the preview of the current GUI environment.
			return m_CurrentStadium.DeletePreview(m_CurrentGuiEnvironment);
		}


		// Background

		private bool ImportFshBackground(object sender, Fsh fsh)
		{
			// Background images follow the same GUI-environment keying as previews.
			return m_CurrentStadium.SetBackground(fsh, m_CurrentGuiEnvironment);
		}

		private bool ImportImageBackground(object sender, Bitmap bitmap)
		{
			return m_CurrentStadium.SetBackground(bitmap, m_CurrentGuiEnvironment);
		}

		private bool ExportFshBackground(object sender)
		{
			// Construct the background file name
			string filename = m_CurrentStadium.BackgroundBaseFileName(m_CurrentGuiEnvironment);

			// The export name is the stadium's base background name for the GUI environment in
			// use.
			return FifaEnvironment.AskAndExportFromGui(filename);
		}

		private bool DeleteBackground(object sender)
		{
			return m_CurrentStadium.DeleteBackground(m_CurrentGuiEnvironment);
		}

		/// <summary>
		/// val is cast straight to EWeatherCondition. month indexes m_months, which ShowWeather
		/// maps 0 to January through 11 to December.
		/// </summary>
		private void GetWeatherValue(object sender, int val, int month)
		{
			// Write weather value
			m_CurrentStadium.m_Weather.m_months[month] = (EWeatherCondition)val;
		}

		#endregion

		#region ShowStadium
		/// <summary>
		/// Sets the edit target and fills only the visible tab. The other tabs are filled by
		/// tabEditStadium_SelectedIndexChanged when the user switches to them.
		/// </summary>
		public void LoadStadium(Stadium stadium)
		{
			// Before the Load event, Preset has not run, so the numeric limits and combo lists are
			// not ready.
			if (m_IsLoaded == false)
				return;

			// Set before any page loader runs, because each loader reads m_CurrentStadium.
			m_CurrentStadium = stadium;

			if (tabEditStadium.SelectedTab == pageStadiumGeneral)
				LoadStadiumGeneral();
			else if (tabEditStadium.SelectedTab == pageStadiumModel)
				LoadStadiumModel();
			else if (tabEditStadium.SelectedTab == pageStadiumGui)
			{
				// Start from overcast step
				radioStadiumGuiOvercast.Checked = true;
				// Checking the overcast radio raises its handler only if it was not already
				// checked, so this direct call makes sure the overcast pictures load for the new
				// stadium.
				ShowStadiumGui(0);
			}
			else if (tabEditStadium.SelectedTab == pageCrowd)
				LoadCrowdPage();
		}

		/// <summary>
		/// The home team list is rebuilt with the placeholder added first, then the zone list.
		/// </summary>
		private void RefreshComboBoxes()
		{
			// Update home teams list
			comboHomeTeam.Items.Clear();
			// Added before the teams, so a stadium without a team can select it by value.
			comboHomeTeam.Items.Add(m_Undefined);
			// Teams are added as objects, so SelectedItem gives back a Team that the selection
			// handler casts.
			comboHomeTeam.Items.AddRange(FifaEnvironment.Teams.ToArray());

			// Load geographic zones
			comboWeather.Items.Clear();
			// The zone list order defines geo ids: comboWeather_SelectedIndexChanged stores the
			// selected index as m_geoid.
			comboWeather.Items.AddRange(Weather.c_CountryWeather);
		}

		/// <summary>
		/// Copies the stadium into the General tab. Each assignment can raise the matching change
		/// handler, which writes the same value back; for the id spinner, that handler returns
		/// because the value already equals Id.
		/// </summary>
		public void LoadStadiumGeneral()
		{
			// General Info
			numericStadiumId.Value = m_CurrentStadium.Id;
			textLocalStadiumName.Text = m_CurrentStadium.m_LocalName;
			textDatabaseStadiumName.Text = m_CurrentStadium.m_name;
			textAirportCode.Text = m_CurrentStadium.m_airportcode;
			textAirportName.Text = m_CurrentStadium.m_airportname;
			numericCapacity.Value = m_CurrentStadium.m_capacity;
			numericYearBuilt.Value = m_CurrentStadium.m_yearbuilt;

			// The type list holds only Official and Training (indices 0 and 1), so a larger stored
			// type is rewritten to 1 in the record itself, not just in the display; for example, 3
			// becomes 1.
			if (m_CurrentStadium.m_stadiumtype > 1)
				m_CurrentStadium.m_stadiumtype = 1;
			domainStadiumType.SelectedIndex = m_CurrentStadium.m_stadiumtype;
			checkTrack.Checked = m_CurrentStadium.m_track;
			checkRetractableRoof.Checked = m_CurrentStadium.m_hasretractableroof;
			checkShadowLeft.Checked = m_CurrentStadium.m_shadowleft;
			checkShadowRight.Checked = m_CurrentStadium.m_shadowright;
			// The index is the stored localization code; the list has 8 entries, 0 "Undefined" to
			// 7 "Other".
			domainLocalization.SelectedIndex = m_CurrentStadium.m_localizationcode;

			// Net & Mowing pattern
			numericNet.Value = m_CurrentStadium.m_netcolor;
			// m_nettype is 1-based and the combo 0-based; comboNetType_SelectedIndexChanged adds
			// the 1 back. For example, type 2 selects index 1, "No Rope Support", and type 0 gives
			// -1, which clears the selection.
			comboNetType.SelectedIndex = m_CurrentStadium.m_nettype - 1;
			// Raises numericMowing_ValueChanged when the number differs, which also reloads the
			// pattern picture.
			numericMowing.Value = m_CurrentStadium.m_mowpattern;

			// Grass
			domainPitchCondition.SelectedIndex = m_CurrentStadium.m_stadiumcondition;
			numericPitchSurrond.Value = m_CurrentStadium.m_pitchsurroundcode;

			// Home team
			if (m_CurrentStadium.m_hometeamid == 0 || m_CurrentStadium.m_HomeTeam == null)
				comboHomeTeam.SelectedItem = m_Undefined;
			else
			{
				comboHomeTeam.SelectedItem = m_CurrentStadium.m_HomeTeam;
				// The logo is set here directly, in case the same team is already selected and its
				// change handler does not run.
				pictureHomeTeam.Image = m_CurrentStadium.m_HomeTeam.GetGuiLogo();
			}

			// Get Grass
			GetAndShowGrass();

            // Show geographic zone and weather conditions
            if (!m_CurrentStadium.m_Weather.IsSpecificWeather())
            {
                comboWeather.Enabled = false;
                comboWeather.SelectedIndex = -1;
                checkGenericWeather.Checked = true;
            }
            else
            {
                comboWeather.Enabled = true;
                // Selecting the zone runs comboWeather_SelectedIndexChanged, which looks up and
                // shows its weather. Unticking the box afterwards reruns the lookup with the same
                // id. m_geoid must be within the zone list, or the ComboBox throws.
                comboWeather.SelectedIndex = m_CurrentStadium.m_geoid;
                checkGenericWeather.Checked = false;
            }
		}

		/// <summary>
		/// Copies the twelve monthly conditions into the selectors as ints; a null weather leaves
		/// them unchanged.
		/// </summary>
		private void ShowWeather(Weather weather)
		{
			if (weather == null)
				return;
			// Set weather values
			weatherJan.Value = (int)weather.m_months[0];
			weatherFeb.Value = (int)weather.m_months[1];
			weatherMar.Value = (int)weather.m_months[2];
			weatherApr.Value = (int)weather.m_months[3];
			weatherMay.Value = (int)weather.m_months[4];
			weatherJun.Value = (int)weather.m_months[5];
			weatherJul.Value = (int)weather.m_months[6];
			weatherAug.Value = (int)weather.m_months[7];
			weatherSep.Value = (int)weather.m_months[8];
			weatherOct.Value = (int)weather.m_months[9];
			weatherNov.Value = (int)weather.m_months[10];
			weatherDec.Value = (int)weather.m_months[11];
		}

		/// <summary>
		/// Shows the grass texture for the on-screen weather and snow choice, or leaves the viewer
		/// as it is when no weather is selected.
		/// </summary>
		private void GetAndShowGrass()
		{
			int grass;

			grass = domainWeather.SelectedIndex;
			if (grass < 0 || grass > 5)
				return;

			grass = RemapWeather(grass);

			int snow = checkSnow.Checked ? 1 : 0;

			// Show grass pattern
			Fsh fsh = m_CurrentStadium.GetGrassFsh(grass, snow);

			// A null FSH clears the viewer, so a missing texture does not leave the previous
			// picture showing.
			if (fsh != null)
				multiViewer2DGrass.Fsh = fsh;
			else
				multiViewer2DGrass.Fsh = null;
		}

		/// <summary>
		/// Maps the grass weather list position to the number the grass file methods take: 0 → 1, 1
		/// → 2, and any other value → 5. For example, "Night" at index 2 gives 5.
		/// </summary>
		public static int RemapWeather(int selectedIndex)
		{
			switch (selectedIndex)
			{
				case 0:
					return 1;
				case 1:
					return 2;
				default:
					return 5;
			}
		}

		/// <summary>
		/// Stores the surround code and redraws the grass preview; GetGrassFsh is called on the
		/// stadium whose field was just updated.
		/// </summary>
		private void numericPitchSurrond_ValueChanged(object sender, EventArgs e)
		{
			int val = (int)numericPitchSurrond.Value;
			// A negative value is ignored, which leaves both the stored code and the preview
			// unchanged.
			if (val >= 0)
			{
				m_CurrentStadium.m_pitchsurroundcode = val;
				GetAndShowGrass();
			}
		}

		/// <summary>
		/// Stores the condition index as m_stadiumcondition, 0 "Damaged" to 3, and redraws the
		/// grass preview the same way.
		/// </summary>
		private void domainPitchCondition_SelectedItemChanged(object sender, EventArgs e)
		{
			int ind = domainPitchCondition.SelectedIndex;
			if (ind >= 0)
			{
				m_CurrentStadium.m_stadiumcondition = ind;
				GetAndShowGrass();
			}
		}

		/// <summary>
		/// Changes only the preview; the grass weather choice is not stored in the stadium.
		/// </summary>
		private void domainWeather_SelectedItemChanged(object sender, EventArgs e)
		{
			if (domainWeather.SelectedIndex >= 0)
			{
				GetAndShowGrass();
			}
		}

		/// <summary>
		/// Runs on every keystroke. Each change of the database name is passed to
		/// pickUpControl.SwitchObject along with the stadium.
		/// </summary>
		private void textDatabaseStadiumName_TextChanged(object sender, EventArgs e)
		{
			m_CurrentStadium.m_name = textDatabaseStadiumName.Text;
			pickUpControl.SwitchObject(m_CurrentStadium);
		}

		/// <summary>
		/// Unlike the database name, the local name is not passed to the pick-up control.
		/// </summary>
		private void textLocalStadiumName_TextChanged(object sender, EventArgs e)
		{
			m_CurrentStadium.m_LocalName = textLocalStadiumName.Text;
		}

		/// <summary>
		/// The decimal value is truncated to int; the designer limits capacity to 0..200000.
		/// </summary>
		private void numericCapacity_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentStadium.m_capacity = (int)numericCapacity.Value;
		}

		/// <summary>
		/// The designer limits the year to 1800..2050, so the stored year stays in that range.
		/// </summary>
		private void numericYearBuilt_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentStadium.m_yearbuilt = (int)numericYearBuilt.Value;
		}

		private void domainStadiumType_SelectedItemChanged(object sender, EventArgs e)
		{
			m_CurrentStadium.m_stadiumtype = domainStadiumType.SelectedIndex;
		}

		private void domainLocalization_SelectedItemChanged(object sender, EventArgs e)
		{
			m_CurrentStadium.m_localizationcode = domainLocalization.SelectedIndex;
		}

		private void checkTrack_CheckedChanged(object sender, EventArgs e)
		{
			m_CurrentStadium.m_track = checkTrack.Checked;
		}

		private void checkRetractableRoof_CheckedChanged(object sender, EventArgs e)
		{
			m_CurrentStadium.m_hasretractableroof = checkRetractableRoof.Checked;
		}

		private void checkShadowLeft_CheckedChanged(object sender, EventArgs e)
		{
			m_CurrentStadium.m_shadowleft = checkShadowLeft.Checked;
		}
		private void checkShadowRight_CheckedChanged(object sender, EventArgs e)
		{
			m_CurrentStadium.m_shadowright = checkShadowRight.Checked;
		}
		#endregion

		#region Gui New Stuff
		/// <summary>
		/// Stores the net color and reloads the net picture from the stadium for that color.
		/// </summary>
		private void numericNet_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentStadium.m_netcolor = (int)numericNet.Value;
			viewer2DNet.Picture = m_CurrentStadium.GetNet();
		}

		private void numericMowing_ValueChanged(object sender, EventArgs e)
		{
			// The new pattern number is stored first, so GetMowingPattern below returns the
			// picture for it.
			m_CurrentStadium.m_mowpattern = (int)numericMowing.Value;

			// Priority to bitmaps
			viewer2DMowing.DisposeBitmap();

			// The viewer's bitmap was disposed above, before this picture replaces it.
			viewer2DMowing.Picture = m_CurrentStadium.GetMowingPattern();
		}

		/// <summary>
		/// Snow affects only the preview; no stadium field changes.
		/// </summary>
		private void checkSnow_CheckedChanged(object sender, EventArgs e)
		{
			GetAndShowGrass();
		}

		/// <summary>
		/// Index 0 is treated as the placeholder. Any other entry is cast to Team. A lost selection
		/// leaves the home team as it is.
		/// </summary>
		private void comboHomeTeam_SelectedIndexChanged(object sender, EventArgs e)
		{
			// -1 means no selection, which leaves the stadium's team untouched.
			if (comboHomeTeam.SelectedIndex < 0)
			{
				return;
			}
			if (comboHomeTeam.SelectedIndex == 0)
			{
				m_CurrentStadium.m_hometeamid = 0;
				m_CurrentStadium.m_HomeTeam = null;
				pictureHomeTeam.Image = null;
			}
			else
			{
				// The cast holds because every entry other than the placeholder was added from
				// FifaEnvironment.Teams; the id and the object reference are kept in step.
				Team team = (Team)comboHomeTeam.SelectedItem;
				m_CurrentStadium.m_hometeamid = team.Id;
				m_CurrentStadium.m_HomeTeam = team;
				pictureHomeTeam.Image = team.GetGuiLogo();
			}
		}

		#endregion

		private void textAirportName_TextChanged(object sender, EventArgs e)
		{
			m_CurrentStadium.m_airportname = textAirportName.Text;
		}

		private void textAirportCode_TextChanged(object sender, EventArgs e)
		{
			m_CurrentStadium.m_airportcode = textAirportCode.Text;
		}

		/// <summary>
		/// Changes the stadium's id when the new one is free, and otherwise reverts the spinner.
		/// Example: Id 5 and the user enters 7, which is taken: message 1015, Value goes back to 5,
		/// and the reentrant call returns at the equality check.
		/// </summary>
		private void numericStadiumId_ValueChanged(object sender, EventArgs e)
		{
			int newId = (int)numericStadiumId.Value;

			// Also stops the recursion caused by the revert below and by LoadStadiumGeneral
			// setting the spinner to the current id.
			if (newId == m_CurrentStadium.Id)
				return;

			// SearchId returning null means no stadium holds the id, so ChangeId can move this
			// stadium there.
			if (FifaEnvironment.Stadiums.SearchId(newId) == null)
				FifaEnvironment.Stadiums.ChangeId(m_CurrentStadium, newId);
			else
			{
				FifaEnvironment.UserMessages.ShowMessage(1015);
				numericStadiumId.Value = m_CurrentStadium.Id;
			}
		}

		/// <summary>
		/// Asks the collection for a free id and puts it in the spinner, whose change handler then
		/// performs the id change.
		/// </summary>
		private void buttonGetId_Click(object sender, EventArgs e)
		{
			int newId = FifaEnvironment.Stadiums.GetNewId();
			// -1 means the collection has no free id left; message 5050 is shown and the id is
			// kept.
			if (newId == -1)
			{
				FifaEnvironment.UserMessages.ShowMessage(5050);
				return;
			}

			numericStadiumId.Value = newId;
		}

		#region Model

		/// <summary>
		/// Fills the model tab: the environment checkboxes, a default environment, the cached file
		/// flags, the button states, the texture and the covermap.
		/// </summary>
		public void LoadStadiumModel()
		{
			Refresh();

			// Environment
			radioModelOvercast.Enabled = checkModelOvercast.Checked = m_CurrentStadium.m_hasovercast;
			radioModelClearDay.Enabled = checkModelClearDay.Checked = m_CurrentStadium.m_hasclearday;
			radioModelNight.Enabled = checkModelNight.Checked = m_CurrentStadium.m_hasnighttime;
			radioModelSunset.Enabled = checkModelSunset.Checked = m_CurrentStadium.m_hassunset;

			// Picks the first available environment in the order overcast, clear day, night,
			// sunset. If none is available, no radio changes and m_CurrentEnvironment keeps its
			// previous value.
			if (m_CurrentStadium.m_hasovercast)
				radioModelOvercast.Checked = true;
			else if (m_CurrentStadium.m_hasclearday)
				radioModelClearDay.Checked = true;
			else if (m_CurrentStadium.m_hasnighttime)
				radioModelNight.Checked = true;
			else if (m_CurrentStadium.m_hassunset)
				radioModelSunset.Checked = true;

			// Checking a radio above already ran its handler against the flags left by the
			// previous stadium. These calls rebuild the flags for this stadium and refresh the
			// buttons again, and UpdateModelButtons reads only the cached array.
			CheckModelFiles();

			UpdateModelButtons();

			// Must run before UpdateAuxiliaryButtons for the same reason: that method reads only
			// m_HasAuxiliaryFiles.
			CheckAuxiliaryFiles();

			// Buttons for auxiliary files
			UpdateAuxiliaryButtons();

			// Cargar texturas del estadio seleccionado
			LoadNewTexture();

			// Show the covmap of the current environment
			ShowStadiumCovmap(m_CurrentEnvironment);
		}

		#endregion

		#region Crowd

		/// <summary>
		/// The seat color is always shown. With textures hidden, both viewers are cleared and not
		/// refreshed, which keeps switching color cheap.
		/// </summary>
		public void LoadCrowdPage()
		{
			// Assigning the spinner raises numericCrowdColor_ValueChanged, which returns at once
			// because the value already equals m_seatcolor; that early return stops the two
			// methods from calling each other.
			numericCrowdColor.Value = m_CurrentStadium.m_seatcolor;

			if (checkShowCrowdTextures.Checked)
			{
				// Repaints the form before the two crowd examples load.
				Refresh();

				multiViewer2DHalfCrowd.Fsh = Crowd.GetCrowdExample(Crowd.ECrowdQuantity.HALF, m_CurrentStadium.m_seatcolor);
				multiViewer2DFullCrowd.Fsh = Crowd.GetCrowdExample(Crowd.ECrowdQuantity.FULL, m_CurrentStadium.m_seatcolor);
			}
			else
			{
				// Without textures, both viewers are emptied before the repaint, so no stale crowd
				// images stay visible.
				multiViewer2DHalfCrowd.Fsh = null;
				multiViewer2DFullCrowd.Fsh = null;

				Refresh();
			}
		}

		/// <summary>
		/// Stores the new seat color and reloads the crowd page for it; an unchanged value returns
		/// early, which breaks the loop with LoadCrowdPage.
		/// </summary>
		private void numericCrowdColor_ValueChanged(object sender, EventArgs e)
		{
			if (m_CurrentStadium.m_seatcolor == (int)numericCrowdColor.Value)
				return;
			m_CurrentStadium.m_seatcolor = (int)numericCrowdColor.Value;
			LoadCrowdPage();
		}

		#endregion

		#region Models
		// Check all model files
		private void CheckModelFiles()
		{
			// Walks rows 0-7 as models 713-720 and asks the archive about each environment. For
			// example, i = 3 checks model 716.
			for (int i = 0; i < 8; ++i)
			{
				int model = 713 + i;	// Crowd model
				// Model 719 has no row of controls; row 6 is skipped here and UpdateModelButtons
				// reads row 7 for model 720.
				if (model == 719)
					continue;

				for (int j = 0; j < 5; ++j)
				{
					// Column 2 is skipped; no model radio sets m_CurrentEnvironment to 2, so that
					// column is never read.
					if (j == 2) 
						continue;
					m_HasModelFiles[i, j] = HasModel(model, j);
				}
			}
		}

		// Check stadium files
		private void CheckAuxiliaryFiles()
		{
			// Records, for each environment except 2, which of the four auxiliary files the
			// stadium has, in the row order sle, tag, coll, eff.
			for (int i = 0; i < 5; ++i)
			{
				if (i == 2)
					continue;

				m_HasAuxiliaryFiles[0, i] = m_CurrentStadium.HasSle(i);
				m_HasAuxiliaryFiles[1, i] = m_CurrentStadium.HasTag(i);
				m_HasAuxiliaryFiles[2, i] = m_CurrentStadium.HasColl(i);
				m_HasAuxiliaryFiles[3, i] = m_CurrentStadium.HasEff(i);
			}
		}

		// Update labels and buttons state for stadium files
		private void UpdateModelButtons()
		{
			// Labels show the full archive name for the current environment; the export and remove
			// buttons follow the cached presence flags. Load buttons are never disabled here.
			labelModel713.Text = GetModelName(713, m_CurrentEnvironment);
			labelModel714.Text = GetModelName(714, m_CurrentEnvironment);
			labelModel715.Text = GetModelName(715, m_CurrentEnvironment);
			labelModel716.Text = GetModelName(716, m_CurrentEnvironment);
			labelModel717.Text = GetModelName(717, m_CurrentEnvironment);
			labelModel718.Text = GetModelName(718, m_CurrentEnvironment);
			labelModel720.Text = GetModelName(720, m_CurrentEnvironment);

			// Row 0 belongs to model 713, whose tool strip is hidden by the designer but is still
			// kept up to date.
			labelModel713.Enabled = m_HasModelFiles[0, m_CurrentEnvironment];
			labelModel714.Enabled = m_HasModelFiles[1, m_CurrentEnvironment];
			labelModel715.Enabled = m_HasModelFiles[2, m_CurrentEnvironment];
			labelModel716.Enabled = m_HasModelFiles[3, m_CurrentEnvironment];
			labelModel717.Enabled = m_HasModelFiles[4, m_CurrentEnvironment];
			labelModel718.Enabled = m_HasModelFiles[5, m_CurrentEnvironment];
			labelModel720.Enabled = m_HasModelFiles[7, m_CurrentEnvironment];

			buttonRemove713.Enabled = m_HasModelFiles[0, m_CurrentEnvironment];
			buttonRemove714.Enabled = m_HasModelFiles[1, m_CurrentEnvironment];
			buttonRemove715.Enabled = m_HasModelFiles[2, m_CurrentEnvironment];
			buttonRemove716.Enabled = m_HasModelFiles[3, m_CurrentEnvironment];
			buttonRemove717.Enabled = m_HasModelFiles[4, m_CurrentEnvironment];
			buttonRemove718.Enabled = m_HasModelFiles[5, m_CurrentEnvironment];
			buttonRemove720.Enabled = m_HasModelFiles[7, m_CurrentEnvironment];

			buttonModelExport713.Enabled = m_HasModelFiles[0, m_CurrentEnvironment];
			buttonModelExport714.Enabled = m_HasModelFiles[1, m_CurrentEnvironment];
			buttonModelExport715.Enabled = m_HasModelFiles[2, m_CurrentEnvironment];
			buttonModelExport716.Enabled = m_HasModelFiles[3, m_CurrentEnvironment];
			buttonModelExport717.Enabled = m_HasModelFiles[4, m_CurrentEnvironment];
			buttonModelExport718.Enabled = m_HasModelFiles[5, m_CurrentEnvironment];
			buttonModelExport720.Enabled = m_HasModelFiles[7, m_CurrentEnvironment];
		}

		// Update labels and buttons state for stadium files
		private void UpdateAuxiliaryButtons()
		{
			// The same pattern as UpdateModelButtons, using the stadium's own name getters for the
			// auxiliary files.
			labelSle.Text = m_CurrentStadium.GetSleName(m_CurrentEnvironment);
			labelTag.Text = m_CurrentStadium.GetTagName(m_CurrentEnvironment);
			labelColl.Text = m_CurrentStadium.GetCollName(m_CurrentEnvironment);
			labelEff.Text = m_CurrentStadium.GetEffName(m_CurrentEnvironment);

			labelSle.Enabled = m_HasAuxiliaryFiles[0, m_CurrentEnvironment];
			labelTag.Enabled = m_HasAuxiliaryFiles[1, m_CurrentEnvironment];
			labelColl.Enabled = m_HasAuxiliaryFiles[2, m_CurrentEnvironment];
			labelEff.Enabled = m_HasAuxiliaryFiles[3, m_CurrentEnvironment];

			buttonRemoveSle.Enabled = m_HasAuxiliaryFiles[0, m_CurrentEnvironment];
			buttonRemoveTag.Enabled = m_HasAuxiliaryFiles[1, m_CurrentEnvironment];
			buttonRemoveColl.Enabled = m_HasAuxiliaryFiles[2, m_CurrentEnvironment];
			buttonRemoveEff.Enabled = m_HasAuxiliaryFiles[3, m_CurrentEnvironment];

			buttonExportSle.Enabled = m_HasAuxiliaryFiles[0, m_CurrentEnvironment];
			buttonExportTag.Enabled = m_HasAuxiliaryFiles[1, m_CurrentEnvironment];
			buttonExportColl.Enabled = m_HasAuxiliaryFiles[2, m_CurrentEnvironment];
			buttonExportEff.Enabled = m_HasAuxiliaryFiles[3, m_CurrentEnvironment];
		}

		/// <summary>
		/// Imports a model file chosen by the user as model 713 for the current environment.
		/// SetModel's result becomes the presence flag, so a failed import leaves the export and
		/// remove buttons disabled.
		/// </summary>
		private void buttonLoad713_Click(object sender, System.EventArgs e)
		{
			// Allows to choose a model and checks its extension
			string full_model_name = FifaEnvironment.BrowseAndCheckModel(ref m_StadiumCurrentFolder);

			// Cancel button pressed
			if (full_model_name == null)
				return;

			// Update model
			m_HasModelFiles[0, m_CurrentEnvironment] = m_CurrentStadium.SetModel(full_model_name, 713, m_CurrentEnvironment);

			// Update buttons states
			UpdateModelButtons();
		}

		/// <summary>
		/// Model 714 uses row 1 of m_HasModelFiles; the other load handlers differ only in row and
		/// model number.
		/// </summary>
		private void buttonLoad714_Click(object sender, EventArgs e)
		{
			// Allows to choose a model and checks its extension
			string full_model_name = FifaEnvironment.BrowseAndCheckModel(ref m_StadiumCurrentFolder);

			// Cancel button pressed
			if (full_model_name == null)
				return;

			// Update model
			m_HasModelFiles[1, m_CurrentEnvironment] = m_CurrentStadium.SetModel(full_model_name, 714, m_CurrentEnvironment);

			// Update buttons states
			UpdateModelButtons();
		}

		/// <summary>
		/// Model 715 maps to row 2.
		/// </summary>
		private void buttonLoad715_Click(object sender, EventArgs e)
		{
			// Allows to choose a model and checks its extension
			string full_model_name = FifaEnvironment.BrowseAndCheckModel(ref m_StadiumCurrentFolder);

			// Cancel button pressed
			if (full_model_name == null)
				return;

			// Update model
			m_HasModelFiles[2, m_CurrentEnvironment] = m_CurrentStadium.SetModel(full_model_name, 715, m_CurrentEnvironment);

			// Update buttons states
			UpdateModelButtons();
		}

		/// <summary>
		/// Model 716 maps to row 3.
		/// </summary>
		private void buttonLoad716_Click(object sender, EventArgs e)
		{
			// Allows to choose a model and checks its extension
			string full_model_name = FifaEnvironment.BrowseAndCheckModel(ref m_StadiumCurrentFolder);

			// Cancel button pressed
			if (full_model_name == null)
				return;

			// Update model
			m_HasModelFiles[3, m_CurrentEnvironment] = m_CurrentStadium.SetModel(full_model_name, 716, m_CurrentEnvironment);

			// Update buttons states
			UpdateModelButtons();
		}

		/// <summary>
		/// Model 717 maps to row 4.
		/// </summary>
		private void buttonLoad717_Click(object sender, EventArgs e)
		{
			// Allows to choose a model and checks its extension
			string full_model_name = FifaEnvironment.BrowseAndCheckModel(ref m_StadiumCurrentFolder);

			// Cancel button pressed
			if (full_model_name == null)
				return;

			// Update model
			m_HasModelFiles[4, m_CurrentEnvironment] = m_CurrentStadium.SetModel(full_model_name, 717, m_CurrentEnvironment);

			// Update buttons states
			UpdateModelButtons();
		}

		/// <summary>
		/// Model 718 maps to row 5.
		/// </summary>
		private void buttonLoad718_Click(object sender, EventArgs e)
		{
			// Allows to choose a model and checks its extension
			string full_model_name = FifaEnvironment.BrowseAndCheckModel(ref m_StadiumCurrentFolder);

			// Cancel button pressed
			if (full_model_name == null)
				return;

			// Update model
			m_HasModelFiles[5, m_CurrentEnvironment] = m_CurrentStadium.SetModel(full_model_name, 718, m_CurrentEnvironment);

			// Update buttons states
			UpdateModelButtons();
		}

		/// <summary>
		/// Model 720 uses row 7, because row 6 would be model 719, which has no controls.
		/// </summary>
		private void buttonLoad720_Click(object sender, EventArgs e)
		{
			// Allows to choose a model and checks its extension
			string full_model_name = FifaEnvironment.BrowseAndCheckModel(ref m_StadiumCurrentFolder);

			// Cancel button pressed
			if (full_model_name == null)
				return;

			// Update model
			m_HasModelFiles[7, m_CurrentEnvironment] = m_CurrentStadium.SetModel(full_model_name, 720, m_CurrentEnvironment);

			// Update buttons states
			UpdateModelButtons();
		}

		/// <summary>
		/// Deletes model 713 for the current environment after confirmation. The flag becomes the
		/// negation of DeleteFromZdata's result, so a delete that returns false keeps the file
		/// marked present.
		/// </summary>
		private void buttonRemove713_Click(object sender, System.EventArgs e)
		{
			// Asks for confirmation
			DialogResult dr = FifaEnvironment.UserMessages.ShowMessage(10);

			// User doesn't confirm
			if (dr == DialogResult.No || dr == DialogResult.Cancel)
				return;

			// Get full model name
			string name = GetModelName(713, m_CurrentEnvironment);

			// Remove model
			m_HasModelFiles[0, m_CurrentEnvironment] = FifaEnvironment.DeleteFromZdata(name) == false;

			// Update buttons state
			UpdateModelButtons();
		}

		/// <summary>
		/// Same as the 713 handler for row 1. Any dialog result other than No or Cancel counts as
		/// confirmation.
		/// </summary>
		private void buttonRemove714_Click(object sender, System.EventArgs e)
		{
			// Asks for confirmation
			DialogResult dr = FifaEnvironment.UserMessages.ShowMessage(10);

			// User doesn't confirm
			if (dr == DialogResult.No || dr == DialogResult.Cancel)
				return;

			// Get full model name
			string name = GetModelName(714, m_CurrentEnvironment);

			// Remove model
			m_HasModelFiles[1, m_CurrentEnvironment] = FifaEnvironment.DeleteFromZdata(name) == false;

			// Update buttons state
			UpdateModelButtons();
		}

		private void buttonRemove715_Click(object sender, System.EventArgs e)
		{
			// Asks for confirmation
			DialogResult dr = FifaEnvironment.UserMessages.ShowMessage(10);

			// User doesn't confirm
			if (dr == DialogResult.No || dr == DialogResult.Cancel)
				return;

			// Get full model name
			string name = GetModelName(715, m_CurrentEnvironment);

			// Remove model
			m_HasModelFiles[2, m_CurrentEnvironment] = FifaEnvironment.DeleteFromZdata(name) == false;

			// Update buttons state
			UpdateModelButtons();
		}

		private void buttonRemove716_Click(object sender, System.EventArgs e)
		{
			// Asks for confirmation
			DialogResult dr = FifaEnvironment.UserMessages.ShowMessage(10);

			// User doesn't confirm
			if (dr == DialogResult.No || dr == DialogResult.Cancel)
				return;

			// Get full model name
			string name = GetModelName(716, m_CurrentEnvironment);

			// Remove model
			m_HasModelFiles[3, m_CurrentEnvironment] = FifaEnvironment.DeleteFromZdata(name) == false;

			// Update buttons state
			UpdateModelButtons();
		}

		private void buttonRemove717_Click(object sender, System.EventArgs e)
		{
			// Asks for confirmation
			DialogResult dr = FifaEnvironment.UserMessages.ShowMessage(10);

			// User doesn't confirm
			if (dr == DialogResult.No || dr == DialogResult.Cancel)
				return;

			// Get full model name
			string name = GetModelName(717, m_CurrentEnvironment);

			// Remove model
			m_HasModelFiles[4, m_CurrentEnvironment] = FifaEnvironment.DeleteFromZdata(name) == false;

			// Update buttons state
			UpdateModelButtons();
		}

		private void buttonRemove718_Click(object sender, System.EventArgs e)
		{
			// Asks for confirmation
			DialogResult dr = FifaEnvironment.UserMessages.ShowMessage(10);

			// User doesn't confirm
			if (dr == DialogResult.No || dr == DialogResult.Cancel)
				return;

			// Get full model name
			string name = GetModelName(718, m_CurrentEnvironment);

			// Remove model
			m_HasModelFiles[5, m_CurrentEnvironment] = FifaEnvironment.DeleteFromZdata(name) == false;

			// Update buttons state
			UpdateModelButtons();
		}

		/// <summary>
		/// Row 7 again pairs with model 720 when deleting.
		/// </summary>
		private void buttonRemove720_Click(object sender, System.EventArgs e)
		{
			// Asks for confirmation
			DialogResult dr = FifaEnvironment.UserMessages.ShowMessage(10);

			// User doesn't confirm
			if (dr == DialogResult.No || dr == DialogResult.Cancel)
				return;

			// Get full model name
			string name = GetModelName(720, m_CurrentEnvironment);

			// Remove model
			m_HasModelFiles[7, m_CurrentEnvironment] = FifaEnvironment.DeleteFromZdata(name) == false;

			// Update buttons state
			UpdateModelButtons();
		}

		/// <summary>
		/// The export result is ignored; the buttons keep their state either way.
		/// </summary>
		private void buttonModelExport713_Click(object sender, System.EventArgs e)
		{
			// Get model name
			string name = GetModelName(713, m_CurrentEnvironment);

			// Export 3D model
			FifaEnvironment.AskAndExportFromZdata(name, ref m_StadiumCurrentFolder);
		}

		private void buttonModelExport714_Click(object sender, System.EventArgs e)
		{
			// Get model name
			string name = GetModelName(714, m_CurrentEnvironment);

			// Export 3D model
			FifaEnvironment.AskAndExportFromZdata(name, ref m_StadiumCurrentFolder);
		}

		private void buttonModelExport715_Click(object sender, System.EventArgs e)
		{
			// Get model name
			string name = GetModelName(715, m_CurrentEnvironment);

			// Export 3D model
			FifaEnvironment.AskAndExportFromZdata(name, ref m_StadiumCurrentFolder);
		}

		private void buttonModelExport716_Click(object sender, System.EventArgs e)
		{
			// Get model name
			string name = GetModelName(716, m_CurrentEnvironment);

			// Export 3D model
			FifaEnvironment.AskAndExportFromZdata(name, ref m_StadiumCurrentFolder);
		}

		private void buttonModelExport717_Click(object sender, System.EventArgs e)
		{
			// Get model name
			string name = GetModelName(717, m_CurrentEnvironment);

			// Export 3D model
			FifaEnvironment.AskAndExportFromZdata(name, ref m_StadiumCurrentFolder);
		}

		private void buttonModelExport718_Click(object sender, System.EventArgs e)
		{
			// Get model name
			string name = GetModelName(718, m_CurrentEnvironment);

			// Export 3D model
			FifaEnvironment.AskAndExportFromZdata(name, ref m_StadiumCurrentFolder);
		}
		/// <summary>
		/// Exports model 720 for the current environment, by the same archive name the label shows.
		/// </summary>
		private void buttonModelExport720_Click(object sender, EventArgs e)
		{
			// Get model name
			string name = GetModelName(720, m_CurrentEnvironment);

			// Export 3D model
			FifaEnvironment.AskAndExportFromZdata(name, ref m_StadiumCurrentFolder);
		}

		/// <summary>
		/// Presence is tested in the FAT archive by the same name the labels show and the remove
		/// handlers delete.
		/// </summary>
		private bool HasModel(int model, int env)
		{
			return FifaEnvironment.FatFile.IsArchivedFilePresent(GetModelName(model, env));
		}

		/// <summary>
		/// Names depend on the current stadium's id, the model number and the environment, so they
		/// change after an id change.
		/// </summary>
		private string GetModelName(int model, int env)
		{
			return Stadium.GetModelName(m_CurrentStadium.Id, model, env);
		}
		#endregion

		#region Textures
		/// <summary>
		/// Loads the texture for the model environment in use into the texture viewer.
		/// </summary>
		private void LoadNewTexture()
		{
			// Texture
			multiViewer2DTexture.Fsh = m_CurrentStadium.GetTexture(m_CurrentEnvironment);
		}


		/// <summary>
		/// Every shown caller passes m_CurrentEnvironment, which is the field this method reads.
		/// </summary>
		public void ShowStadiumCovmap(int env)
		{
			viewer2DShadow.Picture = m_CurrentStadium.GetCovmap(m_CurrentEnvironment);
		}
		#endregion

	#region Misc

		/// <summary>
		/// Fills the newly selected tab for the current stadium. Unlike LoadStadium, the GUI tab
		/// keeps the environment picked last instead of going back to overcast.
		/// </summary>
		private void tabEditStadium_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabEditStadium.SelectedIndex >= 0)
			{
				if (tabEditStadium.SelectedTab == pageStadiumGeneral)
					LoadStadiumGeneral();
				else if (tabEditStadium.SelectedTab == pageStadiumModel)
					LoadStadiumModel();
				else if (tabEditStadium.SelectedTab == pageStadiumGui)
					ShowStadiumGui(m_CurrentGuiEnvironment);
				else if (tabEditStadium.SelectedTab == pageCrowd)
					LoadCrowdPage();
			}
		}

		/// <summary>
		/// Stores the availability flag and enables or disables the matching radio; the environment
		/// in use is not changed.
		/// </summary>
		private void checkModelOvercast_CheckedChanged(object sender, System.EventArgs e)
		{
			m_CurrentStadium.m_hasovercast = checkModelOvercast.Checked;
			radioModelOvercast.Enabled = checkModelOvercast.Checked;
		}

		private void checkModelClearDay_CheckedChanged(object sender, System.EventArgs e)
		{
			m_CurrentStadium.m_hasclearday = checkModelClearDay.Checked;
			radioModelClearDay.Enabled = checkModelClearDay.Checked;
		}

		private void checkModelNight_CheckedChanged(object sender, System.EventArgs e)
		{
			m_CurrentStadium.m_hasnighttime = checkModelNight.Checked;
			radioModelNight.Enabled = checkModelNight.Checked;
		}

		private void checkModelSunset_CheckedChanged(object sender, System.EventArgs e)
		{
			m_CurrentStadium.m_hassunset = checkModelSunset.Checked;
			radioModelSunset.Enabled = checkModelSunset.Checked;
		}

		/// <summary>
		/// Only the radio that becomes checked acts; the one being unchecked also raises
		/// CheckedChanged and is ignored. The wait cursor covers the reload of buttons, texture and
		/// covermap.
		/// </summary>
		private void radioModelOvercast_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioModelOvercast.Checked)
			{
				Cursor.Current = Cursors.WaitCursor;
				m_CurrentEnvironment = 0;
				UpdateModelButtons();
				UpdateAuxiliaryButtons();
				LoadNewTexture();
				ShowStadiumCovmap(m_CurrentEnvironment);
				Cursor.Current = Cursors.Default;
			}
		}

		private void radioModelClearDay_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioModelClearDay.Checked)
			{
				Cursor.Current = Cursors.WaitCursor;
				m_CurrentEnvironment = 1;
				UpdateModelButtons();
				UpdateAuxiliaryButtons();
				LoadNewTexture();
				ShowStadiumCovmap(m_CurrentEnvironment);
				Cursor.Current = Cursors.Default;
			}
		}

		private void radioModelNight_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioModelNight.Checked)
			{
				Cursor.Current = Cursors.WaitCursor;
				// Night is environment 3 on the model tab; 2 is not used here.
				m_CurrentEnvironment = 3;
				UpdateModelButtons();
				UpdateAuxiliaryButtons();
				LoadNewTexture();
				ShowStadiumCovmap(m_CurrentEnvironment);
				Cursor.Current = Cursors.Default;
			}
		}

		private void radioModelSunset_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioModelSunset.Checked)
			{
				Cursor.Current = Cursors.WaitCursor;
				// Sunset is environment 4.
				m_CurrentEnvironment = 4;
				UpdateModelButtons();
				UpdateAuxiliaryButtons();
				LoadNewTexture();
				ShowStadiumCovmap(m_CurrentEnvironment);
				Cursor.Current = Cursors.Default;
			}
		}
		#endregion

		#region Gui
		/// <summary>
		/// Stores the GUI environment before loading, so the import, export and delete handlers for
		/// preview and background act on the same environment that is shown.
		/// </summary>
		public void ShowStadiumGui(int env)
		{
			Cursor.Current = Cursors.WaitCursor;
			m_CurrentGuiEnvironment = env;
			ShowStadiumPreview(env);
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Loads both GUI pictures for the given environment from the stadium.
		/// </summary>
		public void ShowStadiumPreview(int env)
		{
			viewer2DPreview.Picture = m_CurrentStadium.GetPreview(env);
			viewer2DBackground.Picture = m_CurrentStadium.GetBackground(env);
		}

		private void radioStadiumGuiOvercast_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioStadiumGuiOvercast.Checked)
				ShowStadiumGui(0);
		}

		private void radioStadiumGuiClearDay_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioStadiumGuiClearDay.Checked)
				ShowStadiumGui(1);
		}

		private void radioStadiumGuiRainyDay_CheckedChanged(object sender, System.EventArgs e)
		{
			// Rainy day is GUI environment 2.
			if (radioStadiumGuiRainyDay.Checked)
				ShowStadiumGui(2);
		}

		private void radioStadiumGuiSunset_CheckedChanged(object sender, EventArgs e)
		{
			if (radioStadiumGuiSunset.Checked)
				ShowStadiumGui(4);
		}

		private void radioStadiumGuiNight_CheckedChanged(object sender, System.EventArgs e)
		{
			// Night is GUI environment 5, while rainy night below is 3; the numbers do not follow
			// the order of the radios.
			if (radioStadiumGuiNight.Checked)
				ShowStadiumGui(5);	
		}

		private void radioStadiumGuiRainyNight_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioStadiumGuiRainyNight.Checked)
				ShowStadiumGui(3);
		}
		#endregion

		/// <summary>
		/// Does nothing when the stadium has no home team object.
		/// </summary>
		private void pictureHomeTeam_DoubleClick(object sender, EventArgs e)
		{
			if (m_CurrentStadium.m_HomeTeam != null)
				MainForm.CM.JumpTo(m_CurrentStadium.m_HomeTeam);
		}

		/// <summary>
		/// m_IsLoaded is set before Preset, so any LoadStadium reached while Preset fills the
		/// pick-up list is not skipped.
		/// </summary>
		private void StadiumForm_Load(object sender, EventArgs e)
		{
			m_IsLoaded = true;
			Preset();
		}

		/// <summary>
		/// Reloads the crowd page, which loads or clears both viewers according to the new checkbox
		/// state.
		/// </summary>
		private void checkShowCrowdTextures_CheckedChanged(object sender, EventArgs e)
		{
			LoadCrowdPage();
		}

        /// <summary>
        /// Makes the selected zone the stadium's weather: the list index becomes m_geoid, and a
        /// zone with no entry in FifaEnvironment.Weathers gets a new Weather inserted, so later
        /// lookups find it.
        /// </summary>
        private void comboWeather_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboWeather.SelectedIndex < 0)
            {
                return;
            }
            m_CurrentStadium.m_geoid = comboWeather.SelectedIndex;
            // The result is cast to Weather; null means the collection has no entry for this geo
            // id.
            m_CurrentStadium.m_Weather = (Weather)FifaEnvironment.Weathers.SearchId(m_CurrentStadium.m_geoid);

            if (m_CurrentStadium.m_Weather == null)
            {
                // The inserted object is the same one assigned to the stadium, so month edits made
                // through GetWeatherValue land in that collection entry.
                Weather w = new Weather(m_CurrentStadium.m_geoid);
                FifaEnvironment.Weathers.InsertId(w);
                m_CurrentStadium.m_Weather = w;
            }
            ShowWeather(m_CurrentStadium.m_Weather);
        }


        /// <summary>
        /// Generic weather uses geo id 1000 and disables the zone list. Unticking takes the
        /// selected zone, or the first zone if nothing is selected.
        /// </summary>
        private void checkGenericWeather_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkGenericWeather.Checked)
            {
                comboWeather.Enabled = true;
                // Setting index 0 from -1 raises comboWeather_SelectedIndexChanged, which looks up
                // and shows zone 0 before the lookup below repeats it.
                if (comboWeather.SelectedIndex < 0)
                    comboWeather.SelectedIndex = 0;
                m_CurrentStadium.m_geoid = comboWeather.SelectedIndex;
            }
            else
            {
                comboWeather.Enabled = false;
                // The zone list is disabled while generic weather is on; geo id 1000 is looked up,
                // and inserted if missing, in the same way as a zone.
                m_CurrentStadium.m_geoid = 1000;
            }

            // Show weather condition
            m_CurrentStadium.m_Weather = (Weather)FifaEnvironment.Weathers.SearchId(m_CurrentStadium.m_geoid);
            if (m_CurrentStadium.m_Weather == null)
            {
                Weather w = new Weather(m_CurrentStadium.m_geoid);
                FifaEnvironment.Weathers.InsertId(w);
                m_CurrentStadium.m_Weather = w;
            }
            ShowWeather(m_CurrentStadium.m_Weather);
        }
        #region Auxiliary files actions

        /// <summary>
        /// Picks a file, with the extension pair passed to BrowseAndCheckAuxiliary, and stores it
        /// as the sle file for the current environment. The SetSleFile result becomes the presence
        /// flag in row 0.
        /// </summary>
        private void buttonLoadSle_Click(object sender, EventArgs e)
        {
            // Allows to choose a file and checks its extension
            string fileName = FifaEnvironment.BrowseAndCheckAuxiliary(ref m_StadiumCurrentFolder, "sle", "loc");

            // Cancel button pressed
            if (fileName == null)
                return;

            // Update file
            m_HasAuxiliaryFiles[0, m_CurrentEnvironment] = m_CurrentStadium.SetSleFile(fileName, m_CurrentEnvironment);

            // Update buttons states
            UpdateAuxiliaryButtons();
        }

        /// <summary>
        /// The tag file follows the sle pattern and sets row 1.
        /// </summary>
        private void buttonLoadTag_Click(object sender, EventArgs e)
        {
            // Allows to choose a file and checks its extension
            string fileName = FifaEnvironment.BrowseAndCheckAuxiliary(ref m_StadiumCurrentFolder, "tag", "loc");

            // Cancel button pressed
            if (fileName == null)
                return;

            // Update file
            m_HasAuxiliaryFiles[1, m_CurrentEnvironment] = m_CurrentStadium.SetTagFile(fileName, m_CurrentEnvironment);

            // Update buttons states
            UpdateAuxiliaryButtons();
        }

        /// <summary>
        /// The coll file uses the "coll"/"bin" pair and sets row 2.
        /// </summary>
        private void buttonLoadColl_Click(object sender, EventArgs e)
        {
            // Allows to choose a file and checks its extension
            string fileName = FifaEnvironment.BrowseAndCheckAuxiliary(ref m_StadiumCurrentFolder, "coll", "bin");

            // Cancel button pressed
            if (fileName == null)
                return;

            // Update file
            m_HasAuxiliaryFiles[2, m_CurrentEnvironment] = m_CurrentStadium.SetCollFile(fileName, m_CurrentEnvironment);

            // Update buttons states
            UpdateAuxiliaryButtons();
        }

        /// <summary>
        /// The eff file uses the "eff"/"txt" pair and sets row 3.
        /// </summary>
        private void buttonLoadEff_Click(object sender, EventArgs e)
        {
            // Allows to choose a file and checks its extension
            string fileName = FifaEnvironment.BrowseAndCheckAuxiliary(ref m_StadiumCurrentFolder, "eff", "txt");

            // Cancel button pressed
            if (fileName == null)
                return;

            // Update file
            m_HasAuxiliaryFiles[3, m_CurrentEnvironment] = m_CurrentStadium.SetEffFile(fileName, m_CurrentEnvironment);

            // Update buttons states
            UpdateAuxiliaryButtons();
        }

        /// <summary>
        /// Exports the sle file of the current environment by the name the label shows; the result
        /// is ignored.
        /// </summary>
        private void buttonExportSle_Click(object sender, EventArgs e)
        {
            // Get file name
            string name = m_CurrentStadium.GetSleName(m_CurrentEnvironment);

            // Export file
            FifaEnvironment.AskAndExportFromZdata(name, ref m_StadiumCurrentFolder);
        }

        private void buttonExportTag_Click(object sender, EventArgs e)
        {
            // Get file name
            string name = m_CurrentStadium.GetTagName(m_CurrentEnvironment);

            // Export file
            FifaEnvironment.AskAndExportFromZdata(name, ref m_StadiumCurrentFolder);
        }

        private void buttonExportColl_Click(object sender, EventArgs e)
        {
            // Get file name
            string name = m_CurrentStadium.GetCollName(m_CurrentEnvironment);

            // Export file
            FifaEnvironment.AskAndExportFromZdata(name, ref m_StadiumCurrentFolder);
        }

        private void buttonExportEff_Click(object sender, EventArgs e)
        {
            // Get file name
            string name = m_CurrentStadium.GetEffName(m_CurrentEnvironment);

            // Export file
            FifaEnvironment.AskAndExportFromZdata(name, ref m_StadiumCurrentFolder);
        }

        /// <summary>
        /// Deletes the sle file after confirmation. As with models, the flag is true exactly when
        /// DeleteFromZdata returns false.
        /// </summary>
        private void buttonRemoveSle_Click(object sender, EventArgs e)
        {
            // Asks for confirmation
            DialogResult dr = FifaEnvironment.UserMessages.ShowMessage(10);

            // User doesn't confirm
            if (dr == DialogResult.No || dr == DialogResult.Cancel)
                return;

            // Get file name
            string name = m_CurrentStadium.GetSleName(m_CurrentEnvironment);

            // Remove file
            m_HasAuxiliaryFiles[0, m_CurrentEnvironment] = FifaEnvironment.DeleteFromZdata(name) == false;

            // Update buttons state
            UpdateAuxiliaryButtons();
        }

        /// <summary>
        /// Tag removal follows the sle pattern on row 1.
        /// </summary>
        private void buttonRemoveTag_Click(object sender, EventArgs e)
        {
            // Asks for confirmation
            DialogResult dr = FifaEnvironment.UserMessages.ShowMessage(10);

            // User doesn't confirm
            if (dr == DialogResult.No || dr == DialogResult.Cancel)
                return;

            // Get file name
            string name = m_CurrentStadium.GetTagName(m_CurrentEnvironment);

            // Remove file
            m_HasAuxiliaryFiles[1, m_CurrentEnvironment] = FifaEnvironment.DeleteFromZdata(name) == false;

            // Update buttons state
            UpdateAuxiliaryButtons();
        }

        /// <summary>
        /// Coll removal works on row 2.
        /// </summary>
        private void buttonRemoveColl_Click(object sender, EventArgs e)
        {
            // Asks for confirmation
            DialogResult dr = FifaEnvironment.UserMessages.ShowMessage(10);

            // User doesn't confirm
            if (dr == DialogResult.No || dr == DialogResult.Cancel)
                return;

            // Get file name
            string name = m_CurrentStadium.GetCollName(m_CurrentEnvironment);

            // Remove file
            m_HasAuxiliaryFiles[2, m_CurrentEnvironment] = FifaEnvironment.DeleteFromZdata(name) == false;

            // Update buttons state
            UpdateAuxiliaryButtons();
        }

        /// <summary>
        /// Eff removal works on row 3.
        /// </summary>
        private void buttonRemoveEff_Click(object sender, EventArgs e)
        {
            // Asks for confirmation
            DialogResult dr = FifaEnvironment.UserMessages.ShowMessage(10);

            // User doesn't confirm
            if (dr == DialogResult.No || dr == DialogResult.Cancel)
                return;

            // Get file name
            string name = m_CurrentStadium.GetEffName(m_CurrentEnvironment);

            // Remove file
            m_HasAuxiliaryFiles[3, m_CurrentEnvironment] = FifaEnvironment.DeleteFromZdata(name) == false;

            // Update buttons state
            UpdateAuxiliaryButtons();
        }
        #endregion

        /// <summary>
        /// Stores the type as index + 1, matching the - 1 in LoadStadiumGeneral. For example,
        /// "Short Rope Support" at index 2 stores 3.
        /// </summary>
        private void comboNetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboNetType.SelectedIndex >= 0)
            {
                m_CurrentStadium.m_nettype = comboNetType.SelectedIndex + 1;
            }
        }

        #region Designer Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Components are disposed only on an explicit Dispose, not from the finalizer path.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StadiumForm));
			this.tabEditStadium = new System.Windows.Forms.TabControl();
			this.pageStadiumGeneral = new System.Windows.Forms.TabPage();
			this.flowPanelInfo = new System.Windows.Forms.FlowLayoutPanel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkTrack = new System.Windows.Forms.CheckBox();
			this.checkShadowLeft = new System.Windows.Forms.CheckBox();
			this.textAirportCode = new System.Windows.Forms.TextBox();
			this.checkShadowRight = new System.Windows.Forms.CheckBox();
			this.labelAirportCode = new System.Windows.Forms.Label();
			this.checkRetractableRoof = new System.Windows.Forms.CheckBox();
			this.textAirportName = new System.Windows.Forms.TextBox();
			this.labelAirportName = new System.Windows.Forms.Label();
			this.buttonGetId = new System.Windows.Forms.Button();
			this.numericStadiumId = new System.Windows.Forms.NumericUpDown();
			this.comboHomeTeam = new System.Windows.Forms.ComboBox();
			this.textDatabaseStadiumName = new System.Windows.Forms.TextBox();
			this.pictureHomeTeam = new System.Windows.Forms.PictureBox();
			this.labelDatabaseStadiumName = new System.Windows.Forms.Label();
			this.textLocalStadiumName = new System.Windows.Forms.TextBox();
			this.labelLocalStadiumName = new System.Windows.Forms.Label();
			this.labelStadiumId = new System.Windows.Forms.Label();
			this.domainLocalization = new System.Windows.Forms.DomainUpDown();
			this.domainStadiumType = new System.Windows.Forms.DomainUpDown();
			this.numericYearBuilt = new System.Windows.Forms.NumericUpDown();
			this.numericCapacity = new System.Windows.Forms.NumericUpDown();
			this.labelCapacity = new System.Windows.Forms.Label();
			this.labelStadiumLocalization = new System.Windows.Forms.Label();
			this.labelYearBuilt = new System.Windows.Forms.Label();
			this.labelStadiumType = new System.Windows.Forms.Label();
			this.groupMowingPattern = new System.Windows.Forms.GroupBox();
			this.numericMowing = new System.Windows.Forms.NumericUpDown();
			this.groupGrass = new System.Windows.Forms.GroupBox();
			this.checkSnow = new System.Windows.Forms.CheckBox();
			this.domainPitchCondition = new System.Windows.Forms.DomainUpDown();
			this.domainWeather = new System.Windows.Forms.DomainUpDown();
			this.labelWeather = new System.Windows.Forms.Label();
			this.numericPitchSurrond = new System.Windows.Forms.NumericUpDown();
			this.labelPitchCondition = new System.Windows.Forms.Label();
			this.labelPitchSurrond = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.numericNet = new System.Windows.Forms.NumericUpDown();
			this.groupWeather = new System.Windows.Forms.GroupBox();
			this.checkGenericWeather = new System.Windows.Forms.CheckBox();
			this.comboWeather = new System.Windows.Forms.ComboBox();
			this.labelGeoId = new System.Windows.Forms.Label();
			this.pageStadiumModel = new System.Windows.Forms.TabPage();
			this.flowPanel3DModel = new System.Windows.Forms.FlowLayoutPanel();
			this.groupEnvironment = new System.Windows.Forms.GroupBox();
			this.radioModelSunset = new System.Windows.Forms.RadioButton();
			this.radioModelNight = new System.Windows.Forms.RadioButton();
			this.checkModelSunset = new System.Windows.Forms.CheckBox();
			this.radioModelClearDay = new System.Windows.Forms.RadioButton();
			this.checkModelOvercast = new System.Windows.Forms.CheckBox();
			this.radioModelOvercast = new System.Windows.Forms.RadioButton();
			this.checkModelClearDay = new System.Windows.Forms.CheckBox();
			this.checkModelNight = new System.Windows.Forms.CheckBox();
			this.groupStadiumTexture = new System.Windows.Forms.GroupBox();
			this.toolStripM720 = new System.Windows.Forms.ToolStrip();
			this.labelModel720 = new System.Windows.Forms.ToolStripLabel();
			this.buttonLoad720 = new System.Windows.Forms.ToolStripButton();
			this.buttonModelExport720 = new System.Windows.Forms.ToolStripButton();
			this.buttonRemove720 = new System.Windows.Forms.ToolStripButton();
			this.toolStripM718 = new System.Windows.Forms.ToolStrip();
			this.labelModel718 = new System.Windows.Forms.ToolStripLabel();
			this.buttonLoad718 = new System.Windows.Forms.ToolStripButton();
			this.buttonModelExport718 = new System.Windows.Forms.ToolStripButton();
			this.buttonRemove718 = new System.Windows.Forms.ToolStripButton();
			this.toolStripM717 = new System.Windows.Forms.ToolStrip();
			this.labelModel717 = new System.Windows.Forms.ToolStripLabel();
			this.buttonLoad717 = new System.Windows.Forms.ToolStripButton();
			this.buttonModelExport717 = new System.Windows.Forms.ToolStripButton();
			this.buttonRemove717 = new System.Windows.Forms.ToolStripButton();
			this.toolStripM716 = new System.Windows.Forms.ToolStrip();
			this.labelModel716 = new System.Windows.Forms.ToolStripLabel();
			this.buttonLoad716 = new System.Windows.Forms.ToolStripButton();
			this.buttonModelExport716 = new System.Windows.Forms.ToolStripButton();
			this.buttonRemove716 = new System.Windows.Forms.ToolStripButton();
			this.toolStripM715 = new System.Windows.Forms.ToolStrip();
			this.labelModel715 = new System.Windows.Forms.ToolStripLabel();
			this.buttonLoad715 = new System.Windows.Forms.ToolStripButton();
			this.buttonModelExport715 = new System.Windows.Forms.ToolStripButton();
			this.buttonRemove715 = new System.Windows.Forms.ToolStripButton();
			this.toolStripM714 = new System.Windows.Forms.ToolStrip();
			this.labelModel714 = new System.Windows.Forms.ToolStripLabel();
			this.buttonLoad714 = new System.Windows.Forms.ToolStripButton();
			this.buttonModelExport714 = new System.Windows.Forms.ToolStripButton();
			this.buttonRemove714 = new System.Windows.Forms.ToolStripButton();
			this.toolM713 = new System.Windows.Forms.ToolStrip();
			this.labelModel713 = new System.Windows.Forms.ToolStripLabel();
			this.buttonLoad713 = new System.Windows.Forms.ToolStripButton();
			this.buttonModelExport713 = new System.Windows.Forms.ToolStripButton();
			this.buttonRemove713 = new System.Windows.Forms.ToolStripButton();
			this.groupAuxiliary = new System.Windows.Forms.GroupBox();
			this.toolStripEff = new System.Windows.Forms.ToolStrip();
			this.labelEff = new System.Windows.Forms.ToolStripLabel();
			this.buttonLoadEff = new System.Windows.Forms.ToolStripButton();
			this.buttonExportEff = new System.Windows.Forms.ToolStripButton();
			this.buttonRemoveEff = new System.Windows.Forms.ToolStripButton();
			this.toolStripColl = new System.Windows.Forms.ToolStrip();
			this.labelColl = new System.Windows.Forms.ToolStripLabel();
			this.buttonLoadColl = new System.Windows.Forms.ToolStripButton();
			this.buttonExportColl = new System.Windows.Forms.ToolStripButton();
			this.buttonRemoveColl = new System.Windows.Forms.ToolStripButton();
			this.toolStripTag = new System.Windows.Forms.ToolStrip();
			this.labelTag = new System.Windows.Forms.ToolStripLabel();
			this.buttonLoadTag = new System.Windows.Forms.ToolStripButton();
			this.buttonExportTag = new System.Windows.Forms.ToolStripButton();
			this.buttonRemoveTag = new System.Windows.Forms.ToolStripButton();
			this.toolStripSleFile = new System.Windows.Forms.ToolStrip();
			this.labelSle = new System.Windows.Forms.ToolStripLabel();
			this.buttonLoadSle = new System.Windows.Forms.ToolStripButton();
			this.buttonExportSle = new System.Windows.Forms.ToolStripButton();
			this.buttonRemoveSle = new System.Windows.Forms.ToolStripButton();
			this.pageStadiumGui = new System.Windows.Forms.TabPage();
			this.flowPanelGui = new System.Windows.Forms.FlowLayoutPanel();
			this.groupStadiumGuiFIFA07 = new System.Windows.Forms.GroupBox();
			this.radioStadiumGuiSunset = new System.Windows.Forms.RadioButton();
			this.radioStadiumGuiOvercast = new System.Windows.Forms.RadioButton();
			this.radioStadiumGuiClearDay = new System.Windows.Forms.RadioButton();
			this.radioStadiumGuiRainyDay = new System.Windows.Forms.RadioButton();
			this.radioStadiumGuiNight = new System.Windows.Forms.RadioButton();
			this.radioStadiumGuiRainyNight = new System.Windows.Forms.RadioButton();
			this.pageCrowd = new System.Windows.Forms.TabPage();
			this.flowPanelCrowd = new System.Windows.Forms.FlowLayoutPanel();
			this.groupCrowd = new System.Windows.Forms.GroupBox();
			this.checkShowCrowdTextures = new System.Windows.Forms.CheckBox();
			this.numericCrowdColor = new System.Windows.Forms.NumericUpDown();
			this.labelCrowdColor = new System.Windows.Forms.Label();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.labelNetType = new System.Windows.Forms.Label();
			this.comboNetType = new System.Windows.Forms.ComboBox();
			this.viewer2DMowing = new FifaControls.Viewer2D();
			this.multiViewer2DGrass = new FifaControls.MultiViewer2D();
			this.viewer2DNet = new FifaControls.Viewer2D();
			this.weatherDec = new FifaControls.WeatherSelector();
			this.weatherNov = new FifaControls.WeatherSelector();
			this.weatherOct = new FifaControls.WeatherSelector();
			this.weatherSep = new FifaControls.WeatherSelector();
			this.weatherAug = new FifaControls.WeatherSelector();
			this.weatherJul = new FifaControls.WeatherSelector();
			this.weatherJun = new FifaControls.WeatherSelector();
			this.weatherMay = new FifaControls.WeatherSelector();
			this.weatherApr = new FifaControls.WeatherSelector();
			this.weatherMar = new FifaControls.WeatherSelector();
			this.weatherFeb = new FifaControls.WeatherSelector();
			this.weatherJan = new FifaControls.WeatherSelector();
			this.viewer2DShadow = new FifaControls.Viewer2D();
			this.multiViewer2DTexture = new FifaControls.MultiViewer2D();
			this.viewer2DPreview = new FifaControls.Viewer2D();
			this.viewer2DBackground = new FifaControls.Viewer2D();
			this.multiViewer2DHalfCrowd = new FifaControls.MultiViewer2D();
			this.multiViewer2DFullCrowd = new FifaControls.MultiViewer2D();
			this.pickUpControl = new FifaControls.PickUpControl();
			this.tabEditStadium.SuspendLayout();
			this.pageStadiumGeneral.SuspendLayout();
			this.flowPanelInfo.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericStadiumId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureHomeTeam)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericYearBuilt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericCapacity)).BeginInit();
			this.groupMowingPattern.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericMowing)).BeginInit();
			this.groupGrass.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericPitchSurrond)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericNet)).BeginInit();
			this.groupWeather.SuspendLayout();
			this.pageStadiumModel.SuspendLayout();
			this.flowPanel3DModel.SuspendLayout();
			this.groupEnvironment.SuspendLayout();
			this.groupStadiumTexture.SuspendLayout();
			this.toolStripM720.SuspendLayout();
			this.toolStripM718.SuspendLayout();
			this.toolStripM717.SuspendLayout();
			this.toolStripM716.SuspendLayout();
			this.toolStripM715.SuspendLayout();
			this.toolStripM714.SuspendLayout();
			this.toolM713.SuspendLayout();
			this.groupAuxiliary.SuspendLayout();
			this.toolStripEff.SuspendLayout();
			this.toolStripColl.SuspendLayout();
			this.toolStripTag.SuspendLayout();
			this.toolStripSleFile.SuspendLayout();
			this.pageStadiumGui.SuspendLayout();
			this.flowPanelGui.SuspendLayout();
			this.groupStadiumGuiFIFA07.SuspendLayout();
			this.pageCrowd.SuspendLayout();
			this.flowPanelCrowd.SuspendLayout();
			this.groupCrowd.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericCrowdColor)).BeginInit();
			this.SuspendLayout();
			// 
			// tabEditStadium
			// 
			this.tabEditStadium.Controls.Add(this.pageStadiumGeneral);
			this.tabEditStadium.Controls.Add(this.pageStadiumModel);
			this.tabEditStadium.Controls.Add(this.pageStadiumGui);
			this.tabEditStadium.Controls.Add(this.pageCrowd);
			this.tabEditStadium.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabEditStadium.Location = new System.Drawing.Point(0, 25);
			this.tabEditStadium.Name = "tabEditStadium";
			this.tabEditStadium.SelectedIndex = 0;
			this.tabEditStadium.Size = new System.Drawing.Size(932, 513);
			this.tabEditStadium.TabIndex = 124;
			this.tabEditStadium.SelectedIndexChanged += new System.EventHandler(this.tabEditStadium_SelectedIndexChanged);
			// 
			// pageStadiumGeneral
			// 
			this.pageStadiumGeneral.AutoScroll = true;
			this.pageStadiumGeneral.BackColor = System.Drawing.SystemColors.Control;
			this.pageStadiumGeneral.Controls.Add(this.flowPanelInfo);
			this.pageStadiumGeneral.Location = new System.Drawing.Point(4, 22);
			this.pageStadiumGeneral.Name = "pageStadiumGeneral";
			this.pageStadiumGeneral.Padding = new System.Windows.Forms.Padding(3);
			this.pageStadiumGeneral.Size = new System.Drawing.Size(924, 487);
			this.pageStadiumGeneral.TabIndex = 0;
			this.pageStadiumGeneral.Text = "General";
			// 
			// flowPanelInfo
			// 
			this.flowPanelInfo.AutoScroll = true;
			this.flowPanelInfo.Controls.Add(this.groupBox1);
			this.flowPanelInfo.Controls.Add(this.groupMowingPattern);
			this.flowPanelInfo.Controls.Add(this.groupGrass);
			this.flowPanelInfo.Controls.Add(this.groupBox3);
			this.flowPanelInfo.Controls.Add(this.groupWeather);
			this.flowPanelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowPanelInfo.Location = new System.Drawing.Point(3, 3);
			this.flowPanelInfo.Name = "flowPanelInfo";
			this.flowPanelInfo.Size = new System.Drawing.Size(918, 481);
			this.flowPanelInfo.TabIndex = 123;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkTrack);
			this.groupBox1.Controls.Add(this.checkShadowLeft);
			this.groupBox1.Controls.Add(this.textAirportCode);
			this.groupBox1.Controls.Add(this.checkShadowRight);
			this.groupBox1.Controls.Add(this.labelAirportCode);
			this.groupBox1.Controls.Add(this.checkRetractableRoof);
			this.groupBox1.Controls.Add(this.textAirportName);
			this.groupBox1.Controls.Add(this.labelAirportName);
			this.groupBox1.Controls.Add(this.buttonGetId);
			this.groupBox1.Controls.Add(this.numericStadiumId);
			this.groupBox1.Controls.Add(this.comboHomeTeam);
			this.groupBox1.Controls.Add(this.textDatabaseStadiumName);
			this.groupBox1.Controls.Add(this.pictureHomeTeam);
			this.groupBox1.Controls.Add(this.labelDatabaseStadiumName);
			this.groupBox1.Controls.Add(this.textLocalStadiumName);
			this.groupBox1.Controls.Add(this.labelLocalStadiumName);
			this.groupBox1.Controls.Add(this.labelStadiumId);
			this.groupBox1.Controls.Add(this.domainLocalization);
			this.groupBox1.Controls.Add(this.domainStadiumType);
			this.groupBox1.Controls.Add(this.numericYearBuilt);
			this.groupBox1.Controls.Add(this.numericCapacity);
			this.groupBox1.Controls.Add(this.labelCapacity);
			this.groupBox1.Controls.Add(this.labelStadiumLocalization);
			this.groupBox1.Controls.Add(this.labelYearBuilt);
			this.groupBox1.Controls.Add(this.labelStadiumType);
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(265, 339);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Info";
			// 
			// checkTrack
			// 
			this.checkTrack.BackColor = System.Drawing.SystemColors.Control;
			this.checkTrack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkTrack.Location = new System.Drawing.Point(6, 243);
			this.checkTrack.Name = "checkTrack";
			this.checkTrack.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkTrack.Size = new System.Drawing.Size(126, 20);
			this.checkTrack.TabIndex = 10;
			this.checkTrack.Text = "Track";
			this.checkTrack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkTrack.UseVisualStyleBackColor = false;
			this.checkTrack.CheckedChanged += new System.EventHandler(this.checkTrack_CheckedChanged);
			// 
			// checkShadowLeft
			// 
			this.checkShadowLeft.BackColor = System.Drawing.SystemColors.Control;
			this.checkShadowLeft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkShadowLeft.Location = new System.Drawing.Point(6, 283);
			this.checkShadowLeft.Name = "checkShadowLeft";
			this.checkShadowLeft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkShadowLeft.Size = new System.Drawing.Size(126, 20);
			this.checkShadowLeft.TabIndex = 12;
			this.checkShadowLeft.Text = "Shadow Left";
			this.checkShadowLeft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkShadowLeft.UseVisualStyleBackColor = false;
			this.checkShadowLeft.CheckedChanged += new System.EventHandler(this.checkShadowLeft_CheckedChanged);
			// 
			// textAirportCode
			// 
			this.textAirportCode.Location = new System.Drawing.Point(118, 82);
			this.textAirportCode.Name = "textAirportCode";
			this.textAirportCode.Size = new System.Drawing.Size(136, 20);
			this.textAirportCode.TabIndex = 3;
			this.textAirportCode.TextChanged += new System.EventHandler(this.textAirportCode_TextChanged);
			// 
			// checkShadowRight
			// 
			this.checkShadowRight.BackColor = System.Drawing.SystemColors.Control;
			this.checkShadowRight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkShadowRight.Location = new System.Drawing.Point(6, 303);
			this.checkShadowRight.Name = "checkShadowRight";
			this.checkShadowRight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkShadowRight.Size = new System.Drawing.Size(126, 20);
			this.checkShadowRight.TabIndex = 13;
			this.checkShadowRight.Text = "Shadow Right";
			this.checkShadowRight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkShadowRight.UseVisualStyleBackColor = false;
			this.checkShadowRight.CheckedChanged += new System.EventHandler(this.checkShadowRight_CheckedChanged);
			// 
			// labelAirportCode
			// 
			this.labelAirportCode.BackColor = System.Drawing.SystemColors.Control;
			this.labelAirportCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelAirportCode.Location = new System.Drawing.Point(6, 82);
			this.labelAirportCode.Name = "labelAirportCode";
			this.labelAirportCode.Size = new System.Drawing.Size(248, 20);
			this.labelAirportCode.TabIndex = 159;
			this.labelAirportCode.Text = "Airport Code";
			this.labelAirportCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkRetractableRoof
			// 
			this.checkRetractableRoof.BackColor = System.Drawing.SystemColors.Control;
			this.checkRetractableRoof.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkRetractableRoof.Location = new System.Drawing.Point(6, 263);
			this.checkRetractableRoof.Name = "checkRetractableRoof";
			this.checkRetractableRoof.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkRetractableRoof.Size = new System.Drawing.Size(126, 20);
			this.checkRetractableRoof.TabIndex = 11;
			this.checkRetractableRoof.Text = "Retractable Roof";
			this.checkRetractableRoof.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkRetractableRoof.UseVisualStyleBackColor = false;
			this.checkRetractableRoof.CheckedChanged += new System.EventHandler(this.checkRetractableRoof_CheckedChanged);
			// 
			// textAirportName
			// 
			this.textAirportName.Location = new System.Drawing.Point(118, 60);
			this.textAirportName.Name = "textAirportName";
			this.textAirportName.Size = new System.Drawing.Size(136, 20);
			this.textAirportName.TabIndex = 2;
			this.textAirportName.TextChanged += new System.EventHandler(this.textAirportName_TextChanged);
			// 
			// labelAirportName
			// 
			this.labelAirportName.BackColor = System.Drawing.SystemColors.Control;
			this.labelAirportName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelAirportName.Location = new System.Drawing.Point(6, 60);
			this.labelAirportName.Name = "labelAirportName";
			this.labelAirportName.Size = new System.Drawing.Size(248, 20);
			this.labelAirportName.TabIndex = 157;
			this.labelAirportName.Text = "Airport Name";
			this.labelAirportName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonGetId
			// 
			this.buttonGetId.Location = new System.Drawing.Point(140, 104);
			this.buttonGetId.Name = "buttonGetId";
			this.buttonGetId.Size = new System.Drawing.Size(24, 20);
			this.buttonGetId.TabIndex = 5;
			this.buttonGetId.Text = "...";
			this.buttonGetId.UseVisualStyleBackColor = true;
			this.buttonGetId.Click += new System.EventHandler(this.buttonGetId_Click);
			// 
			// numericStadiumId
			// 
			this.numericStadiumId.Location = new System.Drawing.Point(70, 106);
			this.numericStadiumId.Maximum = new decimal(new int[] {
            200000,
            0,
            0,
            0});
			this.numericStadiumId.Name = "numericStadiumId";
			this.numericStadiumId.Size = new System.Drawing.Size(64, 20);
			this.numericStadiumId.TabIndex = 4;
			this.numericStadiumId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericStadiumId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericStadiumId.ValueChanged += new System.EventHandler(this.numericStadiumId_ValueChanged);
			// 
			// comboHomeTeam
			// 
			this.comboHomeTeam.ItemHeight = 13;
			this.comboHomeTeam.Location = new System.Drawing.Point(154, 312);
			this.comboHomeTeam.MaxLength = 32767;
			this.comboHomeTeam.Name = "comboHomeTeam";
			this.comboHomeTeam.Size = new System.Drawing.Size(100, 21);
			this.comboHomeTeam.Sorted = true;
			this.comboHomeTeam.TabIndex = 14;
			this.comboHomeTeam.SelectedIndexChanged += new System.EventHandler(this.comboHomeTeam_SelectedIndexChanged);
			// 
			// textDatabaseStadiumName
			// 
			this.textDatabaseStadiumName.Location = new System.Drawing.Point(118, 16);
			this.textDatabaseStadiumName.Name = "textDatabaseStadiumName";
			this.textDatabaseStadiumName.Size = new System.Drawing.Size(136, 20);
			this.textDatabaseStadiumName.TabIndex = 0;
			this.textDatabaseStadiumName.TextChanged += new System.EventHandler(this.textDatabaseStadiumName_TextChanged);
			// 
			// pictureHomeTeam
			// 
			this.pictureHomeTeam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureHomeTeam.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureHomeTeam.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureHomeTeam.Location = new System.Drawing.Point(154, 212);
			this.pictureHomeTeam.Name = "pictureHomeTeam";
			this.pictureHomeTeam.Size = new System.Drawing.Size(100, 100);
			this.pictureHomeTeam.TabIndex = 68;
			this.pictureHomeTeam.TabStop = false;
			this.pictureHomeTeam.DoubleClick += new System.EventHandler(this.pictureHomeTeam_DoubleClick);
			// 
			// labelDatabaseStadiumName
			// 
			this.labelDatabaseStadiumName.BackColor = System.Drawing.SystemColors.Control;
			this.labelDatabaseStadiumName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelDatabaseStadiumName.Location = new System.Drawing.Point(6, 16);
			this.labelDatabaseStadiumName.Name = "labelDatabaseStadiumName";
			this.labelDatabaseStadiumName.Size = new System.Drawing.Size(248, 20);
			this.labelDatabaseStadiumName.TabIndex = 52;
			this.labelDatabaseStadiumName.Text = "Database Name";
			this.labelDatabaseStadiumName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textLocalStadiumName
			// 
			this.textLocalStadiumName.Location = new System.Drawing.Point(118, 38);
			this.textLocalStadiumName.Name = "textLocalStadiumName";
			this.textLocalStadiumName.Size = new System.Drawing.Size(136, 20);
			this.textLocalStadiumName.TabIndex = 1;
			this.textLocalStadiumName.TextChanged += new System.EventHandler(this.textLocalStadiumName_TextChanged);
			// 
			// labelLocalStadiumName
			// 
			this.labelLocalStadiumName.BackColor = System.Drawing.SystemColors.Control;
			this.labelLocalStadiumName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelLocalStadiumName.Location = new System.Drawing.Point(6, 37);
			this.labelLocalStadiumName.Name = "labelLocalStadiumName";
			this.labelLocalStadiumName.Size = new System.Drawing.Size(248, 20);
			this.labelLocalStadiumName.TabIndex = 102;
			this.labelLocalStadiumName.Text = "Name";
			this.labelLocalStadiumName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelStadiumId
			// 
			this.labelStadiumId.BackColor = System.Drawing.SystemColors.Control;
			this.labelStadiumId.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelStadiumId.Location = new System.Drawing.Point(6, 106);
			this.labelStadiumId.Name = "labelStadiumId";
			this.labelStadiumId.Size = new System.Drawing.Size(248, 20);
			this.labelStadiumId.TabIndex = 121;
			this.labelStadiumId.Text = "Stadium Id";
			this.labelStadiumId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// domainLocalization
			// 
			this.domainLocalization.Items.Add("Undefined");
			this.domainLocalization.Items.Add("UK");
			this.domainLocalization.Items.Add("Spain");
			this.domainLocalization.Items.Add("Germany");
			this.domainLocalization.Items.Add("Italy");
			this.domainLocalization.Items.Add("France");
			this.domainLocalization.Items.Add("Portugal");
			this.domainLocalization.Items.Add("Other");
			this.domainLocalization.Location = new System.Drawing.Point(118, 189);
			this.domainLocalization.Name = "domainLocalization";
			this.domainLocalization.Size = new System.Drawing.Size(136, 20);
			this.domainLocalization.TabIndex = 9;
			this.domainLocalization.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.domainLocalization.Wrap = true;
			this.domainLocalization.SelectedItemChanged += new System.EventHandler(this.domainLocalization_SelectedItemChanged);
			// 
			// domainStadiumType
			// 
			this.domainStadiumType.Items.Add("Official");
			this.domainStadiumType.Items.Add("Training");
			this.domainStadiumType.Location = new System.Drawing.Point(118, 169);
			this.domainStadiumType.Name = "domainStadiumType";
			this.domainStadiumType.Size = new System.Drawing.Size(136, 20);
			this.domainStadiumType.TabIndex = 8;
			this.domainStadiumType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.domainStadiumType.Wrap = true;
			this.domainStadiumType.SelectedItemChanged += new System.EventHandler(this.domainStadiumType_SelectedItemChanged);
			// 
			// numericYearBuilt
			// 
			this.numericYearBuilt.Location = new System.Drawing.Point(118, 149);
			this.numericYearBuilt.Maximum = new decimal(new int[] {
            2050,
            0,
            0,
            0});
			this.numericYearBuilt.Minimum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
			this.numericYearBuilt.Name = "numericYearBuilt";
			this.numericYearBuilt.Size = new System.Drawing.Size(136, 20);
			this.numericYearBuilt.TabIndex = 7;
			this.numericYearBuilt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericYearBuilt.Value = new decimal(new int[] {
            1800,
            0,
            0,
            0});
			this.numericYearBuilt.ValueChanged += new System.EventHandler(this.numericYearBuilt_ValueChanged);
			// 
			// numericCapacity
			// 
			this.numericCapacity.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numericCapacity.Location = new System.Drawing.Point(118, 129);
			this.numericCapacity.Maximum = new decimal(new int[] {
            200000,
            0,
            0,
            0});
			this.numericCapacity.Name = "numericCapacity";
			this.numericCapacity.Size = new System.Drawing.Size(136, 20);
			this.numericCapacity.TabIndex = 6;
			this.numericCapacity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericCapacity.ThousandsSeparator = true;
			this.numericCapacity.ValueChanged += new System.EventHandler(this.numericCapacity_ValueChanged);
			// 
			// labelCapacity
			// 
			this.labelCapacity.BackColor = System.Drawing.SystemColors.Control;
			this.labelCapacity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelCapacity.Location = new System.Drawing.Point(6, 129);
			this.labelCapacity.Name = "labelCapacity";
			this.labelCapacity.Size = new System.Drawing.Size(248, 20);
			this.labelCapacity.TabIndex = 70;
			this.labelCapacity.Text = "Capacity";
			this.labelCapacity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelStadiumLocalization
			// 
			this.labelStadiumLocalization.BackColor = System.Drawing.SystemColors.Control;
			this.labelStadiumLocalization.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelStadiumLocalization.Location = new System.Drawing.Point(6, 189);
			this.labelStadiumLocalization.Name = "labelStadiumLocalization";
			this.labelStadiumLocalization.Size = new System.Drawing.Size(248, 20);
			this.labelStadiumLocalization.TabIndex = 96;
			this.labelStadiumLocalization.Text = "Localization";
			this.labelStadiumLocalization.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelYearBuilt
			// 
			this.labelYearBuilt.BackColor = System.Drawing.SystemColors.Control;
			this.labelYearBuilt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelYearBuilt.Location = new System.Drawing.Point(6, 149);
			this.labelYearBuilt.Name = "labelYearBuilt";
			this.labelYearBuilt.Size = new System.Drawing.Size(248, 20);
			this.labelYearBuilt.TabIndex = 72;
			this.labelYearBuilt.Text = "Year Built";
			this.labelYearBuilt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelStadiumType
			// 
			this.labelStadiumType.BackColor = System.Drawing.SystemColors.Control;
			this.labelStadiumType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelStadiumType.Location = new System.Drawing.Point(6, 169);
			this.labelStadiumType.Name = "labelStadiumType";
			this.labelStadiumType.Size = new System.Drawing.Size(248, 20);
			this.labelStadiumType.TabIndex = 74;
			this.labelStadiumType.Text = "Type";
			this.labelStadiumType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupMowingPattern
			// 
			this.groupMowingPattern.Controls.Add(this.numericMowing);
			this.groupMowingPattern.Controls.Add(this.viewer2DMowing);
			this.groupMowingPattern.Location = new System.Drawing.Point(274, 3);
			this.groupMowingPattern.Name = "groupMowingPattern";
			this.groupMowingPattern.Size = new System.Drawing.Size(266, 339);
			this.groupMowingPattern.TabIndex = 1;
			this.groupMowingPattern.TabStop = false;
			this.groupMowingPattern.Text = "Mowing Pattern";
			// 
			// numericMowing
			// 
			this.numericMowing.Location = new System.Drawing.Point(6, 19);
			this.numericMowing.Maximum = new decimal(new int[] {
            13,
            0,
            0,
            0});
			this.numericMowing.Name = "numericMowing";
			this.numericMowing.Size = new System.Drawing.Size(64, 20);
			this.numericMowing.TabIndex = 0;
			this.numericMowing.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericMowing.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericMowing.ValueChanged += new System.EventHandler(this.numericMowing_ValueChanged);
			// 
			// groupGrass
			// 
			this.groupGrass.Controls.Add(this.checkSnow);
			this.groupGrass.Controls.Add(this.multiViewer2DGrass);
			this.groupGrass.Controls.Add(this.domainPitchCondition);
			this.groupGrass.Controls.Add(this.domainWeather);
			this.groupGrass.Controls.Add(this.labelWeather);
			this.groupGrass.Controls.Add(this.numericPitchSurrond);
			this.groupGrass.Controls.Add(this.labelPitchCondition);
			this.groupGrass.Controls.Add(this.labelPitchSurrond);
			this.groupGrass.Location = new System.Drawing.Point(546, 3);
			this.groupGrass.Name = "groupGrass";
			this.groupGrass.Size = new System.Drawing.Size(209, 291);
			this.groupGrass.TabIndex = 2;
			this.groupGrass.TabStop = false;
			this.groupGrass.Text = "Grass Texture";
			// 
			// checkSnow
			// 
			this.checkSnow.BackColor = System.Drawing.SystemColors.Control;
			this.checkSnow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkSnow.Location = new System.Drawing.Point(6, 84);
			this.checkSnow.Name = "checkSnow";
			this.checkSnow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkSnow.Size = new System.Drawing.Size(104, 20);
			this.checkSnow.TabIndex = 3;
			this.checkSnow.Text = "Snow";
			this.checkSnow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkSnow.UseVisualStyleBackColor = false;
			this.checkSnow.CheckedChanged += new System.EventHandler(this.checkSnow_CheckedChanged);
			// 
			// domainPitchCondition
			// 
			this.domainPitchCondition.Items.Add("Damaged");
			this.domainPitchCondition.Items.Add("Medium");
			this.domainPitchCondition.Items.Add("Good");
			this.domainPitchCondition.Items.Add("Perferct");
			this.domainPitchCondition.Location = new System.Drawing.Point(91, 16);
			this.domainPitchCondition.Name = "domainPitchCondition";
			this.domainPitchCondition.Size = new System.Drawing.Size(111, 20);
			this.domainPitchCondition.TabIndex = 0;
			this.domainPitchCondition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.domainPitchCondition.Wrap = true;
			this.domainPitchCondition.SelectedItemChanged += new System.EventHandler(this.domainPitchCondition_SelectedItemChanged);
			// 
			// domainWeather
			// 
			this.domainWeather.Items.Add("Clear Day");
			this.domainWeather.Items.Add("Overcast  Day");
			this.domainWeather.Items.Add("Night");
			this.domainWeather.Location = new System.Drawing.Point(91, 60);
			this.domainWeather.Name = "domainWeather";
			this.domainWeather.Size = new System.Drawing.Size(111, 20);
			this.domainWeather.TabIndex = 2;
			this.domainWeather.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.domainWeather.Wrap = true;
			this.domainWeather.SelectedItemChanged += new System.EventHandler(this.domainWeather_SelectedItemChanged);
			// 
			// labelWeather
			// 
			this.labelWeather.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelWeather.Location = new System.Drawing.Point(6, 60);
			this.labelWeather.Name = "labelWeather";
			this.labelWeather.Size = new System.Drawing.Size(127, 20);
			this.labelWeather.TabIndex = 112;
			this.labelWeather.Text = "Weather";
			this.labelWeather.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericPitchSurrond
			// 
			this.numericPitchSurrond.Location = new System.Drawing.Point(91, 38);
			this.numericPitchSurrond.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.numericPitchSurrond.Name = "numericPitchSurrond";
			this.numericPitchSurrond.Size = new System.Drawing.Size(111, 20);
			this.numericPitchSurrond.TabIndex = 1;
			this.numericPitchSurrond.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericPitchSurrond.ThousandsSeparator = true;
			this.numericPitchSurrond.ValueChanged += new System.EventHandler(this.numericPitchSurrond_ValueChanged);
			// 
			// labelPitchCondition
			// 
			this.labelPitchCondition.BackColor = System.Drawing.SystemColors.Control;
			this.labelPitchCondition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelPitchCondition.Location = new System.Drawing.Point(6, 15);
			this.labelPitchCondition.Name = "labelPitchCondition";
			this.labelPitchCondition.Size = new System.Drawing.Size(92, 20);
			this.labelPitchCondition.TabIndex = 108;
			this.labelPitchCondition.Text = "Pitch Condition";
			this.labelPitchCondition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelPitchSurrond
			// 
			this.labelPitchSurrond.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelPitchSurrond.Location = new System.Drawing.Point(6, 37);
			this.labelPitchSurrond.Name = "labelPitchSurrond";
			this.labelPitchSurrond.Size = new System.Drawing.Size(92, 20);
			this.labelPitchSurrond.TabIndex = 110;
			this.labelPitchSurrond.Text = "Pitch Surround";
			this.labelPitchSurrond.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.comboNetType);
			this.groupBox3.Controls.Add(this.labelNetType);
			this.groupBox3.Controls.Add(this.viewer2DNet);
			this.groupBox3.Controls.Add(this.numericNet);
			this.groupBox3.Location = new System.Drawing.Point(761, 3);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(152, 282);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Net";
			// 
			// numericNet
			// 
			this.numericNet.Location = new System.Drawing.Point(14, 19);
			this.numericNet.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numericNet.Name = "numericNet";
			this.numericNet.Size = new System.Drawing.Size(64, 20);
			this.numericNet.TabIndex = 0;
			this.numericNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericNet.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericNet.ValueChanged += new System.EventHandler(this.numericNet_ValueChanged);
			// 
			// groupWeather
			// 
			this.groupWeather.Controls.Add(this.checkGenericWeather);
			this.groupWeather.Controls.Add(this.comboWeather);
			this.groupWeather.Controls.Add(this.labelGeoId);
			this.groupWeather.Controls.Add(this.weatherDec);
			this.groupWeather.Controls.Add(this.weatherNov);
			this.groupWeather.Controls.Add(this.weatherOct);
			this.groupWeather.Controls.Add(this.weatherSep);
			this.groupWeather.Controls.Add(this.weatherAug);
			this.groupWeather.Controls.Add(this.weatherJul);
			this.groupWeather.Controls.Add(this.weatherJun);
			this.groupWeather.Controls.Add(this.weatherMay);
			this.groupWeather.Controls.Add(this.weatherApr);
			this.groupWeather.Controls.Add(this.weatherMar);
			this.groupWeather.Controls.Add(this.weatherFeb);
			this.groupWeather.Controls.Add(this.weatherJan);
			this.groupWeather.Location = new System.Drawing.Point(3, 348);
			this.groupWeather.Name = "groupWeather";
			this.groupWeather.Size = new System.Drawing.Size(537, 100);
			this.groupWeather.TabIndex = 4;
			this.groupWeather.TabStop = false;
			this.groupWeather.Text = "Rain Probability";
			// 
			// checkGenericWeather
			// 
			this.checkGenericWeather.AutoSize = true;
			this.checkGenericWeather.Location = new System.Drawing.Point(365, 21);
			this.checkGenericWeather.Name = "checkGenericWeather";
			this.checkGenericWeather.Size = new System.Drawing.Size(107, 17);
			this.checkGenericWeather.TabIndex = 1;
			this.checkGenericWeather.Text = "Generic Weather";
			this.checkGenericWeather.UseVisualStyleBackColor = true;
			this.checkGenericWeather.CheckedChanged += new System.EventHandler(this.checkGenericWeather_CheckedChanged);
			// 
			// comboWeather
			// 
			this.comboWeather.FormattingEnabled = true;
			this.comboWeather.Location = new System.Drawing.Point(142, 17);
			this.comboWeather.Name = "comboWeather";
			this.comboWeather.Size = new System.Drawing.Size(170, 21);
			this.comboWeather.TabIndex = 0;
			this.comboWeather.SelectedIndexChanged += new System.EventHandler(this.comboWeather_SelectedIndexChanged);
			// 
			// labelGeoId
			// 
			this.labelGeoId.AutoSize = true;
			this.labelGeoId.BackColor = System.Drawing.SystemColors.Control;
			this.labelGeoId.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelGeoId.Location = new System.Drawing.Point(35, 20);
			this.labelGeoId.Name = "labelGeoId";
			this.labelGeoId.Size = new System.Drawing.Size(90, 13);
			this.labelGeoId.TabIndex = 53;
			this.labelGeoId.Text = "Geographic Zone";
			this.labelGeoId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pageStadiumModel
			// 
			this.pageStadiumModel.AutoScroll = true;
			this.pageStadiumModel.BackColor = System.Drawing.SystemColors.Control;
			this.pageStadiumModel.Controls.Add(this.flowPanel3DModel);
			this.pageStadiumModel.Location = new System.Drawing.Point(4, 22);
			this.pageStadiumModel.Name = "pageStadiumModel";
			this.pageStadiumModel.Padding = new System.Windows.Forms.Padding(3);
			this.pageStadiumModel.Size = new System.Drawing.Size(924, 487);
			this.pageStadiumModel.TabIndex = 1;
			this.pageStadiumModel.Text = "3D Model";
			// 
			// flowPanel3DModel
			// 
			this.flowPanel3DModel.AutoScroll = true;
			this.flowPanel3DModel.Controls.Add(this.groupEnvironment);
			this.flowPanel3DModel.Controls.Add(this.viewer2DShadow);
			this.flowPanel3DModel.Controls.Add(this.groupStadiumTexture);
			this.flowPanel3DModel.Controls.Add(this.groupAuxiliary);
			this.flowPanel3DModel.Controls.Add(this.multiViewer2DTexture);
			this.flowPanel3DModel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowPanel3DModel.Location = new System.Drawing.Point(3, 3);
			this.flowPanel3DModel.Name = "flowPanel3DModel";
			this.flowPanel3DModel.Size = new System.Drawing.Size(918, 481);
			this.flowPanel3DModel.TabIndex = 160;
			// 
			// groupEnvironment
			// 
			this.groupEnvironment.Controls.Add(this.radioModelSunset);
			this.groupEnvironment.Controls.Add(this.radioModelNight);
			this.groupEnvironment.Controls.Add(this.checkModelSunset);
			this.groupEnvironment.Controls.Add(this.radioModelClearDay);
			this.groupEnvironment.Controls.Add(this.checkModelOvercast);
			this.groupEnvironment.Controls.Add(this.radioModelOvercast);
			this.groupEnvironment.Controls.Add(this.checkModelClearDay);
			this.groupEnvironment.Controls.Add(this.checkModelNight);
			this.groupEnvironment.Location = new System.Drawing.Point(3, 3);
			this.groupEnvironment.Name = "groupEnvironment";
			this.groupEnvironment.Size = new System.Drawing.Size(123, 153);
			this.groupEnvironment.TabIndex = 102;
			this.groupEnvironment.TabStop = false;
			this.groupEnvironment.Text = "Environment";
			// 
			// radioModelSunset
			// 
			this.radioModelSunset.AutoSize = true;
			this.radioModelSunset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioModelSunset.Location = new System.Drawing.Point(7, 102);
			this.radioModelSunset.Name = "radioModelSunset";
			this.radioModelSunset.Size = new System.Drawing.Size(58, 17);
			this.radioModelSunset.TabIndex = 98;
			this.radioModelSunset.TabStop = true;
			this.radioModelSunset.Text = "Sunset";
			this.radioModelSunset.UseVisualStyleBackColor = true;
			this.radioModelSunset.CheckedChanged += new System.EventHandler(this.radioModelSunset_CheckedChanged);
			// 
			// radioModelNight
			// 
			this.radioModelNight.AutoSize = true;
			this.radioModelNight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioModelNight.Location = new System.Drawing.Point(7, 78);
			this.radioModelNight.Name = "radioModelNight";
			this.radioModelNight.Size = new System.Drawing.Size(50, 17);
			this.radioModelNight.TabIndex = 101;
			this.radioModelNight.TabStop = true;
			this.radioModelNight.Text = "Night";
			this.radioModelNight.UseVisualStyleBackColor = true;
			this.radioModelNight.CheckedChanged += new System.EventHandler(this.radioModelNight_CheckedChanged);
			// 
			// checkModelSunset
			// 
			this.checkModelSunset.BackColor = System.Drawing.SystemColors.Control;
			this.checkModelSunset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkModelSunset.Location = new System.Drawing.Point(102, 101);
			this.checkModelSunset.Name = "checkModelSunset";
			this.checkModelSunset.Size = new System.Drawing.Size(19, 20);
			this.checkModelSunset.TabIndex = 94;
			this.checkModelSunset.UseVisualStyleBackColor = false;
			this.checkModelSunset.CheckedChanged += new System.EventHandler(this.checkModelSunset_CheckedChanged);
			// 
			// radioModelClearDay
			// 
			this.radioModelClearDay.AutoSize = true;
			this.radioModelClearDay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioModelClearDay.Location = new System.Drawing.Point(7, 54);
			this.radioModelClearDay.Name = "radioModelClearDay";
			this.radioModelClearDay.Size = new System.Drawing.Size(71, 17);
			this.radioModelClearDay.TabIndex = 100;
			this.radioModelClearDay.TabStop = true;
			this.radioModelClearDay.Text = "Clear Day";
			this.radioModelClearDay.UseVisualStyleBackColor = true;
			this.radioModelClearDay.CheckedChanged += new System.EventHandler(this.radioModelClearDay_CheckedChanged);
			// 
			// checkModelOvercast
			// 
			this.checkModelOvercast.BackColor = System.Drawing.SystemColors.Control;
			this.checkModelOvercast.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkModelOvercast.Location = new System.Drawing.Point(103, 29);
			this.checkModelOvercast.Name = "checkModelOvercast";
			this.checkModelOvercast.Size = new System.Drawing.Size(19, 20);
			this.checkModelOvercast.TabIndex = 95;
			this.checkModelOvercast.UseVisualStyleBackColor = false;
			this.checkModelOvercast.CheckedChanged += new System.EventHandler(this.checkModelOvercast_CheckedChanged);
			// 
			// radioModelOvercast
			// 
			this.radioModelOvercast.AutoSize = true;
			this.radioModelOvercast.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioModelOvercast.Location = new System.Drawing.Point(8, 30);
			this.radioModelOvercast.Name = "radioModelOvercast";
			this.radioModelOvercast.Size = new System.Drawing.Size(90, 17);
			this.radioModelOvercast.TabIndex = 99;
			this.radioModelOvercast.TabStop = true;
			this.radioModelOvercast.Text = "Overcast Day";
			this.radioModelOvercast.UseVisualStyleBackColor = true;
			this.radioModelOvercast.CheckedChanged += new System.EventHandler(this.radioModelOvercast_CheckedChanged);
			// 
			// checkModelClearDay
			// 
			this.checkModelClearDay.BackColor = System.Drawing.SystemColors.Control;
			this.checkModelClearDay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkModelClearDay.Location = new System.Drawing.Point(102, 53);
			this.checkModelClearDay.Name = "checkModelClearDay";
			this.checkModelClearDay.Size = new System.Drawing.Size(19, 20);
			this.checkModelClearDay.TabIndex = 96;
			this.checkModelClearDay.UseVisualStyleBackColor = false;
			this.checkModelClearDay.CheckedChanged += new System.EventHandler(this.checkModelClearDay_CheckedChanged);
			// 
			// checkModelNight
			// 
			this.checkModelNight.BackColor = System.Drawing.SystemColors.Control;
			this.checkModelNight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkModelNight.Location = new System.Drawing.Point(102, 77);
			this.checkModelNight.Name = "checkModelNight";
			this.checkModelNight.Size = new System.Drawing.Size(19, 20);
			this.checkModelNight.TabIndex = 97;
			this.checkModelNight.UseVisualStyleBackColor = false;
			this.checkModelNight.CheckedChanged += new System.EventHandler(this.checkModelNight_CheckedChanged);
			// 
			// groupStadiumTexture
			// 
			this.groupStadiumTexture.Controls.Add(this.toolStripM720);
			this.groupStadiumTexture.Controls.Add(this.toolStripM718);
			this.groupStadiumTexture.Controls.Add(this.toolStripM717);
			this.groupStadiumTexture.Controls.Add(this.toolStripM716);
			this.groupStadiumTexture.Controls.Add(this.toolStripM715);
			this.groupStadiumTexture.Controls.Add(this.toolStripM714);
			this.groupStadiumTexture.Controls.Add(this.toolM713);
			this.groupStadiumTexture.Location = new System.Drawing.Point(266, 3);
			this.groupStadiumTexture.Name = "groupStadiumTexture";
			this.groupStadiumTexture.Size = new System.Drawing.Size(198, 196);
			this.groupStadiumTexture.TabIndex = 134;
			this.groupStadiumTexture.TabStop = false;
			this.groupStadiumTexture.Text = "3D Model Files";
			// 
			// toolStripM720
			// 
			this.toolStripM720.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripM720.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelModel720,
            this.buttonLoad720,
            this.buttonModelExport720,
            this.buttonRemove720});
			this.toolStripM720.Location = new System.Drawing.Point(3, 141);
			this.toolStripM720.Name = "toolStripM720";
			this.toolStripM720.Size = new System.Drawing.Size(192, 25);
			this.toolStripM720.TabIndex = 166;
			// 
			// labelModel720
			// 
			this.labelModel720.Name = "labelModel720";
			this.labelModel720.Size = new System.Drawing.Size(45, 22);
			this.labelModel720.Text = "m720    ";
			// 
			// buttonLoad720
			// 
			this.buttonLoad720.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonLoad720.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoad720.Image")));
			this.buttonLoad720.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonLoad720.Name = "buttonLoad720";
			this.buttonLoad720.Size = new System.Drawing.Size(23, 22);
			this.buttonLoad720.Text = "Import 3D Model";
			this.buttonLoad720.Click += new System.EventHandler(this.buttonLoad720_Click);
			// 
			// buttonModelExport720
			// 
			this.buttonModelExport720.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonModelExport720.Image = ((System.Drawing.Image)(resources.GetObject("buttonModelExport720.Image")));
			this.buttonModelExport720.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonModelExport720.Name = "buttonModelExport720";
			this.buttonModelExport720.Size = new System.Drawing.Size(23, 22);
			this.buttonModelExport720.Text = "Export 3D Model";
			this.buttonModelExport720.Click += new System.EventHandler(this.buttonModelExport720_Click);
			// 
			// buttonRemove720
			// 
			this.buttonRemove720.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonRemove720.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemove720.Image")));
			this.buttonRemove720.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRemove720.Name = "buttonRemove720";
			this.buttonRemove720.Size = new System.Drawing.Size(23, 22);
			this.buttonRemove720.Text = "Remove 3D Model";
			this.buttonRemove720.Click += new System.EventHandler(this.buttonRemove720_Click);
			// 
			// toolStripM718
			// 
			this.toolStripM718.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripM718.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelModel718,
            this.buttonLoad718,
            this.buttonModelExport718,
            this.buttonRemove718});
			this.toolStripM718.Location = new System.Drawing.Point(3, 116);
			this.toolStripM718.Name = "toolStripM718";
			this.toolStripM718.Size = new System.Drawing.Size(192, 25);
			this.toolStripM718.TabIndex = 165;
			// 
			// labelModel718
			// 
			this.labelModel718.Name = "labelModel718";
			this.labelModel718.Size = new System.Drawing.Size(45, 22);
			this.labelModel718.Text = "m718    ";
			// 
			// buttonLoad718
			// 
			this.buttonLoad718.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonLoad718.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoad718.Image")));
			this.buttonLoad718.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonLoad718.Name = "buttonLoad718";
			this.buttonLoad718.Size = new System.Drawing.Size(23, 22);
			this.buttonLoad718.Text = "Import 3D Model";
			this.buttonLoad718.Click += new System.EventHandler(this.buttonLoad718_Click);
			// 
			// buttonModelExport718
			// 
			this.buttonModelExport718.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonModelExport718.Image = ((System.Drawing.Image)(resources.GetObject("buttonModelExport718.Image")));
			this.buttonModelExport718.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonModelExport718.Name = "buttonModelExport718";
			this.buttonModelExport718.Size = new System.Drawing.Size(23, 22);
			this.buttonModelExport718.Text = "Export 3D Model";
			this.buttonModelExport718.Click += new System.EventHandler(this.buttonModelExport718_Click);
			// 
			// buttonRemove718
			// 
			this.buttonRemove718.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonRemove718.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemove718.Image")));
			this.buttonRemove718.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRemove718.Name = "buttonRemove718";
			this.buttonRemove718.Size = new System.Drawing.Size(23, 22);
			this.buttonRemove718.Text = "Remove 3D Model";
			this.buttonRemove718.Click += new System.EventHandler(this.buttonRemove718_Click);
			// 
			// toolStripM717
			// 
			this.toolStripM717.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripM717.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelModel717,
            this.buttonLoad717,
            this.buttonModelExport717,
            this.buttonRemove717});
			this.toolStripM717.Location = new System.Drawing.Point(3, 91);
			this.toolStripM717.Name = "toolStripM717";
			this.toolStripM717.Size = new System.Drawing.Size(192, 25);
			this.toolStripM717.TabIndex = 164;
			// 
			// labelModel717
			// 
			this.labelModel717.Name = "labelModel717";
			this.labelModel717.Size = new System.Drawing.Size(45, 22);
			this.labelModel717.Text = "m717    ";
			// 
			// buttonLoad717
			// 
			this.buttonLoad717.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonLoad717.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoad717.Image")));
			this.buttonLoad717.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonLoad717.Name = "buttonLoad717";
			this.buttonLoad717.Size = new System.Drawing.Size(23, 22);
			this.buttonLoad717.Text = "Import 3D Model";
			this.buttonLoad717.Click += new System.EventHandler(this.buttonLoad717_Click);
			// 
			// buttonModelExport717
			// 
			this.buttonModelExport717.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonModelExport717.Image = ((System.Drawing.Image)(resources.GetObject("buttonModelExport717.Image")));
			this.buttonModelExport717.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonModelExport717.Name = "buttonModelExport717";
			this.buttonModelExport717.Size = new System.Drawing.Size(23, 22);
			this.buttonModelExport717.Text = "Export 3D Model";
			this.buttonModelExport717.Click += new System.EventHandler(this.buttonModelExport717_Click);
			// 
			// buttonRemove717
			// 
			this.buttonRemove717.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonRemove717.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemove717.Image")));
			this.buttonRemove717.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRemove717.Name = "buttonRemove717";
			this.buttonRemove717.Size = new System.Drawing.Size(23, 22);
			this.buttonRemove717.Text = "Remove 3D Model";
			this.buttonRemove717.Click += new System.EventHandler(this.buttonRemove717_Click);
			// 
			// toolStripM716
			// 
			this.toolStripM716.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripM716.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelModel716,
            this.buttonLoad716,
            this.buttonModelExport716,
            this.buttonRemove716});
			this.toolStripM716.Location = new System.Drawing.Point(3, 66);
			this.toolStripM716.Name = "toolStripM716";
			this.toolStripM716.Size = new System.Drawing.Size(192, 25);
			this.toolStripM716.TabIndex = 163;
			// 
			// labelModel716
			// 
			this.labelModel716.Name = "labelModel716";
			this.labelModel716.Size = new System.Drawing.Size(45, 22);
			this.labelModel716.Text = "m716    ";
			// 
			// buttonLoad716
			// 
			this.buttonLoad716.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonLoad716.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoad716.Image")));
			this.buttonLoad716.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonLoad716.Name = "buttonLoad716";
			this.buttonLoad716.Size = new System.Drawing.Size(23, 22);
			this.buttonLoad716.Text = "Import 3D Model";
			this.buttonLoad716.Click += new System.EventHandler(this.buttonLoad716_Click);
			// 
			// buttonModelExport716
			// 
			this.buttonModelExport716.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonModelExport716.Image = ((System.Drawing.Image)(resources.GetObject("buttonModelExport716.Image")));
			this.buttonModelExport716.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonModelExport716.Name = "buttonModelExport716";
			this.buttonModelExport716.Size = new System.Drawing.Size(23, 22);
			this.buttonModelExport716.Text = "Export 3D Model";
			this.buttonModelExport716.Click += new System.EventHandler(this.buttonModelExport716_Click);
			// 
			// buttonRemove716
			// 
			this.buttonRemove716.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonRemove716.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemove716.Image")));
			this.buttonRemove716.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRemove716.Name = "buttonRemove716";
			this.buttonRemove716.Size = new System.Drawing.Size(23, 22);
			this.buttonRemove716.Text = "Remove 3D Model";
			this.buttonRemove716.Click += new System.EventHandler(this.buttonRemove716_Click);
			// 
			// toolStripM715
			// 
			this.toolStripM715.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripM715.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelModel715,
            this.buttonLoad715,
            this.buttonModelExport715,
            this.buttonRemove715});
			this.toolStripM715.Location = new System.Drawing.Point(3, 41);
			this.toolStripM715.Name = "toolStripM715";
			this.toolStripM715.Size = new System.Drawing.Size(192, 25);
			this.toolStripM715.TabIndex = 162;
			// 
			// labelModel715
			// 
			this.labelModel715.Name = "labelModel715";
			this.labelModel715.Size = new System.Drawing.Size(45, 22);
			this.labelModel715.Text = "m715    ";
			// 
			// buttonLoad715
			// 
			this.buttonLoad715.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonLoad715.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoad715.Image")));
			this.buttonLoad715.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonLoad715.Name = "buttonLoad715";
			this.buttonLoad715.Size = new System.Drawing.Size(23, 22);
			this.buttonLoad715.Text = "Import 3D Model";
			this.buttonLoad715.Click += new System.EventHandler(this.buttonLoad715_Click);
			// 
			// buttonModelExport715
			// 
			this.buttonModelExport715.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonModelExport715.Image = ((System.Drawing.Image)(resources.GetObject("buttonModelExport715.Image")));
			this.buttonModelExport715.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonModelExport715.Name = "buttonModelExport715";
			this.buttonModelExport715.Size = new System.Drawing.Size(23, 22);
			this.buttonModelExport715.Text = "Export 3D Model";
			this.buttonModelExport715.Click += new System.EventHandler(this.buttonModelExport715_Click);
			// 
			// buttonRemove715
			// 
			this.buttonRemove715.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonRemove715.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemove715.Image")));
			this.buttonRemove715.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRemove715.Name = "buttonRemove715";
			this.buttonRemove715.Size = new System.Drawing.Size(23, 22);
			this.buttonRemove715.Text = "Remove 3D Model";
			this.buttonRemove715.Click += new System.EventHandler(this.buttonRemove715_Click);
			// 
			// toolStripM714
			// 
			this.toolStripM714.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripM714.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelModel714,
            this.buttonLoad714,
            this.buttonModelExport714,
            this.buttonRemove714});
			this.toolStripM714.Location = new System.Drawing.Point(3, 16);
			this.toolStripM714.Name = "toolStripM714";
			this.toolStripM714.Size = new System.Drawing.Size(192, 25);
			this.toolStripM714.TabIndex = 161;
			// 
			// labelModel714
			// 
			this.labelModel714.Name = "labelModel714";
			this.labelModel714.Size = new System.Drawing.Size(45, 22);
			this.labelModel714.Text = "m714    ";
			// 
			// buttonLoad714
			// 
			this.buttonLoad714.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonLoad714.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoad714.Image")));
			this.buttonLoad714.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonLoad714.Name = "buttonLoad714";
			this.buttonLoad714.Size = new System.Drawing.Size(23, 22);
			this.buttonLoad714.Text = "Import 3D Model";
			this.buttonLoad714.Click += new System.EventHandler(this.buttonLoad714_Click);
			// 
			// buttonModelExport714
			// 
			this.buttonModelExport714.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonModelExport714.Image = ((System.Drawing.Image)(resources.GetObject("buttonModelExport714.Image")));
			this.buttonModelExport714.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonModelExport714.Name = "buttonModelExport714";
			this.buttonModelExport714.Size = new System.Drawing.Size(23, 22);
			this.buttonModelExport714.Text = "Export 3D Model";
			this.buttonModelExport714.Click += new System.EventHandler(this.buttonModelExport714_Click);
			// 
			// buttonRemove714
			// 
			this.buttonRemove714.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonRemove714.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemove714.Image")));
			this.buttonRemove714.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRemove714.Name = "buttonRemove714";
			this.buttonRemove714.Size = new System.Drawing.Size(23, 22);
			this.buttonRemove714.Text = "Remove 3D Model";
			this.buttonRemove714.Click += new System.EventHandler(this.buttonRemove714_Click);
			// 
			// toolM713
			// 
			this.toolM713.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolM713.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelModel713,
            this.buttonLoad713,
            this.buttonModelExport713,
            this.buttonRemove713});
			this.toolM713.Location = new System.Drawing.Point(3, 16);
			this.toolM713.Name = "toolM713";
			this.toolM713.Size = new System.Drawing.Size(192, 25);
			this.toolM713.TabIndex = 160;
			this.toolM713.Visible = false;
			// 
			// labelModel713
			// 
			this.labelModel713.Name = "labelModel713";
			this.labelModel713.Size = new System.Drawing.Size(45, 22);
			this.labelModel713.Text = "m713    ";
			// 
			// buttonLoad713
			// 
			this.buttonLoad713.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonLoad713.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoad713.Image")));
			this.buttonLoad713.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonLoad713.Name = "buttonLoad713";
			this.buttonLoad713.Size = new System.Drawing.Size(23, 22);
			this.buttonLoad713.Text = "Import 3D Model";
			this.buttonLoad713.Click += new System.EventHandler(this.buttonLoad713_Click);
			// 
			// buttonModelExport713
			// 
			this.buttonModelExport713.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonModelExport713.Image = ((System.Drawing.Image)(resources.GetObject("buttonModelExport713.Image")));
			this.buttonModelExport713.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonModelExport713.Name = "buttonModelExport713";
			this.buttonModelExport713.Size = new System.Drawing.Size(23, 22);
			this.buttonModelExport713.Text = "Export 3D Model";
			this.buttonModelExport713.Click += new System.EventHandler(this.buttonModelExport713_Click);
			// 
			// buttonRemove713
			// 
			this.buttonRemove713.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonRemove713.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemove713.Image")));
			this.buttonRemove713.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRemove713.Name = "buttonRemove713";
			this.buttonRemove713.Size = new System.Drawing.Size(23, 22);
			this.buttonRemove713.Text = "Remove 3D Model";
			this.buttonRemove713.Click += new System.EventHandler(this.buttonRemove713_Click);
			// 
			// groupAuxiliary
			// 
			this.groupAuxiliary.Controls.Add(this.toolStripEff);
			this.groupAuxiliary.Controls.Add(this.toolStripColl);
			this.groupAuxiliary.Controls.Add(this.toolStripTag);
			this.groupAuxiliary.Controls.Add(this.toolStripSleFile);
			this.groupAuxiliary.Location = new System.Drawing.Point(470, 3);
			this.groupAuxiliary.Name = "groupAuxiliary";
			this.groupAuxiliary.Size = new System.Drawing.Size(200, 131);
			this.groupAuxiliary.TabIndex = 160;
			this.groupAuxiliary.TabStop = false;
			this.groupAuxiliary.Text = "Auxiliary Files";
			// 
			// toolStripEff
			// 
			this.toolStripEff.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripEff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelEff,
            this.buttonLoadEff,
            this.buttonExportEff,
            this.buttonRemoveEff});
			this.toolStripEff.Location = new System.Drawing.Point(3, 91);
			this.toolStripEff.Name = "toolStripEff";
			this.toolStripEff.Size = new System.Drawing.Size(194, 25);
			this.toolStripEff.TabIndex = 164;
			// 
			// labelEff
			// 
			this.labelEff.Name = "labelEff";
			this.labelEff.Size = new System.Drawing.Size(40, 22);
			this.labelEff.Text = "eff-     ";
			// 
			// buttonLoadEff
			// 
			this.buttonLoadEff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonLoadEff.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoadEff.Image")));
			this.buttonLoadEff.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonLoadEff.Name = "buttonLoadEff";
			this.buttonLoadEff.Size = new System.Drawing.Size(23, 22);
			this.buttonLoadEff.Text = "Import eff File";
			this.buttonLoadEff.Click += new System.EventHandler(this.buttonLoadEff_Click);
			// 
			// buttonExportEff
			// 
			this.buttonExportEff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonExportEff.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportEff.Image")));
			this.buttonExportEff.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonExportEff.Name = "buttonExportEff";
			this.buttonExportEff.Size = new System.Drawing.Size(23, 22);
			this.buttonExportEff.Text = "Export eff File";
			this.buttonExportEff.Click += new System.EventHandler(this.buttonExportEff_Click);
			// 
			// buttonRemoveEff
			// 
			this.buttonRemoveEff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonRemoveEff.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemoveEff.Image")));
			this.buttonRemoveEff.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRemoveEff.Name = "buttonRemoveEff";
			this.buttonRemoveEff.Size = new System.Drawing.Size(23, 22);
			this.buttonRemoveEff.Text = "Remove eff File";
			this.buttonRemoveEff.Click += new System.EventHandler(this.buttonRemoveEff_Click);
			// 
			// toolStripColl
			// 
			this.toolStripColl.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripColl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelColl,
            this.buttonLoadColl,
            this.buttonExportColl,
            this.buttonRemoveColl});
			this.toolStripColl.Location = new System.Drawing.Point(3, 66);
			this.toolStripColl.Name = "toolStripColl";
			this.toolStripColl.Size = new System.Drawing.Size(194, 25);
			this.toolStripColl.TabIndex = 163;
			// 
			// labelColl
			// 
			this.labelColl.Name = "labelColl";
			this.labelColl.Size = new System.Drawing.Size(38, 22);
			this.labelColl.Text = "coll-    ";
			// 
			// buttonLoadColl
			// 
			this.buttonLoadColl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonLoadColl.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoadColl.Image")));
			this.buttonLoadColl.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonLoadColl.Name = "buttonLoadColl";
			this.buttonLoadColl.Size = new System.Drawing.Size(23, 22);
			this.buttonLoadColl.Text = "Import coll File";
			this.buttonLoadColl.Click += new System.EventHandler(this.buttonLoadColl_Click);
			// 
			// buttonExportColl
			// 
			this.buttonExportColl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonExportColl.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportColl.Image")));
			this.buttonExportColl.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonExportColl.Name = "buttonExportColl";
			this.buttonExportColl.Size = new System.Drawing.Size(23, 22);
			this.buttonExportColl.Text = "Export tag File";
			this.buttonExportColl.Click += new System.EventHandler(this.buttonExportColl_Click);
			// 
			// buttonRemoveColl
			// 
			this.buttonRemoveColl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonRemoveColl.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemoveColl.Image")));
			this.buttonRemoveColl.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRemoveColl.Name = "buttonRemoveColl";
			this.buttonRemoveColl.Size = new System.Drawing.Size(23, 22);
			this.buttonRemoveColl.Text = "Remove coll File";
			this.buttonRemoveColl.Click += new System.EventHandler(this.buttonRemoveColl_Click);
			// 
			// toolStripTag
			// 
			this.toolStripTag.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripTag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelTag,
            this.buttonLoadTag,
            this.buttonExportTag,
            this.buttonRemoveTag});
			this.toolStripTag.Location = new System.Drawing.Point(3, 41);
			this.toolStripTag.Name = "toolStripTag";
			this.toolStripTag.Size = new System.Drawing.Size(194, 25);
			this.toolStripTag.TabIndex = 162;
			// 
			// labelTag
			// 
			this.labelTag.Name = "labelTag";
			this.labelTag.Size = new System.Drawing.Size(39, 22);
			this.labelTag.Text = "tag-    ";
			// 
			// buttonLoadTag
			// 
			this.buttonLoadTag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonLoadTag.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoadTag.Image")));
			this.buttonLoadTag.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonLoadTag.Name = "buttonLoadTag";
			this.buttonLoadTag.Size = new System.Drawing.Size(23, 22);
			this.buttonLoadTag.Text = "Import tag File";
			this.buttonLoadTag.Click += new System.EventHandler(this.buttonLoadTag_Click);
			// 
			// buttonExportTag
			// 
			this.buttonExportTag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonExportTag.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportTag.Image")));
			this.buttonExportTag.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonExportTag.Name = "buttonExportTag";
			this.buttonExportTag.Size = new System.Drawing.Size(23, 22);
			this.buttonExportTag.Text = "Export tag File";
			this.buttonExportTag.Click += new System.EventHandler(this.buttonExportTag_Click);
			// 
			// buttonRemoveTag
			// 
			this.buttonRemoveTag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonRemoveTag.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemoveTag.Image")));
			this.buttonRemoveTag.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRemoveTag.Name = "buttonRemoveTag";
			this.buttonRemoveTag.Size = new System.Drawing.Size(23, 22);
			this.buttonRemoveTag.Text = "Remove tag File";
			this.buttonRemoveTag.Click += new System.EventHandler(this.buttonRemoveTag_Click);
			// 
			// toolStripSleFile
			// 
			this.toolStripSleFile.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripSleFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelSle,
            this.buttonLoadSle,
            this.buttonExportSle,
            this.buttonRemoveSle});
			this.toolStripSleFile.Location = new System.Drawing.Point(3, 16);
			this.toolStripSleFile.Name = "toolStripSleFile";
			this.toolStripSleFile.Size = new System.Drawing.Size(194, 25);
			this.toolStripSleFile.TabIndex = 161;
			// 
			// labelSle
			// 
			this.labelSle.AutoToolTip = true;
			this.labelSle.Name = "labelSle";
			this.labelSle.Size = new System.Drawing.Size(39, 22);
			this.labelSle.Text = "sle-     ";
			this.labelSle.ToolTipText = "sle file contains";
			// 
			// buttonLoadSle
			// 
			this.buttonLoadSle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonLoadSle.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoadSle.Image")));
			this.buttonLoadSle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonLoadSle.Name = "buttonLoadSle";
			this.buttonLoadSle.Size = new System.Drawing.Size(23, 22);
			this.buttonLoadSle.Text = "Import sle file";
			this.buttonLoadSle.Click += new System.EventHandler(this.buttonLoadSle_Click);
			// 
			// buttonExportSle
			// 
			this.buttonExportSle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonExportSle.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportSle.Image")));
			this.buttonExportSle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonExportSle.Name = "buttonExportSle";
			this.buttonExportSle.Size = new System.Drawing.Size(23, 22);
			this.buttonExportSle.Text = "Export sle File";
			this.buttonExportSle.Click += new System.EventHandler(this.buttonExportSle_Click);
			// 
			// buttonRemoveSle
			// 
			this.buttonRemoveSle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonRemoveSle.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemoveSle.Image")));
			this.buttonRemoveSle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRemoveSle.Name = "buttonRemoveSle";
			this.buttonRemoveSle.Size = new System.Drawing.Size(23, 22);
			this.buttonRemoveSle.Text = "Remove sle File";
			this.buttonRemoveSle.Click += new System.EventHandler(this.buttonRemoveSle_Click);
			// 
			// pageStadiumGui
			// 
			this.pageStadiumGui.BackColor = System.Drawing.SystemColors.Control;
			this.pageStadiumGui.Controls.Add(this.flowPanelGui);
			this.pageStadiumGui.Location = new System.Drawing.Point(4, 22);
			this.pageStadiumGui.Name = "pageStadiumGui";
			this.pageStadiumGui.Size = new System.Drawing.Size(924, 487);
			this.pageStadiumGui.TabIndex = 2;
			this.pageStadiumGui.Text = "GUI";
			// 
			// flowPanelGui
			// 
			this.flowPanelGui.AutoScroll = true;
			this.flowPanelGui.Controls.Add(this.groupStadiumGuiFIFA07);
			this.flowPanelGui.Controls.Add(this.viewer2DPreview);
			this.flowPanelGui.Controls.Add(this.viewer2DBackground);
			this.flowPanelGui.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowPanelGui.Location = new System.Drawing.Point(0, 0);
			this.flowPanelGui.Name = "flowPanelGui";
			this.flowPanelGui.Size = new System.Drawing.Size(924, 487);
			this.flowPanelGui.TabIndex = 140;
			// 
			// groupStadiumGuiFIFA07
			// 
			this.groupStadiumGuiFIFA07.Controls.Add(this.radioStadiumGuiSunset);
			this.groupStadiumGuiFIFA07.Controls.Add(this.radioStadiumGuiOvercast);
			this.groupStadiumGuiFIFA07.Controls.Add(this.radioStadiumGuiClearDay);
			this.groupStadiumGuiFIFA07.Controls.Add(this.radioStadiumGuiRainyDay);
			this.groupStadiumGuiFIFA07.Controls.Add(this.radioStadiumGuiNight);
			this.groupStadiumGuiFIFA07.Controls.Add(this.radioStadiumGuiRainyNight);
			this.groupStadiumGuiFIFA07.Location = new System.Drawing.Point(3, 3);
			this.groupStadiumGuiFIFA07.Name = "groupStadiumGuiFIFA07";
			this.groupStadiumGuiFIFA07.Size = new System.Drawing.Size(120, 165);
			this.groupStadiumGuiFIFA07.TabIndex = 138;
			this.groupStadiumGuiFIFA07.TabStop = false;
			this.groupStadiumGuiFIFA07.Text = "Environment";
			// 
			// radioStadiumGuiSunset
			// 
			this.radioStadiumGuiSunset.AutoSize = true;
			this.radioStadiumGuiSunset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioStadiumGuiSunset.Location = new System.Drawing.Point(6, 90);
			this.radioStadiumGuiSunset.Name = "radioStadiumGuiSunset";
			this.radioStadiumGuiSunset.Size = new System.Drawing.Size(58, 17);
			this.radioStadiumGuiSunset.TabIndex = 3;
			this.radioStadiumGuiSunset.TabStop = true;
			this.radioStadiumGuiSunset.Text = "Sunset";
			this.radioStadiumGuiSunset.UseVisualStyleBackColor = true;
			this.radioStadiumGuiSunset.CheckedChanged += new System.EventHandler(this.radioStadiumGuiSunset_CheckedChanged);
			// 
			// radioStadiumGuiOvercast
			// 
			this.radioStadiumGuiOvercast.AutoSize = true;
			this.radioStadiumGuiOvercast.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioStadiumGuiOvercast.Location = new System.Drawing.Point(6, 19);
			this.radioStadiumGuiOvercast.Name = "radioStadiumGuiOvercast";
			this.radioStadiumGuiOvercast.Size = new System.Drawing.Size(90, 17);
			this.radioStadiumGuiOvercast.TabIndex = 0;
			this.radioStadiumGuiOvercast.TabStop = true;
			this.radioStadiumGuiOvercast.Text = "Overcast Day";
			this.radioStadiumGuiOvercast.UseVisualStyleBackColor = true;
			this.radioStadiumGuiOvercast.CheckedChanged += new System.EventHandler(this.radioStadiumGuiOvercast_CheckedChanged);
			// 
			// radioStadiumGuiClearDay
			// 
			this.radioStadiumGuiClearDay.AutoSize = true;
			this.radioStadiumGuiClearDay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioStadiumGuiClearDay.Location = new System.Drawing.Point(5, 43);
			this.radioStadiumGuiClearDay.Name = "radioStadiumGuiClearDay";
			this.radioStadiumGuiClearDay.Size = new System.Drawing.Size(71, 17);
			this.radioStadiumGuiClearDay.TabIndex = 1;
			this.radioStadiumGuiClearDay.TabStop = true;
			this.radioStadiumGuiClearDay.Text = "Clear Day";
			this.radioStadiumGuiClearDay.UseVisualStyleBackColor = true;
			this.radioStadiumGuiClearDay.CheckedChanged += new System.EventHandler(this.radioStadiumGuiClearDay_CheckedChanged);
			// 
			// radioStadiumGuiRainyDay
			// 
			this.radioStadiumGuiRainyDay.AutoSize = true;
			this.radioStadiumGuiRainyDay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioStadiumGuiRainyDay.Location = new System.Drawing.Point(5, 67);
			this.radioStadiumGuiRainyDay.Name = "radioStadiumGuiRainyDay";
			this.radioStadiumGuiRainyDay.Size = new System.Drawing.Size(74, 17);
			this.radioStadiumGuiRainyDay.TabIndex = 2;
			this.radioStadiumGuiRainyDay.TabStop = true;
			this.radioStadiumGuiRainyDay.Text = "Rainy Day";
			this.radioStadiumGuiRainyDay.UseVisualStyleBackColor = true;
			this.radioStadiumGuiRainyDay.CheckedChanged += new System.EventHandler(this.radioStadiumGuiRainyDay_CheckedChanged);
			// 
			// radioStadiumGuiNight
			// 
			this.radioStadiumGuiNight.AutoSize = true;
			this.radioStadiumGuiNight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioStadiumGuiNight.Location = new System.Drawing.Point(5, 113);
			this.radioStadiumGuiNight.Name = "radioStadiumGuiNight";
			this.radioStadiumGuiNight.Size = new System.Drawing.Size(50, 17);
			this.radioStadiumGuiNight.TabIndex = 4;
			this.radioStadiumGuiNight.TabStop = true;
			this.radioStadiumGuiNight.Text = "Night";
			this.radioStadiumGuiNight.UseVisualStyleBackColor = true;
			this.radioStadiumGuiNight.CheckedChanged += new System.EventHandler(this.radioStadiumGuiNight_CheckedChanged);
			// 
			// radioStadiumGuiRainyNight
			// 
			this.radioStadiumGuiRainyNight.AutoSize = true;
			this.radioStadiumGuiRainyNight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioStadiumGuiRainyNight.Location = new System.Drawing.Point(5, 136);
			this.radioStadiumGuiRainyNight.Name = "radioStadiumGuiRainyNight";
			this.radioStadiumGuiRainyNight.Size = new System.Drawing.Size(80, 17);
			this.radioStadiumGuiRainyNight.TabIndex = 5;
			this.radioStadiumGuiRainyNight.TabStop = true;
			this.radioStadiumGuiRainyNight.Text = "Rainy Night";
			this.radioStadiumGuiRainyNight.UseVisualStyleBackColor = true;
			this.radioStadiumGuiRainyNight.CheckedChanged += new System.EventHandler(this.radioStadiumGuiRainyNight_CheckedChanged);
			// 
			// pageCrowd
			// 
			this.pageCrowd.Controls.Add(this.flowPanelCrowd);
			this.pageCrowd.Location = new System.Drawing.Point(4, 22);
			this.pageCrowd.Name = "pageCrowd";
			this.pageCrowd.Padding = new System.Windows.Forms.Padding(3);
			this.pageCrowd.Size = new System.Drawing.Size(924, 487);
			this.pageCrowd.TabIndex = 3;
			this.pageCrowd.Text = "Crowd";
			this.pageCrowd.UseVisualStyleBackColor = true;
			// 
			// flowPanelCrowd
			// 
			this.flowPanelCrowd.AutoScroll = true;
			this.flowPanelCrowd.BackColor = System.Drawing.SystemColors.Control;
			this.flowPanelCrowd.Controls.Add(this.groupCrowd);
			this.flowPanelCrowd.Controls.Add(this.multiViewer2DHalfCrowd);
			this.flowPanelCrowd.Controls.Add(this.multiViewer2DFullCrowd);
			this.flowPanelCrowd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowPanelCrowd.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowPanelCrowd.Location = new System.Drawing.Point(3, 3);
			this.flowPanelCrowd.Name = "flowPanelCrowd";
			this.flowPanelCrowd.Size = new System.Drawing.Size(918, 481);
			this.flowPanelCrowd.TabIndex = 0;
			// 
			// groupCrowd
			// 
			this.groupCrowd.Controls.Add(this.checkShowCrowdTextures);
			this.groupCrowd.Controls.Add(this.numericCrowdColor);
			this.groupCrowd.Controls.Add(this.labelCrowdColor);
			this.groupCrowd.Location = new System.Drawing.Point(3, 3);
			this.groupCrowd.Name = "groupCrowd";
			this.groupCrowd.Size = new System.Drawing.Size(215, 64);
			this.groupCrowd.TabIndex = 2;
			this.groupCrowd.TabStop = false;
			this.groupCrowd.Text = "Crowd color";
			// 
			// checkShowCrowdTextures
			// 
			this.checkShowCrowdTextures.Location = new System.Drawing.Point(6, 39);
			this.checkShowCrowdTextures.Name = "checkShowCrowdTextures";
			this.checkShowCrowdTextures.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkShowCrowdTextures.Size = new System.Drawing.Size(162, 24);
			this.checkShowCrowdTextures.TabIndex = 107;
			this.checkShowCrowdTextures.Text = "Show Textures";
			this.checkShowCrowdTextures.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkShowCrowdTextures.UseVisualStyleBackColor = true;
			this.checkShowCrowdTextures.CheckedChanged += new System.EventHandler(this.checkShowCrowdTextures_CheckedChanged);
			// 
			// numericCrowdColor
			// 
			this.numericCrowdColor.Location = new System.Drawing.Point(122, 16);
			this.numericCrowdColor.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.numericCrowdColor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericCrowdColor.Name = "numericCrowdColor";
			this.numericCrowdColor.Size = new System.Drawing.Size(80, 20);
			this.numericCrowdColor.TabIndex = 106;
			this.numericCrowdColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericCrowdColor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericCrowdColor.ValueChanged += new System.EventHandler(this.numericCrowdColor_ValueChanged);
			// 
			// labelCrowdColor
			// 
			this.labelCrowdColor.BackColor = System.Drawing.SystemColors.Control;
			this.labelCrowdColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelCrowdColor.Location = new System.Drawing.Point(6, 16);
			this.labelCrowdColor.Name = "labelCrowdColor";
			this.labelCrowdColor.Size = new System.Drawing.Size(85, 20);
			this.labelCrowdColor.TabIndex = 105;
			this.labelCrowdColor.Text = "Seat Color ";
			this.labelCrowdColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelNetType
			// 
			this.labelNetType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelNetType.Location = new System.Drawing.Point(14, 200);
			this.labelNetType.Name = "labelNetType";
			this.labelNetType.Size = new System.Drawing.Size(128, 20);
			this.labelNetType.TabIndex = 113;
			this.labelNetType.Text = "Net Support";
			this.labelNetType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboNetType
			// 
			this.comboNetType.FormattingEnabled = true;
			this.comboNetType.Items.AddRange(new object[] {
            "Long Rope Support",
            "No Rope Support",
            "Short Rope Support"});
			this.comboNetType.Location = new System.Drawing.Point(14, 223);
			this.comboNetType.Name = "comboNetType";
			this.comboNetType.Size = new System.Drawing.Size(128, 21);
			this.comboNetType.TabIndex = 114;
			this.comboNetType.SelectedIndexChanged += new System.EventHandler(this.comboNetType_SelectedIndexChanged);
			// 
			// viewer2DMowing
			// 
			this.viewer2DMowing.AutoTransparency = false;
			this.viewer2DMowing.BackColor = System.Drawing.Color.Transparent;
			this.viewer2DMowing.ButtonStripVisible = false;
			this.viewer2DMowing.ExtendedFormat = false;
			this.viewer2DMowing.ImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.viewer2DMowing.ImageSize = new System.Drawing.Size(512, 512);
			this.viewer2DMowing.ImageSizeMultiplier = FifaControls.Viewer2D.SizeMultiplier.FixedSize;
			this.viewer2DMowing.Location = new System.Drawing.Point(6, 45);
			this.viewer2DMowing.Name = "viewer2DMowing";
			this.viewer2DMowing.Picture = null;
			this.viewer2DMowing.Size = new System.Drawing.Size(256, 281);
			this.viewer2DMowing.TabIndex = 1;
			// 
			// multiViewer2DGrass
			// 
			this.multiViewer2DGrass.AutoTransparency = false;
			this.multiViewer2DGrass.CheckBitmapSize = false;
			this.multiViewer2DGrass.FixedSize = true;
			this.multiViewer2DGrass.Fsh = null;
			this.multiViewer2DGrass.LabelText = "Grass";
			this.multiViewer2DGrass.Location = new System.Drawing.Point(42, 108);
			this.multiViewer2DGrass.Name = "multiViewer2DGrass";
			this.multiViewer2DGrass.Size = new System.Drawing.Size(128, 174);
			this.multiViewer2DGrass.TabIndex = 4;
			// 
			// viewer2DNet
			// 
			this.viewer2DNet.AutoTransparency = true;
			this.viewer2DNet.BackColor = System.Drawing.Color.Transparent;
			this.viewer2DNet.ButtonStripVisible = false;
			this.viewer2DNet.ExtendedFormat = false;
			this.viewer2DNet.ImageLayout = System.Windows.Forms.ImageLayout.Tile;
			this.viewer2DNet.ImageSize = new System.Drawing.Size(64, 64);
			this.viewer2DNet.ImageSizeMultiplier = FifaControls.Viewer2D.SizeMultiplier.FixedSize;
			this.viewer2DNet.Location = new System.Drawing.Point(14, 44);
			this.viewer2DNet.Name = "viewer2DNet";
			this.viewer2DNet.Picture = null;
			this.viewer2DNet.Size = new System.Drawing.Size(128, 153);
			this.viewer2DNet.TabIndex = 1;
			// 
			// weatherDec
			// 
			this.weatherDec.BackColor = System.Drawing.Color.Transparent;
			this.weatherDec.Header = "Dec";
			this.weatherDec.Location = new System.Drawing.Point(472, 49);
			this.weatherDec.Name = "weatherDec";
			this.weatherDec.Size = new System.Drawing.Size(40, 45);
			this.weatherDec.TabIndex = 13;
			this.weatherDec.Value = 0;
			// 
			// weatherNov
			// 
			this.weatherNov.BackColor = System.Drawing.Color.Transparent;
			this.weatherNov.Header = "Nov";
			this.weatherNov.Location = new System.Drawing.Point(432, 49);
			this.weatherNov.Name = "weatherNov";
			this.weatherNov.Size = new System.Drawing.Size(40, 45);
			this.weatherNov.TabIndex = 12;
			this.weatherNov.Value = 0;
			// 
			// weatherOct
			// 
			this.weatherOct.BackColor = System.Drawing.Color.Transparent;
			this.weatherOct.Header = "Oct";
			this.weatherOct.Location = new System.Drawing.Point(392, 49);
			this.weatherOct.Name = "weatherOct";
			this.weatherOct.Size = new System.Drawing.Size(40, 45);
			this.weatherOct.TabIndex = 11;
			this.weatherOct.Value = 0;
			// 
			// weatherSep
			// 
			this.weatherSep.BackColor = System.Drawing.Color.Transparent;
			this.weatherSep.Header = "Sep";
			this.weatherSep.Location = new System.Drawing.Point(352, 49);
			this.weatherSep.Name = "weatherSep";
			this.weatherSep.Size = new System.Drawing.Size(40, 45);
			this.weatherSep.TabIndex = 10;
			this.weatherSep.Value = 0;
			// 
			// weatherAug
			// 
			this.weatherAug.BackColor = System.Drawing.Color.Transparent;
			this.weatherAug.Header = "Aug";
			this.weatherAug.Location = new System.Drawing.Point(312, 49);
			this.weatherAug.Name = "weatherAug";
			this.weatherAug.Size = new System.Drawing.Size(40, 45);
			this.weatherAug.TabIndex = 9;
			this.weatherAug.Value = 0;
			// 
			// weatherJul
			// 
			this.weatherJul.BackColor = System.Drawing.Color.Transparent;
			this.weatherJul.Header = "Jul";
			this.weatherJul.Location = new System.Drawing.Point(272, 49);
			this.weatherJul.Name = "weatherJul";
			this.weatherJul.Size = new System.Drawing.Size(40, 45);
			this.weatherJul.TabIndex = 8;
			this.weatherJul.Value = 0;
			// 
			// weatherJun
			// 
			this.weatherJun.BackColor = System.Drawing.Color.Transparent;
			this.weatherJun.Header = "Jun";
			this.weatherJun.Location = new System.Drawing.Point(232, 49);
			this.weatherJun.Name = "weatherJun";
			this.weatherJun.Size = new System.Drawing.Size(40, 45);
			this.weatherJun.TabIndex = 7;
			this.weatherJun.Value = 0;
			// 
			// weatherMay
			// 
			this.weatherMay.BackColor = System.Drawing.Color.Transparent;
			this.weatherMay.Header = "May";
			this.weatherMay.Location = new System.Drawing.Point(192, 49);
			this.weatherMay.Name = "weatherMay";
			this.weatherMay.Size = new System.Drawing.Size(40, 45);
			this.weatherMay.TabIndex = 6;
			this.weatherMay.Value = 0;
			// 
			// weatherApr
			// 
			this.weatherApr.BackColor = System.Drawing.Color.Transparent;
			this.weatherApr.Header = "Apr";
			this.weatherApr.Location = new System.Drawing.Point(152, 49);
			this.weatherApr.Name = "weatherApr";
			this.weatherApr.Size = new System.Drawing.Size(40, 45);
			this.weatherApr.TabIndex = 5;
			this.weatherApr.Value = 0;
			// 
			// weatherMar
			// 
			this.weatherMar.BackColor = System.Drawing.Color.Transparent;
			this.weatherMar.Header = "Mar";
			this.weatherMar.Location = new System.Drawing.Point(112, 49);
			this.weatherMar.Name = "weatherMar";
			this.weatherMar.Size = new System.Drawing.Size(40, 45);
			this.weatherMar.TabIndex = 4;
			this.weatherMar.Value = 0;
			// 
			// weatherFeb
			// 
			this.weatherFeb.BackColor = System.Drawing.Color.Transparent;
			this.weatherFeb.Header = "Feb";
			this.weatherFeb.Location = new System.Drawing.Point(72, 49);
			this.weatherFeb.Name = "weatherFeb";
			this.weatherFeb.Size = new System.Drawing.Size(40, 45);
			this.weatherFeb.TabIndex = 3;
			this.weatherFeb.Value = 0;
			// 
			// weatherJan
			// 
			this.weatherJan.BackColor = System.Drawing.Color.Transparent;
			this.weatherJan.Header = "Jan";
			this.weatherJan.Location = new System.Drawing.Point(32, 49);
			this.weatherJan.Name = "weatherJan";
			this.weatherJan.Size = new System.Drawing.Size(40, 45);
			this.weatherJan.TabIndex = 2;
			this.weatherJan.Value = 0;
			// 
			// viewer2DShadow
			// 
			this.viewer2DShadow.AutoTransparency = false;
			this.viewer2DShadow.BackColor = System.Drawing.Color.Transparent;
			this.viewer2DShadow.ButtonStripVisible = false;
			this.viewer2DShadow.ExtendedFormat = false;
			this.viewer2DShadow.ImageLayout = System.Windows.Forms.ImageLayout.None;
			this.viewer2DShadow.ImageSize = new System.Drawing.Size(128, 128);
			this.viewer2DShadow.ImageSizeMultiplier = FifaControls.Viewer2D.SizeMultiplier.FixedSize;
			this.viewer2DShadow.Location = new System.Drawing.Point(132, 3);
			this.viewer2DShadow.Name = "viewer2DShadow";
			this.viewer2DShadow.Picture = null;
			this.viewer2DShadow.Size = new System.Drawing.Size(128, 153);
			this.viewer2DShadow.TabIndex = 159;
			// 
			// multiViewer2DTexture
			// 
			this.multiViewer2DTexture.AutoTransparency = false;
			this.multiViewer2DTexture.CheckBitmapSize = false;
			this.multiViewer2DTexture.FixedSize = false;
			this.multiViewer2DTexture.Fsh = null;
			this.multiViewer2DTexture.LabelText = "Texture";
			this.multiViewer2DTexture.Location = new System.Drawing.Point(676, 3);
			this.multiViewer2DTexture.Name = "multiViewer2DTexture";
			this.multiViewer2DTexture.Size = new System.Drawing.Size(128, 150);
			this.multiViewer2DTexture.TabIndex = 155;
			// 
			// viewer2DPreview
			// 
			this.viewer2DPreview.AutoTransparency = false;
			this.viewer2DPreview.BackColor = System.Drawing.Color.Transparent;
			this.viewer2DPreview.ButtonStripVisible = false;
			this.viewer2DPreview.ExtendedFormat = false;
			this.viewer2DPreview.ImageLayout = System.Windows.Forms.ImageLayout.None;
			this.viewer2DPreview.ImageSize = new System.Drawing.Size(512, 128);
			this.viewer2DPreview.ImageSizeMultiplier = FifaControls.Viewer2D.SizeMultiplier.FixedSize;
			this.viewer2DPreview.Location = new System.Drawing.Point(129, 3);
			this.viewer2DPreview.Name = "viewer2DPreview";
			this.viewer2DPreview.Picture = null;
			this.viewer2DPreview.Size = new System.Drawing.Size(270, 124);
			this.viewer2DPreview.TabIndex = 138;
			this.viewer2DBackground.Name = "viewer2DBackground";
			this.viewer2DBackground.Size = new System.Drawing.Size(270, 124);
			// 
			// multiViewer2DHalfCrowd
			// 
			this.multiViewer2DHalfCrowd.AutoTransparency = true;
			this.multiViewer2DHalfCrowd.CheckBitmapSize = false;
			this.multiViewer2DHalfCrowd.FixedSize = false;
			this.multiViewer2DHalfCrowd.Fsh = null;
			this.multiViewer2DHalfCrowd.LabelText = "Half crowd";
			this.multiViewer2DHalfCrowd.Location = new System.Drawing.Point(3, 73);
			this.multiViewer2DHalfCrowd.Name = "multiViewer2DHalfCrowd";
			this.multiViewer2DHalfCrowd.Size = new System.Drawing.Size(128, 150);
			this.multiViewer2DHalfCrowd.TabIndex = 0;
			// 
			// multiViewer2DFullCrowd
			// 
			this.multiViewer2DFullCrowd.AutoTransparency = true;
			this.multiViewer2DFullCrowd.CheckBitmapSize = false;
			this.multiViewer2DFullCrowd.FixedSize = false;
			this.multiViewer2DFullCrowd.Fsh = null;
			this.multiViewer2DFullCrowd.LabelText = "Full crowd";
			this.multiViewer2DFullCrowd.Location = new System.Drawing.Point(3, 229);
			this.multiViewer2DFullCrowd.Name = "multiViewer2DFullCrowd";
			this.multiViewer2DFullCrowd.Size = new System.Drawing.Size(128, 150);
			this.multiViewer2DFullCrowd.TabIndex = 1;
			// 
			// pickUpControl
			// 
			this.pickUpControl.BackColor = System.Drawing.SystemColors.Control;
			this.pickUpControl.CloneButtonEnabled = true;
			this.pickUpControl.CreateButtonEnabled = true;
			this.pickUpControl.CurrentIndex = 0;
			this.pickUpControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.pickUpControl.FilterByList = null;
			this.pickUpControl.FilterEnabled = false;
			this.pickUpControl.FilterValues = null;
			this.pickUpControl.Location = new System.Drawing.Point(0, 0);
			this.pickUpControl.MainSelectionEnabled = true;
			this.pickUpControl.Name = "pickUpControl";
			this.pickUpControl.ObjectList = null;
			this.pickUpControl.RefreshButtonEnabled = true;
			this.pickUpControl.RemoveButtonEnabled = true;
			this.pickUpControl.SearchEnabled = true;
			this.pickUpControl.Size = new System.Drawing.Size(932, 25);
			this.pickUpControl.TabIndex = 0;
			this.pickUpControl.WizardButtonEnabled = false;
			this.pickUpControl.YoungPlayersEnabled = false;
			// 
			// StadiumForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(932, 538);
			this.Controls.Add(this.tabEditStadium);
			this.Controls.Add(this.pickUpControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "StadiumForm";
			this.Text = "Stadium";
			this.Load += new System.EventHandler(this.StadiumForm_Load);
			this.tabEditStadium.ResumeLayout(false);
			this.pageStadiumGeneral.ResumeLayout(false);
			this.flowPanelInfo.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericStadiumId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureHomeTeam)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericYearBuilt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericCapacity)).EndInit();
			this.groupMowingPattern.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericMowing)).EndInit();
			this.groupGrass.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericPitchSurrond)).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericNet)).EndInit();
			this.groupWeather.ResumeLayout(false);
			this.groupWeather.PerformLayout();
			this.pageStadiumModel.ResumeLayout(false);
			this.flowPanel3DModel.ResumeLayout(false);
			this.groupEnvironment.ResumeLayout(false);
			this.groupEnvironment.PerformLayout();
			this.groupStadiumTexture.ResumeLayout(false);
			this.groupStadiumTexture.PerformLayout();
			this.toolStripM720.ResumeLayout(false);
			this.toolStripM720.PerformLayout();
			this.toolStripM718.ResumeLayout(false);
			this.toolStripM718.PerformLayout();
			this.toolStripM717.ResumeLayout(false);
			this.toolStripM717.PerformLayout();
			this.toolStripM716.ResumeLayout(false);
			this.toolStripM716.PerformLayout();
			this.toolStripM715.ResumeLayout(false);
			this.toolStripM715.PerformLayout();
			this.toolStripM714.ResumeLayout(false);
			this.toolStripM714.PerformLayout();
			this.toolM713.ResumeLayout(false);
			this.toolM713.PerformLayout();
			this.groupAuxiliary.ResumeLayout(false);
			this.groupAuxiliary.PerformLayout();
			this.toolStripEff.ResumeLayout(false);
			this.toolStripEff.PerformLayout();
			this.toolStripColl.ResumeLayout(false);
			this.toolStripColl.PerformLayout();
			this.toolStripTag.ResumeLayout(false);
			this.toolStripTag.PerformLayout();
			this.toolStripSleFile.ResumeLayout(false);
			this.toolStripSleFile.PerformLayout();
			this.pageStadiumGui.ResumeLayout(false);
			this.flowPanelGui.ResumeLayout(false);
			this.groupStadiumGuiFIFA07.ResumeLayout(false);
			this.groupStadiumGuiFIFA07.PerformLayout();
			this.pageCrowd.ResumeLayout(false);
			this.flowPanelCrowd.ResumeLayout(false);
			this.groupCrowd.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericCrowdColor)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	#endregion

#region Declarations


		#region Global variables


		/// <summary>
		/// Stays null unless something assigns it; Dispose checks for null before disposing it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TabControl tabEditStadium;
		private System.Windows.Forms.TabPage pageStadiumGeneral;
		private System.Windows.Forms.GroupBox groupGrass;
		private System.Windows.Forms.DomainUpDown domainPitchCondition;
		private System.Windows.Forms.DomainUpDown domainWeather;
		private System.Windows.Forms.Label labelWeather;
		/// <summary>
		/// Public, unlike most controls here, so code outside the form can reach it, as with
		/// numericNet, numericMowing and pickUpControl.
		/// </summary>
		public System.Windows.Forms.NumericUpDown numericPitchSurrond;
		private System.Windows.Forms.Label labelPitchCondition;
		private System.Windows.Forms.Label labelPitchSurrond;
		private System.Windows.Forms.ComboBox comboHomeTeam;
		private System.Windows.Forms.CheckBox checkRetractableRoof;
		private System.Windows.Forms.PictureBox pictureHomeTeam;
		private System.Windows.Forms.TextBox textLocalStadiumName;
		private System.Windows.Forms.CheckBox checkShadowRight;
		private System.Windows.Forms.TextBox textDatabaseStadiumName;
		private System.Windows.Forms.CheckBox checkShadowLeft;
		private System.Windows.Forms.CheckBox checkTrack;
		private System.Windows.Forms.NumericUpDown numericYearBuilt;
		public System.Windows.Forms.NumericUpDown numericNet;
		private System.Windows.Forms.NumericUpDown numericCapacity;
		private System.Windows.Forms.DomainUpDown domainStadiumType;
		private System.Windows.Forms.DomainUpDown domainLocalization;
		private System.Windows.Forms.Label labelStadiumId;
		private System.Windows.Forms.Label labelDatabaseStadiumName;
		private System.Windows.Forms.Label labelLocalStadiumName;
		private System.Windows.Forms.Label labelCapacity;
		private System.Windows.Forms.Label labelStadiumType;
		private System.Windows.Forms.Label labelYearBuilt;
		private System.Windows.Forms.Label labelStadiumLocalization;
		private System.Windows.Forms.TabPage pageStadiumModel;
		private System.Windows.Forms.GroupBox groupStadiumTexture;
		private System.Windows.Forms.GroupBox groupEnvironment;
		private System.Windows.Forms.RadioButton radioModelSunset;
		private System.Windows.Forms.RadioButton radioModelNight;
		private System.Windows.Forms.CheckBox checkModelSunset;
		private System.Windows.Forms.RadioButton radioModelClearDay;
		private System.Windows.Forms.CheckBox checkModelOvercast;
		private System.Windows.Forms.RadioButton radioModelOvercast;
		private System.Windows.Forms.CheckBox checkModelClearDay;
		private System.Windows.Forms.CheckBox checkModelNight;
		private System.Windows.Forms.TabPage pageStadiumGui;
		/// <summary>
		/// Public: the GUI environment group can be reached from outside the form.
		/// </summary>
		public System.Windows.Forms.GroupBox groupStadiumGuiFIFA07;
		private System.Windows.Forms.RadioButton radioStadiumGuiOvercast;
		private System.Windows.Forms.RadioButton radioStadiumGuiClearDay;
		private System.Windows.Forms.RadioButton radioStadiumGuiRainyDay;
		private System.Windows.Forms.RadioButton radioStadiumGuiNight;
		private System.Windows.Forms.RadioButton radioStadiumGuiRainyNight;
		private System.Windows.Forms.FlowLayoutPanel flowPanelInfo;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button buttonGetId;
		private System.Windows.Forms.NumericUpDown numericStadiumId;
		private System.Windows.Forms.GroupBox groupBox3;
		private FifaControls.Viewer2D viewer2DNet;
		private FifaControls.MultiViewer2D multiViewer2DGrass;
		private FifaControls.Viewer2D viewer2DShadow;
		private FifaControls.MultiViewer2D multiViewer2DTexture;
		private System.Windows.Forms.FlowLayoutPanel flowPanel3DModel;
		private FifaControls.Viewer2D viewer2DPreview;
		private FifaControls.Viewer2D viewer2DBackground;
		private System.Windows.Forms.FlowLayoutPanel flowPanelGui;
		private System.Windows.Forms.CheckBox checkSnow;
		private System.Windows.Forms.TextBox textAirportCode;
		private System.Windows.Forms.Label labelAirportCode;
		private System.Windows.Forms.TextBox textAirportName;
		private System.Windows.Forms.Label labelAirportName;
		/// <summary>
		/// This strip is set invisible in the designer and shares its location with the 714 strip,
		/// so model 713 has no visible controls, though UpdateModelButtons still updates them.
		/// </summary>
		private System.Windows.Forms.ToolStrip toolM713;
		private System.Windows.Forms.ToolStripButton buttonLoad713;
		private System.Windows.Forms.ToolStripButton buttonModelExport713;
		private System.Windows.Forms.ToolStripButton buttonRemove713;
		private System.Windows.Forms.ToolStripLabel labelModel713;
		private System.Windows.Forms.ToolStrip toolStripM714;
		private System.Windows.Forms.ToolStripLabel labelModel714;
		private System.Windows.Forms.ToolStripButton buttonLoad714;
		private System.Windows.Forms.ToolStripButton buttonModelExport714;
		private System.Windows.Forms.ToolStripButton buttonRemove714;
		private System.Windows.Forms.ToolStrip toolStripM715;
		private System.Windows.Forms.ToolStripLabel labelModel715;
		private System.Windows.Forms.ToolStripButton buttonLoad715;
		private System.Windows.Forms.ToolStripButton buttonModelExport715;
		private System.Windows.Forms.ToolStripButton buttonRemove715;
		private System.Windows.Forms.ToolStrip toolStripM716;
		private System.Windows.Forms.ToolStripLabel labelModel716;
		private System.Windows.Forms.ToolStripButton buttonLoad716;
		private System.Windows.Forms.ToolStripButton buttonModelExport716;
		private System.Windows.Forms.ToolStripButton buttonRemove716;
		private System.Windows.Forms.ToolStrip toolStripM720;
		private System.Windows.Forms.ToolStripLabel labelModel720;
		private System.Windows.Forms.ToolStripButton buttonLoad720;
		private System.Windows.Forms.ToolStripButton buttonModelExport720;
		private System.Windows.Forms.ToolStripButton buttonRemove720;
		private System.Windows.Forms.ToolStrip toolStripM718;
		private System.Windows.Forms.ToolStripLabel labelModel718;
		private System.Windows.Forms.ToolStripButton buttonLoad718;
		private System.Windows.Forms.ToolStripButton buttonModelExport718;
		private System.Windows.Forms.ToolStripButton buttonRemove718;
		private System.Windows.Forms.ToolStrip toolStripM717;
		private System.Windows.Forms.ToolStripLabel labelModel717;
		private System.Windows.Forms.ToolStripButton buttonLoad717;
		private System.Windows.Forms.ToolStripButton buttonModelExport717;
		private System.Windows.Forms.ToolStripButton buttonRemove717;
		private System.Windows.Forms.TabPage pageCrowd;
		private System.Windows.Forms.FlowLayoutPanel flowPanelCrowd;
		private FifaControls.MultiViewer2D multiViewer2DHalfCrowd;
		private FifaControls.MultiViewer2D multiViewer2DFullCrowd;
		private System.Windows.Forms.GroupBox groupCrowd;
		private System.Windows.Forms.Label labelCrowdColor;
		private System.Windows.Forms.NumericUpDown numericCrowdColor;
		/// <summary>
		/// Public so other code can reach the pick-up control that drives stadium selection.
		/// </summary>
		public FifaControls.PickUpControl pickUpControl;
		private System.Windows.Forms.RadioButton radioStadiumGuiSunset;
		private System.Windows.Forms.GroupBox groupMowingPattern;
		private FifaControls.Viewer2D viewer2DMowing;
		public System.Windows.Forms.NumericUpDown numericMowing;
		private System.Windows.Forms.HelpProvider helpProvider;
		private System.Windows.Forms.CheckBox checkShowCrowdTextures;
		private System.Windows.Forms.GroupBox groupWeather;
		private WeatherSelector weatherFeb;
		private WeatherSelector weatherJan;
		private WeatherSelector weatherJun;
		private WeatherSelector weatherMay;
		private WeatherSelector weatherApr;
		private WeatherSelector weatherMar;
		private WeatherSelector weatherDec;
		private WeatherSelector weatherNov;
		private WeatherSelector weatherOct;
		private WeatherSelector weatherSep;
		private WeatherSelector weatherAug;
		private WeatherSelector weatherJul;
		private System.Windows.Forms.Label labelGeoId;
		/// <summary>
		/// Its item order defines the geo ids stored in m_geoid.
		/// </summary>
		private System.Windows.Forms.ComboBox comboWeather;
		private System.Windows.Forms.CheckBox checkGenericWeather;
		private System.Windows.Forms.GroupBox groupAuxiliary;
		private System.Windows.Forms.ToolStrip toolStripTag;
		private System.Windows.Forms.ToolStripLabel labelTag;
		private System.Windows.Forms.ToolStripButton buttonLoadTag;
		private System.Windows.Forms.ToolStripButton buttonExportTag;
		private System.Windows.Forms.ToolStripButton buttonRemoveTag;
		private System.Windows.Forms.ToolStrip toolStripSleFile;
		private System.Windows.Forms.ToolStripLabel labelSle;
		private System.Windows.Forms.ToolStripButton buttonLoadSle;
		private System.Windows.Forms.ToolStripButton buttonExportSle;
		private System.Windows.Forms.ToolStripButton buttonRemoveSle;
		private System.Windows.Forms.ToolStrip toolStripColl;
		private System.Windows.Forms.ToolStripLabel labelColl;
		private System.Windows.Forms.ToolStripButton buttonLoadColl;
		private System.Windows.Forms.ToolStripButton buttonExportColl;
		private System.Windows.Forms.ToolStripButton buttonRemoveColl;
		private System.Windows.Forms.ToolStrip toolStripEff;
		private System.Windows.Forms.ToolStripLabel labelEff;
		private System.Windows.Forms.ToolStripButton buttonLoadEff;
		private System.Windows.Forms.ToolStripButton buttonExportEff;
		private System.Windows.Forms.ToolStripButton buttonRemoveEff;
		private System.Windows.Forms.Label labelNetType;
		/// <summary>
		/// Its index is the stored net type minus one.
		/// </summary>
		private System.Windows.Forms.ComboBox comboNetType;


		#endregion

#endregion
	}
}
