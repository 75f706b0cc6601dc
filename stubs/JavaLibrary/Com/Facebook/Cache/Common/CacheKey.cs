// Stand-in for the Java library: the Java side of com/facebook/cache/common/CacheKey,
// SimpleCacheKey and DebuggingCacheKey.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Cache.Common {

	/// <summary>Names an entry of a cache by the text of its URI.</summary>
	[JavaClass ("com/facebook/cache/common/CacheKey")]
	public interface CacheKey {
		[JavaMember ("getUriString", "()Ljava/lang/String;")]
		string getUriString ();
	}

	/// <summary>A key that is its text: two keys of the same text are equal.</summary>
	[JavaClass ("com/facebook/cache/common/SimpleCacheKey")]
	public class SimpleCacheKey : JObject, CacheKey {
		string key;

		[JavaMember ("<init>", "(Ljava/lang/String;)V")]
		public void Init (string key)
		{
			this.key = key ?? throw Vm.Throw ("java/lang/NullPointerException", null);
		}

		public string getUriString () => key;

		public override string toString () => key;

		public override bool equals (object other) =>
			ReferenceEquals (this, other) || other is SimpleCacheKey k && k.key == key;

		public override int hashCode () => key.GetHashCode ();
	}

	/// <summary>A simple key that also keeps who asked for it and the URI it came from.</summary>
	[JavaClass ("com/facebook/cache/common/DebuggingCacheKey")]
	public class DebuggingCacheKey : SimpleCacheKey {
		object callerContext;
		JUri sourceUri;

		[JavaMember ("<init>", "(Ljava/lang/String;Ljava/lang/Object;Landroid/net/Uri;)V")]
		public void Init (string key, object callerContext, JUri sourceUri)
		{
			Init (key);
			this.callerContext = callerContext;
			this.sourceUri = sourceUri;
		}

		[JavaMember ("getCallerContext", "()Ljava/lang/Object;")]
		public object getCallerContext () => callerContext;

		[JavaMember ("getSourceUri", "()Landroid/net/Uri;")]
		public JUri getSourceUri () => sourceUri;
	}
}
