// Stand-in for the Java library: the Java side of com/facebook/cache/disk/DefaultDiskStorage,
// a DiskStorage over a folder: one file per resource, written to a temp file then renamed.
using System;
using System.IO;
using System.Linq;
using JavaSide;
using JavaLibrary.Com.Facebook.Binaryresource;

namespace JavaLibrary.Com.Facebook.Cache.Disk {

	[JavaClass ("com/facebook/cache/disk/DefaultDiskStorage")]
	public class DefaultDiskStorage : JObject, DiskStorage {
		const string Content = ".cnt", Temp = ".tmp";
		string folder;
		object errorLogger;

		/// <summary>Keeps the files of this version in a folder of its own under rootDirectory.</summary>
		[JavaMember ("<init>", "(Ljava/io/File;ILcom/facebook/cache/common/CacheErrorLogger;)V")]
		public void Init (object rootDirectory, int version, object cacheErrorLogger) =>
			Open ((string) Vm.Call (rootDirectory ?? throw Vm.Throw ("java/lang/NullPointerException", "rootDirectory"), "getPath", "()Ljava/lang/String;"), version, cacheErrorLogger);

		public void Open (string root, int version, object cacheErrorLogger)
		{
			// The library gives this folder a longer name built from the version and spreads files
			// over 100 subfolders by id; this stub uses "v" plus the version and one flat folder.
			folder = Path.Combine (root, "v" + version);
			errorLogger = cacheErrorLogger;
		}

		string FileOf (string resourceId) => Path.Combine (folder, resourceId + Content);

		internal void Log (string category, string message, JavaException e) =>
			DiskStorageCache.LogError (errorLogger, category, GetType (), message, e);

		public bool isEnabled () => true;

		public object getResource (string resourceId, object debugInfo)
		{
			var path = FileOf (resourceId);
			if (!File.Exists (path))
				return null;
			File.SetLastWriteTimeUtc (path, DateTime.UtcNow);
			return new FileBinaryResource (path);
		}

		public bool contains (string resourceId, object debugInfo) => File.Exists (FileOf (resourceId));

		public bool touch (string resourceId, object debugInfo)
		{
			var path = FileOf (resourceId);
			if (!File.Exists (path))
				return false;
			File.SetLastWriteTimeUtc (path, DateTime.UtcNow);
			return true;
		}

		public object insert (string resourceId, object debugInfo)
		{
			try {
				Directory.CreateDirectory (folder);
			} catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) {
				var java = Vm.ToJava (e);
				Log ("WRITE_CREATE_DIR", "insert", java);
				throw java;
			}
			return new FileInserter (this, FileOf (resourceId), Path.Combine (folder, resourceId + "." + Guid.NewGuid ().ToString ("N") + Temp));
		}

		public object getEntries () => new JArrayList (Directory.Exists (folder)
			? Directory.GetFiles (folder, "*" + Content).Select (p => new FileEntry (p)) : Enumerable.Empty<object> ());

		public long remove (object entry) => remove ((string) Vm.Call (entry, "getId", "()Ljava/lang/String;"));

		public long remove (string resourceId)
		{
			var file = new FileInfo (FileOf (resourceId));
			if (!file.Exists)
				return 0;
			long size = file.Length;
			try {
				file.Delete ();
				return size;
			} catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) {
				Log ("DELETE_FILE", "remove", Vm.ToJava (e));
				return -1;
			}
		}

		public void clearAll ()
		{
			if (Directory.Exists (folder))
				Directory.Delete (folder, true);
		}

		public object getDumpInfo ()
		{
			var info = new DiskDumpInfo ();
			foreach (FileEntry e in ((JArrayList) getEntries ()).Items) {
				var head = new byte [4];
				int n;
				using (var s = File.OpenRead (e.Path))
					n = s.Read (head, 0, 4);
				info.entries.Items.Add (new DiskDumpEntry {
					id = e.getId (), path = e.Path, size = e.getSize (), type = TypeOf (head), firstBits = Convert.ToHexString (head, 0, n),
				});
			}
			return info;
		}

		static string TypeOf (byte [] h) =>
			h [0] == 0xFF && h [1] == 0xD8 ? "jpg" : h [0] == 0x89 && h [1] == 'P' ? "png" : h [0] == 'G' && h [1] == 'I' ? "gif"
			: h [0] == 'R' && h [1] == 'I' ? "webp" : h [0] == 'B' && h [1] == 'M' ? "bmp" : "undefined";

		public override string toString () => "DefaultDiskStorage(" + folder + ")";

		[JavaClass ("com/facebook/cache/disk/DefaultDiskStorage$EntryImpl")]
		public class FileEntry : JObject, DiskStorageEntry {
			public FileEntry ()
			{
			}

			public FileEntry (string path)
			{
				Path = path;
			}

			public string Path { get; private set; }
			public string getId () => System.IO.Path.GetFileNameWithoutExtension (Path);
			public long getTimestamp () => new DateTimeOffset (File.GetLastWriteTimeUtc (Path)).ToUnixTimeMilliseconds ();
			public long getSize () => new FileInfo (Path).Length;
			public object getResource () => new FileBinaryResource (Path);
		}

		[JavaClass ("com/facebook/cache/disk/DefaultDiskStorage$InserterImpl")]
		public class FileInserter : JObject, DiskStorageInserter {
			DefaultDiskStorage storage;
			string target, temp;

			public FileInserter ()
			{
			}

			public FileInserter (DefaultDiskStorage storage, string target, string temp)
			{
				(this.storage, this.target, this.temp) = (storage, target, temp);
			}

			/// <summary>Has the callback write the temp file; its failure comes out as it was thrown.</summary>
			public void writeData (object callback, object debugInfo)
			{
				FileStream file;
				try {
					file = File.Create (temp);
				} catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) {
					var java = Vm.ToJava (e);
					storage.Log ("WRITE_CREATE_TEMPFILE", "writeData", java);
					throw java;
				}
				var os = new JOutputStream (file);
				// The library counts the bytes the callback writes and throws when the temp file's
				// length differs from that count; this stub makes no such check.
				try {
					Vm.Call (callback, "write", "(Ljava/io/OutputStream;)V", os);
				} finally {
					file.Dispose ();
				}
			}

			public object commit (object debugInfo)
			{
				try {
					File.Move (temp, target, true);
				} catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) {
					var java = Vm.ToJava (e);
					storage.Log (File.Exists (temp) ? "WRITE_RENAME_FILE_OTHER" : "WRITE_RENAME_FILE_TEMPFILE_NOT_FOUND", "commit", java);
					throw java;
				}
				File.SetLastWriteTimeUtc (target, DateTime.UtcNow);
				return new FileBinaryResource (target);
			}

			public bool cleanUp ()
			{
				if (!File.Exists (temp))
					return true;
				// Here a delete that fails throws, where the library's cleanUp returns false
				// instead.
				File.Delete (temp);
				return true;
			}
		}
	}
}
