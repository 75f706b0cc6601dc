// Stand-in for the Java library: the Java side of com/facebook/cache/common/CacheErrorLogger and
// its CacheErrorCategory enum.
using System.Collections.Generic;
using JavaSide;

namespace JavaLibrary.Com.Facebook.Cache.Common {

	/// <summary>Told of each failure of a cache, with its category.</summary>
	[JavaClass ("com/facebook/cache/common/CacheErrorLogger")]
	public interface CacheErrorLogger {
		[JavaMember ("logError", "(Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;Ljava/lang/Class;Ljava/lang/String;Ljava/lang/Throwable;)V")]
		void logError (CacheErrorCategory category, JClass clazz, string message, JThrowable throwable);
	}

	[JavaClass ("com/facebook/cache/common/CacheErrorLogger$CacheErrorCategory")]
	public sealed class CacheErrorCategory : JEnum {
		const string Type = "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;";

		/// <summary>The constants in declaration order; each one adds itself as it is made.</summary>
		static readonly List<CacheErrorCategory> all = new List<CacheErrorCategory> ();

		[JavaMember ("DELETE_FILE", Type)] public static readonly CacheErrorCategory DELETE_FILE = new CacheErrorCategory ("DELETE_FILE");
		[JavaMember ("EVICTION", Type)] public static readonly CacheErrorCategory EVICTION = new CacheErrorCategory ("EVICTION");
		[JavaMember ("GENERIC_IO", Type)] public static readonly CacheErrorCategory GENERIC_IO = new CacheErrorCategory ("GENERIC_IO");
		[JavaMember ("OTHER", Type)] public static readonly CacheErrorCategory OTHER = new CacheErrorCategory ("OTHER");
		[JavaMember ("READ_DECODE", Type)] public static readonly CacheErrorCategory READ_DECODE = new CacheErrorCategory ("READ_DECODE");
		[JavaMember ("READ_FILE", Type)] public static readonly CacheErrorCategory READ_FILE = new CacheErrorCategory ("READ_FILE");
		[JavaMember ("READ_FILE_NOT_FOUND", Type)] public static readonly CacheErrorCategory READ_FILE_NOT_FOUND = new CacheErrorCategory ("READ_FILE_NOT_FOUND");
		[JavaMember ("READ_INVALID_ENTRY", Type)] public static readonly CacheErrorCategory READ_INVALID_ENTRY = new CacheErrorCategory ("READ_INVALID_ENTRY");
		[JavaMember ("WRITE_CALLBACK_ERROR", Type)] public static readonly CacheErrorCategory WRITE_CALLBACK_ERROR = new CacheErrorCategory ("WRITE_CALLBACK_ERROR");
		[JavaMember ("WRITE_CREATE_DIR", Type)] public static readonly CacheErrorCategory WRITE_CREATE_DIR = new CacheErrorCategory ("WRITE_CREATE_DIR");
		[JavaMember ("WRITE_CREATE_TEMPFILE", Type)] public static readonly CacheErrorCategory WRITE_CREATE_TEMPFILE = new CacheErrorCategory ("WRITE_CREATE_TEMPFILE");
		[JavaMember ("WRITE_ENCODE", Type)] public static readonly CacheErrorCategory WRITE_ENCODE = new CacheErrorCategory ("WRITE_ENCODE");
		[JavaMember ("WRITE_INVALID_ENTRY", Type)] public static readonly CacheErrorCategory WRITE_INVALID_ENTRY = new CacheErrorCategory ("WRITE_INVALID_ENTRY");
		[JavaMember ("WRITE_RENAME_FILE_OTHER", Type)] public static readonly CacheErrorCategory WRITE_RENAME_FILE_OTHER = new CacheErrorCategory ("WRITE_RENAME_FILE_OTHER");
		[JavaMember ("WRITE_RENAME_FILE_TEMPFILE_NOT_FOUND", Type)] public static readonly CacheErrorCategory WRITE_RENAME_FILE_TEMPFILE_NOT_FOUND = new CacheErrorCategory ("WRITE_RENAME_FILE_TEMPFILE_NOT_FOUND");
		[JavaMember ("WRITE_RENAME_FILE_TEMPFILE_PARENT_NOT_FOUND", Type)] public static readonly CacheErrorCategory WRITE_RENAME_FILE_TEMPFILE_PARENT_NOT_FOUND = new CacheErrorCategory ("WRITE_RENAME_FILE_TEMPFILE_PARENT_NOT_FOUND");
		[JavaMember ("WRITE_UPDATE_FILE_NOT_FOUND", Type)] public static readonly CacheErrorCategory WRITE_UPDATE_FILE_NOT_FOUND = new CacheErrorCategory ("WRITE_UPDATE_FILE_NOT_FOUND");

		CacheErrorCategory ()
		{
		}

		CacheErrorCategory (string name) : base (name, all.Count)
		{
			all.Add (this);
		}

		[JavaMember ("values", "()[" + Type)]
		public static CacheErrorCategory [] values () => all.ToArray ();

		[JavaMember ("valueOf", "(Ljava/lang/String;)" + Type)]
		public static CacheErrorCategory valueOf (string name) => ValueOf (all, name);
	}

	[JavaClass ("com/facebook/cache/common/NoOpCacheErrorLogger")]
	public class NoOpCacheErrorLogger : JObject, CacheErrorLogger {
		public void logError (CacheErrorCategory category, JClass clazz, string message, JThrowable throwable) {}
	}
}
