// Stand-in for the game-data library (see README.md): a kit's textures (kit texture with its optional arm band, mini kit).
using System.Drawing;

namespace FifaLibrary10
{
	public partial class Kit
	{
		/// <summary>
		/// zdata name of the kit texture; its second image, when there is one, is the arm band.
		/// </summary>
		public string KitTextureFileName()
		{
			return "kit_" + m_teamid + "_" + m_kittype + ".fsh";
		}

		public Bitmap GetKitTexture()
		{
			return FifaEnvironment.ReadBitmap(FifaEnvironment.ZdataPath(KitTextureFileName()), 0);
		}

		public bool SetKitTexture(Fsh fsh)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.ZdataPath(KitTextureFileName()), fsh);
		}

		public bool SetKitTexture(Bitmap bitmap)
		{
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.ZdataPath(KitTextureFileName()), bitmap);
		}

		public bool DeleteKitTexture()
		{
			return FifaEnvironment.DeleteFromZdata(KitTextureFileName());
		}

		/// <summary>
		/// The arm band image stored with the kit texture, or null.
		/// </summary>
		public Bitmap GetArmBand()
		{
			return FifaEnvironment.ReadBitmap(FifaEnvironment.ZdataPath(KitTextureFileName()), 1);
		}

		/// <summary>
		/// Stores kit texture [0] and arm band [1] together; without an arm band only the texture.
		/// </summary>
		public bool SetKitAndArmBand(Bitmap[] bitmaps)
		{
			if (bitmaps[1] == null)
				return SetKitTexture(bitmaps[0]);
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.ZdataPath(KitTextureFileName()), bitmaps);
		}

		/// <summary>
		/// gui base name of the mini kit.
		/// </summary>
		public string MiniKitBaseFileName()
		{
			return "minikit_" + m_teamid + "_" + m_kittype;
		}

		public Bitmap GetMiniKit()
		{
			return FifaEnvironment.ReadBitmap(FifaEnvironment.GuiPath(MiniKitBaseFileName()), 0);
		}

		public bool SetMiniKit(Fsh fsh)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.GuiPath(MiniKitBaseFileName()), fsh);
		}

		public bool SetMiniKit(Bitmap bitmap)
		{
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.GuiPath(MiniKitBaseFileName()), bitmap);
		}

		public bool DeleteMiniKit()
		{
			return FifaEnvironment.DeleteArchived(FifaEnvironment.GuiPath(MiniKitBaseFileName()));
		}
	}
}
