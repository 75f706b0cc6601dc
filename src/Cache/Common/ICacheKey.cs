/*
 * Exposes a Java cache-key interface to C# and wraps Java objects that implement it. Java
 * instances reach C# through ICacheKeyInvoker. It checks the handle's class in Validate, keeps a
 * global reference to the object's runtime class, and calls getUriString through JNI. The opposite
 * direction runs through GetGetUriStringHandler and n_GetUriString, which let Java read UriString
 * from a C# implementation.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Common {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheKey']"
	[Register ("com/facebook/cache/common/CacheKey", "", "Com.Facebook.Cache.Common.ICacheKeyInvoker")]
	public interface ICacheKey : IJavaObject {

		string UriString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheKey']/method[@name='getUriString' and count(parameter)=0]"
			[Register ("getUriString", "()Ljava/lang/String;", "GetGetUriStringHandler:Com.Facebook.Cache.Common.ICacheKeyInvoker, Naxam.FrescoImagePipelineBase.Droid")] get;
		}

	}

	[global::Android.Runtime.Register ("com/facebook/cache/common/CacheKey", DoNotGenerateAcw=true)]
	internal class ICacheKeyInvoker : global::Java.Lang.Object, ICacheKey {

		/// <summary>
		/// Global reference to the wrapped object's actual class. It is taken in the constructor,
		/// released in Dispose, and used for method ID lookups.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/cache/common/CacheKey");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICacheKeyInvoker); }
		}

		public static ICacheKey GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICacheKey> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException before the base constructor takes ownership of a handle
			// whose object does not implement the Java interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.common.CacheKey"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed after release so a second Dispose does not delete the same global reference
			// again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICacheKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference. It is promoted to a global one for the
			// wrapper's lifetime, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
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
			global::Com.Facebook.Cache.Common.ICacheKey __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UriString);
		}
#pragma warning restore 0169

		IntPtr id_getUriString;
		public unsafe string UriString {
			get {
				// The method ID is looked up on first use and cached per wrapper. TransferLocalRef
				// lets GetString free the returned local string reference after copying it.
				if (id_getUriString == IntPtr.Zero)
					id_getUriString = JNIEnv.GetMethodID (class_ref, "getUriString", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUriString), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

}
