// Stand-in for the Android runtime: java/io/File of the in-process Java VM, a path on this machine.
using System;

namespace JavaSide {

	[JavaClass ("java/io/File")]
	public class JFile : JObject {
		string path;

		public JFile ()
		{
		}

		public JFile (string path)
		{
			Init (path);
		}

		[JavaMember ("<init>", "(Ljava/lang/String;)V")]
		public void Init (string path)
		{
			this.path = path ?? throw Vm.Throw ("java/lang/NullPointerException", null);
		}

		[JavaMember ("getPath", "()Ljava/lang/String;")]
		public string getPath () => path;

		public override string toString () => path;

		public override bool equals (object other) => other is JFile f && f.path == path;

		public override int hashCode () => path.GetHashCode ();
	}
}
