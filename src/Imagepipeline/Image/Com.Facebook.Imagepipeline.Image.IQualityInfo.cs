using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Image
{
	/// <summary>
	/// <para>Provides information about the quality of the image. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/imagepipeline/image/QualityInfo
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/QualityInfo", "", "Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker")]
	public interface IQualityInfo : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// <para>Returns whether the image is of the fullest (perfect) quality. </para>
		/// </summary>
		/// <java-name>
		/// isOfFullQuality
		/// </java-name>
		bool IsOfFullQuality {
			// "()Z" declares a Java boolean return, which marshals to the C# bool this property
			// exposes.
			[global::Android.Runtime.Register ("isOfFullQuality", "()Z", "GetIsOfFullQualityHandler:Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker, Naxam.FrescoImagePipelineBase.Droid")] get;
		}

		/// <summary>
		/// <para>Returns whether the image is of the quality considered to be just good enough. </para>
		/// </summary>
		/// <java-name>
		/// isOfGoodEnoughQuality
		/// </java-name>
		bool IsOfGoodEnoughQuality {
			// Bound to isOfGoodEnoughQuality; the handler is resolved on IQualityInfoInvoker by
			// the name after the colon.
			[global::Android.Runtime.Register ("isOfGoodEnoughQuality", "()Z", "GetIsOfGoodEnoughQualityHandler:Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker, Naxam.FrescoImagePipelineBase.Droid")] get;
		}

		/// <summary>
		/// <para>Get the quality </para>
		/// </summary>
		/// <returns>
		/// <para>quality of the image </para>
		/// </returns>
		/// <java-name>
		/// getQuality
		/// </java-name>
		int Quality {
			// Quality maps to getQuality returning a Java int ("()I"); the shown code sets no
			// range on the value.
			[global::Android.Runtime.Register ("getQuality", "()I", "GetGetQualityHandler:Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker, Naxam.FrescoImagePipelineBase.Droid")] get;
		}

	}
}
