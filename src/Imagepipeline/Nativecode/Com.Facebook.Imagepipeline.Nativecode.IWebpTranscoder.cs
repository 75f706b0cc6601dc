/*
 * Binds a Java interface that reports whether a given image format is natively supported and
 * re-encodes WebP data from one stream into JPEG or PNG on another. On the C# side the interface
 * takes System.IO.Stream arguments. IWebpTranscoderInvoker turns these into Java InputStream and
 * OutputStream local references, passes them with any int argument through JNI to the wrapped
 * object, and deletes those references in a finally block even when the call throws. Calls from
 * Java into a managed implementation go the other way: the handler named in each Register
 * attribute returns a cached delegate to an n_ method, which wraps the Java streams as .NET
 * streams and calls the managed method. Method IDs are resolved lazily per instance against the
 * object's class, held as a global reference until Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Nativecode
{
	/// <java-name>
	/// com/facebook/imagepipeline/nativecode/WebpTranscoder
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/nativecode/WebpTranscoder", "", "Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoderInvoker")]
	public interface IWebpTranscoder : global::Android.Runtime.IJavaObject {

		/// <java-name>
		/// isWebpNativelySupported
		/// </java-name>
		[global::Android.Runtime.Register ("isWebpNativelySupported", "(Lcom/facebook/imageformat/ImageFormat;)Z", "GetIsWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_Handler:Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoderInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		bool IsWebpNativelySupported (global::Com.Facebook.Imageformat.ImageFormat p0);

		/// <java-name>
		/// transcodeWebpToJpeg
		/// </java-name>
		[global::Android.Runtime.Register ("transcodeWebpToJpeg", "(Ljava/io/InputStream;Ljava/io/OutputStream;I)V", "GetTranscodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_IHandler:Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoderInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		void TranscodeWebpToJpeg (global::System.IO.Stream p0, global::System.IO.Stream p1, int p2);

		/// <java-name>
		/// transcodeWebpToPng
		/// </java-name>
		[global::Android.Runtime.Register ("transcodeWebpToPng", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "GetTranscodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_Handler:Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoderInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		void TranscodeWebpToPng (global::System.IO.Stream p0, global::System.IO.Stream p1);

	}

	/// <summary>
	/// Wraps a Java object that already implements WebpTranscoder; DoNotGenerateAcw means no Java
	/// class is produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/nativecode/WebpTranscoder", DoNotGenerateAcw=true)]
	internal class IWebpTranscoderInvoker : global::Java.Lang.Object, IWebpTranscoder {

		/// <summary>
		/// Global reference to the object's runtime class; all three method lookups use it, and it
		/// is zero once disposed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Found once, when the type is initialized; only Validate uses it, to check that incoming
		/// handles implement the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/nativecode/WebpTranscoder");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IWebpTranscoderInvoker); }
		}

		public static IWebpTranscoder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWebpTranscoder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle to an object of another type throws InvalidCastException here, naming both
			// classes, instead of failing at the first transcoding call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.nativecode.WebpTranscoder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only when non-zero and then zeroing lets Dispose run twice without freeing
			// the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebpTranscoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and freed at once, so
			// construction leaves no local reference behind.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on IWebpTranscoder.IsWebpNativelySupported; renaming
		/// this method breaks calls from Java.
		/// </summary>
		static Delegate GetIsWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_Handler ()
		{
			if (cb_isWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_ == null)
				cb_isWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_);
			return cb_isWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_;
		}

		/// <summary>
		/// The ImageFormat argument is wrapped with DoNotTransfer, since the Java caller keeps
		/// ownership of its reference.
		/// </summary>
		static bool n_IsWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imageformat.ImageFormat p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsWebpNativelySupported (p0);
		}
#pragma warning restore 0169

		IntPtr id_isWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_;
		public unsafe bool IsWebpNativelySupported (global::Com.Facebook.Imageformat.ImageFormat p0)
		{
			if (id_isWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_ == IntPtr.Zero)
				id_isWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_ = JNIEnv.GetMethodID (class_ref, "isWebpNativelySupported", "(Lcom/facebook/imageformat/ImageFormat;)Z");
			// The ImageFormat wrapper is passed as the single JValue; the boolean result needs no
			// conversion.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_isWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_, __args);
		}

		static Delegate cb_transcodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate has five parameters, matching the n_ method: the JNI environment, the
		/// target object, the two stream handles and the int.
		/// </summary>
		static Delegate GetTranscodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_IHandler ()
		{
			if (cb_transcodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I == null)
				cb_transcodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_TranscodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I);
			return cb_transcodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I;
		}

		/// <summary>
		/// Both Java streams are presented to the managed method as System.IO.Stream wrappers
		/// without taking over their references, and p2 passes through unchanged.
		/// </summary>
		static void n_TranscodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TranscodeWebpToJpeg (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance. The signature string must match the Java method exactly, including
		/// the trailing int parameter and void return, or the lookup fails.
		/// </summary>
		IntPtr id_transcodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I;
		public unsafe void TranscodeWebpToJpeg (global::System.IO.Stream p0, global::System.IO.Stream p1, int p2)
		{
			if (id_transcodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I == IntPtr.Zero)
				id_transcodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I = JNIEnv.GetMethodID (class_ref, "transcodeWebpToJpeg", "(Ljava/io/InputStream;Ljava/io/OutputStream;I)V");
			// Each managed stream is exposed to Java as a new local reference; these are deleted
			// after the call by the finally block below.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// The try begins once both handles exist, so a failure in the Java call still releases
			// them.
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The int argument goes third, matching the "I" at the end of the Java parameter
				// list.
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_transcodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_I, __args);
			} finally {
				// Runs whether CallVoidMethod returns or throws, so neither stream reference stays
				// in the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_transcodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the JPEG handler, with a four-parameter delegate since the PNG call
		/// has no int.
		/// </summary>
		static Delegate GetTranscodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_Handler ()
		{
			if (cb_transcodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_ == null)
				cb_transcodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TranscodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_);
			return cb_transcodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Mirror of the JPEG callback without the int argument; both stream wrappers leave
		/// ownership with Java.
		/// </summary>
		static void n_TranscodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TranscodeWebpToPng (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_transcodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_;
		public unsafe void TranscodeWebpToPng (global::System.IO.Stream p0, global::System.IO.Stream p1)
		{
			if (id_transcodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_transcodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "transcodeWebpToPng", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V");
			// Converted before the try, as in TranscodeWebpToJpeg, and released in the finally
			// block after the call.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			try {
				// Only two JValues: input stream first, output stream second, in the order of the
				// Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_transcodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
