// Stand-in for the Java library: the Java side of com/facebook/cache/common/WriterCallback.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Cache.Common {

	/// <summary>Writes an entry's bytes to the output stream it is given.</summary>
	[JavaClass ("com/facebook/cache/common/WriterCallback")]
	public interface WriterCallback {
		[JavaMember ("write", "(Ljava/io/OutputStream;)V")]
		void write (object os);
	}
}
