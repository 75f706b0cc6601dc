/*
 * Creates the Java disk storage object from a root directory, an integer version and an error
 * logger, and holds it as a C# peer implementing IDiskStorage. Only construction is shown here.
 * The three arguments are packed into JValues and passed to the Java constructor, either through
 * the subclass path or through the cached constructor ID.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']"
	[global::Android.Runtime.Register ("com/facebook/cache/disk/DefaultDiskStorage", DoNotGenerateAcw=true)]
	public partial class DefaultDiskStorage : global::Java.Lang.Object, global::Com.Facebook.Cache.Disk.IDiskStorage {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/cache/disk/DefaultDiskStorage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultDiskStorage); }
		}

		protected DefaultDiskStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_io_File_ILcom_facebook_cache_common_CacheErrorLogger_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DefaultDiskStorage']/constructor[@name='DefaultDiskStorage' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='int'] and parameter[3][@type='com.facebook.cache.common.CacheErrorLogger']]"
		[Register (".ctor", "(Ljava/io/File;ILcom/facebook/cache/common/CacheErrorLogger;)V", "")]
		public unsafe DefaultDiskStorage (global::Java.IO.File rootDirectory, int version, global::Com.Facebook.Cache.Common.ICacheErrorLogger cacheErrorLogger) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// One signature string serves both creation paths and the constructor ID lookup, so
			// they cannot drift apart.
			const string __signature = "(Ljava/io/File;ILcom/facebook/cache/common/CacheErrorLogger;)V";
			if (Handle != IntPtr.Zero)
				return;

			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new JValue (rootDirectory);
			__args [1] = new JValue (version);
			__args [2] = new JValue (cacheErrorLogger);
			// A C# subclass gets a Java instance of its own type; the exact type reuses the cached
			// constructor ID.
			if (GetType () != typeof (DefaultDiskStorage)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __signature, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __signature, __args);
			} else {
				if (id_ctor_Ljava_io_File_ILcom_facebook_cache_common_CacheErrorLogger_ == IntPtr.Zero)
					id_ctor_Ljava_io_File_ILcom_facebook_cache_common_CacheErrorLogger_ = JNIEnv.GetMethodID (class_ref, "<init>", __signature);
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_ILcom_facebook_cache_common_CacheErrorLogger_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_ILcom_facebook_cache_common_CacheErrorLogger_, __args);
			}
			// Only raw handles sit in __args. These calls keep the managed wrappers, and so their
			// Java references, alive until the Java constructor has finished.
			GC.KeepAlive (rootDirectory);
			GC.KeepAlive (cacheErrorLogger);
		}

	}
}
