// Stand-in for the Android runtime: OutputStreamAdapter (a managed System.IO.Stream as a Java
// java/io/OutputStream) and OutputStreamInvoker (a Java output stream as a System.IO.Stream).
using System;
using System.IO;
using JavaSide;

namespace Android.Runtime {

	/// <summary>A Java output stream that writes a managed stream.</summary>
	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public class OutputStreamAdapter : Java.Lang.Object {
		public OutputStreamAdapter (Stream stream) : base (NewOutputStream (stream), JniHandleOwnership.TransferLocalRef) {}

		protected OutputStreamAdapter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static IntPtr NewOutputStream (Stream stream) =>
			Vm.NewRef (new JOutputStream (stream ?? throw new ArgumentNullException (nameof (stream))), false);

		/// <summary>A local reference to a Java output stream writing the stream (null gives zero).</summary>
		public static IntPtr ToLocalJniHandle (Stream stream)
		{
			if (stream == null)
				return IntPtr.Zero;
			if (stream is OutputStreamInvoker invoker)
				return JNIEnv.NewLocalRef (invoker.BaseOutputStream.Handle);
			return NewOutputStream (stream);
		}
	}

	/// <summary>A write-only managed stream over a Java output stream.</summary>
	public class OutputStreamInvoker : Stream {
		public OutputStreamInvoker (Java.Lang.Object stream)
		{
			BaseOutputStream = stream ?? throw new ArgumentNullException (nameof (stream));
		}

		public Java.Lang.Object BaseOutputStream { get; }

		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new OutputStreamInvoker (Java.Lang.Object.GetObject<Java.Lang.Object> (handle, transfer));

		object Target => Vm.Target (BaseOutputStream.Handle);

		public override void Write (byte [] buffer, int offset, int count) =>
			Vm.Run (() => Vm.Call (Target, "write", "([BII)V", buffer, offset, count));

		public override void Flush () => Vm.Run (() => Vm.Call (Target, "flush", "()V"));

		protected override void Dispose (bool disposing)
		{
			if (disposing && BaseOutputStream.Handle != IntPtr.Zero) {
				Vm.Run (() => Vm.Call (Target, "close", "()V"));
				BaseOutputStream.Dispose ();
			}
			base.Dispose (disposing);
		}

		public override bool CanRead => false;
		public override bool CanSeek => false;
		public override bool CanWrite => true;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
		public override int Read (byte [] buffer, int offset, int count) => throw new NotSupportedException ();
	}
}
