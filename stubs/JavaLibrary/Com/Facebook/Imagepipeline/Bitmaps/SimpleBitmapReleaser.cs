// Stand-in for the Java library: the Java side of com/facebook/imagepipeline/bitmaps/SimpleBitmapReleaser.
using JavaLibrary.Com.Facebook.Common.References;
using JavaSide;

namespace JavaLibrary.Com.Facebook.Imagepipeline.Bitmaps {

	/// <summary>Releases a bitmap by recycling it.</summary>
	[JavaClass ("com/facebook/imagepipeline/bitmaps/SimpleBitmapReleaser")]
	public class SimpleBitmapReleaser : JObject, ResourceReleaser {
		static SimpleBitmapReleaser instance;

		[JavaMember ("getInstance", "()Lcom/facebook/imagepipeline/bitmaps/SimpleBitmapReleaser;")]
		public static SimpleBitmapReleaser getInstance ()
		{
			lock (typeof (SimpleBitmapReleaser))
				return instance ??= new SimpleBitmapReleaser ();
		}

		[JavaMember ("release", "(Landroid/graphics/Bitmap;)V")]
		public void release (JBitmap value) => value.recycle ();

		public void release (object value) => release ((JBitmap) value);
	}
}
