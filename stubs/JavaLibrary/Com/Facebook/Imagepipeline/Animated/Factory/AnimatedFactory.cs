// Stand-in for the Java library: the Java sides of
// com/facebook/imagepipeline/animated/factory/AnimatedFactory and AnimatedFactoryProvider.
// Decoding and drawing animated images are a native codec's and a renderer's work, which this
// machine does not have: the decoders and the drawable factory handed out are plain stand-ins.
using JavaLibrary.Com.Facebook.Imagepipeline.Bitmaps;
using JavaLibrary.Com.Facebook.Imagepipeline.Cache;
using JavaLibrary.Com.Facebook.Imagepipeline.Decoder;
using JavaLibrary.Com.Facebook.Imagepipeline.Drawable;
using JavaSide;

namespace JavaLibrary.Com.Facebook.Imagepipeline.Animated.Factory {

	[JavaClass ("com/facebook/imagepipeline/animated/factory/AnimatedFactory")]
	public interface AnimatedFactory {
		[JavaMember ("getAnimatedDrawableFactory", "(Landroid/content/Context;)Lcom/facebook/imagepipeline/drawable/DrawableFactory;")]
		DrawableFactory getAnimatedDrawableFactory (JContext context);

		[JavaMember ("getGifDecoder", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/decoder/ImageDecoder;")]
		ImageDecoder getGifDecoder (JBitmap.JConfig config);

		[JavaMember ("getWebPDecoder", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/decoder/ImageDecoder;")]
		ImageDecoder getWebPDecoder (JBitmap.JConfig config);
	}

	[JavaClass ("com/facebook/imagepipeline/animated/factory/AnimatedFactoryProvider")]
	public class AnimatedFactoryProvider : JObject {
		/// <summary>A new animated factory over the bitmap factory, executors and cache given.</summary>
		[JavaMember ("getAnimatedFactory", "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;Lcom/facebook/imagepipeline/core/ExecutorSupplier;Lcom/facebook/imagepipeline/cache/CountingMemoryCache;)Lcom/facebook/imagepipeline/animated/factory/AnimatedFactory;")]
		public static AnimatedFactory getAnimatedFactory (PlatformBitmapFactory platformBitmapFactory, object executorSupplier, CountingMemoryCache backingCache) =>
			new DefaultAnimatedFactory (platformBitmapFactory, executorSupplier, backingCache);
	}

	/// <summary>The animated factory that the provider hands out.</summary>
	[JavaClass ("com/facebook/imagepipeline/animated/factory/DefaultAnimatedFactory")]
	public class DefaultAnimatedFactory : JObject, AnimatedFactory {
		readonly PlatformBitmapFactory platformBitmapFactory;
		readonly object executorSupplier;
		readonly CountingMemoryCache backingCache;

		public DefaultAnimatedFactory ()
		{
		}

		public DefaultAnimatedFactory (PlatformBitmapFactory platformBitmapFactory, object executorSupplier, CountingMemoryCache backingCache)
		{
			this.platformBitmapFactory = platformBitmapFactory;
			this.executorSupplier = executorSupplier;
			this.backingCache = backingCache;
		}

		public DrawableFactory getAnimatedDrawableFactory (JContext context) => new StandInDrawableFactory ();

		public ImageDecoder getGifDecoder (JBitmap.JConfig config) => new StandInDecoder ("GIF", config);

		public ImageDecoder getWebPDecoder (JBitmap.JConfig config) => new StandInDecoder ("WebP", config);
	}

	/// <summary>Stand-in: a drawable of the image's size for each image that is still open.</summary>
	[JavaClass ("com/facebook/imagepipeline/animated/factory/StandInDrawableFactory")]
	public class StandInDrawableFactory : JObject, DrawableFactory {
		public bool supportsImageType (object image) => !(bool) Vm.Call (image, "isClosed", "()Z");

		public JDrawable createDrawable (object image) =>
			supportsImageType (image) ? new JDrawable ((int) Vm.Call (image, "getWidth", "()I"), (int) Vm.Call (image, "getHeight", "()I")) : null;
	}

	/// <summary>Stand-in: a decoder that names its format and the bitmap config it decodes to.</summary>
	[JavaClass ("com/facebook/imagepipeline/animated/factory/StandInDecoder")]
	public class StandInDecoder : JObject, ImageDecoder {
		readonly string format;
		readonly JBitmap.JConfig config;

		public StandInDecoder ()
		{
		}

		public StandInDecoder (string format, JBitmap.JConfig config)
		{
			this.format = format;
			this.config = config;
		}

		public override string toString () => format + " decoder to " + config?.toString ();
	}
}
