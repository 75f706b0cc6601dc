/*
 * Binds a Java byte-buffer interface that has a size query and a read that copies bytes into a
 * caller's array. Because managed and Java arrays are separate memory, read copies in both
 * directions around the call. Going from C# to Java, the managed array is copied into a new Java
 * array, read is called on it, and the bytes are copied back. Going from Java to C#, the Java
 * array is copied into a managed one, the C# Read fills it, and the result is copied back.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Memory {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBuffer']"
	[Register ("com/facebook/common/memory/PooledByteBuffer", "", "Com.Facebook.Common.Memory.IPooledByteBufferInvoker")]
	public interface IPooledByteBuffer : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBuffer']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler:Com.Facebook.Common.Memory.IPooledByteBufferInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		int Size ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBuffer']/method[@name='read' and count(parameter)=4]"
		[Register ("read", "(I[BII)I", "GetRead_IarrayBIIHandler:Com.Facebook.Common.Memory.IPooledByteBufferInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		int Read (int offset, byte[] buffer, int bufferOffset, int length);

	}

	[global::Android.Runtime.Register ("com/facebook/common/memory/PooledByteBuffer", DoNotGenerateAcw=true)]
	internal class IPooledByteBufferInvoker : global::Java.Lang.Object, IPooledByteBuffer {

		/// <summary>
		/// Runtime class of the wrapped object, used for both method ID lookups.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/common/memory/PooledByteBuffer");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPooledByteBufferInvoker); }
		}

		public static IPooledByteBuffer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPooledByteBuffer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.memory.PooledByteBuffer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPooledByteBufferInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_size;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to size on a C# implementation; the Register attribute on
		/// Size names this method.
		/// </summary>
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		/// <summary>
		/// The native this belongs to the Java caller, so it is wrapped with DoNotTransfer, and the
		/// int from the managed Size passes straight back.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Common.Memory.IPooledByteBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.IPooledByteBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
#pragma warning restore 0169

		IntPtr id_size;
		public unsafe int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			return JNIEnv.CallIntMethod (Handle, id_size);
		}

		static Delegate cb_read_IarrayBII;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type lists the JNI env, this, offset, the array handle, bufferOffset and
		/// length, and returns an int, matching "(I[BII)I".
		/// </summary>
		static Delegate GetRead_IarrayBIIHandler ()
		{
			if (cb_read_IarrayBII == null)
				cb_read_IarrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int, int>) n_Read_IarrayBII);
			return cb_read_IarrayBII;
		}

		/// <summary>
		/// Entry point when Java calls read on a C# implementation. The Java array is copied into a
		/// managed byte[] for the implementation to write into.
		/// </summary>
		static int n_Read_IarrayBII (IntPtr jnienv, IntPtr native__this, int offset, IntPtr native_buffer, int bufferOffset, int length)
		{
			global::Com.Facebook.Common.Memory.IPooledByteBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.IPooledByteBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Read (offset, buffer, bufferOffset, length);
			// The managed buffer is only a copy, so without this step the bytes the implementation
			// wrote would never reach the Java caller's array.
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_read_IarrayBII;
		public unsafe int Read (int offset, byte[] buffer, int bufferOffset, int length)
		{
			if (id_read_IarrayBII == IntPtr.Zero)
				id_read_IarrayBII = JNIEnv.GetMethodID (class_ref, "read", "(I[BII)I");
			// Java cannot write into a managed array, so a Java array with the same contents is
			// made; for example, a 16-byte buffer becomes a 16-byte Java array.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			// The four slots follow the order in the signature (I[BII): offset, array,
			// bufferOffset, length.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (native_buffer);
			__args [2] = new JValue (bufferOffset);
			__args [3] = new JValue (length);
			int __ret = JNIEnv.CallIntMethod (Handle, id_read_IarrayBII, __args);
			// Copies the Java array back so the bytes read land in the caller's buffer, then
			// deletes the temporary array's local reference.
			if (buffer != null) {
				JNIEnv.CopyArray (native_buffer, buffer);
				JNIEnv.DeleteLocalRef (native_buffer);
			}
			return __ret;
		}

	}

}
