using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Common {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEventListener']"
	[Register ("com/facebook/cache/common/CacheEventListener", "", "Com.Facebook.Cache.Common.ICacheEventListenerInvoker")]
	public interface ICacheEventListener : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/facebook/cache/common/CacheEventListener", DoNotGenerateAcw=true)]
	internal class ICacheEventListenerInvoker : global::Java.Lang.Object, ICacheEventListener {

		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/cache/common/CacheEventListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICacheEventListenerInvoker); }
		}

		public static ICacheEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICacheEventListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.common.CacheEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICacheEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}

}
