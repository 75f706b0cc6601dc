using System;
using System.IO;
using Android.Runtime;
using Com.Facebook.Common.Internal;
using Image = Com.Facebook.Imagepipeline.Image.EncodedImage;

namespace Example {

	/// <summary>Hands the encoded image a new stream over the file each time it asks.</summary>
	class FileStreamSupplier : Java.Lang.Object, ISupplier {
		readonly string path;

		public FileStreamSupplier (string path)
		{
			this.path = path;
		}

		public Java.Lang.Object Get () => new InputStreamAdapter (File.OpenRead (path));
	}

	static partial class Jobs {
		/// <summary>Parses the image file; its width and height, or null where it can't be read or isn't an image.</summary>
		public static (int Width, int Height)? EncodedImage (string image)
		{
			Console.WriteLine ("Encoded image:");
			long length;
			try {
				using (var file = File.OpenRead (image))
					length = file.Length;
			} catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) {
				Console.WriteLine ($"  cannot read the image file '{image}': {e.Message}");
				return null;
			}
			var encoded = new Image (new FileStreamSupplier (image), (int) length);
			encoded.ParseMetaData ();
			Console.WriteLine ($"  {image}: format {encoded.ImageFormat}, size {encoded.Size} bytes, {encoded.Width}x{encoded.Height}, rotation {encoded.RotationAngle}");
			var size = (encoded.Width, encoded.Height);
			Image.CloseSafely (encoded);
			if (size.Width == Image.UnknownWidth || size.Height == Image.UnknownHeight) {
				Console.WriteLine ($"  '{image}' is not an image that the library recognises");
				return null;
			}
			return size;
		}
	}
}
