/*
 * Wraps a Java class whose static getAnimatedFactory builds an animated-image factory from a
 * bitmap factory, an executor supplier and a backing memory cache. It also exposes the no-argument
 * Java constructor to C#. That constructor has two creation paths. For a C# subclass, it asks the
 * runtime to create a Java object of the subclass's own Java peer type. For this exact type, it
 * calls the Java constructor through a cached method ID.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Animated.Factory {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/class[@name='AnimatedFactoryProvider']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/factory/AnimatedFactoryProvider", DoNotGenerateAcw=true)]
	public class AnimatedFactoryProvider : global::Java.Lang.Object {
		/// <summary>
		/// This reads java_class_handle, which is declared lower down; as a static field it is
		/// already in place before any lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/animated/factory/AnimatedFactoryProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnimatedFactoryProvider); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one.
		/// </summary>
		protected AnimatedFactoryProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/class[@name='AnimatedFactoryProvider']/constructor[@name='AnimatedFactoryProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AnimatedFactoryProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// For a subclass, the Java object is created from the subclass's own type, so Java
			// calls reach the subclass's overrides.
			if (GetType () != typeof (AnimatedFactoryProvider)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance allocates the object and FinishCreateInstance runs the Java
			// constructor on it. Binding the handle in between means the wrapper already owns the
			// object before the constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}


		static IntPtr id_getAnimatedFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Lcom_facebook_imagepipeline_core_ExecutorSupplier_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/class[@name='AnimatedFactoryProvider']/method[@name='getAnimatedFactory' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.bitmaps.PlatformBitmapFactory'] and parameter[2][@type='com.facebook.imagepipeline.core.ExecutorSupplier'] and parameter[3][@type='com.facebook.imagepipeline.cache.CountingMemoryCache']]"
		[global::Android.Runtime.Register ("getAnimatedFactory", "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;Lcom/facebook/imagepipeline/core/ExecutorSupplier;Lcom/facebook/imagepipeline/cache/CountingMemoryCache;)Lcom/facebook/imagepipeline/animated/factory/AnimatedFactory;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory GetAnimatedFactory (global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory platformBitmapFactory, global::Com.Facebook.Imagepipeline.Core.IExecutorSupplier executorSupplier, global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache backingCache)
		{
			if (id_getAnimatedFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Lcom_facebook_imagepipeline_core_ExecutorSupplier_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_ == IntPtr.Zero)
				id_getAnimatedFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Lcom_facebook_imagepipeline_core_ExecutorSupplier_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_ = JNIEnv.GetStaticMethodID (class_ref, "getAnimatedFactory", "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;Lcom/facebook/imagepipeline/core/ExecutorSupplier;Lcom/facebook/imagepipeline/cache/CountingMemoryCache;)Lcom/facebook/imagepipeline/animated/factory/AnimatedFactory;");
			// The three slots follow the Java signature order: bitmap factory, executor supplier,
			// backing cache.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (platformBitmapFactory);
			__args [1] = new JValue (executorSupplier);
			__args [2] = new JValue (backingCache);
			// The returned local reference is handed to a wrapper typed as IAnimatedFactory, which
			// then owns and frees it.
			global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAnimatedFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Lcom_facebook_imagepipeline_core_ExecutorSupplier_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps each argument's wrapper and handle alive until the static call has returned.
			GC.KeepAlive (platformBitmapFactory);
			GC.KeepAlive (executorSupplier);
			GC.KeepAlive (backingCache);
			return __ret;
		}

	}
}
