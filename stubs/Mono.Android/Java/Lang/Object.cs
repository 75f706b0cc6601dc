// Stand-in for the Android runtime: Java.Lang.Object, the managed peer of a Java object.
using System;
using Android.Runtime;
using JavaSide;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		static IntPtr java_class_handle;
		IntPtr handle;

		internal static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		/// <summary>Creates the Java object of this managed type; its overrides are reached from Java.</summary>
		public Object ()
		{
			if (Handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		/// <summary>A global reference to the Java object, or zero once disposed.</summary>
		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => class_ref;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero) {
				handle = IntPtr.Zero;
				return;
			}
			handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			Vm.RegisterPeer (handle, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) Vm.GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		/// <summary>
		/// Mono.Android's Object declares a finalizer, but this stub declares none, so only Dispose
		/// deletes the global reference and unregisters the peer.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
			if (handle == IntPtr.Zero)
				return;
			Vm.UnregisterPeer (handle, this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : Vm.Run (() => Vm.Text (Vm.Target (handle)));

		public override bool Equals (object obj) =>
			handle == IntPtr.Zero || !(obj is IJavaObject other) ? ReferenceEquals (this, obj)
				: Vm.Run (() => (bool) Vm.Call (Vm.Target (handle), "equals", "(Ljava/lang/Object;)Z", Vm.Target (other.Handle)));

		public override int GetHashCode () =>
			handle == IntPtr.Zero ? base.GetHashCode () : Vm.Run (() => (int) Vm.Call (Vm.Target (handle), "hashCode", "()I"));
	}
}
