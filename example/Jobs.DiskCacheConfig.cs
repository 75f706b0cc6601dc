/*
 * Builds a disk cache configuration rooted at the given folder, under an images subfolder, with a
 * maximum size of 1 << 20 = 1,048,576 bytes. It prints that beside a configuration built with
 * every builder default.
 */
using System;
using Com.Facebook.Cache.Disk;

namespace Example {

	static partial class Jobs {
		public static void DiskCacheConfig (string cacheFolder)
		{
			Console.WriteLine ("Disk cache configuration:");
			var config = Com.Facebook.Cache.Disk.DiskCacheConfig.NewBuilder (Android.App.Application.Context)
				.SetBaseDirectoryPath (new Java.IO.File (cacheFolder))
				.SetBaseDirectoryName ("images")
				.SetMaxCacheSize (1 << 20)
				.Build ();
			Console.WriteLine ($"  {config}");
			Console.WriteLine ($"  defaults: {Com.Facebook.Cache.Disk.DiskCacheConfig.NewBuilder (Android.App.Application.Context).Build ()}");
		}
	}
}
