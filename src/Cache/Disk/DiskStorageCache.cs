/*
 * Wraps the Java disk cache class so C# code can build one and hold a reference to its Java
 * instance. The class-reference property looks up the Java class once and caches it, and the two
 * threshold overrides tell the base wrapper which Java class and which C# type this binding stands
 * for. The nine-argument constructor packs its arguments into a stack array and creates the Java
 * object through its constructor signature. It then takes ownership of the returned local
 * reference and keeps the managed arguments alive until the Java call has returned. C# subclasses
 * are created as instances of their own Java type instead of this one.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']"
	[global::Android.Runtime.Register ("com/facebook/cache/disk/DiskStorageCache", DoNotGenerateAcw=true)]
	public partial class DiskStorageCache : global::Java.Lang.Object, global::Com.Facebook.Cache.Disk.IFileCache, global::Com.Facebook.Common.Disk.IDiskTrimmable {

		/// <summary>
		/// As a C# const, the value is copied into every assembly that uses it when that assembly
		/// is built, so changing it here has no effect on callers until they are rebuilt.
		/// </summary>
		[Register ("START_OF_VERSIONING")]
		public const int StartOfVersioning = 1;

		/// <summary>
		/// JNI class handle filled by FindClass on first use and then reused, shared by every
		/// instance of this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/cache/disk/DiskStorageCache", ref java_class_handle);
			}
		}

		/// <summary>
		/// The bound members compare the runtime type with ThresholdType to choose between virtual
		/// and nonvirtual Java calls; these two overrides tie that test to this exact class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiskStorageCache); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the JNI reference it is given.
		/// </summary>
		protected DiskStorageCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up on the first direct construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_cache_disk_DiskStorage_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_DiskStorageCache_Params_Lcom_facebook_cache_common_CacheEventListener_Lcom_facebook_cache_common_CacheErrorLogger_Lcom_facebook_common_disk_DiskTrimmableRegistry_Landroid_content_Context_Ljava_util_concurrent_Executor_Z;
		[Register (".ctor", "(Lcom/facebook/cache/disk/DiskStorage;Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;Lcom/facebook/cache/disk/DiskStorageCache$Params;Lcom/facebook/cache/common/CacheEventListener;Lcom/facebook/cache/common/CacheErrorLogger;Lcom/facebook/common/disk/DiskTrimmableRegistry;Landroid/content/Context;Ljava/util/concurrent/Executor;Z)V", "")]
		public unsafe DiskStorageCache (global::Com.Facebook.Cache.Disk.IDiskStorage diskStorage, global::Com.Facebook.Cache.Disk.IEntryEvictionComparatorSupplier entryEvictionComparatorSupplier, global::Com.Facebook.Cache.Disk.DiskStorageCache.Params @params, global::Com.Facebook.Cache.Common.ICacheEventListener cacheEventListener, global::Com.Facebook.Cache.Common.ICacheErrorLogger cacheErrorLogger, global::Com.Facebook.Common.Disk.IDiskTrimmableRegistry diskTrimmableRegistry, global::Android.Content.Context context, global::Java.Util.Concurrent.IExecutor executorForBackgroundInit, bool indexPopulateAtStartupEnabled) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature must list the parameter types in the same order as the argument array
			// below, or the Java constructor lookup fails or reads the arguments wrongly.
			const string __signature = "(Lcom/facebook/cache/disk/DiskStorage;Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;Lcom/facebook/cache/disk/DiskStorageCache$Params;Lcom/facebook/cache/common/CacheEventListener;Lcom/facebook/cache/common/CacheErrorLogger;Lcom/facebook/common/disk/DiskTrimmableRegistry;Landroid/content/Context;Ljava/util/concurrent/Executor;Z)V";
			// A handle is already set when the Java side created the object first and is now
			// activating this C# peer, so no second Java object may be built.
			if (Handle != IntPtr.Zero)
				return;

			// Nine slots, one per constructor parameter in signature order; the bool goes last as
			// the Z entry.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [9];
			__args [0] = new JValue (diskStorage);
			__args [1] = new JValue (entryEvictionComparatorSupplier);
			__args [2] = new JValue (@params);
			__args [3] = new JValue (cacheEventListener);
			__args [4] = new JValue (cacheErrorLogger);
			__args [5] = new JValue (diskTrimmableRegistry);
			__args [6] = new JValue (context);
			__args [7] = new JValue (executorForBackgroundInit);
			__args [8] = new JValue (indexPopulateAtStartupEnabled);
			// A C# subclass has to exist in Java as its own type so that Java calls can reach its
			// overrides, so the constructor is resolved against GetType() and not the fixed class
			// reference.
			if (GetType () != typeof (DiskStorageCache)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __signature, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __signature, __args);
			} else {
				if (id_ctor_Lcom_facebook_cache_disk_DiskStorage_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_DiskStorageCache_Params_Lcom_facebook_cache_common_CacheEventListener_Lcom_facebook_cache_common_CacheErrorLogger_Lcom_facebook_common_disk_DiskTrimmableRegistry_Landroid_content_Context_Ljava_util_concurrent_Executor_Z == IntPtr.Zero)
					id_ctor_Lcom_facebook_cache_disk_DiskStorage_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_DiskStorageCache_Params_Lcom_facebook_cache_common_CacheEventListener_Lcom_facebook_cache_common_CacheErrorLogger_Lcom_facebook_common_disk_DiskTrimmableRegistry_Landroid_content_Context_Ljava_util_concurrent_Executor_Z = JNIEnv.GetMethodID (class_ref, "<init>", __signature);
				// StartCreateInstance returns a local reference that SetHandle takes over;
				// FinishCreateInstance then runs the Java constructor with the packed arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_cache_disk_DiskStorage_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_DiskStorageCache_Params_Lcom_facebook_cache_common_CacheEventListener_Lcom_facebook_cache_common_CacheErrorLogger_Lcom_facebook_common_disk_DiskTrimmableRegistry_Landroid_content_Context_Ljava_util_concurrent_Executor_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_cache_disk_DiskStorage_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_DiskStorageCache_Params_Lcom_facebook_cache_common_CacheEventListener_Lcom_facebook_cache_common_CacheErrorLogger_Lcom_facebook_common_disk_DiskTrimmableRegistry_Landroid_content_Context_Ljava_util_concurrent_Executor_Z, __args);
			}
			// A JValue holds only a raw handle, so each wrapper is kept reachable until the Java
			// constructor has returned; without this a wrapper could be collected while its handle
			// is still in use. The bool needs no such call.
			GC.KeepAlive (diskStorage);
			GC.KeepAlive (entryEvictionComparatorSupplier);
			GC.KeepAlive (@params);
			GC.KeepAlive (cacheEventListener);
			GC.KeepAlive (cacheErrorLogger);
			GC.KeepAlive (diskTrimmableRegistry);
			GC.KeepAlive (context);
			GC.KeepAlive (executorForBackgroundInit);
		}
	}
}
