/*
 * Tests DiskCacheConfig's builder. One test sets options, reads each back from the built config,
 * and then shows that a supplier set on the same builder replaces the fixed folder. Another builds
 * with no options and checks the defaults, with the folder coming from the context's cache
 * directory. The last builds with neither context nor folder and expects failure.
 */
using System;
using System.IO;
using Com.Facebook.Cache.Common;
using Com.Facebook.Cache.Disk;
using Com.Facebook.Common.Internal;
using Xunit;

namespace Tests {

	public class DiskCacheConfigTests {

		class Logger : Java.Lang.Object, ICacheErrorLogger {
			public void LogError (CacheErrorLoggerCacheErrorCategory category, Java.Lang.Class from, string message, Java.Lang.Throwable t) {}
		}

		/// <summary>
		/// Always returns the same folder; the test only compares the supplier's identity.
		/// </summary>
		class FolderSupplier : Java.Lang.Object, ISupplier {
			public Java.Lang.Object Get () => new Java.IO.File ("/tmp/other");
		}

		[Fact]
		public void BuilderSettersReachTheConfig ()
		{
			var logger = new Logger ();
			var builder = DiskCacheConfig.NewBuilder (Android.App.Application.Context)
				.SetBaseDirectoryPath (new Java.IO.File ("/tmp/images"))
				.SetBaseDirectoryName ("thumbs")
				.SetVersion (3)
				.SetMaxCacheSize (5000)
				.SetMaxCacheSizeOnLowDiskSpace (2000)
				.SetMaxCacheSizeOnVeryLowDiskSpace (1000)
				.SetIndexPopulateAtStartupEnabled (true)
				.SetCacheErrorLogger (logger);
			var config = builder.Build ();
			// Even a fixed base folder comes back wrapped in a supplier, so reading it needs Get.
			Assert.Equal ("/tmp/images", ((Java.IO.File) config.BaseDirectoryPathSupplier.Get ()).Path);
			Assert.Equal ("thumbs", config.BaseDirectoryName);
			Assert.Equal (3, config.Version);
			// The three size setters map in order to DefaultSizeLimit, LowDiskSpaceSizeLimit and
			// MinimumSizeLimit.
			Assert.Equal (new [] { 5000L, 2000L, 1000L }, new [] { config.DefaultSizeLimit, config.LowDiskSpaceSizeLimit, config.MinimumSizeLimit });
			Assert.True (config.IndexPopulateAtStartupEnabled);
			Assert.Same (logger, config.CacheErrorLogger);
			var supplier = new FolderSupplier ();
			// Setting a supplier on the builder that has already been used replaces the fixed path
			// for the next Build.
			Assert.Same (supplier, builder.SetBaseDirectoryPathSupplier (supplier).Build ().BaseDirectoryPathSupplier);
		}

		[Fact]
		public void DefaultsComeFromTheContext ()
		{
			// Gives the test context a known cache directory, so the default folder can be checked
			// against it.
			JavaSide.JContext.CacheDir = Path.GetTempPath ();
			var config = DiskCacheConfig.NewBuilder (Android.App.Application.Context).Build ();
			Assert.Equal (Path.GetTempPath (), ((Java.IO.File) config.BaseDirectoryPathSupplier.Get ()).Path);
			Assert.Equal ("image_cache", config.BaseDirectoryName);
			Assert.Equal (1, config.Version);
			// 40L << 20 is 40 MiB.
			Assert.Equal (40L << 20, config.DefaultSizeLimit);
			Assert.False (config.IndexPopulateAtStartupEnabled);
			Assert.NotNull (config.CacheErrorLogger);
			Assert.NotNull (config.CacheEventListener);
			Assert.NotNull (config.DiskTrimmableRegistry);
			Assert.NotNull (config.EntryEvictionComparatorSupplier);
			Assert.NotNull (config.Context);
		}

		[Fact]
		public void BuildWithoutContextOrFolderFails ()
		{
			// With no context and no folder, Build throws IllegalStateException instead of
			// returning a config.
			Assert.Throws<Java.Lang.IllegalStateException> (() => DiskCacheConfig.NewBuilder (null).Build ());
		}
	}
}
