// Stand-in for the Java library: the Java sides of com/facebook/imagepipeline/image/CloseableImage
// and CloseableBitmap.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Imagepipeline.Image {

	/// <summary>An image that holds resources until it is closed.</summary>
	[JavaClass ("com/facebook/imagepipeline/image/CloseableImage")]
	public abstract class CloseableImage : JObject, JCloseable, ImageInfo {
		[JavaMember ("getWidth", "()I")]
		public abstract int getWidth ();

		[JavaMember ("getHeight", "()I")]
		public abstract int getHeight ();

		[JavaMember ("getQualityInfo", "()Lcom/facebook/imagepipeline/image/QualityInfo;")]
		public abstract object getQualityInfo ();

		[JavaMember ("getSizeInBytes", "()I")]
		public abstract int getSizeInBytes ();

		[JavaMember ("isClosed", "()Z")]
		public abstract bool isClosed ();

		[JavaMember ("close", "()V")]
		public abstract void close ();
	}

	/// <summary>A closeable image backed by a bitmap.</summary>
	[JavaClass ("com/facebook/imagepipeline/image/CloseableBitmap")]
	public abstract class CloseableBitmap : CloseableImage {
		[JavaMember ("getUnderlyingBitmap", "()Landroid/graphics/Bitmap;")]
		public abstract JBitmap getUnderlyingBitmap ();
	}
}
