// Stand-in for the Java library: the Java side of com/facebook/cache/disk/DiskCacheConfig and its
// Builder, which fills in what is not set and refuses a config with no folder to live in.
using System;
using JavaLibrary.Com.Facebook.Cache.Common;
using JavaLibrary.Com.Facebook.Common;
using JavaLibrary.Com.Facebook.Common.Disk;
using JavaSide;

namespace JavaLibrary.Com.Facebook.Cache.Disk {

	[JavaClass ("com/facebook/cache/disk/DiskCacheConfig")]
	public class DiskCacheConfig : JObject {
		internal const string Builder = "Lcom/facebook/cache/disk/DiskCacheConfig$Builder;";

		int version;
		string baseDirectoryName;
		object baseDirectoryPathSupplier, entryEvictionComparatorSupplier, cacheErrorLogger, cacheEventListener, diskTrimmableRegistry, context;
		long defaultSizeLimit, lowDiskSpaceSizeLimit, minimumSizeLimit;
		bool indexPopulateAtStartupEnabled;

		[JavaMember ("newBuilder", "(Landroid/content/Context;)" + Builder)]
		public static DiskCacheConfigBuilder newBuilder (JContext context) => new DiskCacheConfigBuilder { context = context };

		internal DiskCacheConfig ()
		{
		}

		internal DiskCacheConfig (DiskCacheConfigBuilder b)
		{
			version = b.version;
			// Where the name is null, the library's build throws NullPointerException; this stub
			// keeps the null.
			baseDirectoryName = b.baseDirectoryName;
			context = b.context;
			baseDirectoryPathSupplier = b.baseDirectoryPathSupplier ?? (b.context == null
				? throw Vm.Throw ("java/lang/IllegalStateException", "Either a non-null context or a base directory path or supplier must be provided.")
				: new FolderSupplier (() => Vm.Call (Vm.Call (b.context, "getApplicationContext", "()Landroid/content/Context;"), "getCacheDir", "()Ljava/io/File;")));
			defaultSizeLimit = b.maxCacheSize;
			lowDiskSpaceSizeLimit = b.maxCacheSizeOnLowDiskSpace;
			minimumSizeLimit = b.maxCacheSizeOnVeryLowDiskSpace;
			entryEvictionComparatorSupplier = b.entryEvictionComparatorSupplier ?? new DefaultEntryEvictionComparatorSupplier ();
			// The library hands out one shared instance of each no-op default; this stub makes new
			// ones for each config, so identity checks against them differ.
			cacheErrorLogger = b.cacheErrorLogger ?? new NoOpCacheErrorLogger ();
			cacheEventListener = b.cacheEventListener ?? new NoOpCacheEventListener ();
			diskTrimmableRegistry = b.diskTrimmableRegistry ?? new NoOpDiskTrimmableRegistry ();
			indexPopulateAtStartupEnabled = b.indexPopulateAtStartupEnabled;
		}

		[JavaMember ("getVersion", "()I")] public int getVersion () => version;
		[JavaMember ("getBaseDirectoryName", "()Ljava/lang/String;")] public string getBaseDirectoryName () => baseDirectoryName;
		[JavaMember ("getBaseDirectoryPathSupplier", "()Lcom/facebook/common/internal/Supplier;")] public object getBaseDirectoryPathSupplier () => baseDirectoryPathSupplier;
		[JavaMember ("getDefaultSizeLimit", "()J")] public long getDefaultSizeLimit () => defaultSizeLimit;
		[JavaMember ("getLowDiskSpaceSizeLimit", "()J")] public long getLowDiskSpaceSizeLimit () => lowDiskSpaceSizeLimit;
		[JavaMember ("getMinimumSizeLimit", "()J")] public long getMinimumSizeLimit () => minimumSizeLimit;
		[JavaMember ("getEntryEvictionComparatorSupplier", "()Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;")] public object getEntryEvictionComparatorSupplier () => entryEvictionComparatorSupplier;
		[JavaMember ("getCacheErrorLogger", "()Lcom/facebook/cache/common/CacheErrorLogger;")] public object getCacheErrorLogger () => cacheErrorLogger;
		[JavaMember ("getCacheEventListener", "()Lcom/facebook/cache/common/CacheEventListener;")] public object getCacheEventListener () => cacheEventListener;
		[JavaMember ("getDiskTrimmableRegistry", "()Lcom/facebook/common/disk/DiskTrimmableRegistry;")] public object getDiskTrimmableRegistry () => diskTrimmableRegistry;
		[JavaMember ("getContext", "()Landroid/content/Context;")] public object getContext () => context;
		[JavaMember ("getIndexPopulateAtStartupEnabled", "()Z")] public bool getIndexPopulateAtStartupEnabled () => indexPopulateAtStartupEnabled;

		public override string toString () =>
			$"DiskCacheConfig(v{version}, {baseDirectoryName} in {Vm.Text (Vm.Call (baseDirectoryPathSupplier, "get", "()Ljava/lang/Object;"))}, " +
			$"limits {defaultSizeLimit}/{lowDiskSpaceSizeLimit}/{minimumSizeLimit}, index at startup {indexPopulateAtStartupEnabled})";

		/// <summary>Hands out the base folder, worked out each time it is asked.</summary>
		[JavaClass ("com/facebook/cache/disk/DiskCacheConfig$1")]
		class FolderSupplier : JObject, Supplier {
			readonly Func<object> folder;

			public FolderSupplier ()
			{
			}

			public FolderSupplier (Func<object> folder)
			{
				this.folder = folder;
			}

			public object get () => folder ();
		}

		internal static object Of (object file) => new FolderSupplier (() => file);
	}

	[JavaClass ("com/facebook/cache/disk/DiskCacheConfig$Builder")]
	public class DiskCacheConfigBuilder : JObject {
		const string Builder = DiskCacheConfig.Builder;
		const long MB = 1024 * 1024;

		internal int version = 1;
		internal string baseDirectoryName = "image_cache";
		internal long maxCacheSize = 40 * MB, maxCacheSizeOnLowDiskSpace = 10 * MB, maxCacheSizeOnVeryLowDiskSpace = 2 * MB;
		internal object baseDirectoryPathSupplier, entryEvictionComparatorSupplier, cacheErrorLogger, cacheEventListener, diskTrimmableRegistry, context;
		internal bool indexPopulateAtStartupEnabled;

		[JavaMember ("setVersion", "(I)" + Builder)]
		public DiskCacheConfigBuilder setVersion (int version) { this.version = version; return this; }

		[JavaMember ("setBaseDirectoryName", "(Ljava/lang/String;)" + Builder)]
		public DiskCacheConfigBuilder setBaseDirectoryName (string name) { baseDirectoryName = name; return this; }

		[JavaMember ("setBaseDirectoryPath", "(Ljava/io/File;)" + Builder)]
		public DiskCacheConfigBuilder setBaseDirectoryPath (JFile path) { baseDirectoryPathSupplier = DiskCacheConfig.Of (path); return this; }

		[JavaMember ("setBaseDirectoryPathSupplier", "(Lcom/facebook/common/internal/Supplier;)" + Builder)]
		public DiskCacheConfigBuilder setBaseDirectoryPathSupplier (object supplier) { baseDirectoryPathSupplier = supplier; return this; }

		[JavaMember ("setMaxCacheSize", "(J)" + Builder)]
		public DiskCacheConfigBuilder setMaxCacheSize (long size) { maxCacheSize = size; return this; }

		[JavaMember ("setMaxCacheSizeOnLowDiskSpace", "(J)" + Builder)]
		public DiskCacheConfigBuilder setMaxCacheSizeOnLowDiskSpace (long size) { maxCacheSizeOnLowDiskSpace = size; return this; }

		[JavaMember ("setMaxCacheSizeOnVeryLowDiskSpace", "(J)" + Builder)]
		public DiskCacheConfigBuilder setMaxCacheSizeOnVeryLowDiskSpace (long size) { maxCacheSizeOnVeryLowDiskSpace = size; return this; }

		[JavaMember ("setEntryEvictionComparatorSupplier", "(Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;)" + Builder)]
		public DiskCacheConfigBuilder setEntryEvictionComparatorSupplier (object supplier) { entryEvictionComparatorSupplier = supplier; return this; }

		[JavaMember ("setCacheErrorLogger", "(Lcom/facebook/cache/common/CacheErrorLogger;)" + Builder)]
		public DiskCacheConfigBuilder setCacheErrorLogger (object logger) { cacheErrorLogger = logger; return this; }

		[JavaMember ("setCacheEventListener", "(Lcom/facebook/cache/common/CacheEventListener;)" + Builder)]
		public DiskCacheConfigBuilder setCacheEventListener (object listener) { cacheEventListener = listener; return this; }

		[JavaMember ("setDiskTrimmableRegistry", "(Lcom/facebook/common/disk/DiskTrimmableRegistry;)" + Builder)]
		public DiskCacheConfigBuilder setDiskTrimmableRegistry (object registry) { diskTrimmableRegistry = registry; return this; }

		[JavaMember ("setIndexPopulateAtStartupEnabled", "(Z)" + Builder)]
		public DiskCacheConfigBuilder setIndexPopulateAtStartupEnabled (bool enabled) { indexPopulateAtStartupEnabled = enabled; return this; }

		[JavaMember ("build", "()Lcom/facebook/cache/disk/DiskCacheConfig;")]
		public DiskCacheConfig build () => new DiskCacheConfig (this);
	}
}
