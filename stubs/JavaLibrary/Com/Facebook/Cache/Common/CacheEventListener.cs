// Stand-in for the Java library: the Java side of com/facebook/cache/common/CacheEventListener
// and the listener that ignores every event.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Cache.Common {

	/// <summary>Told of each hit, miss, write, read failure and eviction of a cache.</summary>
	[JavaClass ("com/facebook/cache/common/CacheEventListener")]
	public interface CacheEventListener {
		const string Event = "(Lcom/facebook/cache/common/CacheEvent;)V";

		[JavaMember ("onHit", Event)] void onHit (object cacheEvent);
		[JavaMember ("onMiss", Event)] void onMiss (object cacheEvent);
		[JavaMember ("onWriteAttempt", Event)] void onWriteAttempt (object cacheEvent);
		[JavaMember ("onWriteSuccess", Event)] void onWriteSuccess (object cacheEvent);
		[JavaMember ("onReadException", Event)] void onReadException (object cacheEvent);
		[JavaMember ("onWriteException", Event)] void onWriteException (object cacheEvent);
		[JavaMember ("onEviction", Event)] void onEviction (object cacheEvent);
		[JavaMember ("onCleared", "()V")] void onCleared ();
	}

	[JavaClass ("com/facebook/cache/common/NoOpCacheEventListener")]
	public class NoOpCacheEventListener : JObject, CacheEventListener {
		public void onHit (object cacheEvent) {}
		public void onMiss (object cacheEvent) {}
		public void onWriteAttempt (object cacheEvent) {}
		public void onWriteSuccess (object cacheEvent) {}
		public void onReadException (object cacheEvent) {}
		public void onWriteException (object cacheEvent) {}
		public void onEviction (object cacheEvent) {}
		public void onCleared () {}
	}
}
