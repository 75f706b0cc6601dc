// Stand-in for the Android runtime: the binding of java/lang/Runnable.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject {
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal class IRunnableInvoker : Object, IRunnable {
		/// <summary>
		/// Takes the handle unchecked; generated Xamarin.Android invokers throw
		/// InvalidCastException for non-implementing objects.
		/// </summary>
		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_run;
		static Delegate GetRunHandler () => cb_run ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);

		static void n_Run (IntPtr jnienv, IntPtr native__this) =>
			GetObject<IRunnable> (native__this, JniHandleOwnership.DoNotTransfer).Run ();

		public void Run () => JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "run", "()V"));
	}
}
