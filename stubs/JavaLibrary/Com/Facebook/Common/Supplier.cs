// Stand-in for the Java library: the Java side of com/facebook/common/internal/Supplier.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Common {

	/// <summary>Hands out a value each time it is asked.</summary>
	[JavaClass ("com/facebook/common/internal/Supplier")]
	public interface Supplier {
		[JavaMember ("get", "()Ljava/lang/Object;")]
		object get ();
	}
}
