// Stand-in for the Java library: the Java side of com/facebook/common/disk/DiskTrimmable.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Common.Disk {

	/// <summary>Something on disk that can give back space when asked.</summary>
	[JavaClass ("com/facebook/common/disk/DiskTrimmable")]
	public interface DiskTrimmable {
		[JavaMember ("trimToMinimum", "()V")]
		void trimToMinimum ();

		[JavaMember ("trimToNothing", "()V")]
		void trimToNothing ();
	}
}
