/*
 * Stores the image file in a disk cache and reads it back. FileWriter copies the file's bytes into
 * the stream the cache hands it, and EventPrinter prints each cache event with its key, item size,
 * cache size and limit. DiskStorageCache wires both to a DefaultDiskStorage in the cache folder,
 * keyed by the file's absolute URI. After inserting, the job compares the bytes read back with the
 * file, prints the cache's counters, and then trims twice, printing the count after each trim.
 */
using System;
using System.IO;
using Com.Facebook.Cache.Common;
using Com.Facebook.Cache.Disk;

namespace Example {

	/// <summary>Writes a file's bytes into a cache entry.</summary>
	class FileWriter : Java.Lang.Object, IWriterCallback {
		readonly string path;

		public FileWriter (string path)
		{
			this.path = path;
		}

		public void Write (Stream os)
		{
			// A new file stream is opened on each Write and disposed when it returns, so every
			// write starts at the file's first byte. The output stream is left open.
			using var file = File.OpenRead (path);
			file.CopyTo (os);
		}
	}

	/// <summary>Prints each event the cache sends.</summary>
	class EventPrinter : Java.Lang.Object, ICacheEventListener {
		/// <summary>
		/// An event may carry no key, so ?. prints an empty URI instead of throwing.
		/// </summary>
		static void Print (string name, ICacheEvent e) =>
			Console.WriteLine ($"  event {name}: {e.CacheKey?.UriString} item {e.ItemSize} bytes, cache {e.CacheSize}/{e.CacheLimit}");
		public void OnHit (ICacheEvent e) => Print ("hit", e);
		public void OnMiss (ICacheEvent e) => Print ("miss", e);
		public void OnWriteAttempt (ICacheEvent e) => Print ("write attempt", e);
		public void OnWriteSuccess (ICacheEvent e) => Print ("write success", e);
		public void OnReadException (ICacheEvent e) => Print ("read exception", e);
		public void OnWriteException (ICacheEvent e) => Print ("write exception", e);
		public void OnEviction (ICacheEvent e) => Print ("eviction", e);
		/// <summary>
		/// The cleared callback carries no event, so only its name is printed.
		/// </summary>
		public void OnCleared () => Console.WriteLine ("  event cleared");
	}

	static partial class Jobs {
		public static void DiskStorageCache (string image, string cacheFolder)
		{
			Console.WriteLine ("Disk storage cache:");
			// Checked before any cache is built, so a missing file ends the job without creating
			// storage in the folder.
			if (!File.Exists (image)) {
				Console.WriteLine ($"  cannot read the image file '{image}'");
				return;
			}
			var cache = new Com.Facebook.Cache.Disk.DiskStorageCache (
				new DefaultDiskStorage (new Java.IO.File (cacheFolder), Com.Facebook.Cache.Disk.DiskStorageCache.StartOfVersioning, null), null,
				new Com.Facebook.Cache.Disk.DiskStorageCache.Params (0, 10 << 20, 40 << 20), new EventPrinter (), null, null, null, null, true);
			// The key string is the image's absolute file URI, so the same path always yields an
			// equal key.
			var key = new SimpleCacheKey (new Uri (Path.GetFullPath (image)).ToString ());
			try {
				cache.Insert (key, new FileWriter (image));
			} catch (Exception e) {
				Console.WriteLine ($"  cannot cache '{image}': {e.Message}");
				return;
			}
			var back = cache.GetResource (key);
			// Compares every byte read back with the file's current bytes, not just the lengths.
			Console.WriteLine ($"  inserted {image}; read back {back.Size ()} bytes, same as the file: {File.ReadAllBytes (image).AsSpan ().SequenceEqual (back.Read ())}");
			Console.WriteLine ($"  cache size {cache.Size} bytes, count {cache.Count}, enabled {cache.IsEnabled}, index ready {cache.IsIndexReady}");
			Console.WriteLine ($"  dump info: {cache.DumpInfo}");
			cache.TrimToMinimum ();
			Console.WriteLine ($"  after trim to minimum: count {cache.Count}");
			cache.TrimToNothing ();
			// HasKey after TrimToNothing shows whether the entry survived both trims.
			Console.WriteLine ($"  after trim to nothing: count {cache.Count}, has the image {cache.HasKey (key)}");
		}
	}
}
