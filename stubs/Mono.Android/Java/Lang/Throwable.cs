// Stand-in for the Android runtime: Java.Lang.Throwable and the Java exceptions that come out of
// JNI calls, each the managed peer of a Java throwable.
using System;
using Android.Runtime;
using JavaSide;

namespace Java.Lang {

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject {
		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base (MessageOf (handle))
		{
			this.handle = transfer == JniHandleOwnership.TransferGlobalRef ? handle : JNIEnv.NewGlobalRef (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			Vm.RegisterPeer (this.handle, this);
		}

		/// <summary>Creates the Java throwable of this type's nearest Java class.</summary>
		public Throwable (string message) : base (message)
		{
			var local = Vm.Run (() => {
				var t = (JThrowable) Vm.Allocate (Vm.JavaClassOf (GetType ()), Vm.PeerClassOf (GetType ()));
				t.Init (message);
				return Vm.NewRef (t, false);
			});
			handle = JNIEnv.NewGlobalRef (local);
			JNIEnv.DeleteLocalRef (local);
			Vm.RegisterPeer (handle, this);
		}

		public IntPtr Handle => handle;

		static string MessageOf (IntPtr handle) =>
			Vm.Run (() => (string) Vm.Call (Vm.Target (handle), "getMessage", "()Ljava/lang/String;"));

		public void Dispose ()
		{
			if (handle == IntPtr.Zero)
				return;
			Vm.UnregisterPeer (handle, this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Exception (string message) : base (message) {}
	}

	/// <summary>
	/// Mono.Android binds a message constructor for each of these classes, but here Error and every
	/// class without a string constructor can only wrap an existing Java throwable.
	/// </summary>
	[Register ("java/lang/Error", DoNotGenerateAcw = true)]
	public class Error : Throwable {
		public Error (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public RuntimeException (string message) : base (message) {}
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException {
		public IllegalStateException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public class NullPointerException : RuntimeException {
		public NullPointerException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public class IndexOutOfBoundsException : RuntimeException {
		public IndexOutOfBoundsException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/NoClassDefFoundError", DoNotGenerateAcw = true)]
	public class NoClassDefFoundError : Error {
		public NoClassDefFoundError (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/NoSuchMethodError", DoNotGenerateAcw = true)]
	public class NoSuchMethodError : Error {
		public NoSuchMethodError (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/NoSuchFieldError", DoNotGenerateAcw = true)]
	public class NoSuchFieldError : Error {
		public NoSuchFieldError (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Java.IO {

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception {
		public IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public IOException (string message) : base (message) {}
	}
}
