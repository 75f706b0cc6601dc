/*
 * Exposes the constants of the Java enum CacheErrorLogger$CacheErrorCategory to C# as static
 * properties of a sealed wrapper class, along with the enum's valueOf and values methods. Every
 * property getter follows the same path: it resolves a JNI field ID once and caches it in its own
 * static IntPtr, reads the static field from the Java class given by class_ref, and wraps the
 * returned local reference as a managed CacheErrorLoggerCacheErrorCategory. class_ref resolves the
 * Java class lazily and stores the handle in java_class_handle, so all members share one class
 * lookup. The only constructor is internal and wraps an existing Java reference, so code outside
 * this assembly gets instances from these members or from other JNI results.
 */
using System;

using Android.Runtime;


namespace Com.Facebook.Cache.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']"
	[global::Android.Runtime.Register ("com/facebook/cache/common/CacheErrorLogger$CacheErrorCategory", DoNotGenerateAcw=true)]
	public sealed class CacheErrorLoggerCacheErrorCategory : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field ID for DELETE_FILE, where IntPtr.Zero means it has not been looked up
		/// yet. Every property below repeats this pattern with one static ID per constant, because
		/// JNI field IDs belong to a single field.
		/// </summary>
		static IntPtr DELETE_FILE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='DELETE_FILE']"
		[Register ("DELETE_FILE")]
		public static CacheErrorLoggerCacheErrorCategory DeleteFile {
			get {
				// The lookup by name and type signature runs only on the first call. If the Java
				// class has no field with this exact name and signature, the failure shows up at
				// this call.
				if (DELETE_FILE_jfieldId == IntPtr.Zero)
					DELETE_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DELETE_FILE", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				// The Java field is read again on every get, so the property keeps no managed copy
				// of the constant. The result is a JNI local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DELETE_FILE_jfieldId);
				// TransferLocalRef gives ownership of the local reference to GetObject, so the
				// getter leaves no local reference behind even when constants are read many times
				// on one thread.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for EVICTION, filled on the first Eviction get in the same way as
		/// DELETE_FILE_jfieldId.
		/// </summary>
		static IntPtr EVICTION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='EVICTION']"
		[Register ("EVICTION")]
		public static CacheErrorLoggerCacheErrorCategory Eviction {
			get {
				// Zero only before the first read, so later calls skip the name lookup.
				if (EVICTION_jfieldId == IntPtr.Zero)
					EVICTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVICTION", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EVICTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for GENERIC_IO, zero until GenericIo is first read.
		/// </summary>
		static IntPtr GENERIC_IO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='GENERIC_IO']"
		[Register ("GENERIC_IO")]
		public static CacheErrorLoggerCacheErrorCategory GenericIo {
			get {
				if (GENERIC_IO_jfieldId == IntPtr.Zero)
					GENERIC_IO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GENERIC_IO", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GENERIC_IO_jfieldId);
				// The wrapper takes over the local reference returned by GetStaticObjectField, as
				// in every getter of this class.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for OTHER, reused by every call to Other after the first.
		/// </summary>
		static IntPtr OTHER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='OTHER']"
		[Register ("OTHER")]
		public static CacheErrorLoggerCacheErrorCategory Other {
			get {
				if (OTHER_jfieldId == IntPtr.Zero)
					OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OTHER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for READ_DECODE, set on the first ReadDecode get.
		/// </summary>
		static IntPtr READ_DECODE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='READ_DECODE']"
		[Register ("READ_DECODE")]
		public static CacheErrorLoggerCacheErrorCategory ReadDecode {
			get {
				if (READ_DECODE_jfieldId == IntPtr.Zero)
					READ_DECODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READ_DECODE", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READ_DECODE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for READ_FILE. It is separate from READ_FILE_NOT_FOUND because each Java
		/// field has its own ID.
		/// </summary>
		static IntPtr READ_FILE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='READ_FILE']"
		[Register ("READ_FILE")]
		public static CacheErrorLoggerCacheErrorCategory ReadFile {
			get {
				if (READ_FILE_jfieldId == IntPtr.Zero)
					READ_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READ_FILE", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READ_FILE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for READ_FILE_NOT_FOUND, filled lazily by ReadFileNotFound.
		/// </summary>
		static IntPtr READ_FILE_NOT_FOUND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='READ_FILE_NOT_FOUND']"
		[Register ("READ_FILE_NOT_FOUND")]
		public static CacheErrorLoggerCacheErrorCategory ReadFileNotFound {
			get {
				if (READ_FILE_NOT_FOUND_jfieldId == IntPtr.Zero)
					READ_FILE_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READ_FILE_NOT_FOUND", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READ_FILE_NOT_FOUND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for READ_INVALID_ENTRY, filled lazily by ReadInvalidEntry.
		/// </summary>
		static IntPtr READ_INVALID_ENTRY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='READ_INVALID_ENTRY']"
		[Register ("READ_INVALID_ENTRY")]
		public static CacheErrorLoggerCacheErrorCategory ReadInvalidEntry {
			get {
				if (READ_INVALID_ENTRY_jfieldId == IntPtr.Zero)
					READ_INVALID_ENTRY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READ_INVALID_ENTRY", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READ_INVALID_ENTRY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for WRITE_CALLBACK_ERROR, filled lazily by WriteCallbackError.
		/// </summary>
		static IntPtr WRITE_CALLBACK_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='WRITE_CALLBACK_ERROR']"
		[Register ("WRITE_CALLBACK_ERROR")]
		public static CacheErrorLoggerCacheErrorCategory WriteCallbackError {
			get {
				if (WRITE_CALLBACK_ERROR_jfieldId == IntPtr.Zero)
					WRITE_CALLBACK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WRITE_CALLBACK_ERROR", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WRITE_CALLBACK_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for WRITE_CREATE_DIR, filled lazily by WriteCreateDir.
		/// </summary>
		static IntPtr WRITE_CREATE_DIR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='WRITE_CREATE_DIR']"
		[Register ("WRITE_CREATE_DIR")]
		public static CacheErrorLoggerCacheErrorCategory WriteCreateDir {
			get {
				if (WRITE_CREATE_DIR_jfieldId == IntPtr.Zero)
					WRITE_CREATE_DIR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WRITE_CREATE_DIR", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WRITE_CREATE_DIR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for WRITE_CREATE_TEMPFILE, filled lazily by WriteCreateTempfile.
		/// </summary>
		static IntPtr WRITE_CREATE_TEMPFILE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='WRITE_CREATE_TEMPFILE']"
		[Register ("WRITE_CREATE_TEMPFILE")]
		public static CacheErrorLoggerCacheErrorCategory WriteCreateTempfile {
			get {
				if (WRITE_CREATE_TEMPFILE_jfieldId == IntPtr.Zero)
					WRITE_CREATE_TEMPFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WRITE_CREATE_TEMPFILE", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WRITE_CREATE_TEMPFILE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for WRITE_ENCODE, filled lazily by WriteEncode.
		/// </summary>
		static IntPtr WRITE_ENCODE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='WRITE_ENCODE']"
		[Register ("WRITE_ENCODE")]
		public static CacheErrorLoggerCacheErrorCategory WriteEncode {
			get {
				if (WRITE_ENCODE_jfieldId == IntPtr.Zero)
					WRITE_ENCODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WRITE_ENCODE", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WRITE_ENCODE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for WRITE_INVALID_ENTRY, filled lazily by WriteInvalidEntry.
		/// </summary>
		static IntPtr WRITE_INVALID_ENTRY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='WRITE_INVALID_ENTRY']"
		[Register ("WRITE_INVALID_ENTRY")]
		public static CacheErrorLoggerCacheErrorCategory WriteInvalidEntry {
			get {
				if (WRITE_INVALID_ENTRY_jfieldId == IntPtr.Zero)
					WRITE_INVALID_ENTRY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WRITE_INVALID_ENTRY", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WRITE_INVALID_ENTRY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for WRITE_RENAME_FILE_OTHER, filled lazily by WriteRenameFileOther.
		/// </summary>
		static IntPtr WRITE_RENAME_FILE_OTHER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='WRITE_RENAME_FILE_OTHER']"
		[Register ("WRITE_RENAME_FILE_OTHER")]
		public static CacheErrorLoggerCacheErrorCategory WriteRenameFileOther {
			get {
				if (WRITE_RENAME_FILE_OTHER_jfieldId == IntPtr.Zero)
					WRITE_RENAME_FILE_OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WRITE_RENAME_FILE_OTHER", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WRITE_RENAME_FILE_OTHER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for WRITE_RENAME_FILE_TEMPFILE_NOT_FOUND, filled lazily by
		/// WriteRenameFileTempfileNotFound.
		/// </summary>
		static IntPtr WRITE_RENAME_FILE_TEMPFILE_NOT_FOUND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='WRITE_RENAME_FILE_TEMPFILE_NOT_FOUND']"
		[Register ("WRITE_RENAME_FILE_TEMPFILE_NOT_FOUND")]
		public static CacheErrorLoggerCacheErrorCategory WriteRenameFileTempfileNotFound {
			get {
				if (WRITE_RENAME_FILE_TEMPFILE_NOT_FOUND_jfieldId == IntPtr.Zero)
					WRITE_RENAME_FILE_TEMPFILE_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WRITE_RENAME_FILE_TEMPFILE_NOT_FOUND", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WRITE_RENAME_FILE_TEMPFILE_NOT_FOUND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for WRITE_RENAME_FILE_TEMPFILE_PARENT_NOT_FOUND, filled lazily by its
		/// property. The signature string must match the Java field's declared type exactly, or the
		/// lookup fails.
		/// </summary>
		static IntPtr WRITE_RENAME_FILE_TEMPFILE_PARENT_NOT_FOUND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='WRITE_RENAME_FILE_TEMPFILE_PARENT_NOT_FOUND']"
		[Register ("WRITE_RENAME_FILE_TEMPFILE_PARENT_NOT_FOUND")]
		public static CacheErrorLoggerCacheErrorCategory WriteRenameFileTempfileParentNotFound {
			get {
				if (WRITE_RENAME_FILE_TEMPFILE_PARENT_NOT_FOUND_jfieldId == IntPtr.Zero)
					WRITE_RENAME_FILE_TEMPFILE_PARENT_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WRITE_RENAME_FILE_TEMPFILE_PARENT_NOT_FOUND", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WRITE_RENAME_FILE_TEMPFILE_PARENT_NOT_FOUND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for WRITE_UPDATE_FILE_NOT_FOUND, filled lazily by
		/// WriteUpdateFileNotFound.
		/// </summary>
		static IntPtr WRITE_UPDATE_FILE_NOT_FOUND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/field[@name='WRITE_UPDATE_FILE_NOT_FOUND']"
		[Register ("WRITE_UPDATE_FILE_NOT_FOUND")]
		public static CacheErrorLoggerCacheErrorCategory WriteUpdateFileNotFound {
			get {
				if (WRITE_UPDATE_FILE_NOT_FOUND_jfieldId == IntPtr.Zero)
					WRITE_UPDATE_FILE_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WRITE_UPDATE_FILE_NOT_FOUND", "Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WRITE_UPDATE_FILE_NOT_FOUND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Holds the class handle that FindClass fills in on first use. The new modifier hides the
		/// base member of the same name, so this type resolves its own Java class instead of the
		/// base class's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup, static field read and static method call in this class goes through
		/// this property, so the Java class is resolved on the first member access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/cache/common/CacheErrorLogger$CacheErrorCategory", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CacheErrorLoggerCacheErrorCategory); }
		}

		/// <summary>
		/// Wraps an existing Java enum constant. The transfer flag says whether the wrapper takes
		/// over the passed reference, and internal access keeps callers outside this assembly from
		/// creating instances.
		/// </summary>
		internal CacheErrorLoggerCacheErrorCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached static method ID for valueOf(String), zero until ValueOf first runs.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;", "")]
		public static unsafe CacheErrorLoggerCacheErrorCategory ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
			// Copies the C# string into a new Java string, held as a local reference that has to
			// be freed by hand.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// A one-slot argument array on the stack, so the call allocates no managed array.
				// It is valid only inside this method.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// Java's Enum.valueOf matches the exact constant name, so ValueOf("EVICTION")
				// yields the same constant as Eviction. A name with no matching constant makes the
				// Java method throw.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if valueOf throws, so the temporary Java string never outlives the
				// call.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached static method ID for values(), zero until Values first runs.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='CacheErrorLogger.CacheErrorCategory']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;", "")]
		public static unsafe Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;");
			// Java's values() returns a new array in declaration order. GetArray converts it into
			// a C# array of wrappers and, with TransferLocalRef, takes over the array's local
			// reference.
			return (Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Facebook.Cache.Common.CacheErrorLoggerCacheErrorCategory));
		}

	}
}
