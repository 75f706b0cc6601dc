// Stand-in for the Android runtime: Java.IO.ICloseable, the binding of java/io/Closeable.
using System;
using Android.Runtime;

namespace Java.IO {

	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public interface ICloseable : IJavaObject {
		[Register ("close", "()V", "GetCloseHandler:Java.IO.ICloseableInvoker, Mono.Android")]
		void Close ();
	}

	[Register ("java/io/Closeable", DoNotGenerateAcw = true)]
	internal class ICloseableInvoker : Java.Lang.Object, ICloseable {
		static IntPtr java_class_ref = JNIEnv.FindClass ("java/io/Closeable");
		static IntPtr id_close;
		static Delegate cb_close;

		/// <summary>
		/// Takes any handle unchecked, unlike generated Xamarin.Android invokers, which throw
		/// InvalidCastException when its class lacks the interface.
		/// </summary>
		public ICloseableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate GetCloseHandler () => cb_close ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);

		static void n_Close (IntPtr jnienv, IntPtr native__this) =>
			Java.Lang.Object.GetObject<ICloseable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Close ();

		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (java_class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}
	}
}
