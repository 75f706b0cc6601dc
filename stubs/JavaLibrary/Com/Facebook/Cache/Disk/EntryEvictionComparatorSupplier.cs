// Stand-in for the Java library: the Java side of
// com/facebook/cache/disk/EntryEvictionComparatorSupplier, its comparator, and the default
// supplier that orders entries oldest first.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Cache.Disk {

	/// <summary>Hands out the order in which a disk cache evicts its entries.</summary>
	[JavaClass ("com/facebook/cache/disk/EntryEvictionComparatorSupplier")]
	public interface EntryEvictionComparatorSupplier {
		[JavaMember ("get", "()Lcom/facebook/cache/disk/EntryEvictionComparator;")]
		EntryEvictionComparator get ();
	}

	[JavaClass ("com/facebook/cache/disk/EntryEvictionComparator")]
	public interface EntryEvictionComparator {
		[JavaMember ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I")]
		int compare (object lhs, object rhs);
	}

	[JavaClass ("com/facebook/cache/disk/DefaultEntryEvictionComparatorSupplier")]
	public class DefaultEntryEvictionComparatorSupplier : JObject, EntryEvictionComparatorSupplier {
		public EntryEvictionComparator get () => new ByTimestamp ();

		/// <summary>Entries by the time they were last used, the oldest first.</summary>
		[JavaClass ("com/facebook/cache/disk/DefaultEntryEvictionComparatorSupplier$1")]
		class ByTimestamp : JObject, EntryEvictionComparator {
			public int compare (object lhs, object rhs) =>
				((long) Vm.Call (lhs, "getTimestamp", "()J")).CompareTo ((long) Vm.Call (rhs, "getTimestamp", "()J"));
		}
	}
}
