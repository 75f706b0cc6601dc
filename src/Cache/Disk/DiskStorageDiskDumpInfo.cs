/*
 * Wraps the Java nested class DiskStorage$DiskDumpInfo with only the plumbing needed to recognise
 * and hold an existing Java instance. It exposes no members and no public constructor.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorage.DiskDumpInfo']"
	[global::Android.Runtime.Register ("com/facebook/cache/disk/DiskStorage$DiskDumpInfo", DoNotGenerateAcw=true)]
	public partial class DiskStorageDiskDumpInfo : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/cache/disk/DiskStorage$DiskDumpInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiskStorageDiskDumpInfo); }
		}

		/// <summary>
		/// The only constructor, which wraps a Java object that already exists.
		/// </summary>
		protected DiskStorageDiskDumpInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
