using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Animated.Factory
{
	/// <summary>
	/// <para>Hands out the drawable factory and the decoders of animated images. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/imagepipeline/animated/factory/AnimatedFactory
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/factory/AnimatedFactory", "", "Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactoryInvoker")]
	public interface IAnimatedFactory : global::Android.Runtime.IJavaObject {

		/// <java-name>
		/// getAnimatedDrawableFactory
		/// </java-name>
		[global::Android.Runtime.Register ("getAnimatedDrawableFactory", "(Landroid/content/Context;)Lcom/facebook/imagepipeline/drawable/DrawableFactory;", "GetGetAnimatedDrawableFactory_Landroid_content_Context_Handler:Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactoryInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory GetAnimatedDrawableFactory (global::Android.Content.Context p0);

		/// <java-name>
		/// getGifDecoder
		/// </java-name>
		[global::Android.Runtime.Register ("getGifDecoder", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/decoder/ImageDecoder;", "GetGetGifDecoder_Landroid_graphics_Bitmap_Config_Handler:Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactoryInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder GetGifDecoder (global::Android.Graphics.Bitmap.Config p0);

		/// <java-name>
		/// getWebPDecoder
		/// </java-name>
		[global::Android.Runtime.Register ("getWebPDecoder", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/decoder/ImageDecoder;", "GetGetWebPDecoder_Landroid_graphics_Bitmap_Config_Handler:Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactoryInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder GetWebPDecoder (global::Android.Graphics.Bitmap.Config p0);

	}
}
