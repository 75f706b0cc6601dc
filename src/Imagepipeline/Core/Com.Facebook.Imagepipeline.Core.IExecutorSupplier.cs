using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Core
{
	/// <summary>
	/// <para>Supplies the executors that the pipeline runs its work on. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/imagepipeline/core/ExecutorSupplier
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/ExecutorSupplier", "", "")]
	public interface IExecutorSupplier : global::Android.Runtime.IJavaObject {
	}
}
