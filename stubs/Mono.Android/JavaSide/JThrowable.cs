// Stand-in for the Android runtime: java/lang/Throwable and the Java exception classes of the
// in-process Java VM, and JavaException, which carries a Java throwable through C# code.
using System;

namespace JavaSide {

	[JavaClass ("java/lang/Throwable")]
	public class JThrowable : JObject {
		/// <summary>Java exception classes by JNI name, each with its base.</summary>
		internal static readonly string [,] Known = {
			{ "java/lang/Exception", "java/lang/Throwable" },
			{ "java/lang/Error", "java/lang/Throwable" },
			{ "java/lang/LinkageError", "java/lang/Error" },
			{ "java/lang/NoClassDefFoundError", "java/lang/LinkageError" },
			{ "java/lang/IncompatibleClassChangeError", "java/lang/LinkageError" },
			{ "java/lang/NoSuchMethodError", "java/lang/IncompatibleClassChangeError" },
			{ "java/lang/NoSuchFieldError", "java/lang/IncompatibleClassChangeError" },
			{ "java/lang/AbstractMethodError", "java/lang/IncompatibleClassChangeError" },
			{ "java/lang/InstantiationException", "java/lang/Exception" },
			{ "java/lang/RuntimeException", "java/lang/Exception" },
			{ "java/lang/IllegalArgumentException", "java/lang/RuntimeException" },
			{ "java/lang/IllegalStateException", "java/lang/RuntimeException" },
			{ "java/lang/NullPointerException", "java/lang/RuntimeException" },
			{ "java/lang/ClassCastException", "java/lang/RuntimeException" },
			{ "java/lang/UnsupportedOperationException", "java/lang/RuntimeException" },
			{ "java/lang/IndexOutOfBoundsException", "java/lang/RuntimeException" },
			{ "java/lang/ArrayIndexOutOfBoundsException", "java/lang/IndexOutOfBoundsException" },
			{ "java/io/IOException", "java/lang/Exception" },
			{ "java/io/FileNotFoundException", "java/io/IOException" },
			{ "java/lang/InterruptedException", "java/lang/Exception" },
			{ "android/runtime/JavaProxyThrowable", "java/lang/Error" },
		};

		string message;

		/// <summary>The managed exception that this throwable carries through Java-side code.</summary>
		public Exception Managed { get; internal set; }

		[JavaMember ("<init>", "(Ljava/lang/String;)V")]
		public void Init (string message)
		{
			this.message = message;
		}

		[JavaMember ("getMessage", "()Ljava/lang/String;")]
		public string getMessage () => message;

		public override string toString () => message == null ? Class.Name : Class.Name + ": " + message;
	}

	/// <summary>A Java throwable thrown by Java-side code.</summary>
	public sealed class JavaException : Exception {
		public JavaException (JThrowable throwable) : base (throwable.getMessage ())
		{
			Throwable = throwable;
		}

		public JThrowable Throwable { get; }

		/// <summary>True where the throwable is of the class, or a subclass of it.</summary>
		public bool Is (string className) => Throwable.Class.IsAssignableTo (Vm.FindClass (className));

		public override string ToString () => Throwable.toString ();
	}
}
