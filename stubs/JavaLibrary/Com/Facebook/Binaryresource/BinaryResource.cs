// Stand-in for the Java library: the Java side of com/facebook/binaryresource/BinaryResource and
// FileBinaryResource, a resource whose bytes are a file's.
using System.IO;
using JavaSide;

namespace JavaLibrary.Com.Facebook.Binaryresource {

	/// <summary>Bytes that can be opened as a stream, read whole and sized.</summary>
	[JavaClass ("com/facebook/binaryresource/BinaryResource")]
	public interface BinaryResource {
		[JavaMember ("openStream", "()Ljava/io/InputStream;")]
		object openStream ();

		[JavaMember ("read", "()[B")]
		byte [] read ();

		[JavaMember ("size", "()J")]
		long size ();
	}

	[JavaClass ("com/facebook/binaryresource/FileBinaryResource")]
	public class FileBinaryResource : JObject, BinaryResource {
		public FileBinaryResource ()
		{
		}

		public FileBinaryResource (string path)
		{
			Path = path;
		}

		/// <summary>The path of the file.</summary>
		public string Path { get; private set; }

		public object openStream ()
		{
			try {
				return new JInputStream (File.OpenRead (Path));
			} catch (IOException e) {
				throw Vm.ToJava (e);
			}
		}

		public byte [] read ()
		{
			try {
				return File.ReadAllBytes (Path);
			} catch (IOException e) {
				throw Vm.ToJava (e);
			}
		}

		public long size () => File.Exists (Path) ? new FileInfo (Path).Length : -1;

		public override bool equals (object other) => other is FileBinaryResource r && r.Path == Path;

		public override int hashCode () => Path.GetHashCode ();

		public override string toString () => "FileBinaryResource(" + Path + ")";
	}
}
