// Stand-in for the Java library: the Java side of com/facebook/cache/common/CacheEvent, what a
// cache event listener is told about one hit, miss, write or eviction.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Cache.Common {

	/// <summary>
	/// The library's CacheEvent also has getEvictionReason, for why an entry was evicted; this stub
	/// has no such member.
	/// </summary>
	[JavaClass ("com/facebook/cache/common/CacheEvent")]
	public interface CacheEvent {
		[JavaMember ("getCacheKey", "()Lcom/facebook/cache/common/CacheKey;")] object getCacheKey ();
		[JavaMember ("getResourceId", "()Ljava/lang/String;")] string getResourceId ();
		[JavaMember ("getItemSize", "()J")] long getItemSize ();
		[JavaMember ("getCacheSize", "()J")] long getCacheSize ();
		[JavaMember ("getCacheLimit", "()J")] long getCacheLimit ();
		[JavaMember ("getException", "()Ljava/io/IOException;")] object getException ();
	}

	[JavaClass ("com/facebook/cache/disk/SettableCacheEvent")]
	public class SettableCacheEvent : JObject, CacheEvent {
		public object CacheKey, Exception;
		public string ResourceId;
		public long ItemSize, CacheSize, CacheLimit;

		public object getCacheKey () => CacheKey;
		public string getResourceId () => ResourceId;
		public long getItemSize () => ItemSize;
		public long getCacheSize () => CacheSize;
		public long getCacheLimit () => CacheLimit;
		public object getException () => Exception;

		public override string toString () => $"CacheEvent({ResourceId}, item {ItemSize}, cache {CacheSize}/{CacheLimit})";
	}
}
