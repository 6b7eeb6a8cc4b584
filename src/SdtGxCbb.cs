// QR code image of a text (the CFE's QR link), written as a BMP file.
using System.IO;
using GeneXus.Application;
using GeneXus.Utils;
using QRCoder;

namespace GeneXus.Programs
{
	public class SdtGxCbb : GxUserType
	{
		private byte[] image;

		public SdtGxCbb( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Encodes the text as a QR code: mode (only "Byte" is used), size of one module in pixels,
		/// QR version and error correction level ("L", "M", "Q" or "H"). A text too long for the
		/// version throws.
		/// </summary>
		public void generateimage( string mode, int scale, int version, string correction, string text )
		{
			QRCodeGenerator.ECCLevel level = (QRCodeGenerator.ECCLevel)System.Enum.Parse(typeof(QRCodeGenerator.ECCLevel), correction);
			QRCodeData data = new QRCodeGenerator().CreateQrCode(text, level, false, false, QRCodeGenerator.EciMode.Default, version);
			image = new BitmapByteQRCode(data).GetGraphic(scale);
		}

		/// <summary>
		/// Writes the image as a BMP file, making its folder if needed. The callers build Windows
		/// paths ("...\\cbb\\name.bmp"); a backslash stands for this machine's separator.
		/// </summary>
		public void save( string path )
		{
			path = path.Replace('\\', Path.DirectorySeparatorChar);
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			File.WriteAllBytes(path, image);
		}
	}
}
