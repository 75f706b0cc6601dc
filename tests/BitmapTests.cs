/*
 * Tests bitmap ownership and creation. SimpleBitmapReleaser recycles bitmaps.
 * CloseableStaticBitmap wraps a bitmap either directly with a releaser or from a shared
 * CloseableReference, and the tests show the bitmap is recycled only when the last reference
 * closes. The nested Factory subclasses PlatformBitmapFactory by supplying only
 * CreateBitmapInternal; the tests show that each CreateBitmap and CreateScaledBitmap overload
 * sizes, copies and validates its bitmap on top of it, and that every call notifies a creation
 * observer. AnimatedFactoryTests reuses Factory.
 */
using System;
using Android.Graphics;
using Com.Facebook.Common.References;
using Com.Facebook.Imagepipeline.Bitmaps;
using Com.Facebook.Imagepipeline.Image;
using Xunit;

namespace Tests {

	public class BitmapTests {

		[Fact]
		public void ReleaserRecyclesTheBitmap ()
		{
			var bitmap = Bitmap.CreateBitmap (3, 2, Bitmap.Config.Argb8888);
			SimpleBitmapReleaser.Instance.Release (bitmap);
			Assert.True (bitmap.IsRecycled);
		}
	

		/// <summary>
		/// Reports full quality so the test can check that QualityInfo returns this same object.
		/// </summary>
		class FullQuality : Java.Lang.Object, IQualityInfo {
			public int Quality => 100;
			public bool IsOfGoodEnoughQuality => true;
			public bool IsOfFullQuality => true;
		}

		[Fact]
		public void StaticBitmapFromBitmapAndReleaser ()
		{
			var bitmap = Bitmap.CreateBitmap (3, 2, Bitmap.Config.Argb8888);
			var quality = new FullQuality ();
			var image = new CloseableStaticBitmap (bitmap, SimpleBitmapReleaser.Instance, quality, 0);
			// SizeInBytes is width times height times bytes per pixel: 3 × 2 × 4 for ARGB_8888
			// gives 24.
			Assert.Equal ((3, 2, 0, 24), (image.Width, image.Height, image.RotationAngle, image.SizeInBytes));
			Assert.Same (quality, image.QualityInfo);
			Assert.Equal (bitmap, image.UnderlyingBitmap);
			image.Close ();
			Assert.True (image.IsClosed);
			Assert.True (bitmap.IsRecycled);
		}

		[Fact]
		public void StaticBitmapFromReferenceTurnedAQuarter ()
		{
			var bitmap = Bitmap.CreateBitmap (3, 2, Bitmap.Config.Rgb565);
			var reference = CloseableReference.Of (bitmap, SimpleBitmapReleaser.Instance);
			// A rotation of 90 swaps the reported dimensions, so the 3×2 bitmap reads as 2 wide
			// and 3 high.
			var image = new CloseableStaticBitmap (reference, new FullQuality (), 90);
			// Closing the caller's reference is allowed, because the image took its own share of
			// the bitmap.
			reference.Close ();
			// RGB_565 uses 2 bytes per pixel: 3 × 2 × 2 = 12.
			Assert.Equal ((2, 3, 12), (image.Width, image.Height, image.SizeInBytes));
			var clone = image.CloneUnderlyingBitmapReference ();
			// ConvertToBitmapReference hands the image's reference to the caller and closes the
			// image, which is why a later clone is null and a second convert throws.
			var converted = image.ConvertToBitmapReference ();
			Assert.True (image.IsClosed);
			Assert.Null (image.CloneUnderlyingBitmapReference ());
			Assert.Throws<Java.Lang.NullPointerException> (() => image.ConvertToBitmapReference ());
			converted.Close ();
			// The bitmap outlives the converted reference because the clone still holds a share;
			// closing that last share recycles it.
			Assert.False (bitmap.IsRecycled);
			clone.Close ();
			Assert.True (bitmap.IsRecycled);
		}
	

		/// <summary>
		/// Only CreateBitmapInternal is overridden; every other creation overload in these tests
		/// ends in a reference released by SimpleBitmapReleaser.
		/// </summary>
		internal class Factory : PlatformBitmapFactory {
			public override CloseableReference CreateBitmapInternal (int width, int height, Bitmap.Config config) =>
				CloseableReference.Of (Bitmap.CreateBitmap (width, height, config), SimpleBitmapReleaser.Instance);
		}

		/// <summary>
		/// Counts notifications and keeps the last caller context, so the test can check how many
		/// overloads report and that the context is passed through.
		/// </summary>
		class Observer : Java.Lang.Object, PlatformBitmapFactory.IBitmapCreationObserver {
			public int Count;
			public Java.Lang.Object LastContext;
			public void OnBitmapCreated (Bitmap bitmap, Java.Lang.Object callerContext)
			{
				Count++;
				LastContext = callerContext;
			}
		}

		static (int, int) Size (CloseableReference reference)
		{
			var bitmap = (Bitmap) reference.Get ();
			return (bitmap.Width, bitmap.Height);
		}

		[Fact]
		public void FactoryMakesEachSizeAndTellsTheObserver ()
		{
			var factory = new Factory ();
			var observer = new Observer ();
			factory.SetCreationListener (observer);
			var context = new Java.Lang.Object ();
			var display = new Android.Util.DisplayMetrics { DensityDpi = 320 };
			var colors = new int [] { 1, 2, 3, 4, 5, 6 };
			var source = (Bitmap) factory.CreateBitmap (colors, 3, 2, Bitmap.Config.Argb8888).Get ();
			var matrix = new Matrix ();
			matrix.SetScale (2, 2);
			Assert.Equal ((4, 5), Size (factory.CreateBitmap (4, 5)));
			Assert.Equal ((4, 5), Size (factory.CreateBitmap (4, 5, context)));
			Assert.Equal ((4, 5), Size (factory.CreateBitmap (4, 5, Bitmap.Config.Rgb565)));
			Assert.Equal ((4, 5), Size (factory.CreateBitmap (4, 5, Bitmap.Config.Rgb565, context)));
			Assert.Equal ((4, 5), Size (factory.CreateBitmap (display, 4, 5, Bitmap.Config.Argb8888)));
			Assert.Equal ((4, 5), Size (factory.CreateBitmap (display, 4, 5, Bitmap.Config.Argb8888, context)));
			Assert.Equal ((3, 2), Size (factory.CreateBitmap (colors, 3, 2, Bitmap.Config.Argb8888, context)));
			Assert.Equal ((3, 2), Size (factory.CreateBitmap (display, colors, 3, 2, Bitmap.Config.Argb8888)));
			Assert.Equal ((3, 2), Size (factory.CreateBitmap (display, colors, 3, 2, Bitmap.Config.Argb8888, context)));
			// Overloads that take an offset and a stride read width × height colors, starting at
			// the offset and moving one stride per row; here that gives 2×1 starting at index 1.
			Assert.Equal ((2, 1), Size (factory.CreateBitmap (display, colors, 1, 3, 2, 1, Bitmap.Config.Argb8888)));
			Assert.Equal ((2, 2), Size (factory.CreateBitmap (display, colors, 0, 3, 2, 2, Bitmap.Config.Argb8888, context)));
			Assert.Equal ((3, 2), Size (factory.CreateBitmap (source)));
			Assert.Equal ((3, 2), Size (factory.CreateBitmap (source, context)));
			Assert.Equal ((2, 1), Size (factory.CreateBitmap (source, 1, 1, 2, 1)));
			Assert.Equal ((2, 1), Size (factory.CreateBitmap (source, 1, 1, 2, 1, context)));
			// A 2× scale matrix doubles the 2×1 subset to 4×2.
			Assert.Equal ((4, 2), Size (factory.CreateBitmap (source, 1, 1, 2, 1, matrix, true)));
			Assert.Equal ((4, 2), Size (factory.CreateBitmap (source, 1, 1, 2, 1, matrix, true, context)));
			Assert.Equal ((6, 4), Size (factory.CreateScaledBitmap (source, 6, 4, true)));
			Assert.Equal ((6, 4), Size (factory.CreateScaledBitmap (source, 6, 4, true, context)));
			// 20 is the source bitmap plus the nineteen sized calls, so every overload notifies,
			// whether or not it takes a context.
			Assert.Equal (20, observer.Count);
			Assert.Same (context, observer.LastContext);
		}

		[Fact]
		public void FactoryCopiesPixelsAndDensity ()
		{
			var factory = new Factory ();
			var display = new Android.Util.DisplayMetrics { DensityDpi = 320 };
			// Offset 1 and stride 3 with a 2×2 size take colors 1,2 for the first row and 3,4 for
			// the second, skipping both 9s; the display's density 320 is copied onto the bitmap.
			var source = (Bitmap) factory.CreateBitmap (display, new int [] { 9, 1, 2, 9, 3, 4 }, 1, 3, 2, 2, Bitmap.Config.Argb8888).Get ();
			Assert.Equal (320, source.Density);
			var matrix = new Matrix ();
			matrix.SetScale (2, 1);
			// The subset is the column at x = 1, holding 2 over 4; scaling x by 2 gives rows 2,2
			// and 4,4, which the next assertions check along with the kept density.
			var copy = (Bitmap) factory.CreateBitmap (source, 1, 0, 1, 2, matrix, false).Get ();
			Assert.Equal ((2, 2, 320), (copy.Width, copy.Height, copy.Density));
			Assert.Equal ((2, 2, 4, 4), (copy.GetPixel (0, 0), copy.GetPixel (1, 0), copy.GetPixel (0, 1), copy.GetPixel (1, 1)));
		}

		[Fact]
		public void FactoryRefusesBadSizes ()
		{
			var factory = new Factory ();
			var source = (Bitmap) factory.CreateBitmap (3, 2).Get ();
			// A zero width is rejected.
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => factory.CreateBitmap (0, 5));
			// x = 2 plus width 2 runs past the 3-pixel-wide source.
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => factory.CreateBitmap (source, 2, 0, 2, 1));
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => factory.CreateBitmap (source, -1, 0, 1, 1));
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => factory.CreateScaledBitmap (source, 0, 1, false));
			// Five colors are fewer than the 3 × 2 = 6 the size needs, so creation fails.
			Assert.ThrowsAny<Java.Lang.RuntimeException> (() => factory.CreateBitmap (new int [5], 3, 2, Bitmap.Config.Argb8888));
		}
	}
}
