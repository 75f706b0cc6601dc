/*
 * Wraps a Java object that implements the AnimatedFactory interface so managed code can call its
 * three methods through JNI. The constructor first checks the handle against the interface class,
 * then keeps a global reference to the object's concrete class. Each public method looks up its
 * Java method ID on that class on the first call and caches it. It then passes its single argument
 * in a one-slot JValue array and wraps the returned local reference as a managed object. The
 * static n_ methods and their Get...Handler factories serve the reverse direction, where Java
 * passes raw handles in and gets the managed result back as a new local handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Animated.Factory {

	[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/factory/AnimatedFactory", DoNotGenerateAcw=true)]
	internal class IAnimatedFactoryInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory {

		/// <summary>
		/// Looked up once for the type when it is first used; Validate tests every incoming handle
		/// against this interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/animated/factory/AnimatedFactory");

		/// <summary>
		/// Method lookups and threshold checks use the wrapped object's own runtime class, not the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAnimatedFactoryInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class; set in the constructor,
		/// released in Dispose, and zero after that.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a raw handle; the transfer value decides whether the
		/// wrapper takes over the handle's reference.
		/// </summary>
		public static IAnimatedFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAnimatedFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface is rejected, and the
			// exception message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.animated.factory.AnimatedFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below keeps a repeated Dispose from deleting
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base call, so a wrong handle throws before the base class
		/// stores it.
		/// </summary>
		public IAnimatedFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global one and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate created on the first request by the handler method below and reused for every
		/// later request.
		/// </summary>
		static global::System.Delegate cb_getAnimatedDrawableFactory_Landroid_content_Context_;
		#pragma warning disable 0169
		static global::System.Delegate GetGetAnimatedDrawableFactory_Landroid_content_Context_Handler ()
		{
			if (cb_getAnimatedDrawableFactory_Landroid_content_Context_ == null)
				cb_getAnimatedDrawableFactory_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAnimatedDrawableFactory_Landroid_content_Context_);
			return cb_getAnimatedDrawableFactory_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point for calls from Java. Both incoming handles are only borrowed
		/// (DoNotTransfer), and the result goes back as a new local reference for Java to own.
		/// </summary>
		static global::System.IntPtr n_GetAnimatedDrawableFactory_Landroid_content_Context_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAnimatedDrawableFactory (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID, resolved on class_ref on the first call; zero
		/// means not yet looked up.
		/// </summary>
		IntPtr id_getAnimatedDrawableFactory_Landroid_content_Context_;
		public unsafe global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory GetAnimatedDrawableFactory (global::Android.Content.Context p0)
		{
			if (id_getAnimatedDrawableFactory_Landroid_content_Context_ == IntPtr.Zero)
				id_getAnimatedDrawableFactory_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getAnimatedDrawableFactory", "(Landroid/content/Context;)Lcom/facebook/imagepipeline/drawable/DrawableFactory;");
			// One stack slot holds the single argument for the duration of the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The local reference returned by Java is handed to the wrapper with TransferLocalRef,
			// so no separate delete is needed here.
			global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory> (JNIEnv.CallObjectMethod  (Handle, id_getAnimatedDrawableFactory_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static global::System.Delegate cb_getGifDecoder_Landroid_graphics_Bitmap_Config_;
		#pragma warning disable 0169
		static global::System.Delegate GetGetGifDecoder_Landroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_getGifDecoder_Landroid_graphics_Bitmap_Config_ == null)
				cb_getGifDecoder_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGifDecoder_Landroid_graphics_Bitmap_Config_);
			return cb_getGifDecoder_Landroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Same reverse-call path as n_GetAnimatedDrawableFactory, except the argument is a
		/// Bitmap.Config and the result is a decoder.
		/// </summary>
		static global::System.IntPtr n_GetGifDecoder_Landroid_graphics_Bitmap_Config_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.Config p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetGifDecoder (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getGifDecoder_Landroid_graphics_Bitmap_Config_;
		/// <summary>
		/// Follows the same cached-ID, one-argument path as GetAnimatedDrawableFactory; only the
		/// Java name and signature differ.
		/// </summary>
		public unsafe global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder GetGifDecoder (global::Android.Graphics.Bitmap.Config p0)
		{
			if (id_getGifDecoder_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_getGifDecoder_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "getGifDecoder", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/decoder/ImageDecoder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (JNIEnv.CallObjectMethod  (Handle, id_getGifDecoder_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static global::System.Delegate cb_getWebPDecoder_Landroid_graphics_Bitmap_Config_;
		#pragma warning disable 0169
		static global::System.Delegate GetGetWebPDecoder_Landroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_getWebPDecoder_Landroid_graphics_Bitmap_Config_ == null)
				cb_getWebPDecoder_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetWebPDecoder_Landroid_graphics_Bitmap_Config_);
			return cb_getWebPDecoder_Landroid_graphics_Bitmap_Config_;
		}

		static global::System.IntPtr n_GetWebPDecoder_Landroid_graphics_Bitmap_Config_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.Config p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetWebPDecoder (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getWebPDecoder_Landroid_graphics_Bitmap_Config_;
		/// <summary>
		/// Identical to GetGifDecoder except for the Java method name it resolves.
		/// </summary>
		public unsafe global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder GetWebPDecoder (global::Android.Graphics.Bitmap.Config p0)
		{
			if (id_getWebPDecoder_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_getWebPDecoder_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "getWebPDecoder", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/decoder/ImageDecoder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (JNIEnv.CallObjectMethod  (Handle, id_getWebPDecoder_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
