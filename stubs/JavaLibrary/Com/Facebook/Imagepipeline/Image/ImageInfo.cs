// Stand-in for the Java library: the Java side of com/facebook/imagepipeline/image/ImageInfo.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Imagepipeline.Image {

	/// <summary>The size and quality of an image.</summary>
	[JavaClass ("com/facebook/imagepipeline/image/ImageInfo")]
	public interface ImageInfo {
		[JavaMember ("getWidth", "()I")]
		int getWidth ();

		[JavaMember ("getHeight", "()I")]
		int getHeight ();

		[JavaMember ("getQualityInfo", "()Lcom/facebook/imagepipeline/image/QualityInfo;")]
		object getQualityInfo ();
	}
}
