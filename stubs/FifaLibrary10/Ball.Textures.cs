// Stand-in for the game-data library (see README.md): a ball's texture and its 3D preview file.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace FifaLibrary10
{
	public partial class Ball
	{
		/// <summary>
		/// zdata name of the texture of ball id.
		/// </summary>
		private static string BallTextureFileName(int id)
		{
			return "ball_" + id + ".fsh";
		}

		public Bitmap GetBallTexture()
		{
			return FifaEnvironment.ReadBitmap(FifaEnvironment.ZdataPath(BallTextureFileName(Id)), 0);
		}

		/// <summary>
		/// Writes the ball model fileName (a plain-text .x) and, beside it, the bitmap as the png
		/// that the model names as its texture.
		/// </summary>
		public void CreateNear3D(string fileName, Bitmap bitmap)
		{
			string path = FifaEnvironment.OsPath(fileName);
			string png = Path.ChangeExtension(Path.GetFileName(path), ".png");
			bitmap.Save(Path.Combine(Path.GetDirectoryName(path), png), ImageFormat.Png);
			File.WriteAllText(path, "xof 0303txt 0032\nMaterial ball {\n 1.0;1.0;1.0;1.0;;\n 0.0;\n 0.0;0.0;0.0;;\n 0.0;0.0;0.0;;\n TextureFilename { \"" + png + "\"; }\n}\n");
		}
	}
}
