// Stand-in for the Java library: the Java side of com/facebook/imagepipeline/cache/MemoryCacheParams.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Imagepipeline.Cache {

	/// <summary>
	/// The limits of a memory cache: bytes and entries in all, bytes and entries of the values that
	/// nobody else holds (the eviction queue), and bytes of one entry.
	/// </summary>
	[JavaClass ("com/facebook/imagepipeline/cache/MemoryCacheParams")]
	public class MemoryCacheParams : JObject {
		[JavaMember ("maxCacheSize", "I")]
		public int maxCacheSize;

		[JavaMember ("maxCacheEntries", "I")]
		public int maxCacheEntries;

		[JavaMember ("maxEvictionQueueSize", "I")]
		public int maxEvictionQueueSize;

		[JavaMember ("maxEvictionQueueEntries", "I")]
		public int maxEvictionQueueEntries;

		[JavaMember ("maxCacheEntrySize", "I")]
		public int maxCacheEntrySize;

		[JavaMember ("<init>", "(IIIII)V")]
		public void Init (int maxCacheSize, int maxCacheEntries, int maxEvictionQueueSize, int maxEvictionQueueEntries, int maxCacheEntrySize)
		{
			this.maxCacheSize = maxCacheSize;
			this.maxCacheEntries = maxCacheEntries;
			this.maxEvictionQueueSize = maxEvictionQueueSize;
			this.maxEvictionQueueEntries = maxEvictionQueueEntries;
			this.maxCacheEntrySize = maxCacheEntrySize;
		}
	}
}
