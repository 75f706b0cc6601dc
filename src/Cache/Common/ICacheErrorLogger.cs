/*
 * Declares the managed form of the Java CacheErrorLogger interface, whose single method reports a
 * cache error with a category, a Java class, a message and a throwable. ICacheErrorLoggerInvoker
 * wraps a Java object that implements the interface so that C# can call LogError on it. Its static
 * n_ method carries calls from Java into a managed implementation. The invoker holds a global
 * reference to the wrapped object's runtime class from construction until Dispose, and resolves
 * the logError method ID against that class on first use.
 */
using System;


using Android.Runtime;
using Com.Facebook.Cache.Common;
using Java.Lang;

namespace Com.Facebook.Cache.Common
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheErrorLogger']"
	[Register ("com/facebook/cache/common/CacheErrorLogger", "", "Com.Facebook.Cache.Common.ICacheErrorLoggerInvoker")]
	public interface ICacheErrorLogger : IJavaObject
	{
		[Register ("logError", "(Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;Ljava/lang/Class;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetLogError_Lcom_facebook_cache_common_CacheErrorLogger_CacheErrorCategory_Ljava_lang_Class_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Facebook.Cache.Common.ICacheErrorLoggerInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		void LogError (CacheErrorLoggerCacheErrorCategory p0, Class p1, string p2, Throwable p3);
	}

	[global::Android.Runtime.Register ("com/facebook/cache/common/CacheErrorLogger", DoNotGenerateAcw=true)]
	internal class ICacheErrorLoggerInvoker : Java.Lang.Object, ICacheErrorLogger {
		/// <summary>
		/// Interface class handle, resolved once when the type initializes and used only by
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/cache/common/CacheErrorLogger");

		/// <summary>
		/// Global reference to the concrete class of the wrapped object. It is owned by this
		/// instance and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICacheErrorLoggerInvoker); }
		}

		public static ICacheErrorLogger GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICacheErrorLogger> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base constructor's argument, so a handle that does not
			// implement the interface throws InvalidCastException before any wrapper state is set
			// up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.common.CacheErrorLogger"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// A global reference is not freed by the garbage collector, so it is deleted here.
			// Zeroing the field makes a repeated Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICacheErrorLoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it can
			// outlive this call, and the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_logError_Lcom_facebook_cache_common_CacheErrorLogger_CacheErrorCategory_Ljava_lang_Class_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
		/// <summary>
		/// Creates once the delegate that Java uses to call logError on a managed implementation of
		/// the interface.
		/// </summary>
		static Delegate GetLogError_Lcom_facebook_cache_common_CacheErrorLogger_CacheErrorCategory_Ljava_lang_Class_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_logError_Lcom_facebook_cache_common_CacheErrorLogger_CacheErrorCategory_Ljava_lang_Class_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_logError_Lcom_facebook_cache_common_CacheErrorLogger_CacheErrorCategory_Ljava_lang_Class_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogError_Lcom_facebook_cache_common_CacheErrorLogger_CacheErrorCategory_Ljava_lang_Class_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_logError_Lcom_facebook_cache_common_CacheErrorLogger_CacheErrorCategory_Ljava_lang_Class_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		static void n_LogError_Lcom_facebook_cache_common_CacheErrorLogger_CacheErrorCategory_Ljava_lang_Class_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// All four arguments are wrapped with DoNotTransfer because the references belong to
			// the JNI call frame. The message is copied into a C# string.
			global::Com.Facebook.Cache.Common.ICacheErrorLogger __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheErrorLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.LogError (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is stored per instance because it is looked up on this instance's own
		/// class_ref rather than on the interface.
		/// </summary>
		IntPtr id_logError_Lcom_facebook_cache_common_CacheErrorLogger_CacheErrorCategory_Ljava_lang_Class_Ljava_lang_String_Ljava_lang_Throwable_;
		public unsafe void LogError (global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory p0, global::Java.Lang.Class p1, string p2, global::Java.Lang.Throwable p3)
		{
			if (id_logError_Lcom_facebook_cache_common_CacheErrorLogger_CacheErrorCategory_Ljava_lang_Class_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_logError_Lcom_facebook_cache_common_CacheErrorLogger_CacheErrorCategory_Ljava_lang_Class_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "logError", "(Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;Ljava/lang/Class;Ljava/lang/String;Ljava/lang/Throwable;)V");
			// The message becomes a Java string held as a local reference, which is deleted after
			// CallVoidMethod returns.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_logError_Lcom_facebook_cache_common_CacheErrorLogger_CacheErrorCategory_Ljava_lang_Class_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}
}
