using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.disk']/interface[@name='FileCache']"
	[Register ("com/facebook/cache/disk/FileCache", "", "Com.Facebook.Cache.Disk.IFileCacheInvoker")]
	public interface IFileCache : IJavaObject, global::Com.Facebook.Common.Disk.IDiskTrimmable {
	}

}
