/*
 * Wraps the Java CountingMemoryCache class and exposes only its constructor, which takes a value
 * descriptor and cache parameters. That constructor creates and binds a new Java instance, looking
 * up the constructor ID on first use. A second constructor wraps a Java object that already
 * exists.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	/// <summary>
	/// <para>A memory cache that counts the entries and bytes it holds and keeps them within its params. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/imagepipeline/cache/CountingMemoryCache
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/CountingMemoryCache", DoNotGenerateAcw=true)]
	public class CountingMemoryCache : global::Java.Lang.Object {
		/// <summary>
		/// Filled on the first class_ref read and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/cache/CountingMemoryCache", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CountingMemoryCache); }
		}

		/// <summary>
		/// Wraps an existing Java object without calling any Java constructor.
		/// </summary>
		protected CountingMemoryCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_facebook_imagepipeline_cache_ValueDescriptor_Lcom_facebook_imagepipeline_cache_MemoryCacheParams_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/facebook/imagepipeline/cache/ValueDescriptor;Lcom/facebook/imagepipeline/cache/MemoryCacheParams;)V", "")]
		public unsafe CountingMemoryCache (global::Com.Facebook.Imagepipeline.Cache.IValueDescriptor valueDescriptor, global::Com.Facebook.Imagepipeline.Cache.MemoryCacheParams memoryCacheParams) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A wrapper that already has a Java object keeps it and creates nothing new.
			if (Handle != IntPtr.Zero)
				return;

			// The argument order must match the Java signature: the value descriptor first, then
			// the params.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (valueDescriptor);
			__args [1] = new JValue (memoryCacheParams);
			if (id_ctor_Lcom_facebook_imagepipeline_cache_ValueDescriptor_Lcom_facebook_imagepipeline_cache_MemoryCacheParams_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_cache_ValueDescriptor_Lcom_facebook_imagepipeline_cache_MemoryCacheParams_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/cache/ValueDescriptor;Lcom/facebook/imagepipeline/cache/MemoryCacheParams;)V");
			// There is no subclass branch here, so the Java object is always created from this
			// exact Java class, even when a C# subclass is being built.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_ValueDescriptor_Lcom_facebook_imagepipeline_cache_MemoryCacheParams_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_ValueDescriptor_Lcom_facebook_imagepipeline_cache_MemoryCacheParams_, __args);
			// Keeps both argument wrappers alive until the Java constructor has finished with
			// their handles.
			GC.KeepAlive (valueDescriptor);
			GC.KeepAlive (memoryCacheParams);
		}
	}
}
