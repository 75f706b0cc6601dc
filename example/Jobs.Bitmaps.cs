using System;
using Android.Graphics;
using Com.Facebook.Imagepipeline.Bitmaps;

namespace Example {

	static partial class Jobs {
		public static void Bitmaps (int width, int height)
		{
			Console.WriteLine ("Bitmaps:");
			var bitmap = Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
			SimpleBitmapReleaser.Instance.Release (bitmap);
			Console.WriteLine ($"  released a {bitmap.Width}x{bitmap.Height} bitmap: recycled {bitmap.IsRecycled}");
		}
	}
}
