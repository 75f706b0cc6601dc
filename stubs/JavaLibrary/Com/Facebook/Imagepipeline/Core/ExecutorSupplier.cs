// Stand-in for the Java library: the Java side of com/facebook/imagepipeline/core/ExecutorSupplier.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Imagepipeline.Core {

	/// <summary>Supplies the executors that the pipeline runs its work on; an app hands one in.</summary>
	[JavaClass ("com/facebook/imagepipeline/core/ExecutorSupplier")]
	public interface ExecutorSupplier {
	}
}
