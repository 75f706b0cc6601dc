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
			var image = new CloseableStaticBitmap (reference, new FullQuality (), 90);
			reference.Close ();
			Assert.Equal ((2, 3, 12), (image.Width, image.Height, image.SizeInBytes));
			var clone = image.CloneUnderlyingBitmapReference ();
			var converted = image.ConvertToBitmapReference ();
			Assert.True (image.IsClosed);
			Assert.Null (image.CloneUnderlyingBitmapReference ());
			Assert.Throws<Java.Lang.NullPointerException> (() => image.ConvertToBitmapReference ());
			converted.Close ();
			Assert.False (bitmap.IsRecycled);
			clone.Close ();
			Assert.True (bitmap.IsRecycled);
		}
	}
}
