using System.Linq;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Drawable
{
	/// <summary>
	/// <para>DrawableFactory creates Drawables from CloseableImages. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/imagepipeline/drawable/DrawableFactory
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/drawable/DrawableFactory", "", "Com.Facebook.Imagepipeline.Drawable.IDrawableFactoryInvoker")]
	public interface IDrawableFactory : global::Android.Runtime.IJavaObject {

		/// <java-name>
		/// createDrawable
		/// </java-name>
		[global::Android.Runtime.Register ("createDrawable", "(Lcom/facebook/imagepipeline/image/CloseableImage;)Landroid/graphics/drawable/Drawab" +
"le;", "GetCreateDrawable_Lcom_facebook_imagepipeline_image_CloseableImage_Handler:Com.Facebook.Imagepipeline.Drawable.IDrawableFactoryInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		 global::Android.Graphics.Drawables.Drawable CreateDrawable (global::Com.Facebook.Imagepipeline.Image.CloseableImage p0);

		/// <java-name>
		/// supportsImageType
		/// </java-name>
		[global::Android.Runtime.Register ("supportsImageType", "(Lcom/facebook/imagepipeline/image/CloseableImage;)Z", "GetSupportsImageType_Lcom_facebook_imagepipeline_image_CloseableImage_Handler:Com.Facebook.Imagepipeline.Drawable.IDrawableFactoryInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		bool SupportsImageType (global::Com.Facebook.Imagepipeline.Image.CloseableImage p0);

	}
}
