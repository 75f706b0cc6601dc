/*
 * Binds the Java ImageDecoder interface, which exposes no members here, and its invoker, which
 * only wraps a Java instance after checking that it implements the interface.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Decoder
{
	/// <summary>
	/// <para>Decodes encoded images of one kind. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/imagepipeline/decoder/ImageDecoder
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/decoder/ImageDecoder", "", "Com.Facebook.Imagepipeline.Decoder.IImageDecoderInvoker")]
	public interface IImageDecoder : global::Android.Runtime.IJavaObject {
	}

	[global::Android.Runtime.Register ("com/facebook/imagepipeline/decoder/ImageDecoder", DoNotGenerateAcw=true)]
	internal class IImageDecoderInvoker : global::Java.Lang.Object, IImageDecoder {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/decoder/ImageDecoder");

		/// <summary>
		/// Unlike invokers that call methods, this one keeps no per-object class reference: it
		/// makes no calls, so the static interface class serves, and there is nothing to release in
		/// Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IImageDecoderInvoker); }
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.decoder.ImageDecoder"));
			return handle;
		}

		public IImageDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
		}
	}
}
