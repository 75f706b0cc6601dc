/*
 * Tests the animated-image factory and two callback interfaces across the managed–Java boundary.
 * One test gets a factory from the provider, using BitmapTests.Factory for bitmaps and a cache
 * that sizes every value as one byte, then checks its drawable factory and the names of its
 * decoders. Two tests build managed implementations of DrawableFactory and WebpTranscoder and call
 * them through JNI method IDs taken from the Java interfaces, so each call lands in the managed
 * method. One test goes the other way: it creates the Java WebpTranscoderImpl through JNI and
 * drives it through the managed interface.
 */
using System;
using System.IO;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Com.Facebook.Imageformat;
using Com.Facebook.Imagepipeline.Animated.Factory;
using Com.Facebook.Imagepipeline.Bitmaps;
using Com.Facebook.Imagepipeline.Cache;
using Com.Facebook.Imagepipeline.Core;
using Com.Facebook.Imagepipeline.Drawable;
using Com.Facebook.Imagepipeline.Image;
using Com.Facebook.Imagepipeline.Nativecode;
using Xunit;

namespace Tests {

	public class AnimatedFactoryTests {

		class Executors : Java.Lang.Object, IExecutorSupplier {
		}

		/// <summary>
		/// Reports every value as one byte, so the cache's byte limits of 10 count entries rather
		/// than real sizes.
		/// </summary>
		class Sizes : Java.Lang.Object, IValueDescriptor {
			public int GetSizeInBytes (Java.Lang.Object value) => 1;
		}

		/// <summary>
		/// Wraps a new ARGB_8888 bitmap with no quality info and rotation 0; closing the image
		/// hands the bitmap to SimpleBitmapReleaser, which BitmapTests shows recycles it.
		/// </summary>
		static CloseableStaticBitmap NewImage (int width, int height) =>
			new CloseableStaticBitmap (Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888), SimpleBitmapReleaser.Instance, null, 0);

		[Fact]
		public void ProviderHandsOutDrawableFactoryAndDecoders ()
		{
			var cache = new CountingMemoryCache (new Sizes (), new MemoryCacheParams (10, 10, 10, 10, 10));
			var factory = AnimatedFactoryProvider.GetAnimatedFactory (new BitmapTests.Factory (), new Executors (), cache);
			var drawables = factory.GetAnimatedDrawableFactory (Android.App.Application.Context);
			var image = NewImage (4, 3);
			Assert.True (drawables.SupportsImageType (image));
			var drawable = drawables.CreateDrawable (image);
			Assert.Equal ((4, 3), (drawable.IntrinsicWidth, drawable.IntrinsicHeight));
			image.Close ();
			// Once the image is closed, the drawable factory no longer supports it and returns
			// null instead of a drawable, so callers must check the result.
			Assert.False (drawables.SupportsImageType (image));
			Assert.Null (drawables.CreateDrawable (image));
			// Each decoder's string names its format and its target config, showing that the
			// config passed in is kept per decoder.
			Assert.Equal ("GIF decoder to ARGB_8888", factory.GetGifDecoder (Bitmap.Config.Argb8888).ToString ());
			Assert.Equal ("WebP decoder to RGB_565", factory.GetWebPDecoder (Bitmap.Config.Rgb565).ToString ());
		}

		/// <summary>
		/// Supports only square images, and records the drawable it returns so the test can compare
		/// identities after the JNI round trip.
		/// </summary>
		class SquareDrawables : Java.Lang.Object, IDrawableFactory {
			public Drawable Made;
			public bool SupportsImageType (CloseableImage image) => image.Width == image.Height;
			public Drawable CreateDrawable (CloseableImage image) => Made = new Drawable ();
		}

		[Fact]
		public unsafe void ManagedDrawableFactoryIsReachedThroughConnectors ()
		{
			var drawables = new SquareDrawables ();
			// The method IDs come from the Java interface, not from the managed type, so the call
			// goes through the generated connector that forwards to the managed method.
			IntPtr type = JNIEnv.FindClass ("com/facebook/imagepipeline/drawable/DrawableFactory");
			// stackalloc is why the method is unsafe; the single slot is reused later for the
			// non-square image.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (NewImage (2, 2));
			Assert.True (JNIEnv.CallBooleanMethod (drawables.Handle, JNIEnv.GetMethodID (type, "supportsImageType", "(Lcom/facebook/imagepipeline/image/CloseableImage;)Z"), args));
			IntPtr made = JNIEnv.CallObjectMethod (drawables.Handle,
				JNIEnv.GetMethodID (type, "createDrawable", "(Lcom/facebook/imagepipeline/image/CloseableImage;)Landroid/graphics/drawable/Drawable;"), args);
			// Assert.Same shows that the Java handle maps back to the very Drawable that
			// CreateDrawable stored, not to a new wrapper.
			Assert.Same (drawables.Made, Java.Lang.Object.GetObject<Drawable> (made, JniHandleOwnership.TransferLocalRef));
			args [0] = new JValue (NewImage (2, 1));
			Assert.False (JNIEnv.CallBooleanMethod (drawables.Handle, JNIEnv.GetMethodID (type, "supportsImageType", "(Lcom/facebook/imagepipeline/image/CloseableImage;)Z"), args));
		}

		[Fact]
		public void JavaWebpTranscoderThroughItsInvoker ()
		{
			IntPtr type = JNIEnv.FindClass ("com/facebook/imagepipeline/nativecode/WebpTranscoderImpl");
			IntPtr ctor = JNIEnv.GetMethodID (type, "<init>", "()V");
			// StartCreateInstance and FinishCreateInstance together run the Java no-argument
			// constructor; the wrapper then owns the local reference through TransferLocalRef.
			IntPtr handle = JNIEnv.StartCreateInstance (type, ctor);
			JNIEnv.FinishCreateInstance (handle, type, ctor);
			var transcoder = Java.Lang.Object.GetObject<IWebpTranscoder> (handle, JniHandleOwnership.TransferLocalRef);
			Assert.True (transcoder.IsWebpNativelySupported (DefaultImageFormats.WebpLossless));
			Assert.False (transcoder.IsWebpNativelySupported (DefaultImageFormats.WebpAnimated));
			// Four zero bytes are not valid WebP data, so the Java transcoder throws, and the
			// error reaches the caller as a Java RuntimeException.
			Assert.ThrowsAny<Java.Lang.RuntimeException> (() => transcoder.TranscodeWebpToPng (new MemoryStream (new byte [4]), new MemoryStream ()));
		}

		/// <summary>
		/// Copies input to output unchanged and keeps the quality, so one call can check both the
		/// stream plumbing and the int argument.
		/// </summary>
		class CopyingTranscoder : Java.Lang.Object, IWebpTranscoder {
			public int Quality;
			public bool IsWebpNativelySupported (ImageFormat format) => format == DefaultImageFormats.WebpSimple;
			public void TranscodeWebpToJpeg (Stream input, Stream output, int quality)
			{
				Quality = quality;
				input.CopyTo (output);
			}
			public void TranscodeWebpToPng (Stream input, Stream output) => input.CopyTo (output);
		}

		[Fact]
		public unsafe void ManagedWebpTranscoderIsReachedThroughConnectors ()
		{
			var transcoder = new CopyingTranscoder ();
			IntPtr type = JNIEnv.FindClass ("com/facebook/imagepipeline/nativecode/WebpTranscoder");
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (DefaultImageFormats.WebpSimple);
			Assert.True (JNIEnv.CallBooleanMethod (transcoder.Handle, JNIEnv.GetMethodID (type, "isWebpNativelySupported", "(Lcom/facebook/imageformat/ImageFormat;)Z"), args));
			var output = new MemoryStream ();
			// Both managed streams are wrapped as local Java InputStream and OutputStream handles,
			// so the bytes cross JNI before they reach CopyTo.
			args [0] = new JValue (InputStreamAdapter.ToLocalJniHandle (new MemoryStream (new byte [] { 1, 2, 3 })));
			args [1] = new JValue (OutputStreamAdapter.ToLocalJniHandle (output));
			args [2] = new JValue (80);
			JNIEnv.CallVoidMethod (transcoder.Handle, JNIEnv.GetMethodID (type, "transcodeWebpToJpeg", "(Ljava/io/InputStream;Ljava/io/OutputStream;I)V"), args);
			Assert.Equal (new byte [] { 1, 2, 3 }, output.ToArray ());
			// The 80 in the third JValue arrives as the quality, showing the int parameter is
			// passed through in its position.
			Assert.Equal (80, transcoder.Quality);
		}
	}
}
