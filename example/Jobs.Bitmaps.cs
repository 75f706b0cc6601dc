using System;
using Android.Graphics;
using Com.Facebook.Imagepipeline.Bitmaps;
using Com.Facebook.Imagepipeline.Image;

namespace Example {

	/// <summary>Tells the image pipeline that an image is as good as it gets.</summary>
	class FullQuality : Java.Lang.Object, IQualityInfo {
		public int Quality => 100;
		public bool IsOfGoodEnoughQuality => true;
		public bool IsOfFullQuality => true;
	}

	static partial class Jobs {
		public static void Bitmaps (int width, int height)
		{
			Console.WriteLine ("Bitmaps:");
			var bitmap = Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
			SimpleBitmapReleaser.Instance.Release (bitmap);
			Console.WriteLine ($"  released a {bitmap.Width}x{bitmap.Height} bitmap: recycled {bitmap.IsRecycled}");

			bitmap = Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
			var image = new CloseableStaticBitmap (bitmap, SimpleBitmapReleaser.Instance, new FullQuality (), 90);
			Console.WriteLine ($"  static bitmap turned {image.RotationAngle}: {image.Width}x{image.Height}, {image.SizeInBytes} bytes, quality {image.QualityInfo.Quality}");
			image.Close ();
			Console.WriteLine ($"  closed: {image.IsClosed}, bitmap recycled {bitmap.IsRecycled}");
		}
	}
}
