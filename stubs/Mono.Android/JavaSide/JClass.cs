// Stand-in for the Android runtime: java/lang/Class, a class of the in-process Java VM with its
// methods and fields by name and JNI signature.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace JavaSide {

	public sealed class JMember {
		public JClass Owner;
		public string Name;
		public string Signature;
		public bool IsStatic;
		/// <summary>The Java-side MethodInfo, FieldInfo or PropertyInfo.</summary>
		public MemberInfo Member;
		/// <summary>For a managed peer: the connector and the managed type it is resolved from.</summary>
		public string Connector;
		public Type ConnectorType;
		internal Delegate Handler;
	}

	[JavaClass ("java/lang/Class")]
	public sealed class JClass : JObject {
		internal readonly Dictionary<string, JMember> Members = new Dictionary<string, JMember> ();

		internal JClass ()
		{
		}

		/// <summary>The JNI name, as a/b/C$D.</summary>
		public string JniName { get; internal set; }
		/// <summary>The Java name, as a.b.C$D.</summary>
		public string Name => JniName.Replace ('/', '.');
		public JClass Super { get; internal set; }
		public List<JClass> Interfaces { get; } = new List<JClass> ();
		public bool IsInterface { get; internal set; }
		/// <summary>The C# type whose instances are this class's objects.</summary>
		public Type Type { get; internal set; }

		public bool IsAssignableTo (JClass other)
		{
			for (var c = this; c != null; c = c.Super) {
				if (c == other)
					return true;
				foreach (var i in c.Interfaces)
					if (i.IsAssignableTo (other))
						return true;
			}
			return false;
		}

		/// <summary>Finds a member by name and signature on this class, its bases and interfaces.</summary>
		public JMember Find (string name, string signature)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Members.TryGetValue (name + signature, out var m))
					return m;
			for (var c = this; c != null; c = c.Super)
				foreach (var i in c.Interfaces) {
					var m = i.Find (name, signature);
					if (m != null)
						return m;
				}
			return null;
		}

		[JavaMember ("getName", "()Ljava/lang/String;")]
		public string getName () => Name;

		public override string toString () => (IsInterface ? "interface " : "class ") + Name;
	}
}
