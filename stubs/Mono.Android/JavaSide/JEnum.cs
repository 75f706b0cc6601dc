// Stand-in for the Android runtime: java/lang/Enum, the base of the Java enum constants of the
// in-process Java VM.
using System.Collections.Generic;
using System.Linq;

namespace JavaSide {

	[JavaClass ("java/lang/Enum")]
	public class JEnum : JObject {
		string constantName;
		int constantOrdinal;

		protected JEnum ()
		{
		}

		protected JEnum (string name, int ordinal)
		{
			constantName = name;
			constantOrdinal = ordinal;
		}

		[JavaMember ("name", "()Ljava/lang/String;")]
		public string name () => constantName;

		[JavaMember ("ordinal", "()I")]
		public int ordinal () => constantOrdinal;

		public override string toString () => constantName;

		/// <summary>The constant of the name, as an enum's valueOf finds it; no such constant throws.</summary>
		public static T ValueOf<T> (IEnumerable<T> values, string name) where T : JEnum
		{
			if (name == null)
				throw Vm.Throw ("java/lang/NullPointerException", "Name is null");
			return values.FirstOrDefault (v => v.constantName == name)
				?? throw Vm.Throw ("java/lang/IllegalArgumentException", "No enum constant " + Vm.ClassFor (typeof (T)).Name + "." + name);
		}
	}
}
