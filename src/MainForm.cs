using System;
using System.Configuration;
using System.Windows.Forms;
using FifaLibrary10;

namespace CreationMaster
{
	/// <summary>
	/// Main window: opens and saves a game folder and shows one editor at a time.
	/// </summary>
	public class MainForm : Form
	{
		/// <summary>
		/// The main window, for the editors' jumps to one another.
		/// </summary>
		public static MainForm CM;
		/// <summary>
		/// When set in the exe's .config (appSettings key ArmBandPatch), kit textures carry the arm band.
		/// </summary>
		public static bool m_ArmBandPatch = ConfigurationManager.AppSettings["ArmBandPatch"] == "true";

		public TeamForm m_TeamForm;
		public StadiumForm m_StadiumForm;
		public GlovesForm m_GlovesForm;
		private Form m_CurrentEditor;
		private Panel panelEditor = new Panel();
		private MenuStrip menuMain = new MenuStrip();
		private ToolStripMenuItem menuSave;
		private ToolStripMenuItem menuEditors;

		public MainForm(string gameFolder)
		{
			CM = this;
			Text = "Editor";
			ClientSize = new System.Drawing.Size(1180, 700);
			panelEditor.Dock = DockStyle.Fill;
			ToolStripMenuItem menuFile = new ToolStripMenuItem("&File");
			menuFile.DropDownItems.Add("&Open...", null, menuOpen_Click);
			menuSave = new ToolStripMenuItem("&Save", null, menuSave_Click);
			menuFile.DropDownItems.Add(menuSave);
			menuFile.DropDownItems.Add("E&xit", null, delegate { Close(); });
			menuEditors = new ToolStripMenuItem("&Editors");
			menuEditors.DropDownItems.Add("&Teams", null, delegate { ShowEditor(m_TeamForm); });
			menuEditors.DropDownItems.Add("&Stadiums", null, delegate { ShowEditor(m_StadiumForm); });
			menuEditors.DropDownItems.Add("&Accessories", null, delegate { ShowEditor(m_GlovesForm); });
			menuMain.Items.Add(menuFile);
			menuMain.Items.Add(menuEditors);
			Controls.Add(panelEditor);
			Controls.Add(menuMain);
			MainMenuStrip = menuMain;
			menuSave.Enabled = menuEditors.Enabled = false;
			if (gameFolder != null)
				OpenGame(gameFolder);
		}

		/// <summary>
		/// Opens a game folder and shows the team editor on it. The editors read the database
		/// when first shown, so they are made anew for each folder.
		/// </summary>
		public void OpenGame(string gameFolder)
		{
			FifaEnvironment.Open(gameFolder);
			panelEditor.Controls.Clear();
			m_CurrentEditor = null;
			m_TeamForm = (TeamForm) AddEditor(new TeamForm());
			m_StadiumForm = (StadiumForm) AddEditor(new StadiumForm());
			m_GlovesForm = (GlovesForm) AddEditor(new GlovesForm());
			menuSave.Enabled = menuEditors.Enabled = true;
			Text = "Editor - " + gameFolder;
			ShowEditor(m_TeamForm);
		}

		private Form AddEditor(Form editor)
		{
			editor.TopLevel = false;
			editor.FormBorderStyle = FormBorderStyle.None;
			editor.Dock = DockStyle.Fill;
			editor.Visible = false;
			panelEditor.Controls.Add(editor);
			return editor;
		}

		/// <summary>
		/// Hides the editor shown and shows the one given. The team or stadium editor shown again
		/// reloads its lists and its object, as its Refresh does, since another editor may have
		/// changed them.
		/// </summary>
		public void ShowEditor(Form editor)
		{
			bool again = editor != m_CurrentEditor && editor.Created;
			if (m_CurrentEditor != null && m_CurrentEditor != editor)
				m_CurrentEditor.Visible = false;
			m_CurrentEditor = editor;
			editor.Show();
			editor.BringToFront();
			if (again && editor == m_TeamForm)
				m_TeamForm.RefreshTeam(null, null);
			else if (again && editor == m_StadiumForm)
				m_StadiumForm.RefreshStadium(null, null);
		}

		/// <summary>
		/// Shows the editor of a team or a stadium with that object loaded. Other objects have no
		/// editor here.
		/// </summary>
		public void JumpTo(object obj)
		{
			if (obj is Team)
			{
				ShowEditor(m_TeamForm);
				m_TeamForm.pickUpControl.comboFilterValue.SelectedIndex = -1;
				m_TeamForm.pickUpControl.combo.SelectedItem = obj;
			}
			else if (obj is Stadium)
			{
				ShowEditor(m_StadiumForm);
				m_StadiumForm.pickUpControl.combo.SelectedItem = obj;
			}
		}

		private void menuOpen_Click(object sender, EventArgs e)
		{
			string folder = FifaEnvironment.AskFolder("Select the game folder", null);
			if (folder != null)
				OpenGame(folder);
		}

		private void menuSave_Click(object sender, EventArgs e)
		{
			FifaEnvironment.Save();
		}
	}
}
