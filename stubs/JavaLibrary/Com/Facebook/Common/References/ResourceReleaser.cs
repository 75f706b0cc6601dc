// Stand-in for the Java library: the Java side of com/facebook/common/references/ResourceReleaser.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Common.References {

	/// <summary>Frees a value once nothing refers to it any more.</summary>
	[JavaClass ("com/facebook/common/references/ResourceReleaser")]
	public interface ResourceReleaser {
		[JavaMember ("release", "(Ljava/lang/Object;)V")]
		void release (object value);
	}
}
