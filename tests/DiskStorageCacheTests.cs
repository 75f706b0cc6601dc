/*
 * Tests DiskStorageCache over a DefaultDiskStorage in its own temporary folder. Cache builds one
 * whose normal and low-space limits are equal, with an optional logger and listener. The tests
 * insert through Writer callbacks, read data back, evict, remove, clear by age and clear
 * everything, and they follow the listener events and error categories the cache reports. Sleeps
 * between inserts give entries distinct times, so the oldest entry is the one evicted.
 */
using System;
using System.IO;
using System.Linq;
using Com.Facebook.Cache.Common;
using Com.Facebook.Cache.Disk;
using Xunit;

namespace Tests {

	public class DiskStorageCacheTests {

		/// <summary>
		/// Writes its bytes to the cache's stream; with null bytes it throws, which the cache
		/// reports as a write-callback error.
		/// </summary>
		class Writer : Java.Lang.Object, IWriterCallback {
			readonly byte [] bytes;
			public Writer (byte [] bytes) { this.bytes = bytes; }
			public void Write (Stream os)
			{
				if (bytes == null)
					throw new InvalidOperationException ("no bytes");
				os.Write (bytes, 0, bytes.Length);
			}
		}

		class Logger : Java.Lang.Object, ICacheErrorLogger {
			public CacheErrorLoggerCacheErrorCategory Last;
			public void LogError (CacheErrorLoggerCacheErrorCategory category, Java.Lang.Class from, string message, Java.Lang.Throwable t) => Last = category;
		}

		class Listener : Java.Lang.Object, ICacheEventListener {
			public readonly System.Collections.Generic.List<string> Events = new ();
			/// <summary>
			/// Records the event name, key string and item size; a missing key leaves the middle
			/// empty, so an eviction reads "evict  100" with two spaces.
			/// </summary>
			void Tell (string name, ICacheEvent e) => Events.Add ($"{name} {e.CacheKey?.UriString} {e.ItemSize}");
			public void OnHit (ICacheEvent e) => Tell ("hit", e);
			public void OnMiss (ICacheEvent e) => Tell ("miss", e);
			public void OnWriteAttempt (ICacheEvent e) => Tell ("attempt", e);
			public void OnWriteSuccess (ICacheEvent e) => Tell ("write", e);
			public void OnReadException (ICacheEvent e) => Tell ("read-error", e);
			public void OnWriteException (ICacheEvent e) => Tell ("write-error", e);
			public void OnEviction (ICacheEvent e) => Tell ("evict", e);
			public void OnCleared () => Events.Add ("cleared");
		}

		/// <summary>
		/// xUnit builds a new instance for each test, so the GUID gives every test its own folder.
		/// </summary>
		readonly string folder = Path.Combine (Path.GetTempPath (), "disk-cache-" + Guid.NewGuid ().ToString ("N"));

		/// <summary>
		/// Both size limits get the same value, so low disk space does not change the limit in
		/// these tests.
		/// </summary>
		DiskStorageCache Cache (long limit, ICacheErrorLogger logger = null, ICacheEventListener listener = null) =>
			new DiskStorageCache (new DefaultDiskStorage (new Java.IO.File (folder), DiskStorageCache.StartOfVersioning, logger), null,
				new DiskStorageCache.Params (0, limit, limit), listener, logger, null, null, null, false);

		static byte [] Bytes (int n, byte b) => Enumerable.Repeat (b, n).ToArray ();

		[Fact]
		public void InsertsAndReadsBack ()
		{
			var cache = Cache (1 << 20);
			var key = new SimpleCacheKey ("a");
			var data = new byte [] { 1, 2, 3, 4, 5 };
			cache.Insert (key, new Writer (data));
			Assert.Equal (data, cache.GetResource (key).Read ());
			Assert.True (cache.HasKeySync (key) && cache.HasKey (key) && cache.Probe (key));
			// One entry of five bytes.
			Assert.Equal ((1L, 5L), (cache.Count, cache.Size));
		}

		[Fact]
		public void TellsTheListener ()
		{
			var listener = new Listener ();
			// 150 bytes fits one 100-byte entry but not two.
			var cache = Cache (150, listener: listener);
			cache.Insert (new SimpleCacheKey ("a"), new Writer (Bytes (100, 1)));
			System.Threading.Thread.Sleep (20);
			cache.GetResource (new SimpleCacheKey ("a"));
			cache.GetResource (new SimpleCacheKey ("none"));
			cache.Insert (new SimpleCacheKey ("b"), new Writer (Bytes (100, 2)));
			cache.ClearAll ();
			// After b is written the total is 200, over 150, so a is evicted; its event carries no
			// key, only its size.
			Assert.Equal (new [] { "attempt a 0", "write a 100", "hit a 100", "miss none 0", "attempt b 0", "write b 100", "evict  100", "cleared" }, listener.Events);
		}

		[Fact]
		public void EvictsOldestPastTheLimit ()
		{
			// 250 fits two 100-byte entries; the third insert brings the total to 300, and the
			// oldest, k0, goes.
			var cache = Cache (250);
			for (int i = 0; i < 3; i++) {
				cache.Insert (new SimpleCacheKey ("k" + i), new Writer (Bytes (100, (byte) i)));
				System.Threading.Thread.Sleep (20);
			}
			Assert.Equal ((2L, 200L), (cache.Count, cache.Size));
			Assert.Null (cache.GetResource (new SimpleCacheKey ("k0")));
			Assert.NotNull (cache.GetResource (new SimpleCacheKey ("k2")));
		}

		[Fact]
		public void ClearsOldEntriesByAge ()
		{
			var cache = Cache (1 << 20);
			cache.Insert (new SimpleCacheKey ("old"), new Writer (Bytes (10, 1)));
			foreach (var f in Directory.GetFiles (folder, "*", SearchOption.AllDirectories))
				File.SetLastWriteTimeUtc (f, DateTime.UtcNow.AddHours (-2));
			cache.Insert (new SimpleCacheKey ("new"), new Writer (Bytes (10, 2)));
			// The age limit is in milliseconds, 3 600 000 being one hour; the test expects the
			// result under that hour once only the recent entry remains.
			Assert.True (cache.ClearOldEntries (3600_000) < 3600_000);
			Assert.False (cache.HasKey (new SimpleCacheKey ("old")));
			Assert.True (cache.HasKey (new SimpleCacheKey ("new")));
		}

		[Fact]
		public void RemovesAndClearsAll ()
		{
			var cache = Cache (1 << 20);
			cache.Insert (new SimpleCacheKey ("a"), new Writer (Bytes (10, 1)));
			cache.Insert (new SimpleCacheKey ("b"), new Writer (Bytes (20, 2)));
			cache.Remove (new SimpleCacheKey ("a"));
			// Removing a leaves b alone: one entry of 20 bytes.
			Assert.Equal ((1L, 20L), (cache.Count, cache.Size));
			cache.ClearAll ();
			Assert.Equal ((0L, 0L), (cache.Count, cache.Size));
			Assert.False (cache.HasKey (new SimpleCacheKey ("b")));
		}

		[Fact]
		public void FailingWriterReachesTheErrorLogger ()
		{
			var logger = new Logger ();
			var cache = Cache (1 << 20, logger);
			// The writer's failure reaches the caller, the logger receives WriteCallbackError, and
			// no entry is kept.
			Assert.ThrowsAny<Exception> (() => cache.Insert (new SimpleCacheKey ("a"), new Writer (null)));
			Assert.Equal (CacheErrorLoggerCacheErrorCategory.WriteCallbackError, logger.Last);
			Assert.Equal (0L, cache.Count);
		}
	}
}
