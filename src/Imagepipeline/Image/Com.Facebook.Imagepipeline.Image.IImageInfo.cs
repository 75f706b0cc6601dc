using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Image
{
	/// <summary>
	/// <para>The interface describing general information for images. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/imagepipeline/image/ImageInfo
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/ImageInfo", "", "Com.Facebook.Imagepipeline.Image.IImageInfoInvoker")]
	public interface IImageInfo : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// <para>Gets the image height. </para>
		/// </summary>
		/// <returns>
		///  the height
		/// </returns>
		/// <java-name>
		/// getHeight
		/// </java-name>
		int Height {
			// The Register attribute binds this getter to the Java method getHeight with JNI
			// signature "()I" (returns int); the handler name after the colon must match a method
			// on IImageInfoInvoker in this assembly, or calls from Java fail at runtime.
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler:Com.Facebook.Imagepipeline.Image.IImageInfoInvoker, Naxam.FrescoImagePipelineBase.Droid")] get;
		}

		/// <summary>
		/// <para>Quality of the image. </para>
		/// </summary>
		/// <returns>
		///  the quality
		/// </returns>
		/// <java-name>
		/// getQualityInfo
		/// </java-name>
		 global::Com.Facebook.Imagepipeline.Image.IQualityInfo QualityInfo {
			// The signature must name the Java return type QualityInfo exactly; changing the C#
			// type without updating this string breaks the binding.
			[global::Android.Runtime.Register ("getQualityInfo", "()Lcom/facebook/imagepipeline/image/QualityInfo;", "GetGetQualityInfoHandler:Com.Facebook.Imagepipeline.Image.IImageInfoInvoker, Naxam.FrescoImagePipelineBase.Droid")] get;
		}

		/// <summary>
		/// <para>Gets the image width. </para>
		/// </summary>
		/// <returns>
		///  the width
		/// </returns>
		/// <java-name>
		/// getWidth
		/// </java-name>
		int Width {
			// Width maps to getWidth with signature "()I"; keep the name and signature in step
			// with the Java interface.
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler:Com.Facebook.Imagepipeline.Image.IImageInfoInvoker, Naxam.FrescoImagePipelineBase.Droid")] get;
		}

	}
}
