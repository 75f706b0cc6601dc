// Stand-in for the Android runtime: the small Android.Runtime types that the bindings name.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor
			| AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>One JNI argument.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] internal byte z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (char value) : this () { c = value; }
		public JValue (short value) : this () { s = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	/// <summary>
	/// CreateDelegate here returns the same delegate it is given, while Mono.Android's version
	/// builds a new wrapper delegate around it.
	/// </summary>
	public static class JNINativeWrapper {
		/// <summary>The delegate that Java-side calls reach; the VM turns its exceptions into Java ones.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg ?? throw new ArgumentNullException (nameof (dlg));
	}

	public static class Extensions {
		/// <summary>The object as another bound type of the same Java object; a wrong type throws.</summary>
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			if (instance == null || instance is TResult)
				return (TResult) instance;
			var type = typeof (TResult);
			var register = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
			if (register == null || !JNIEnv.IsInstanceOf (instance.Handle, JNIEnv.FindClass (register.Name)))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (instance.Handle), type.FullName));
			return (TResult) JavaSide.Vm.Wrap (instance.Handle, JniHandleOwnership.DoNotTransfer, type);
		}
	}
}
