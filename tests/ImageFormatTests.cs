/*
 * Tests ImageFormat and its FormatChecker interface: the default format set and the WebP helpers,
 * a managed subclass whose Name override is seen by Java-side ToString, and a managed checker
 * called from Java through its interface method IDs.
 */
using System;
using Android.Runtime;
using Com.Facebook.Imageformat;
using Xunit;

namespace Tests {

	public class ImageFormatTests {

		/// <summary>
		/// The base constructor is given "HEIF", but the Name override answers "HEIF-managed", and
		/// that is what ToString must return.
		/// </summary>
		class HeifFormat : ImageFormat {
			public HeifFormat () : base ("HEIF", "heic") {}
			public override string Name => "HEIF-managed";
		}

		class PngChecker : Java.Lang.Object, ImageFormat.IFormatChecker {
			public byte [] Seen;
			public int HeaderSize => 8;
			public ImageFormat DetermineFormat (byte [] header, int length)
			{
				Seen = header;
				// Only the second byte is checked, so any header with 'P' there counts as PNG.
				return header [1] == (byte) 'P' ? DefaultImageFormats.Png : ImageFormat.Unknown;
			}
		}

		[Fact]
		public void DefaultFormatsAndWebpChecks ()
		{
			var formats = DefaultImageFormats.DefaultFormats;
			// The default set holds nine formats, JPEG among them with the extension jpeg.
			Assert.Equal (9, formats.Count);
			Assert.Contains (formats, f => f.Name == "JPEG" && f.FileExtension == "jpeg");
			Assert.True (DefaultImageFormats.IsWebpFormat (DefaultImageFormats.WebpAnimated));
			// Animated WebP counts as WebP but not as static WebP, while lossless WebP counts as
			// both.
			Assert.False (DefaultImageFormats.IsStaticWebpFormat (DefaultImageFormats.WebpAnimated));
			Assert.True (DefaultImageFormats.IsStaticWebpFormat (DefaultImageFormats.WebpLossless));
			Assert.False (DefaultImageFormats.IsWebpFormat (DefaultImageFormats.Png));
			var custom = new ImageFormat ("SVG", "svg");
			Assert.Equal ("SVG", custom.ToString ());
			Assert.Equal ("svg", custom.FileExtension);
			Assert.Equal ("UNKNOWN", ImageFormat.Unknown.Name);
		}

		[Fact]
		public void JavaSideCallReachesManagedOverride ()
		{
			// ImageFormat.toString is Java-side code that calls getName.
			var format = new HeifFormat ();
			Assert.Equal ("HEIF-managed", format.ToString ());
			Assert.Equal ("heic", format.FileExtension);
		}

		[Fact]
		public unsafe void ManagedFormatCheckerIsReachedThroughConnectors ()
		{
			var checker = new PngChecker ();
			IntPtr type = JNIEnv.FindClass ("com/facebook/imageformat/ImageFormat$FormatChecker");
			// The HeaderSize property reaches Java as getHeaderSize, returning an int.
			Assert.Equal (8, JNIEnv.CallIntMethod (checker.Handle, JNIEnv.GetMethodID (type, "getHeaderSize", "()I")));

			// NewArray copies the four bytes into a Java byte array, which reaches the checker as
			// a managed byte[].
			IntPtr bytes = JNIEnv.NewArray (new byte [] { 0x89, (byte) 'P', (byte) 'N', (byte) 'G' });
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (bytes);
			args [1] = new JValue (4);
			IntPtr result = JNIEnv.CallObjectMethod (checker.Handle,
				JNIEnv.GetMethodID (type, "determineFormat", "([BI)Lcom/facebook/imageformat/ImageFormat;"), args);
			Assert.Equal (0x89, checker.Seen [0]);
			// The returned handle resolves to the same DefaultImageFormats.Png instance, not a
			// copy.
			Assert.Same (DefaultImageFormats.Png, Java.Lang.Object.GetObject<ImageFormat> (result, JniHandleOwnership.TransferLocalRef));
		}
	}
}
