// Stand-in for the Android runtime: InputStreamAdapter (a managed System.IO.Stream as a Java
// java/io/InputStream) and InputStreamInvoker (a Java input stream as a System.IO.Stream).
using System;
using System.IO;
using JavaSide;

namespace Android.Runtime {

	/// <summary>A Java input stream that reads a managed stream; a supplier can return it.</summary>
	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public class InputStreamAdapter : Java.Lang.Object {
		public InputStreamAdapter (Stream stream) : base (NewInputStream (stream), JniHandleOwnership.TransferLocalRef) {}

		protected InputStreamAdapter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static IntPtr NewInputStream (Stream stream) =>
			Vm.NewRef (new JInputStream (stream ?? throw new ArgumentNullException (nameof (stream))), false);

		/// <summary>A local reference to a Java input stream reading the stream (null gives zero).</summary>
		public static IntPtr ToLocalJniHandle (Stream stream)
		{
			if (stream == null)
				return IntPtr.Zero;
			if (stream is InputStreamInvoker invoker)
				return JNIEnv.NewLocalRef (invoker.BaseInputStream.Handle);
			return NewInputStream (stream);
		}
	}

	/// <summary>A read-only managed stream over a Java input stream.</summary>
	public class InputStreamInvoker : Stream {
		public InputStreamInvoker (Java.Lang.Object stream)
		{
			BaseInputStream = stream ?? throw new ArgumentNullException (nameof (stream));
		}

		public Java.Lang.Object BaseInputStream { get; }

		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new InputStreamInvoker (Java.Lang.Object.GetObject<Java.Lang.Object> (handle, transfer));

		object Target => Vm.Target (BaseInputStream.Handle);

		public override int Read (byte [] buffer, int offset, int count)
		{
			int n = Vm.Run (() => (int) Vm.Call (Target, "read", "([BII)I", buffer, offset, count));
			return n < 0 ? 0 : n;
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing && BaseInputStream.Handle != IntPtr.Zero) {
				Vm.Run (() => Vm.Call (Target, "close", "()V"));
				BaseInputStream.Dispose ();
			}
			base.Dispose (disposing);
		}

		public override bool CanRead => true;
		public override bool CanSeek => false;
		public override bool CanWrite => false;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override void Flush () {}
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
		public override void Write (byte [] buffer, int offset, int count) => throw new NotSupportedException ();
	}
}
