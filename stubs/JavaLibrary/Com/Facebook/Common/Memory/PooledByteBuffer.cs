// Stand-in for the Java library: the Java side of com/facebook/common/memory/PooledByteBuffer.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Common.Memory {

	/// <summary>A buffer of bytes, read by offset.</summary>
	[JavaClass ("com/facebook/common/memory/PooledByteBuffer")]
	public interface PooledByteBuffer {
		[JavaMember ("size", "()I")]
		int size ();

		/// <summary>Copies up to length bytes from offset into buffer at bufferOffset; the count copied.</summary>
		[JavaMember ("read", "(I[BII)I")]
		int read (int offset, byte [] buffer, int bufferOffset, int length);
	}
}
