// Stand-in for the game-data library (see README.md): the game's SHPI texture container, limited to uncompressed 32-bit ARGB entries.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace FifaLibrary10
{
	/// <summary>
	/// An SHPI file: "SHPI", file size, entry count, directory id; then one 4-char name and
	/// offset per entry; each entry is a 16-byte header (record id, 3-byte block size, width,
	/// height, centre x/y, position x/y) followed by its pixels. Only record id 0x7D
	/// (uncompressed 32-bit ARGB, stored B,G,R,A) is read or written; any other kind is refused.
	/// </summary>
	public class Fsh
	{
		private const int c_Argb8888 = 0x7D;
		private string m_DirectoryId = "GIMX";
		private Bitmap[] m_Bitmaps;
		private string[] m_Names;

		public int NumBitmaps
		{
			get { return m_Bitmaps.Length; }
		}

		/// <summary>
		/// Reads an SHPI file; throws NotSupportedException for an entry that is not uncompressed
		/// 32-bit ARGB and InvalidDataException for a file that is not SHPI at all.
		/// </summary>
		public Fsh(string fileName)
		{
			using (BinaryReader r = new BinaryReader(File.OpenRead(FifaEnvironment.OsPath(fileName))))
			{
				if (Encoding.ASCII.GetString(r.ReadBytes(4)) != "SHPI")
					throw new InvalidDataException("Not an SHPI file: " + fileName);
				r.ReadInt32();
				int count = r.ReadInt32();
				m_DirectoryId = Encoding.ASCII.GetString(r.ReadBytes(4));
				m_Names = new string[count];
				int[] offsets = new int[count];
				for (int i = 0; i < count; i++)
				{
					m_Names[i] = Encoding.ASCII.GetString(r.ReadBytes(4));
					offsets[i] = r.ReadInt32();
				}
				m_Bitmaps = new Bitmap[count];
				for (int i = 0; i < count; i++)
				{
					r.BaseStream.Position = offsets[i];
					int recordId = r.ReadByte();
					if (recordId != c_Argb8888)
						throw new NotSupportedException("Fsh entry " + m_Names[i] + " has kind 0x" + recordId.ToString("X2") + "; only uncompressed 32-bit ARGB (0x7D) is supported.");
					r.ReadBytes(3);
					int width = r.ReadInt16();
					int height = r.ReadInt16();
					r.ReadBytes(8);
					m_Bitmaps[i] = new Bitmap(width, height, PixelFormat.Format32bppArgb);
					CopyPixels(m_Bitmaps[i], r.ReadBytes(width * height * 4), true);
				}
			}
		}

		/// <summary>
		/// Makes an Fsh of the given images; names may be null (then "0000", "0001", ...).
		/// </summary>
		public Fsh(Bitmap[] images, string[] names)
		{
			m_Bitmaps = new Bitmap[images.Length];
			m_Names = new string[images.Length];
			for (int i = 0; i < images.Length; i++)
			{
				SetBitmap(i, images[i]);
				m_Names[i] = names != null ? names[i] : i.ToString("0000");
			}
		}

		public Bitmap GetBitmap(int index)
		{
			return m_Bitmaps[index];
		}

		/// <summary>
		/// Replaces image index by a 32-bit ARGB copy of bitmap.
		/// </summary>
		public void SetBitmap(int index, Bitmap bitmap)
		{
			Bitmap copy = new Bitmap(bitmap.Width, bitmap.Height, PixelFormat.Format32bppArgb);
			if (bitmap.PixelFormat == PixelFormat.Format32bppArgb)
			{
				// Pixel by pixel, so that half-transparent colours stay exact.
				byte[] pixels = new byte[bitmap.Width * bitmap.Height * 4];
				CopyPixels(bitmap, pixels, false);
				CopyPixels(copy, pixels, true);
			}
			else
			{
				using (Graphics g = Graphics.FromImage(copy))
					g.DrawImage(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
			}
			m_Bitmaps[index] = copy;
		}

		public string GetName(int index)
		{
			return m_Names[index];
		}

		public void Save(string fileName)
		{
			string path = FifaEnvironment.OsPath(fileName);
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			using (MemoryStream ms = new MemoryStream())
			using (BinaryWriter w = new BinaryWriter(ms))
			{
				w.Write(Encoding.ASCII.GetBytes("SHPI"));
				w.Write(0);
				w.Write(m_Bitmaps.Length);
				w.Write(FourChars(m_DirectoryId));
				int offset = 16 + 8 * m_Bitmaps.Length;
				for (int i = 0; i < m_Bitmaps.Length; i++)
				{
					w.Write(FourChars(m_Names[i]));
					w.Write(offset);
					offset += 16 + m_Bitmaps[i].Width * m_Bitmaps[i].Height * 4;
				}
				foreach (Bitmap bitmap in m_Bitmaps)
				{
					// Record id, then a 3-byte block size of 0: no attachment follows the pixels.
					w.Write((byte)c_Argb8888);
					w.Write(new byte[3]);
					w.Write((short)bitmap.Width);
					w.Write((short)bitmap.Height);
					w.Write(new byte[8]);
					byte[] pixels = new byte[bitmap.Width * bitmap.Height * 4];
					CopyPixels(bitmap, pixels, false);
					w.Write(pixels);
				}
				w.Flush();
				ms.Position = 4;
				w.Write((int)ms.Length);
				File.WriteAllBytes(path, ms.ToArray());
			}
		}

		private static byte[] FourChars(string name)
		{
			return Encoding.ASCII.GetBytes((name + "    ").Substring(0, 4));
		}

		/// <summary>
		/// Copies B,G,R,A rows between a 32-bit ARGB bitmap and a packed byte array.
		/// </summary>
		private static void CopyPixels(Bitmap bitmap, byte[] pixels, bool toBitmap)
		{
			Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
			BitmapData data = bitmap.LockBits(rect, toBitmap ? ImageLockMode.WriteOnly : ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			int row = bitmap.Width * 4;
			for (int y = 0; y < bitmap.Height; y++)
			{
				IntPtr line = new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride);
				if (toBitmap)
					System.Runtime.InteropServices.Marshal.Copy(pixels, y * row, line, row);
				else
					System.Runtime.InteropServices.Marshal.Copy(line, pixels, y * row, row);
			}
			bitmap.UnlockBits(data);
		}
	}
}
