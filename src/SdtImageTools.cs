// Image file conversion (the QR code's BMP to JPEG).
using System.Drawing;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class SdtImageTools : GxUserType
	{
		public SdtImageTools( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Writes the image at src to dst in the format of the MIME type, at the given quality
		/// (0-100). As in SdtGxCbb.save, a backslash in a path stands for this machine's separator.
		/// </summary>
		public void changeformat( string src, string dst, int quality, string mime )
		{
			src = src.Replace('\\', System.IO.Path.DirectorySeparatorChar);
			dst = dst.Replace('\\', System.IO.Path.DirectorySeparatorChar);
			ImageCodecInfo codec = System.Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.MimeType == mime);
			EncoderParameters parms = new EncoderParameters(1);
			parms.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
			using ( Image img = Image.FromFile(src) )
			{
				img.Save(dst, codec, parms);
			}
		}
	}
}
