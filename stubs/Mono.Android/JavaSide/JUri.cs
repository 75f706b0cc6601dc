// Stand-in for the Android runtime: android/net/Uri of the in-process Java VM, a URI held as the
// text it was parsed from.
using System;

namespace JavaSide {

	[JavaClass ("android/net/Uri")]
	public class JUri : JObject {
		string text;

		[JavaMember ("parse", "(Ljava/lang/String;)Landroid/net/Uri;")]
		public static JUri parse (string uriString)
		{
			if (uriString == null)
				throw Vm.Throw ("java/lang/NullPointerException", "uriString");
			return new JUri { text = uriString };
		}

		public override string toString () => text;

		public override bool equals (object other) => other is JUri u && u.text == text;

		public override int hashCode () => text.GetHashCode ();
	}
}
