// Stand-in for the control library (see README.md): a viewer of the images of one fsh.
using System.Drawing;
using System.Windows.Forms;
using FifaLibrary10;

namespace FifaControls
{
	/// <summary>
	/// Shows one image of Fsh, chosen with the number box. Importing an fsh replaces the one
	/// shown; importing an image replaces the image shown inside it. Nothing is stored until Save
	/// hands the Fsh to FshSave. AutoTransparency, CheckBitmapSize and FixedSize are kept for the
	/// designer only.
	/// </summary>
	public class MultiViewer2D : UserControl
	{
		public delegate bool FshSaveHandler(object sender, Fsh fsh);
		public delegate bool FshExportHandler(object sender);

		public FshSaveHandler FshSave;
		public FshExportHandler FshExport;

		private Label m_Label = new Label();
		private Panel m_View = new Panel();
		private NumericUpDown m_Index = new NumericUpDown();
		private FlowLayoutPanel m_Strip = new FlowLayoutPanel();
		private Fsh m_Fsh;
		private string m_Folder;

		public bool AutoTransparency { get; set; }
		public bool CheckBitmapSize { get; set; }
		public bool FixedSize { get; set; }

		public MultiViewer2D()
		{
			m_Label.Dock = DockStyle.Top;
			m_Label.Height = 16;
			m_View.Dock = DockStyle.Fill;
			m_View.BackgroundImageLayout = ImageLayout.Zoom;
			m_Strip.Dock = DockStyle.Bottom;
			m_Strip.AutoSize = true;
			m_Index.Width = 36;
			m_Index.ValueChanged += delegate { ShowImage(); };
			m_Strip.Controls.Add(m_Index);
			AddButton("Fsh", delegate { ImportFsh(); });
			AddButton("Img", delegate { ImportImage(); });
			AddButton("Sav", delegate { Save(); });
			AddButton("Exp", delegate { Export(); });
			Controls.Add(m_View);
			Controls.Add(m_Label);
			Controls.Add(m_Strip);
		}

		private void AddButton(string text, System.EventHandler click)
		{
			Button button = new Button();
			button.Text = text;
			button.Size = new Size(30, 22);
			button.Margin = new Padding(1);
			button.Click += click;
			m_Strip.Controls.Add(button);
		}

		public string LabelText
		{
			get { return m_Label.Text; }
			set { m_Label.Text = value; }
		}

		/// <summary>The fsh shown, from its first image.</summary>
		public Fsh Fsh
		{
			get { return m_Fsh; }
			set
			{
				m_Fsh = value;
				m_Index.Value = 0;
				m_Index.Maximum = value == null ? 0 : value.NumBitmaps - 1;
				ShowImage();
			}
		}

		private void ShowImage()
		{
			m_View.BackgroundImage = m_Fsh == null ? null : m_Fsh.GetBitmap((int)m_Index.Value);
		}

		/// <summary>Asks for an fsh file and shows it in place of the current one.</summary>
		public void ImportFsh()
		{
			string fileName = Viewer2D.AskFile("Import fsh", Viewer2D.c_FshFilter, ref m_Folder);
			if (fileName != null) Fsh = new Fsh(fileName);
		}

		/// <summary>Asks for an image file and puts it in place of the image shown.</summary>
		public void ImportImage()
		{
			if (m_Fsh == null) return;
			string fileName = Viewer2D.AskFile("Import image", Viewer2D.c_ImageFilter, ref m_Folder);
			if (fileName == null) return;
			m_Fsh.SetBitmap((int)m_Index.Value, Viewer2D.LoadBitmap(fileName));
			ShowImage();
		}

		public bool Save()
		{
			return m_Fsh != null && FshSave != null && FshSave(this, m_Fsh);
		}

		public bool Export()
		{
			return FshExport != null && FshExport(this);
		}
	}
}
