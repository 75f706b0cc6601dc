/*
 * Wraps a Java cache key built from a single string and exposes its getUriString result as
 * UriString. The public constructor creates the Java peer. It calls the Java constructor directly
 * for SimpleCacheKey itself, and takes a separate path that builds a Java instance of a C#
 * subclass's own type. UriString is virtual, and n_GetUriString lets Java calls reach a C#
 * override.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='SimpleCacheKey']"
	[global::Android.Runtime.Register ("com/facebook/cache/common/SimpleCacheKey", DoNotGenerateAcw=true)]
	public class SimpleCacheKey : global::Java.Lang.Object, global::Com.Facebook.Cache.Common.ICacheKey {

		/// <summary>
		/// Class handle cached by FindClass the first time class_ref is read, so later reads skip
		/// the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/cache/common/SimpleCacheKey", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleCacheKey); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether it now owns that
		/// reference.
		/// </summary>
		protected SimpleCacheKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='SimpleCacheKey']/constructor[@name='SimpleCacheKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SimpleCacheKey (string key) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java object is
			// built.
			if (Handle != IntPtr.Zero)
				return;

			// The key becomes a local Java string, and the finally block deletes it whether
			// construction succeeds or throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);
				// For a C# subclass, the Java instance is created from the subclass type so that
				// Java calls can reach its overrides. Plain SimpleCacheKey uses the cached
				// constructor ID instead.
				if (GetType () != typeof (SimpleCacheKey)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate cb_getUriString;
#pragma warning disable 0169
		static Delegate GetGetUriStringHandler ()
		{
			if (cb_getUriString == null)
				cb_getUriString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUriString);
			return cb_getUriString;
		}

		static IntPtr n_GetUriString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Common.SimpleCacheKey __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.SimpleCacheKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UriString);
		}
#pragma warning restore 0169

		static IntPtr id_getUriString;
		public virtual unsafe string UriString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='SimpleCacheKey']/method[@name='getUriString' and count(parameter)=0]"
			[Register ("getUriString", "()Ljava/lang/String;", "GetGetUriStringHandler")]
			get {
				if (id_getUriString == IntPtr.Zero)
					id_getUriString = JNIEnv.GetMethodID (class_ref, "getUriString", "()Ljava/lang/String;");
				// An exact SimpleCacheKey makes an ordinary virtual call. For a subclass, a
				// nonvirtual call to the Java class's own getUriString keeps the call from going
				// back through n_GetUriString into the C# override and recursing.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUriString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUriString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
