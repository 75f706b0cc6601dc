// Stand-in for the Java library: the Java side of com/facebook/imagepipeline/image/QualityInfo.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Imagepipeline.Image {

	/// <summary>How good an image is.</summary>
	[JavaClass ("com/facebook/imagepipeline/image/QualityInfo")]
	public interface QualityInfo {
		[JavaMember ("getQuality", "()I")]
		int getQuality ();

		[JavaMember ("isOfGoodEnoughQuality", "()Z")]
		bool isOfGoodEnoughQuality ();

		[JavaMember ("isOfFullQuality", "()Z")]
		bool isOfFullQuality ();
	}
}
