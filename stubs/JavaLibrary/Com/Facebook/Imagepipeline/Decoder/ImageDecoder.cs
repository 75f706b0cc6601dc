// Stand-in for the Java library: the Java side of com/facebook/imagepipeline/decoder/ImageDecoder.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Imagepipeline.Decoder {

	/// <summary>Decodes encoded images of one kind.</summary>
	[JavaClass ("com/facebook/imagepipeline/decoder/ImageDecoder")]
	public interface ImageDecoder {
	}
}
