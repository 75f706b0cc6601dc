// Stand-in for the Android runtime: the binding of java/util/concurrent/Executor, which runs the
// Java runnables it is given (a managed executor runs them through Run of their invoker).
using System;
using Android.Runtime;

namespace Java.Util.Concurrent {

	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public interface IExecutor : IJavaObject {
		[Register ("execute", "(Ljava/lang/Runnable;)V", "GetExecute_Ljava_lang_Runnable_Handler:Java.Util.Concurrent.IExecutorInvoker, Mono.Android")]
		void Execute (Java.Lang.IRunnable command);
	}

	[Register ("java/util/concurrent/Executor", DoNotGenerateAcw = true)]
	internal class IExecutorInvoker : Java.Lang.Object, IExecutor {
		/// <summary>
		/// Takes the handle unchecked, unlike generated Xamarin.Android invokers, which throw
		/// InvalidCastException for objects not implementing the interface.
		/// </summary>
		public IExecutorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_execute;
		static Delegate GetExecute_Ljava_lang_Runnable_Handler () =>
			cb_execute ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Execute);

		static void n_Execute (IntPtr jnienv, IntPtr native__this, IntPtr native_command) =>
			Java.Lang.Object.GetObject<IExecutor> (native__this, JniHandleOwnership.DoNotTransfer)
				.Execute (Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native_command, JniHandleOwnership.DoNotTransfer));

		public unsafe void Execute (Java.Lang.IRunnable command)
		{
			var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "execute", "(Ljava/lang/Runnable;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (command);
			JNIEnv.CallVoidMethod (Handle, id, args);
		}
	}
}
