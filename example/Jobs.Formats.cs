/*
 * Lists each default image format with its name, its extension and both WebP tests. It then prints
 * an ImageFormat built directly, a managed subclass and the Unknown format.
 */
using System;
using Com.Facebook.Imageformat;

namespace Example {

	/// <summary>A format of the app's own, as a managed subclass.</summary>
	class HeifFormat : ImageFormat {
		/// <summary>
		/// The base gets the extension heic, but the override below makes FileExtension report
		/// heif, whatever the base stored.
		/// </summary>
		public HeifFormat () : base ("HEIF", "heic") {}

		public override string FileExtension => "heif";
	}

	static partial class Jobs {
		public static void Formats ()
		{
			Console.WriteLine ("Image formats:");
			foreach (var format in DefaultImageFormats.DefaultFormats)
				Console.WriteLine ($"  {format} ({format.Name}, .{format.FileExtension}) webp={DefaultImageFormats.IsWebpFormat (format)} static-webp={DefaultImageFormats.IsStaticWebpFormat (format)}");
			var custom = new ImageFormat ("SVG", "svg");
			Console.WriteLine ($"  custom: {custom} (.{custom.FileExtension}) webp={DefaultImageFormats.IsWebpFormat (custom)}");
			var subclass = new HeifFormat ();
			Console.WriteLine ($"  subclass: {subclass} (.{subclass.FileExtension})");
			Console.WriteLine ($"  unknown: {ImageFormat.Unknown}");
		}
	}
}
