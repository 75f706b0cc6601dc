// Stand-in for the Java library: the Java sides of com/facebook/imagepipeline/cache/MemoryCache,
// ValueDescriptor and CountingMemoryCache.
using System.Collections.Generic;
using System.Linq;
using JavaLibrary.Com.Facebook.Common.References;
using JavaSide;

namespace JavaLibrary.Com.Facebook.Imagepipeline.Cache {

	[JavaClass ("com/facebook/imagepipeline/cache/MemoryCache")]
	public interface MemoryCache {
		[JavaMember ("cache", "(Ljava/lang/Object;Lcom/facebook/common/references/CloseableReference;)Lcom/facebook/common/references/CloseableReference;")]
		CloseableReference cache (object key, CloseableReference value);

		[JavaMember ("get", "(Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;")]
		CloseableReference get (object key);
	}

	[JavaClass ("com/facebook/imagepipeline/cache/ValueDescriptor")]
	public interface ValueDescriptor {
		[JavaMember ("getSizeInBytes", "(Ljava/lang/Object;)I")]
		int getSizeInBytes (object value);
	}

	/// <summary>
	/// Keeps values under keys, least recently used first, and counts their entries and bytes.
	/// A value that only the cache still refers to waits in the eviction queue; those are the
	/// ones given up to make room, and the queue itself is kept within its own limits.
	/// </summary>
	[JavaClass ("com/facebook/imagepipeline/cache/CountingMemoryCache")]
	public class CountingMemoryCache : JObject, MemoryCache {
		sealed class Entry {
			public object Key;
			public CloseableReference Value;
			public int Size;
			public bool Unused => Value.getUnderlyingReferenceTestOnly ().getRefCountTestOnly () == 1;
		}

		readonly List<Entry> entries = new List<Entry> ();
		object valueDescriptor;
		MemoryCacheParams limits;

		[JavaMember ("<init>", "(Lcom/facebook/imagepipeline/cache/ValueDescriptor;Lcom/facebook/imagepipeline/cache/MemoryCacheParams;)V")]
		public void Init (object valueDescriptor, MemoryCacheParams memoryCacheParams)
		{
			this.valueDescriptor = valueDescriptor ?? throw Vm.Throw ("java/lang/NullPointerException", "valueDescriptor");
			limits = memoryCacheParams ?? throw Vm.Throw ("java/lang/NullPointerException", "memoryCacheParams");
		}

		/// <summary>
		/// Caches a new reference to the value under the key, in place of what was there, and
		/// returns another one to the caller; null where the value does not fit the limits.
		/// </summary>
		public CloseableReference cache (object key, CloseableReference value)
		{
			if (key == null || value == null)
				throw Vm.Throw ("java/lang/NullPointerException", key == null ? "key" : "value");
			int size = (int) Vm.Call (valueDescriptor, "getSizeInBytes", "(Ljava/lang/Object;)I", value.get ());
			return Locked (given => {
				var old = Find (key);
				if (old != null)
					GiveUp (old, given);
				if (size > limits.maxCacheEntrySize)
					return null;
				while (entries.Count + 1 > limits.maxCacheEntries || entries.Sum (e => e.Size) + size > limits.maxCacheSize) {
					var unused = entries.FirstOrDefault (e => e.Unused);
					if (unused == null)
						return null;
					GiveUp (unused, given);
				}
				var entry = new Entry { Key = key, Value = value.clone (), Size = size };
				entries.Add (entry);
				return entry;
			});
		}

		/// <summary>A new reference to the value under the key, or null where none is cached.</summary>
		public CloseableReference get (object key) =>
			Locked (given => {
				var entry = Find (key);
				if (entry == null)
					return null;
				entries.Remove (entry);
				entries.Add (entry);
				return entry;
			});

		/// <summary>
		/// Under the lock, finds or makes the entry and keeps the eviction queue within its limits;
		/// a new reference to its value, or null. The references given up close once the lock is let go.
		/// </summary>
		CloseableReference Locked (System.Func<List<CloseableReference>, Entry> body)
		{
			var given = new List<CloseableReference> ();
			try {
				lock (this) {
					var entry = body (given);
					if (entry == null)
						return null;
					var result = entry.Value.clone ();
					TrimEvictionQueue (given);
					return result;
				}
			} finally {
				foreach (var reference in given)
					reference.close ();
			}
		}

		Entry Find (object key) =>
			entries.FirstOrDefault (e => key is JObject o ? (bool) Vm.Call (o, "equals", "(Ljava/lang/Object;)Z", e.Key) : Equals (key, e.Key));

		/// <summary>Takes the entry out; its reference is closed once the lock is let go.</summary>
		void GiveUp (Entry entry, List<CloseableReference> given)
		{
			entries.Remove (entry);
			given.Add (entry.Value);
		}

		/// <summary>Gives up the least recently used unused values past the eviction queue's limits.</summary>
		void TrimEvictionQueue (List<CloseableReference> given)
		{
			var queue = entries.Where (e => e.Unused).ToList ();
			int bytes = queue.Sum (e => e.Size);
			for (int i = 0; i < queue.Count && (queue.Count - i > limits.maxEvictionQueueEntries || bytes > limits.maxEvictionQueueSize); i++) {
				GiveUp (queue [i], given);
				bytes -= queue [i].Size;
			}
		}
	}
}
