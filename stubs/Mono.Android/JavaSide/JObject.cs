// Stand-in for the Android runtime: java/lang/Object, the base of every Java-side object of the
// in-process Java VM. Java-side classes have a parameterless C# constructor for allocation and
// "<init>" methods for their Java constructors.
using System.Runtime.CompilerServices;

namespace JavaSide {

	[JavaClass ("java/lang/Object")]
	public class JObject {
		internal JClass klass;

		/// <summary>The object's Java class: a managed peer's class where one was made for it.</summary>
		public JClass Class => klass ??= Vm.ClassFor (GetType ());

		[JavaMember ("<init>", "()V")]
		public void Init ()
		{
		}

		[JavaMember ("toString", "()Ljava/lang/String;")]
		public virtual string toString () => Class.Name + "@" + hashCode ().ToString ("x");

		[JavaMember ("hashCode", "()I")]
		public virtual int hashCode () => RuntimeHelpers.GetHashCode (this);

		[JavaMember ("equals", "(Ljava/lang/Object;)Z")]
		public virtual bool equals (object other) => ReferenceEquals (this, other);

		public override string ToString () => (string) Vm.Call (this, "toString", "()Ljava/lang/String;");
	}
}
