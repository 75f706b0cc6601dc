// Stand-in for the Java library: the Java side of com/facebook/common/disk/DiskTrimmableRegistry
// and the registry that keeps nothing.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Common.Disk {

	/// <summary>Keeps the disk users that are asked to trim when space runs low.</summary>
	[JavaClass ("com/facebook/common/disk/DiskTrimmableRegistry")]
	public interface DiskTrimmableRegistry {
		[JavaMember ("registerDiskTrimmable", "(Lcom/facebook/common/disk/DiskTrimmable;)V")]
		void registerDiskTrimmable (object trimmable);
	}

	[JavaClass ("com/facebook/common/disk/NoOpDiskTrimmableRegistry")]
	public class NoOpDiskTrimmableRegistry : JObject, DiskTrimmableRegistry {
		public void registerDiskTrimmable (object trimmable) {}
	}
}
