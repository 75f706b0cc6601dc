// Stand-in for the Android runtime: the Java side of java/io/OutputStream, writing a
// System.IO.Stream, so managed streams can be handed to Java-side code.
using System.IO;

namespace JavaSide {

	[JavaClass ("java/io/OutputStream")]
	public class JOutputStream : JObject, JCloseable {
		public JOutputStream ()
		{
		}

		public JOutputStream (Stream stream)
		{
			Stream = stream;
		}

		/// <summary>The managed stream written by this output stream.</summary>
		public Stream Stream { get; private set; }

		/// <summary>Writes the low eight bits of value.</summary>
		[JavaMember ("write", "(I)V")]
		public virtual void write (int value) => Stream.WriteByte ((byte) value);

		[JavaMember ("write", "([BII)V")]
		public virtual void write (byte [] buffer, int offset, int length) => Stream.Write (buffer, offset, length);

		[JavaMember ("flush", "()V")]
		public virtual void flush () => Stream.Flush ();

		[JavaMember ("close", "()V")]
		public virtual void close () => Stream.Dispose ();
	}
}
