using System;
using Android.Graphics;
using Com.Facebook.Imagepipeline.Bitmaps;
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
	}
}
