// Stand-in for the Java library: the Java side of com/facebook/cache/disk/DiskStorage, its
// Entry and Inserter, and the DiskDumpInfo that lists what it holds.
using System.Linq;
using JavaSide;

namespace JavaLibrary.Com.Facebook.Cache.Disk {

	/// <summary>Stores resources by id: reads, writes through an inserter, lists and removes them.</summary>
	[JavaClass ("com/facebook/cache/disk/DiskStorage")]
	public interface DiskStorage {
		const string Entry = "Lcom/facebook/cache/disk/DiskStorage$Entry;";

		[JavaMember ("isEnabled", "()Z")] bool isEnabled ();
		[JavaMember ("getResource", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/binaryresource/BinaryResource;")] object getResource (string resourceId, object debugInfo);
		[JavaMember ("contains", "(Ljava/lang/String;Ljava/lang/Object;)Z")] bool contains (string resourceId, object debugInfo);
		/// <summary>Marks the resource as just used; false where there is none.</summary>
		[JavaMember ("touch", "(Ljava/lang/String;Ljava/lang/Object;)Z")] bool touch (string resourceId, object debugInfo);
		[JavaMember ("insert", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/cache/disk/DiskStorage$Inserter;")] object insert (string resourceId, object debugInfo);
		/// <summary>A list of the entries.</summary>
		[JavaMember ("getEntries", "()Ljava/util/Collection;")] object getEntries ();
		/// <summary>Removes an entry; the bytes freed, or -1 where it could not.</summary>
		[JavaMember ("remove", "(" + Entry + ")J")] long remove (object entry);
		[JavaMember ("remove", "(Ljava/lang/String;)J")] long remove (string resourceId);
		[JavaMember ("clearAll", "()V")] void clearAll ();
		[JavaMember ("getDumpInfo", "()Lcom/facebook/cache/disk/DiskStorage$DiskDumpInfo;")] object getDumpInfo ();
	}

	[JavaClass ("com/facebook/cache/disk/DiskStorage$Entry")]
	public interface DiskStorageEntry {
		[JavaMember ("getId", "()Ljava/lang/String;")] string getId ();
		/// <summary>When the entry was last written or touched, in ms since the epoch.</summary>
		[JavaMember ("getTimestamp", "()J")] long getTimestamp ();
		[JavaMember ("getSize", "()J")] long getSize ();
		[JavaMember ("getResource", "()Lcom/facebook/binaryresource/BinaryResource;")] object getResource ();
	}

	/// <summary>Writes one resource: data first, then commit makes it visible; cleanUp drops what is left.</summary>
	[JavaClass ("com/facebook/cache/disk/DiskStorage$Inserter")]
	public interface DiskStorageInserter {
		[JavaMember ("writeData", "(Lcom/facebook/cache/common/WriterCallback;Ljava/lang/Object;)V")] void writeData (object callback, object debugInfo);
		[JavaMember ("commit", "(Ljava/lang/Object;)Lcom/facebook/binaryresource/BinaryResource;")] object commit (object debugInfo);
		[JavaMember ("cleanUp", "()Z")] bool cleanUp ();
	}

	[JavaClass ("com/facebook/cache/disk/DiskStorage$DiskDumpEntry")]
	public class DiskDumpEntry : JObject {
		[JavaMember ("id", "Ljava/lang/String;")] public string id;
		[JavaMember ("path", "Ljava/lang/String;")] public string path;
		/// <summary>The image type that the file's first bytes show, or "undefined".</summary>
		[JavaMember ("type", "Ljava/lang/String;")] public string type;
		[JavaMember ("size", "F")] public float size;
		/// <summary>The first four bytes in hex.</summary>
		[JavaMember ("firstBits", "Ljava/lang/String;")] public string firstBits;

		public override string toString () => $"{id} {type} {size}B {firstBits}";
	}

	[JavaClass ("com/facebook/cache/disk/DiskStorage$DiskDumpInfo")]
	public class DiskDumpInfo : JObject {
		[JavaMember ("entries", "Ljava/util/List;")] public JArrayList entries = new JArrayList ();

		public override string toString ()
		{
			var all = entries.Items.Cast<DiskDumpEntry> ().ToList ();
			return $"{all.Count} entries, {all.Sum (e => (long) e.size)} bytes" + string.Concat (all.Select (e => "\n  " + e.toString ()));
		}
	}
}
