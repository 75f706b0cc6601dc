// Stand-in for the Android runtime: marks a C# class or interface as a Java-side class of the
// in-process Java VM, and its members as Java members (constructors are "<init>" methods).
using System;

namespace JavaSide {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	public sealed class JavaClassAttribute : Attribute {
		public JavaClassAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property, Inherited = false)]
	public sealed class JavaMemberAttribute : Attribute {
		public JavaMemberAttribute (string name, string signature)
		{
			Name = name;
			Signature = signature;
		}

		public string Name { get; }
		public string Signature { get; }
	}
}
