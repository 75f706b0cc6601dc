/*
 * Bridges a Java callback interface whose one method receives an output stream to write into.
 * IWriterCallbackInvoker wraps Java implementations: its constructor validates the handle and
 * keeps a global reference to its class, and Write adapts a .NET Stream into a Java output stream
 * for the call. For C# implementations called from Java, n_Write_Ljava_io_OutputStream_ wraps the
 * incoming Java stream as a .NET Stream and forwards it to Write.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Common {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='WriterCallback']"
	[Register ("com/facebook/cache/common/WriterCallback", "", "Com.Facebook.Cache.Common.IWriterCallbackInvoker")]
	public interface IWriterCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='WriterCallback']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler:Com.Facebook.Cache.Common.IWriterCallbackInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		void Write (global::System.IO.Stream os);

	}

	[global::Android.Runtime.Register ("com/facebook/cache/common/WriterCallback", DoNotGenerateAcw=true)]
	internal class IWriterCallbackInvoker : global::Java.Lang.Object, IWriterCallback {

		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/cache/common/WriterCallback");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IWriterCallbackInvoker); }
		}

		public static IWriterCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWriterCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object is not a Java WriterCallback before the base
			// constructor keeps it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.common.WriterCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWriterCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is held as a global reference until Dispose; the temporary local reference
			// is freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_write_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_io_OutputStream_Handler ()
		{
			// The delegate is built on the first request and reused afterwards. The handler name
			// in the Register attribute on IWriterCallback.Write points to this method.
			if (cb_write_Ljava_io_OutputStream_ == null)
				cb_write_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Ljava_io_OutputStream_);
			return cb_write_Ljava_io_OutputStream_;
		}

		static void n_Write_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_os)
		{
			global::Com.Facebook.Cache.Common.IWriterCallback __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.IWriterCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java stream reference owned by the JNI caller rather than
			// by the new Stream wrapper.
			System.IO.Stream os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer);
			__this.Write (os);
		}
#pragma warning restore 0169

		IntPtr id_write_Ljava_io_OutputStream_;
		public unsafe void Write (global::System.IO.Stream os)
		{
			if (id_write_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_write_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/io/OutputStream;)V");
			// The .NET stream gets a local Java handle for this call only. That handle is deleted
			// as soon as CallVoidMethod returns.
			IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
			// A single stack-allocated argument, matching the one-parameter signature of write.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_os);
			JNIEnv.CallVoidMethod (Handle, id_write_Ljava_io_OutputStream_, __args);
			JNIEnv.DeleteLocalRef (native_os);
		}

	}

}
