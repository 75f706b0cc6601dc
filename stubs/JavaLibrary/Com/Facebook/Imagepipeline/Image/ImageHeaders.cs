// Stand-in for the Java library: reads the format, size and rotation of an encoded image from
// its header bytes (JPEG, PNG, GIF, BMP and WebP).
using System;
using System.Text;
using JavaLibrary.Com.Facebook.Imageformat;

namespace JavaLibrary.Com.Facebook.Imagepipeline.Image {

	public sealed class ImageHeaders {
		public ImageFormat Format = ImageFormat.UNKNOWN;
		public int Width = EncodedImage.UNKNOWN_WIDTH, Height = EncodedImage.UNKNOWN_HEIGHT, Rotation;

		public static ImageHeaders Read (byte [] b)
		{
			var h = new ImageHeaders ();
			if (b == null)
				return h;
			try {
				// Only these five formats are recognized, so a HEIF, ICO or DNG header stays
				// UNKNOWN here, whereas the library's default format checker also recognizes those
				// three.
				if (Is (b, 0, 0xFF, 0xD8, 0xFF))
					h.Jpeg (b);
				else if (Is (b, 0, 0x89, 'P', 'N', 'G', 0x0D, 0x0A, 0x1A, 0x0A))
					h.Set (DefaultImageFormats.PNG, Be32 (b, 16), Be32 (b, 20));
				else if (Is (b, 0, 'G', 'I', 'F', '8') && (Is (b, 4, '7', 'a') || Is (b, 4, '9', 'a')))
					h.Set (DefaultImageFormats.GIF, Le16 (b, 6), Le16 (b, 8));
				else if (Is (b, 0, 'B', 'M'))
					h.Set (DefaultImageFormats.BMP, Le32 (b, 18), Math.Abs (Le32 (b, 22)));
				else if (Is (b, 0, 'R', 'I', 'F', 'F') && Is (b, 8, 'W', 'E', 'B', 'P'))
					h.Webp (b);
			} catch (IndexOutOfRangeException) {
				// A header cut short keeps the format found so far and no size.
			}
			return h;
		}

		static bool Is (byte [] b, int at, params int [] expected)
		{
			if (b.Length < at + expected.Length)
				return false;
			for (int i = 0; i < expected.Length; i++)
				if (b [at + i] != expected [i])
					return false;
			return true;
		}

		static int Be16 (byte [] b, int i) => b [i] << 8 | b [i + 1];
		static int Be32 (byte [] b, int i) => Be16 (b, i) << 16 | Be16 (b, i + 2);
		static int Le16 (byte [] b, int i) => b [i] | b [i + 1] << 8;
		static int Le24 (byte [] b, int i) => Le16 (b, i) | b [i + 2] << 16;
		static int Le32 (byte [] b, int i) => Le24 (b, i) | b [i + 3] << 24;

		void Set (ImageFormat format, int width, int height)
		{
			Format = format;
			Width = width;
			Height = height;
		}

		void Webp (byte [] b)
		{
			string chunk = Encoding.ASCII.GetString (b, 12, 4);
			if (chunk == "VP8 ") {
				Format = DefaultImageFormats.WEBP_SIMPLE;
				if (Is (b, 23, 0x9D, 0x01, 0x2A))
					Set (Format, Le16 (b, 26) & 0x3FFF, Le16 (b, 28) & 0x3FFF);
			} else if (chunk == "VP8L") {
				Format = DefaultImageFormats.WEBP_LOSSLESS;
				int bits = Le32 (b, 21);
				if (b [20] == 0x2F)
					Set (Format, (bits & 0x3FFF) + 1, (bits >> 14 & 0x3FFF) + 1);
			} else if (chunk == "VP8X") {
				int flags = b [20];
				Format = (flags & 0x02) != 0 ? DefaultImageFormats.WEBP_ANIMATED
					: (flags & 0x10) != 0 ? DefaultImageFormats.WEBP_EXTENDED_WITH_ALPHA : DefaultImageFormats.WEBP_EXTENDED;
				Set (Format, Le24 (b, 24) + 1, Le24 (b, 27) + 1);
			}
		}

		/// <summary>Walks the JPEG segments to the frame header, taking the EXIF orientation on the way.</summary>
		void Jpeg (byte [] b)
		{
			Format = DefaultImageFormats.JPEG;
			int i = 2;
			while (i + 4 <= b.Length) {
				if (b [i] != 0xFF) {
					i++;
					continue;
				}
				int marker = b [i + 1];
				if (marker == 0xFF || marker == 0x01 || marker >= 0xD0 && marker <= 0xD7) {
					i += marker == 0xFF ? 1 : 2;
					continue;
				}
				if (marker == 0xD9 || marker == 0xDA)
					return;
				int length = Be16 (b, i + 2);
				if (marker == 0xE1 && Is (b, i + 4, 'E', 'x', 'i', 'f', 0, 0))
					Rotation = Exif (b, i + 10);
				if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC) {
					Set (Format, Be16 (b, i + 7), Be16 (b, i + 5));
					return;
				}
				i += 2 + length;
			}
		}

		/// <summary>The rotation that the orientation tag of the TIFF block at tiff asks for.</summary>
		static int Exif (byte [] b, int tiff)
		{
			bool little = Is (b, tiff, 'I', 'I');
			int U16 (int at) => little ? Le16 (b, at) : Be16 (b, at);
			int U32 (int at) => little ? Le32 (b, at) : Be32 (b, at);
			int ifd = tiff + U32 (tiff + 4);
			for (int n = U16 (ifd), e = ifd + 2; n > 0; n--, e += 12)
				if (U16 (e) == 0x0112)
					return U16 (e + 8) switch { 3 => 180, 6 => 90, 8 => 270, _ => 0 };
			return 0;
		}
	}
}
