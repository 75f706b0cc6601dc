// Stand-in for the Android runtime: the Java side of java/io/Closeable and java/io/InputStream.
// The input stream reads a System.IO.Stream, so managed streams can be handed to Java-side code.
using System;
using System.IO;

namespace JavaSide {

	[JavaClass ("java/io/Closeable")]
	public interface JCloseable {
		[JavaMember ("close", "()V")]
		void close ();
	}

	[JavaClass ("java/io/InputStream")]
	public class JInputStream : JObject, JCloseable {
		public JInputStream ()
		{
		}

		public JInputStream (Stream stream)
		{
			Stream = stream;
		}

		/// <summary>The managed stream read by this input stream.</summary>
		public Stream Stream { get; private set; }

		/// <summary>The next byte, or -1 at the end.</summary>
		[JavaMember ("read", "()I")]
		public virtual int read () => Stream.ReadByte ();

		/// <summary>Reads up to length bytes into buffer at offset; -1 at the end.</summary>
		[JavaMember ("read", "([BII)I")]
		public virtual int read (byte [] buffer, int offset, int length)
		{
			if (length == 0)
				return 0;
			int n = Stream.Read (buffer, offset, length);
			return n == 0 ? -1 : n;
		}

		[JavaMember ("close", "()V")]
		public virtual void close () => Stream.Dispose ();

		/// <summary>Reads what is left of a Java input stream, through its Java read method.</summary>
		public static byte [] ReadAll (object inputStream)
		{
			var all = new MemoryStream ();
			var chunk = new byte [16384];
			int n;
			while ((n = (int) Vm.Call (inputStream, "read", "([BII)I", chunk, 0, chunk.Length)) > 0)
				all.Write (chunk, 0, n);
			return all.ToArray ();
		}
	}
}
