/*
 * Runs the pipeline's bitmap classes as an app would. BitmapFactory makes each bitmap with
 * Bitmap.CreateBitmap and pairs it with SimpleBitmapReleaser in a closeable reference.
 * PrintingObserver, set on that factory, prints the bitmaps the factory reports, and FullQuality
 * supplies fixed quality answers for a static image. Bitmaps first creates, scales and crops
 * through the factory and closes all three references. It then releases a bare bitmap directly and
 * wraps another in a CloseableStaticBitmap, printing after each whether the bitmap was recycled.
 */
using System;
using Android.Graphics;
using Com.Facebook.Common.References;
using Com.Facebook.Imagepipeline.Bitmaps;
using Com.Facebook.Imagepipeline.Image;

namespace Example {

	/// <summary>Tells the image pipeline that an image is as good as it gets.</summary>
	class FullQuality : Java.Lang.Object, IQualityInfo {
		/// <summary>
		/// All three members are constant: quality 100 and both flags true, whatever image they
		/// describe.
		/// </summary>
		public int Quality => 100;
		public bool IsOfGoodEnoughQuality => true;
		public bool IsOfFullQuality => true;
	}

	/// <summary>Makes the bitmaps that the image pipeline asks for, as the app's platform would.</summary>
	class BitmapFactory : PlatformBitmapFactory {
		/// <summary>
		/// Closing the last reference to the returned bitmap hands it to SimpleBitmapReleaser.
		/// </summary>
		public override CloseableReference CreateBitmapInternal (int width, int height, Bitmap.Config config) =>
			CloseableReference.Of (Bitmap.CreateBitmap (width, height, config), SimpleBitmapReleaser.Instance);
	}

	/// <summary>Prints each bitmap that the factory makes.</summary>
	class PrintingObserver : Java.Lang.Object, PlatformBitmapFactory.IBitmapCreationObserver {
		public void OnBitmapCreated (Bitmap bitmap, Java.Lang.Object callerContext) =>
			Console.WriteLine ($"  observer: made a {bitmap.Width}x{bitmap.Height} bitmap for {callerContext}");
	}

	static partial class Jobs {
		public static void Bitmaps (int width, int height)
		{
			Console.WriteLine ("Bitmaps:");
			var factory = new BitmapFactory ();
			// The listener is set before the first CreateBitmap, so every call below can report to
			// it.
			factory.SetCreationListener (new PrintingObserver ());
			var blank = factory.CreateBitmap (width, height, Bitmap.Config.Argb8888, new Java.Lang.Object ());
			// Built from the blank bitmap, so blank must still be open here. Width and height
			// double: 40x30 becomes 80x60.
			var scaled = factory.CreateScaledBitmap ((Bitmap) blank.Get (), width * 2, height * 2, true);
			// Cuts the top-left width x height region from the scaled bitmap, one quarter of it,
			// so scaled must also still be open.
			var part = factory.CreateBitmap ((Bitmap) scaled.Get (), 0, 0, width, height);
			// Closed only after all three exist, since each later bitmap was made from the one
			// before it.
			foreach (var reference in new [] { blank, scaled, part })
				reference.Close ();

			var bitmap = Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
			// Goes straight to the releaser with no reference around it, to show the releaser's
			// effect on its own.
			SimpleBitmapReleaser.Instance.Release (bitmap);
			Console.WriteLine ($"  released a {bitmap.Width}x{bitmap.Height} bitmap: recycled {bitmap.IsRecycled}");

			bitmap = Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
			// 90 is the rotation angle the image reports. The releaser is the one the wrapper uses
			// for its bitmap.
			var image = new CloseableStaticBitmap (bitmap, SimpleBitmapReleaser.Instance, new FullQuality (), 90);
			Console.WriteLine ($"  static bitmap turned {image.RotationAngle}: {image.Width}x{image.Height}, {image.SizeInBytes} bytes, quality {image.QualityInfo.Quality}");
			image.Close ();
			// bitmap still names the same Bitmap after Close, so IsRecycled shows what closing the
			// wrapper did to it.
			Console.WriteLine ($"  closed: {image.IsClosed}, bitmap recycled {bitmap.IsRecycled}");
		}
	}
}
