/*
 * Caches a decoded bitmap in memory, reads it back, hands it to the animated factory, and probes
 * the WebP transcoder. ImageSizes tells the counting cache how many bytes each entry takes.
 * ImageReleaser closes an image when its reference is released, and WebpTranscoder creates the
 * transcoder through raw JNI calls. The caller's references are closed right after caching, and
 * the image is then fetched through an equal but separate key.
 */
using System;
using System.IO;
using Android.Graphics;
using Android.Runtime;
using Com.Facebook.Cache.Common;
using Com.Facebook.Common.References;
using Com.Facebook.Imageformat;
using Com.Facebook.Imagepipeline.Animated.Factory;
using Com.Facebook.Imagepipeline.Bitmaps;
using Com.Facebook.Imagepipeline.Cache;
using Com.Facebook.Imagepipeline.Core;
using Com.Facebook.Imagepipeline.Image;
using Com.Facebook.Imagepipeline.Nativecode;

namespace Example {

	/// <summary>Tells the memory cache the bytes that a decoded image takes.</summary>
	class ImageSizes : Java.Lang.Object, IValueDescriptor {
		/// <summary>
		/// The value arrives as a plain Java object, so it is cast to CloseableImage to read its
		/// size. A value of any other type makes the cast throw.
		/// </summary>
		public int GetSizeInBytes (Java.Lang.Object value) => value.JavaCast<CloseableImage> ().SizeInBytes;
	}

	/// <summary>The app's executors; the stand-in runs no work on them.</summary>
	class AppExecutors : Java.Lang.Object, IExecutorSupplier {
	}

	static partial class Jobs {
		public static void MemoryCache (string file, int width, int height)
		{
			Console.WriteLine ("Memory cache:");
			// 4 * 1024 * 1024 is 4,194,304 and 1024 * 1024 is 1,048,576. The next line prints
			// which limit each value became.
			var limits = new MemoryCacheParams (4 * 1024 * 1024, 256, 1024 * 1024, 64, 1024 * 1024);
			Console.WriteLine ($"  params: size {limits.MaxCacheSize}, entries {limits.MaxCacheEntries}, eviction queue {limits.MaxEvictionQueueSize}/{limits.MaxEvictionQueueEntries}, entry size {limits.MaxCacheEntrySize}");
			var backingCache = new CountingMemoryCache (new ImageSizes (), limits);
			// backingCache is kept as is for the animated factory below; this cast view serves the
			// IMemoryCache calls.
			var cache = backingCache.JavaCast<IMemoryCache> ();
			// An Argb8888 bitmap holds 4 bytes a pixel, so 100x50 takes 20,000 bytes. The image
			// has rotation 0 and the FullQuality answers.
			var image = new CloseableStaticBitmap (Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888), SimpleBitmapReleaser.Instance, new FullQuality (), 0);
			// AbsoluteUri of the full path becomes the key string, so the lookup below can rebuild
			// an equal key from it.
			var key = new SimpleCacheKey (new Uri (Path.GetFullPath (file)).AbsoluteUri);
			var value = CloseableReference.Of (image, new ImageReleaser ());
			// Cache returns a reference of its own. value stays the caller's, so both are closed
			// below.
			var cached = cache.Cache (key, value);
			// With both references closed, the image is reached again only through the Get below.
			value.Close ();
			cached.Close ();
			// A new key built from the same string, so the hit depends on key equality and not on
			// the instance.
			var back = cache.Get (new SimpleCacheKey (key.UriString));
			var got = back.Get ().JavaCast<CloseableImage> ();
			// got.Equals(image) compares the image read back with the one that was cached.
			Console.WriteLine ($"  cached {key} and got back a {got.Width}x{got.Height} image of {got.SizeInBytes} bytes, the same: {got.Equals (image)}");
			back.Close ();

			Console.WriteLine ("Animated factory:");
			// Takes the same BitmapFactory, executors that declare no members here, and the
			// counting cache itself rather than its IMemoryCache view.
			var factory = AnimatedFactoryProvider.GetAnimatedFactory (new BitmapFactory (), new AppExecutors (), backingCache);
			var drawables = factory.GetAnimatedDrawableFactory (Android.App.Application.Context);
			var drawable = drawables.CreateDrawable (got);
			Console.WriteLine ($"  drawable factory supports the image: {drawables.SupportsImageType (got)}; drawable {drawable.IntrinsicWidth}x{drawable.IntrinsicHeight}");
			Console.WriteLine ($"  {factory.GetGifDecoder (Bitmap.Config.Argb8888)}; {factory.GetWebPDecoder (Bitmap.Config.Argb8888)}");

			Console.WriteLine ("WebP transcoder:");
			var transcoder = WebpTranscoder ();
			// Asks about each of the three WebP kinds in turn.
			foreach (var format in new [] { DefaultImageFormats.WebpSimple, DefaultImageFormats.WebpLossless, DefaultImageFormats.WebpAnimated })
				Console.WriteLine ($"  {format} natively supported: {transcoder.IsWebpNativelySupported (format)}");
			// The input is whatever image file was given, WebP or not. A Java exception from the
			// transcoder is printed instead of ending the run; other exceptions still propagate.
			try {
				using (var input = File.OpenRead (file))
					transcoder.TranscodeWebpToPng (input, new MemoryStream ());
			} catch (Java.Lang.Throwable e) {
				Console.WriteLine ($"  transcode to PNG: {e.Message}");
			}
		}

		/// <summary>The platform's transcoder, as the library loads it.</summary>
		static IWebpTranscoder WebpTranscoder ()
		{
			// Finds the Java class by name, looks up its no-argument constructor, and creates an
			// instance in two JNI steps.
			IntPtr type = JNIEnv.FindClass ("com/facebook/imagepipeline/nativecode/WebpTranscoderImpl");
			IntPtr ctor = JNIEnv.GetMethodID (type, "<init>", "()V");
			IntPtr handle = JNIEnv.StartCreateInstance (type, ctor);
			JNIEnv.FinishCreateInstance (handle, type, ctor);
			// TransferLocalRef gives the managed wrapper ownership of the local reference, so
			// nothing here deletes it.
			return Java.Lang.Object.GetObject<IWebpTranscoder> (handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>Closes a decoded image once the last reference to it is closed.</summary>
	class ImageReleaser : Java.Lang.Object, IResourceReleaser {
		/// <summary>
		/// Casts the value to CloseableImage and closes it. The bitmap inside goes to whatever
		/// releaser that image was built with.
		/// </summary>
		public void Release (Java.Lang.Object value) => value.JavaCast<CloseableImage> ().Close ();
	}
}
