/*
 * Lets managed code call a Java object that implements MemoryCache but has no managed class of its
 * own, and lets Java call a managed IMemoryCache through static callbacks. Construction checks the
 * handle against the interface class, then keeps a global reference to the object's own runtime
 * class. The method IDs for cache and get are looked up on that class on the first call and kept
 * per instance. Outgoing calls turn arguments into JNI references, call Java and wrap the returned
 * reference; incoming callbacks do the reverse.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	[global::Android.Runtime.RegisterAttribute ("com/facebook/imagepipeline/cache/MemoryCache", DoNotGenerateAcw=true)]
	internal class IMemoryCacheInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Cache.IMemoryCache {
		/// <summary>
		/// Global reference to the concrete Java class of this object, not the interface; owned by
		/// this instance and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// The interface class, looked up once when the type is first used, and used here only to
		/// check handles in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/cache/MemoryCache");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IMemoryCacheInvoker); }
		}

		public static IMemoryCache GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IMemoryCache> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a Java object that does not
		/// implement MemoryCache is rejected with an InvalidCastException naming its class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.cache.MemoryCache"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		
		public IMemoryCacheInvoker (IntPtr handle, JniHandleOwnership transfer) : base (IMemoryCacheInvoker.Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference valid only in the current JNI frame, so it is
			// promoted to a global one and the local is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_;
#pragma warning disable 0169
		static Delegate GetCache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_Handler ()
		{
			// The delegate is made once and held in a static field so it stays alive while Java
			// may call it.
			if (cb_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_ == null)
				cb_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_);
			return cb_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_;
		}

		static IntPtr n_Cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer: these references belong to the calling Java frame, so the wrappers
			// must neither take nor free them.
			global::Com.Facebook.Imagepipeline.Cache.IMemoryCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IMemoryCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Common.References.CloseableReference p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Common.References.CloseableReference __ret = __this.Cache (p0, p1);
			// The result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_;
		public unsafe global::Com.Facebook.Common.References.CloseableReference Cache (global::Java.Lang.Object p0, global::Com.Facebook.Common.References.CloseableReference p1)
		{
			if (id_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_ == IntPtr.Zero)
				id_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_ = JNIEnv.GetMethodID (class_ref, "cache", "(Ljava/lang/Object;Lcom/facebook/common/references/CloseableReference;)Lcom/facebook/common/references/CloseableReference;");
			// p0 gets a local reference of its own, freed only after the call because Java uses it
			// during the call; p1 is passed by its existing handle and needs no freeing.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef lets the wrapper take over the returned local reference, so it is
			// not freed here.
			global::Com.Facebook.Common.References.CloseableReference __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_get_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_Object_Handler ()
		{
			if (cb_get_Ljava_lang_Object_ == null)
				cb_get_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_Object_);
			return cb_get_Ljava_lang_Object_;
		}

		static IntPtr n_Get_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Cache.IMemoryCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IMemoryCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Common.References.CloseableReference __ret = __this.Get (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_get_Ljava_lang_Object_;
		public unsafe global::Com.Facebook.Common.References.CloseableReference Get (global::Java.Lang.Object p0)
		{
			if (id_get_Ljava_lang_Object_ == IntPtr.Zero)
				id_get_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Facebook.Common.References.CloseableReference __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
