// Stand-in for the Java library: the Java side of com/facebook/cache/common/CacheErrorLogger and
// its CacheErrorCategory enum.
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

		[JavaMember ("DELETE_FILE", Type)] public static readonly CacheErrorCategory DELETE_FILE = new CacheErrorCategory ("DELETE_FILE", 0);
		[JavaMember ("EVICTION", Type)] public static readonly CacheErrorCategory EVICTION = new CacheErrorCategory ("EVICTION", 1);
		[JavaMember ("GENERIC_IO", Type)] public static readonly CacheErrorCategory GENERIC_IO = new CacheErrorCategory ("GENERIC_IO", 2);
		[JavaMember ("OTHER", Type)] public static readonly CacheErrorCategory OTHER = new CacheErrorCategory ("OTHER", 3);
		[JavaMember ("READ_DECODE", Type)] public static readonly CacheErrorCategory READ_DECODE = new CacheErrorCategory ("READ_DECODE", 4);
		[JavaMember ("READ_FILE", Type)] public static readonly CacheErrorCategory READ_FILE = new CacheErrorCategory ("READ_FILE", 5);
		[JavaMember ("READ_FILE_NOT_FOUND", Type)] public static readonly CacheErrorCategory READ_FILE_NOT_FOUND = new CacheErrorCategory ("READ_FILE_NOT_FOUND", 6);
		[JavaMember ("READ_INVALID_ENTRY", Type)] public static readonly CacheErrorCategory READ_INVALID_ENTRY = new CacheErrorCategory ("READ_INVALID_ENTRY", 7);
		[JavaMember ("WRITE_CALLBACK_ERROR", Type)] public static readonly CacheErrorCategory WRITE_CALLBACK_ERROR = new CacheErrorCategory ("WRITE_CALLBACK_ERROR", 8);
		[JavaMember ("WRITE_CREATE_DIR", Type)] public static readonly CacheErrorCategory WRITE_CREATE_DIR = new CacheErrorCategory ("WRITE_CREATE_DIR", 9);
		[JavaMember ("WRITE_CREATE_TEMPFILE", Type)] public static readonly CacheErrorCategory WRITE_CREATE_TEMPFILE = new CacheErrorCategory ("WRITE_CREATE_TEMPFILE", 10);
		[JavaMember ("WRITE_ENCODE", Type)] public static readonly CacheErrorCategory WRITE_ENCODE = new CacheErrorCategory ("WRITE_ENCODE", 11);
		[JavaMember ("WRITE_INVALID_ENTRY", Type)] public static readonly CacheErrorCategory WRITE_INVALID_ENTRY = new CacheErrorCategory ("WRITE_INVALID_ENTRY", 12);
		[JavaMember ("WRITE_RENAME_FILE_OTHER", Type)] public static readonly CacheErrorCategory WRITE_RENAME_FILE_OTHER = new CacheErrorCategory ("WRITE_RENAME_FILE_OTHER", 13);
		[JavaMember ("WRITE_RENAME_FILE_TEMPFILE_NOT_FOUND", Type)] public static readonly CacheErrorCategory WRITE_RENAME_FILE_TEMPFILE_NOT_FOUND = new CacheErrorCategory ("WRITE_RENAME_FILE_TEMPFILE_NOT_FOUND", 14);
		[JavaMember ("WRITE_RENAME_FILE_TEMPFILE_PARENT_NOT_FOUND", Type)] public static readonly CacheErrorCategory WRITE_RENAME_FILE_TEMPFILE_PARENT_NOT_FOUND = new CacheErrorCategory ("WRITE_RENAME_FILE_TEMPFILE_PARENT_NOT_FOUND", 15);
		[JavaMember ("WRITE_UPDATE_FILE_NOT_FOUND", Type)] public static readonly CacheErrorCategory WRITE_UPDATE_FILE_NOT_FOUND = new CacheErrorCategory ("WRITE_UPDATE_FILE_NOT_FOUND", 16);

		static readonly CacheErrorCategory [] all = {
			DELETE_FILE, EVICTION, GENERIC_IO, OTHER, READ_DECODE, READ_FILE, READ_FILE_NOT_FOUND, READ_INVALID_ENTRY,
			WRITE_CALLBACK_ERROR, WRITE_CREATE_DIR, WRITE_CREATE_TEMPFILE, WRITE_ENCODE, WRITE_INVALID_ENTRY,
			WRITE_RENAME_FILE_OTHER, WRITE_RENAME_FILE_TEMPFILE_NOT_FOUND, WRITE_RENAME_FILE_TEMPFILE_PARENT_NOT_FOUND,
			WRITE_UPDATE_FILE_NOT_FOUND,
		};

		CacheErrorCategory ()
		{
		}

		CacheErrorCategory (string name, int ordinal) : base (name, ordinal)
		{
		}

		[JavaMember ("values", "()[" + Type)]
		public static CacheErrorCategory [] values () => (CacheErrorCategory []) all.Clone ();

		[JavaMember ("valueOf", "(Ljava/lang/String;)" + Type)]
		public static CacheErrorCategory valueOf (string name) => ValueOf (all, name);
	}
}

namespace JavaLibrary.Com.Facebook.Cache.Common {

	[JavaClass ("com/facebook/cache/common/NoOpCacheErrorLogger")]
	public class NoOpCacheErrorLogger : JObject, CacheErrorLogger {
		public void logError (CacheErrorCategory category, JClass clazz, string message, JThrowable throwable) {}
	}
}
