// Stand-in for the Java library: the Java side of com/facebook/imagepipeline/nativecode/WebpTranscoder
// and of its native implementation. Transcoding WebP is native code that this machine does not have:
// the stand-in answers which WebP formats are supported and refuses to transcode.
using JavaLibrary.Com.Facebook.Imageformat;
using JavaSide;

namespace JavaLibrary.Com.Facebook.Imagepipeline.Nativecode {

	[JavaClass ("com/facebook/imagepipeline/nativecode/WebpTranscoder")]
	public interface WebpTranscoder {
		[JavaMember ("isWebpNativelySupported", "(Lcom/facebook/imageformat/ImageFormat;)Z")]
		bool isWebpNativelySupported (ImageFormat format);

		[JavaMember ("transcodeWebpToJpeg", "(Ljava/io/InputStream;Ljava/io/OutputStream;I)V")]
		void transcodeWebpToJpeg (object inputStream, object outputStream, int quality);

		[JavaMember ("transcodeWebpToPng", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V")]
		void transcodeWebpToPng (object inputStream, object outputStream);
	}

	[JavaClass ("com/facebook/imagepipeline/nativecode/WebpTranscoderImpl")]
	public class WebpTranscoderImpl : JObject, WebpTranscoder {
		/// <summary>The static WebP formats are decoded by the platform; animated WebP is not.</summary>
		public bool isWebpNativelySupported (ImageFormat format) => DefaultImageFormats.isStaticWebpFormat (format);

		public void transcodeWebpToJpeg (object inputStream, object outputStream, int quality) =>
			throw Vm.Throw ("java/lang/UnsupportedOperationException", "no native WebP codec on this machine");

		public void transcodeWebpToPng (object inputStream, object outputStream) =>
			throw Vm.Throw ("java/lang/UnsupportedOperationException", "no native WebP codec on this machine");
	}
}
