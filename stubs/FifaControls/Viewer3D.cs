// Stand-in for the control library (see README.md): a renderer stand-in that shows the texture named by a .x model flat, not a 3D view.
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FifaLibrary10;

namespace FifaControls
{
	/// <summary>
	/// Shows the texture of a plain-text .x model (its first TextureFilename, relative to the
	/// model's folder) scaled to fit. The light, view and rotation settings are kept but unused.
	/// </summary>
	public class Viewer3D : UserControl
	{
		private Bitmap m_Texture;

		public float LightDirectionZ { get; set; }
		public float LightX { get; set; }
		public float LightY { get; set; }
		public float LightZ { get; set; }
		public float RotationX { get; set; }
		public float RotationY { get; set; }
		public float ViewX { get; set; }
		public float ViewY { get; set; }
		public float ViewZ { get; set; }

		public Viewer3D()
		{
			DoubleBuffered = true;
		}

		public void Show3D(string fileName)
		{
			string model = FifaEnvironment.OsPath(fileName);
			Match match = Regex.Match(File.ReadAllText(model), "TextureFilename\\s*\\{\\s*\"([^\"]*)\"");
			string texture = fileName.Substring(0, fileName.LastIndexOfAny(new[] { '\\', '/' }) + 1) + match.Groups[1].Value;
			SetTexture(LoadCopy(texture) ?? LoadCopy(FifaEnvironment.OsPath(texture)));
		}

		/// <summary>
		/// A copy of the image, so the file stays free for the next texture written under that name;
		/// null when there is none. System.Drawing keeps the backslashes of a path in the name of
		/// the file it writes, so a texture saved beside a backslash path is read under that name.
		/// </summary>
		private static Bitmap LoadCopy(string file)
		{
			try
			{
				using (Bitmap image = new Bitmap(file))
					return new Bitmap(image);
			}
			catch (ArgumentException)
			{
				return null;
			}
		}

		public void ShowEmpty()
		{
			SetTexture(null);
		}

		private void SetTexture(Bitmap texture)
		{
			if (m_Texture != null) m_Texture.Dispose();
			m_Texture = texture;
			Invalidate();
		}

		/// <summary>What is shown, as a new bitmap of the client size.</summary>
		public Bitmap Photo()
		{
			Bitmap photo = new Bitmap(ClientSize.Width, ClientSize.Height);
			using (Graphics g = Graphics.FromImage(photo))
				Draw(g);
			return photo;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Draw(e.Graphics);
		}

		private void Draw(Graphics g)
		{
			g.Clear(BackColor);
			if (m_Texture == null) return;
			float scale = Math.Min((float)ClientSize.Width / m_Texture.Width, (float)ClientSize.Height / m_Texture.Height);
			int width = (int)(m_Texture.Width * scale);
			int height = (int)(m_Texture.Height * scale);
			g.DrawImage(m_Texture, (ClientSize.Width - width) / 2, (ClientSize.Height - height) / 2, width, height);
		}
	}
}
