// The example: does the host's part (points the stand-in's device folders at the folders it is
// given), then runs each job of the library as an app would and prints the results.
using System;
using System.IO;

namespace Example {

	static class Program {
		static int Main (string [] args)
		{
			if (args.Length < 2) {
				Console.Error.WriteLine ("usage: Example <image file> <cache folder>");
				return 2;
			}
			string image = args [0], cacheFolder = args [1];
			Directory.CreateDirectory (cacheFolder);
			JavaSide.JContext.CacheDir = Path.GetFullPath (cacheFolder);

			Jobs.Formats ();
			var size = Jobs.EncodedImage (image);
			Jobs.CacheKey (image);
			Jobs.DiskCacheConfig (cacheFolder);
			Jobs.DiskStorageCache (image, cacheFolder);
			if (size != null) {
				Jobs.Bitmaps (size.Value.Width, size.Value.Height);
				Jobs.MemoryCache (image, size.Value.Width, size.Value.Height);
			}
			return 0;
		}
	}
}
