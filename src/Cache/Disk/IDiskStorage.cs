/*
 * Declares a memberless C# face for the Java disk storage interface. Its invoker wraps a Java
 * handle as IDiskStorage without checking the handle's class.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.disk']/interface[@name='DiskStorage']"
	[Register ("com/facebook/cache/disk/DiskStorage", "", "Com.Facebook.Cache.Disk.IDiskStorageInvoker")]
	public interface IDiskStorage : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/facebook/cache/disk/DiskStorage", DoNotGenerateAcw=true)]
	internal class IDiskStorageInvoker : global::Java.Lang.Object, IDiskStorage {

		public IDiskStorageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	}

}
