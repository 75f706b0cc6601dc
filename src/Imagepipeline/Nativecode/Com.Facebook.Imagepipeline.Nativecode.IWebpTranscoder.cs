using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Nativecode
{
	/// <java-name>
	/// com/facebook/imagepipeline/nativecode/WebpTranscoder
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/nativecode/WebpTranscoder", "", "Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoderInvoker")]
	public interface IWebpTranscoder : global::Android.Runtime.IJavaObject {

		/// <java-name>
		/// isWebpNativelySupported
		/// </java-name>
		[global::Android.Runtime.Register ("isWebpNativelySupported", "(Lcom/facebook/imageformat/ImageFormat;)Z", "GetIsWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_Handler:Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoderInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		bool IsWebpNativelySupported (global::Com.Facebook.Imageformat.ImageFormat p0);

		/// <java-name>
		/// transcodeWebpToJpeg
		/// </java-name>
		[global::Android.Runtime.Register ("transcodeWebpToJpeg", "(Ljava/io/InputStream;Ljava/io/OutputStream;I)V", "GetTranscodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_IHandler:Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoderInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		void TranscodeWebpToJpeg (global::System.IO.Stream p0, global::System.IO.Stream p1, int p2);

		/// <java-name>
		/// transcodeWebpToPng
		/// </java-name>
		[global::Android.Runtime.Register ("transcodeWebpToPng", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "GetTranscodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_Handler:Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoderInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		void TranscodeWebpToPng (global::System.IO.Stream p0, global::System.IO.Stream p1);

	}
}
