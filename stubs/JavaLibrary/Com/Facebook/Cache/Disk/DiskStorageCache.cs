// Stand-in for the Java library: the Java side of com/facebook/cache/disk/DiskStorageCache with
// its Params and CacheStats: a cache of resources over a DiskStorage, keyed by cache keys, kept
// under a size limit by evicting in the order of the entry-eviction comparator.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using JavaSide;
using JavaLibrary.Com.Facebook.Cache.Common;
using JavaLibrary.Com.Facebook.Common.Disk;

namespace JavaLibrary.Com.Facebook.Cache.Disk {

	/// <summary>
	/// Imitates a disk cache: keys map to resource ids, lookups and writes go through the
	/// DiskStorage, an index and running size and count figures are kept under one lock, and
	/// entries are evicted in comparator order until the size fits the limit.
	/// </summary>
	[JavaClass ("com/facebook/cache/disk/DiskStorageCache")]
	public class DiskStorageCache : JObject, DiskTrimmable {
		const string Key = "Lcom/facebook/cache/common/CacheKey;", Resource = "Lcom/facebook/binaryresource/BinaryResource;";
		const string Event = "(Lcom/facebook/cache/common/CacheEvent;)V", Category = "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;";

		[JavaMember ("START_OF_VERSIONING", "I")] public const int START_OF_VERSIONING = 1;

		object storage, comparatorSupplier, listener, errorLogger;
		long minimumLimit, lowDiskLimit, defaultLimit;
		readonly HashSet<string> index = new HashSet<string> ();
		readonly CacheStats stats = new CacheStats ();
		readonly ManualResetEventSlim indexReady = new ManualResetEventSlim ();
		readonly object gate = new object ();

		[JavaMember ("<init>", "(Lcom/facebook/cache/disk/DiskStorage;Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;Lcom/facebook/cache/disk/DiskStorageCache$Params;Lcom/facebook/cache/common/CacheEventListener;Lcom/facebook/cache/common/CacheErrorLogger;Lcom/facebook/common/disk/DiskTrimmableRegistry;Landroid/content/Context;Ljava/util/concurrent/Executor;Z)V")]
		public void Init (object diskStorage, object entryEvictionComparatorSupplier, Params @params, object cacheEventListener,
			object cacheErrorLogger, object diskTrimmableRegistry, object context, object executorForBackgroundInit, bool indexPopulateAtStartupEnabled)
		{
			storage = diskStorage ?? throw Vm.Throw ("java/lang/NullPointerException", "diskStorage");
			(comparatorSupplier, listener, errorLogger) = (entryEvictionComparatorSupplier, cacheEventListener, cacheErrorLogger);
			(minimumLimit, lowDiskLimit, defaultLimit) = (@params.mCacheSizeLimitMinimum, @params.mLowDiskSpaceCacheSizeLimit, @params.mDefaultCacheSizeLimit);
			if (diskTrimmableRegistry != null)
				Vm.Call (diskTrimmableRegistry, "registerDiskTrimmable", "(Lcom/facebook/common/disk/DiskTrimmable;)V", this);
			if (!indexPopulateAtStartupEnabled)
				return;
			var populate = new JActionRunnable (() => { lock (gate) Recount (); });
			if (executorForBackgroundInit != null)
				Vm.Call (executorForBackgroundInit, "execute", "(Ljava/lang/Runnable;)V", populate);
			else
				populate.run ();
		}

		/// <summary>Hands a failure to a CacheErrorLogger, if there is one.</summary>
		public static void LogError (object logger, string category, Type from, string message, JavaException e)
		{
			if (logger == null)
				return;
			var c = Vm.FindClass ("com/facebook/cache/common/CacheErrorLogger$CacheErrorCategory");
			var value = Vm.Invoke (c.Find (category, Category), null, null);
			Vm.Call (logger, "logError", "(" + Category + "Ljava/lang/Class;Ljava/lang/String;Ljava/lang/Throwable;)V",
				value, Vm.ClassFor (from), message, e.Throwable);
		}

		/// <summary>The resource id of a key: the SHA-1 of its URI text, in URL-safe Base64.</summary>
		public static string ResourceId (object key) =>
			Convert.ToBase64String (SHA1.HashData (Encoding.UTF8.GetBytes ((string) Vm.Call (key, "getUriString", "()Ljava/lang/String;"))))
				.TrimEnd ('=').Replace ('+', '-').Replace ('/', '_');

		void Tell (string name, object key, string id, long itemSize = 0, JavaException e = null)
		{
			if (listener != null)
				Vm.Call (listener, name, Event, new SettableCacheEvent {
					CacheKey = key, ResourceId = id, ItemSize = itemSize, CacheSize = stats.getSize (), CacheLimit = Limit (), Exception = e?.Throwable,
				});
		}

		/// <summary>The low-disk-space limit where the drive has less free space than the default limit.</summary>
		long Limit ()
		{
			try {
				var root = System.IO.Path.GetPathRoot (Environment.CurrentDirectory);
				return new System.IO.DriveInfo (root).AvailableFreeSpace < defaultLimit ? lowDiskLimit : defaultLimit;
			} catch (Exception) {
				return defaultLimit;
			}
		}

		List<object> Entries () => ((JArrayList) Vm.Call (storage, "getEntries", "()Ljava/util/Collection;")).Items;

		/// <summary>Counts the stored entries afresh and fills the index from them.</summary>
		void Recount ()
		{
			var entries = Entries ();
			index.Clear ();
			foreach (var e in entries)
				index.Add ((string) Vm.Call (e, "getId", "()Ljava/lang/String;"));
			stats.set (entries.Sum (e => (long) Vm.Call (e, "getSize", "()J")), entries.Count);
			indexReady.Set ();
		}

		void Counted ()
		{
			if (!stats.isInitialized ())
				Recount ();
		}

		/// <summary>Evicts entries in comparator order (oldest first by default) until the size is at most limit.</summary>
		void EvictAbove (long limit, string reason)
		{
			Counted ();
			if (stats.getSize () <= limit)
				return;
			var entries = Entries ();
			var comparator = comparatorSupplier == null ? null : Vm.Call (comparatorSupplier, "get", "()Lcom/facebook/cache/disk/EntryEvictionComparator;");
			Comparison<object> order = comparator != null
				? (a, b) => (int) Vm.Call (comparator, "compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", a, b)
				: (a, b) => ((long) Vm.Call (a, "getTimestamp", "()J")).CompareTo ((long) Vm.Call (b, "getTimestamp", "()J"));
			entries.Sort (order);
			foreach (var e in entries) {
				if (stats.getSize () <= limit)
					break;
				long freed = Remove (e, reason);
				if (freed < 0)
					LogError (errorLogger, "EVICTION", GetType (), "evict", Vm.Throw ("java/io/IOException", "could not remove " + Vm.Text (e)));
			}
		}

		long Remove (object entry, string eventName)
		{
			string id = (string) Vm.Call (entry, "getId", "()Ljava/lang/String;");
			long freed = (long) Vm.Call (storage, "remove", "(Lcom/facebook/cache/disk/DiskStorage$Entry;)J", entry);
			if (freed < 0)
				return freed;
			index.Remove (id);
			stats.increment (-freed, -1);
			if (eventName != null)
				Tell (eventName, null, id, freed);
			return freed;
		}

		[JavaMember ("insert", "(" + Key + "Lcom/facebook/cache/common/WriterCallback;)" + Resource)]
		public object insert (object key, object callback)
		{
			string id = ResourceId (key);
			Tell ("onWriteAttempt", key, id);
			lock (gate) {
				Counted ();
				var inserter = Vm.Call (storage, "insert", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/cache/disk/DiskStorage$Inserter;", id, key);
				string step = "WRITE_CALLBACK_ERROR";
				try {
					Vm.Call (inserter, "writeData", "(Lcom/facebook/cache/common/WriterCallback;Ljava/lang/Object;)V", callback, key);
					step = "WRITE_RENAME_FILE_OTHER";
					var resource = Vm.Call (inserter, "commit", "(Ljava/lang/Object;)" + Resource, key);
					long size = (long) Vm.Call (resource, "size", "()J");
					if (index.Add (id))
						stats.increment (size, 1);
					else
						stats.reset ();
					Tell ("onWriteSuccess", key, id, size);
					// Evicts after the new entry is committed, whereas Fresco runs its eviction
					// check before it asks the storage for an inserter.
					EvictAbove (Limit (), "onEviction");
					return resource;
				} catch (JavaException e) {
					LogError (errorLogger, step, GetType (), "insert", e);
					Tell ("onWriteException", key, id, 0, e);
					throw Vm.Throw ("java/io/IOException", "Could not insert " + id + ": " + e.Message);
				} finally {
					Vm.Call (inserter, "cleanUp", "()Z");
				}
			}
		}

		[JavaMember ("getResource", "(" + Key + ")" + Resource)]
		public object getResource (object key)
		{
			string id = ResourceId (key);
			lock (gate) {
				try {
					var resource = Vm.Call (storage, "getResource", "(Ljava/lang/String;Ljava/lang/Object;)" + Resource, id, key);
					if (resource == null) {
						index.Remove (id);
						Tell ("onMiss", key, id);
					} else {
						index.Add (id);
						Tell ("onHit", key, id, (long) Vm.Call (resource, "size", "()J"));
					}
					return resource;
				} catch (JavaException e) when (e.Is ("java/io/IOException")) {
					LogError (errorLogger, "GENERIC_IO", GetType (), "getResource", e);
					Tell ("onReadException", key, id, 0, e);
					return null;
				}
			}
		}

		/// <summary>Whether the key is in the index, without looking at the disk.</summary>
		[JavaMember ("hasKeySync", "(" + Key + ")Z")]
		public bool hasKeySync (object key)
		{
			lock (gate)
				return index.Contains (ResourceId (key));
		}

		[JavaMember ("hasKey", "(" + Key + ")Z")]
		public bool hasKey (object key)
		{
			string id = ResourceId (key);
			lock (gate) {
				if (index.Contains (id))
					return true;
				if (!(bool) Vm.Call (storage, "contains", "(Ljava/lang/String;Ljava/lang/Object;)Z", id, key))
					return false;
				index.Add (id);
				return true;
			}
		}

		/// <summary>Whether the entry is stored; marks it as just used.</summary>
		[JavaMember ("probe", "(" + Key + ")Z")]
		public bool probe (object key)
		{
			string id = ResourceId (key);
			lock (gate) {
				try {
					if (!(bool) Vm.Call (storage, "touch", "(Ljava/lang/String;Ljava/lang/Object;)Z", id, key))
						return false;
					index.Add (id);
					return true;
				} catch (JavaException e) when (e.Is ("java/io/IOException")) {
					LogError (errorLogger, "GENERIC_IO", GetType (), "probe", e);
					return false;
				}
			}
		}

		[JavaMember ("remove", "(" + Key + ")V")]
		public void remove (object key)
		{
			string id = ResourceId (key);
			lock (gate) {
				long freed = (long) Vm.Call (storage, "remove", "(Ljava/lang/String;)J", id);
				index.Remove (id);
				if (freed > 0)
					stats.increment (-freed, -1);
				else if (freed < 0)
					stats.reset ();
			}
		}

		[JavaMember ("clearAll", "()V")]
		public void clearAll ()
		{
			lock (gate) {
				try {
					Vm.Call (storage, "clearAll", "()V");
				} catch (JavaException e) {
					LogError (errorLogger, "EVICTION", GetType (), "clearAll", e);
				}
				index.Clear ();
				stats.reset ();
			}
			if (listener != null)
				Vm.Call (listener, "onCleared", "()V");
		}

		/// <summary>Removes the entries older than cacheExpirationMs; the age in ms of the oldest one left.</summary>
		[JavaMember ("clearOldEntries", "(J)J")]
		public long clearOldEntries (long cacheExpirationMs)
		{
			long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (), oldest = 0;
			lock (gate) {
				Counted ();
				foreach (var e in Entries ()) {
					long age = Math.Max (0, now - (long) Vm.Call (e, "getTimestamp", "()J"));
					if (age > cacheExpirationMs)
						Remove (e, "onEviction");
					else
						oldest = Math.Max (oldest, age);
				}
			}
			return oldest;
		}

		[JavaMember ("trimToMinimum", "()V")]
		public void trimToMinimum ()
		{
			lock (gate)
				EvictAbove (minimumLimit, "onEviction");
		}

		[JavaMember ("trimToNothing", "()V")]
		public void trimToNothing () => clearAll ();

		[JavaMember ("getSize", "()J")]
		public long getSize ()
		{
			lock (gate) {
				Counted ();
				return stats.getSize ();
			}
		}

		[JavaMember ("getCount", "()J")]
		public long getCount ()
		{
			lock (gate) {
				Counted ();
				return stats.getCount ();
			}
		}

		[JavaMember ("getDumpInfo", "()Lcom/facebook/cache/disk/DiskStorage$DiskDumpInfo;")]
		public object getDumpInfo () => Vm.Call (storage, "getDumpInfo", "()Lcom/facebook/cache/disk/DiskStorage$DiskDumpInfo;");

		[JavaMember ("isEnabled", "()Z")]
		public bool isEnabled () => (bool) Vm.Call (storage, "isEnabled", "()Z");

		/// <summary>True once the stored entries have been counted into the index.</summary>
		[JavaMember ("isIndexReady", "()Z")]
		public bool isIndexReady () => indexReady.IsSet;

		/// <summary>Waits until the index is ready, counting the entries now where nothing else will.</summary>
		[JavaMember ("awaitIndex", "()V")]
		public void awaitIndex ()
		{
			if (indexReady.IsSet)
				return;
			// Waits at most 50 ms and then counts the entries itself, whereas Fresco blocks on its
			// latch until the startup population finishes.
			if (!indexReady.Wait (50))
				lock (gate)
					Recount ();
		}

		[JavaClass ("com/facebook/cache/disk/DiskStorageCache$Params")]
		public class Params : JObject {
			[JavaMember ("mCacheSizeLimitMinimum", "J")] public long mCacheSizeLimitMinimum;
			[JavaMember ("mLowDiskSpaceCacheSizeLimit", "J")] public long mLowDiskSpaceCacheSizeLimit;
			[JavaMember ("mDefaultCacheSizeLimit", "J")] public long mDefaultCacheSizeLimit;

			[JavaMember ("<init>", "(JJJ)V")]
			public void Init (long cacheSizeLimitMinimum, long lowDiskSpaceCacheSizeLimit, long defaultCacheSizeLimit) =>
				(mCacheSizeLimitMinimum, mLowDiskSpaceCacheSizeLimit, mDefaultCacheSizeLimit) = (cacheSizeLimitMinimum, lowDiskSpaceCacheSizeLimit, defaultCacheSizeLimit);
		}

		/// <summary>The size and count of a cache's entries, once they have been set.</summary>
		[JavaClass ("com/facebook/cache/disk/DiskStorageCache$CacheStats")]
		public class CacheStats : JObject {
			bool initialized;
			long size, count;

			[JavaMember ("isInitialized", "()Z")] public bool isInitialized () { lock (this) return initialized; }
			[JavaMember ("getSize", "()J")] public long getSize () { lock (this) return size; }
			[JavaMember ("getCount", "()J")] public long getCount () { lock (this) return count; }

			[JavaMember ("set", "(JJ)V")]
			public void set (long size, long count)
			{
				lock (this)
					(this.size, this.count, initialized) = (size, count, true);
			}

			/// <summary>Adds to the figures; does nothing until they have been set.</summary>
			[JavaMember ("increment", "(JJ)V")]
			public void increment (long sizeIncrement, long countIncrement)
			{
				lock (this)
					if (initialized)
						(size, count) = (size + sizeIncrement, count + countIncrement);
			}

			[JavaMember ("reset", "()V")]
			public void reset ()
			{
				lock (this)
					(size, count, initialized) = (-1, -1, false);
			}
		}
	}
}
