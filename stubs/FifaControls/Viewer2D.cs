// Stand-in for the control library (see README.md): an image viewer with import, export and remove buttons.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FifaLibrary10;

namespace FifaControls
{
	/// <summary>
	/// Shows Picture as the background image. The buttons ask for a file and hand it to the
	/// form's handler; the picture changes only when the handler returns true. The layout
	/// settings other than ImageLayout are kept for the designer only.
	/// </summary>
	public class Viewer2D : UserControl
	{
		public delegate bool FshImportHandler(object sender, Fsh fsh);
		public delegate bool ImageImportHandler(object sender, Bitmap bitmap);
		public delegate bool FshExportHandler(object sender);
		public delegate bool ImageDeleteHandler(object sender);

		public enum SizeMultiplier { FixedSize, Times2, Times4 }

		internal const string c_ImageFilter = "Image files|*.png;*.bmp;*.jpg;*.gif;*.tga|All files|*.*";
		internal const string c_FshFilter = "Fsh files|*.fsh|All files|*.*";

		public FshImportHandler FshImport;
		public ImageImportHandler ImageImport;
		public FshExportHandler FshExport;
		public ImageDeleteHandler ImageDelete;

		public Button buttonImportFsh = new Button();
		public Button buttonImportImage = new Button();
		public Button buttonExport = new Button();
		public Button buttonRemove = new Button();
		public Button buttonFullSize = new Button();
		private FlowLayoutPanel m_Strip = new FlowLayoutPanel();
		private Image m_Picture;
		private string m_Folder;

		public bool AutoTransparency { get; set; }
		public bool ExtendedFormat { get; set; }
		public Size ImageSize { get; set; }
		public SizeMultiplier ImageSizeMultiplier { get; set; }

		public Viewer2D()
		{
			AddButton(buttonImportFsh, "Fsh", delegate { ImportFsh(); });
			AddButton(buttonImportImage, "Img", delegate { ImportImage(); });
			AddButton(buttonExport, "Exp", delegate { Export(); });
			AddButton(buttonRemove, "Del", delegate { Remove(); });
			AddButton(buttonFullSize, "1:1", delegate { FullSize(); });
			buttonFullSize.Visible = false;
			m_Strip.Dock = DockStyle.Bottom;
			m_Strip.AutoSize = true;
			Controls.Add(m_Strip);
		}

		private void AddButton(Button button, string text, System.EventHandler click)
		{
			button.Text = text;
			button.Size = new Size(34, 22);
			button.Margin = new Padding(1);
			button.Click += click;
			m_Strip.Controls.Add(button);
		}

		public Image Picture
		{
			get { return m_Picture; }
			set { BackgroundImage = m_Picture = value; }
		}

		public ImageLayout ImageLayout
		{
			get { return BackgroundImageLayout; }
			set { BackgroundImageLayout = value; }
		}

		public bool ButtonStripVisible
		{
			get { return m_Strip.Visible; }
			set { m_Strip.Visible = value; }
		}

		/// <summary>Disposes the picture shown and clears the view.</summary>
		public void DisposeBitmap()
		{
			Image picture = m_Picture;
			Picture = null;
			if (picture != null) picture.Dispose();
		}

		/// <summary>Asks for a file to import, starting in folder, which becomes the file's folder.</summary>
		internal static string AskFile(string title, string filter, ref string folder)
		{
			string fileName = FifaEnvironment.AskOpenFile(title, filter, folder);
			if (fileName != null) folder = Path.GetDirectoryName(fileName);
			return fileName;
		}

		/// <summary>Asks for an fsh file; when FshImport accepts it, its first image is shown.</summary>
		public bool ImportFsh()
		{
			string fileName = AskFile("Import fsh", c_FshFilter, ref m_Folder);
			if (fileName == null || FshImport == null) return false;
			Fsh fsh = new Fsh(fileName);
			return Offer(fsh.GetBitmap(0), () => FshImport(this, fsh));
		}

		/// <summary>Asks for an image file; when ImageImport accepts it, it is shown.</summary>
		public bool ImportImage()
		{
			string fileName = AskFile("Import image", c_ImageFilter, ref m_Folder);
			if (fileName == null || ImageImport == null) return false;
			Bitmap bitmap = LoadBitmap(fileName);
			return Offer(bitmap, () => ImageImport(this, bitmap));
		}

		/// <summary>
		/// Shows the image while the handler runs, as the handlers read the new picture from the
		/// viewer; the old picture comes back when the handler refuses it.
		/// </summary>
		private bool Offer(Image image, Func<bool> handler)
		{
			Image old = Picture;
			Picture = image;
			if (handler()) return true;
			Picture = old;
			return false;
		}

		/// <summary>A copy of the image file, so the file is not held open.</summary>
		internal static Bitmap LoadBitmap(string fileName)
		{
			using (Image image = Image.FromFile(FifaEnvironment.OsPath(fileName)))
				return new Bitmap(image);
		}

		public bool Export()
		{
			return FshExport != null && FshExport(this);
		}

		/// <summary>When ImageDelete agrees, the picture is cleared.</summary>
		public bool Remove()
		{
			if (ImageDelete == null || !ImageDelete(this)) return false;
			Picture = null;
			return true;
		}

		/// <summary>Shows the picture at its own size in a window of its own.</summary>
		public void FullSize()
		{
			if (m_Picture == null) return;
			Form form = new Form();
			form.Text = m_Picture.Width + " x " + m_Picture.Height;
			form.AutoScroll = true;
			PictureBox box = new PictureBox();
			box.SizeMode = PictureBoxSizeMode.AutoSize;
			box.Image = m_Picture;
			form.Controls.Add(box);
			form.Show();
		}
	}
}
