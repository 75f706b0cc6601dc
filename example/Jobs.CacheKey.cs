/*
 * Turns the image path into an absolute file URI and wraps it in a DebuggingCacheKey with a fresh
 * caller context. It prints the key and its parts, then lists the cache error categories.
 */
using System;
using Com.Facebook.Cache.Common;

namespace Example {

	static partial class Jobs {
		public static void CacheKey (string image)
		{
			Console.WriteLine ("Cache keys:");
			var uri = Android.Net.Uri.Parse ("file://" + System.IO.Path.GetFullPath (image));
			var key = new DebuggingCacheKey (uri.ToString (), new Java.Lang.Object (), uri);
			Console.WriteLine ($"  debugging key: {key} (uri {key.SourceUri}, context {key.CallerContext})");
			Console.WriteLine ($"  error categories: {string.Join (", ", CacheErrorLoggerCacheErrorCategory.Values ())}");
		}
	}
}
