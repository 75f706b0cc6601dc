/*
 * Exposes the static ImageFormat constants of a Java class, its default format list and two format
 * tests to C# by calling through JNI. Every member follows the same path: resolve the Java class
 * through class_ref, look up a field or method ID once and keep it in a static field, then read
 * the field or invoke the method and wrap the returned reference in a managed object. The cached
 * IDs and the class handle are the only shared state. Each accessor reads class_ref in the same
 * call before it uses an ID, so no call order is required of callers.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Facebook.Imageformat {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']"
	[global::Android.Runtime.Register ("com/facebook/imageformat/DefaultImageFormats", DoNotGenerateAcw=true)]
	public sealed class DefaultImageFormats : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI field ID for BMP. It stays IntPtr.Zero until Bmp is first read and is then
		/// reused by every later read.
		/// </summary>
		static IntPtr BMP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='BMP']"
		[Register ("BMP")]
		public static global::Com.Facebook.Imageformat.ImageFormat Bmp {
			get {
				// The ID is looked up on first access only. JNI field IDs stay valid while the
				// class is loaded, so keeping it across calls does not go stale.
				if (BMP_jfieldId == IntPtr.Zero)
					BMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BMP", "Lcom/facebook/imageformat/ImageFormat;");
				// The static field itself is read on every access and not cached, so a value the
				// Java side changes is seen by the next read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BMP_jfieldId);
				// TransferLocalRef gives the local reference to the wrapper, which releases it.
				// GetObject can return an existing managed peer for the same Java object instead
				// of building a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for GIF, using the same first-use lookup as BMP_jfieldId.
		/// </summary>
		static IntPtr GIF_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='GIF']"
		[Register ("GIF")]
		public static global::Com.Facebook.Imageformat.ImageFormat Gif {
			get {
				if (GIF_jfieldId == IntPtr.Zero)
					GIF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GIF", "Lcom/facebook/imageformat/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GIF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for JPEG, using the same first-use lookup as BMP_jfieldId.
		/// </summary>
		static IntPtr JPEG_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='JPEG']"
		[Register ("JPEG")]
		public static global::Com.Facebook.Imageformat.ImageFormat Jpeg {
			get {
				if (JPEG_jfieldId == IntPtr.Zero)
					JPEG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JPEG", "Lcom/facebook/imageformat/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JPEG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for PNG, using the same first-use lookup as BMP_jfieldId.
		/// </summary>
		static IntPtr PNG_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='PNG']"
		[Register ("PNG")]
		public static global::Com.Facebook.Imageformat.ImageFormat Png {
			get {
				if (PNG_jfieldId == IntPtr.Zero)
					PNG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PNG", "Lcom/facebook/imageformat/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PNG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for WEBP_ANIMATED, using the same first-use lookup as BMP_jfieldId.
		/// </summary>
		static IntPtr WEBP_ANIMATED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='WEBP_ANIMATED']"
		[Register ("WEBP_ANIMATED")]
		public static global::Com.Facebook.Imageformat.ImageFormat WebpAnimated {
			get {
				if (WEBP_ANIMATED_jfieldId == IntPtr.Zero)
					WEBP_ANIMATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBP_ANIMATED", "Lcom/facebook/imageformat/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WEBP_ANIMATED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for WEBP_EXTENDED, using the same first-use lookup as BMP_jfieldId.
		/// </summary>
		static IntPtr WEBP_EXTENDED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='WEBP_EXTENDED']"
		[Register ("WEBP_EXTENDED")]
		public static global::Com.Facebook.Imageformat.ImageFormat WebpExtended {
			get {
				if (WEBP_EXTENDED_jfieldId == IntPtr.Zero)
					WEBP_EXTENDED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBP_EXTENDED", "Lcom/facebook/imageformat/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WEBP_EXTENDED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for WEBP_EXTENDED_WITH_ALPHA, using the same first-use lookup as
		/// BMP_jfieldId.
		/// </summary>
		static IntPtr WEBP_EXTENDED_WITH_ALPHA_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='WEBP_EXTENDED_WITH_ALPHA']"
		[Register ("WEBP_EXTENDED_WITH_ALPHA")]
		public static global::Com.Facebook.Imageformat.ImageFormat WebpExtendedWithAlpha {
			get {
				if (WEBP_EXTENDED_WITH_ALPHA_jfieldId == IntPtr.Zero)
					WEBP_EXTENDED_WITH_ALPHA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBP_EXTENDED_WITH_ALPHA", "Lcom/facebook/imageformat/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WEBP_EXTENDED_WITH_ALPHA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for WEBP_LOSSLESS, using the same first-use lookup as BMP_jfieldId.
		/// </summary>
		static IntPtr WEBP_LOSSLESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='WEBP_LOSSLESS']"
		[Register ("WEBP_LOSSLESS")]
		public static global::Com.Facebook.Imageformat.ImageFormat WebpLossless {
			get {
				if (WEBP_LOSSLESS_jfieldId == IntPtr.Zero)
					WEBP_LOSSLESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBP_LOSSLESS", "Lcom/facebook/imageformat/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WEBP_LOSSLESS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID cache for WEBP_SIMPLE, using the same first-use lookup as BMP_jfieldId.
		/// </summary>
		static IntPtr WEBP_SIMPLE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/field[@name='WEBP_SIMPLE']"
		[Register ("WEBP_SIMPLE")]
		public static global::Com.Facebook.Imageformat.ImageFormat WebpSimple {
			get {
				if (WEBP_SIMPLE_jfieldId == IntPtr.Zero)
					WEBP_SIMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBP_SIMPLE", "Lcom/facebook/imageformat/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WEBP_SIMPLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNIEnv.FindClass fills this on the first use of class_ref. Because it is passed by ref,
		/// later calls reuse the stored class reference and do not look the class up again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imageformat/DefaultImageFormats", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds. The runtime uses them when it decides how to dispatch
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultImageFormats); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference. transfer says whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		internal DefaultImageFormats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getDefaultFormats;
		/// <summary>
		/// Each read calls the Java static getDefaultFormats again and returns a new JavaList over
		/// the returned java.util.List. The list is a view and is not copied into managed memory,
		/// so its items are wrapped as they are accessed.
		/// </summary>
		public static unsafe global::System.Collections.Generic.IList<global::Com.Facebook.Imageformat.ImageFormat> DefaultFormats {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/method[@name='getDefaultFormats' and count(parameter)=0]"
			[Register ("getDefaultFormats", "()Ljava/util/List;", "GetGetDefaultFormatsHandler")]
			get {
				if (id_getDefaultFormats == IntPtr.Zero)
					id_getDefaultFormats = JNIEnv.GetStaticMethodID (class_ref, "getDefaultFormats", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::Com.Facebook.Imageformat.ImageFormat>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDefaultFormats), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isStaticWebpFormat_Lcom_facebook_imageformat_ImageFormat_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/method[@name='isStaticWebpFormat' and count(parameter)=1 and parameter[1][@type='com.facebook.imageformat.ImageFormat']]"
		[Register ("isStaticWebpFormat", "(Lcom/facebook/imageformat/ImageFormat;)Z", "")]
		public static unsafe bool IsStaticWebpFormat (global::Com.Facebook.Imageformat.ImageFormat imageFormat)
		{
			if (id_isStaticWebpFormat_Lcom_facebook_imageformat_ImageFormat_ == IntPtr.Zero)
				id_isStaticWebpFormat_Lcom_facebook_imageformat_ImageFormat_ = JNIEnv.GetStaticMethodID (class_ref, "isStaticWebpFormat", "(Lcom/facebook/imageformat/ImageFormat;)Z");
			// The single argument goes in a stack-allocated JValue array, so the call makes no
			// managed allocation for it. The JValue carries the Java handle of imageFormat.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageFormat);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isStaticWebpFormat_Lcom_facebook_imageformat_ImageFormat_, __args);
			// Keeps imageFormat reachable until the Java call returns. Without it, the collector
			// could finalize the wrapper and release the handle that __args still refers to.
			GC.KeepAlive (imageFormat);
			return __ret;
		}

		static IntPtr id_isWebpFormat_Lcom_facebook_imageformat_ImageFormat_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='DefaultImageFormats']/method[@name='isWebpFormat' and count(parameter)=1 and parameter[1][@type='com.facebook.imageformat.ImageFormat']]"
		[Register ("isWebpFormat", "(Lcom/facebook/imageformat/ImageFormat;)Z", "")]
		public static unsafe bool IsWebpFormat (global::Com.Facebook.Imageformat.ImageFormat imageFormat)
		{
			// Uses the same lookup-once, call and keep-alive sequence as IsStaticWebpFormat, but
			// against the Java isWebpFormat method.
			if (id_isWebpFormat_Lcom_facebook_imageformat_ImageFormat_ == IntPtr.Zero)
				id_isWebpFormat_Lcom_facebook_imageformat_ImageFormat_ = JNIEnv.GetStaticMethodID (class_ref, "isWebpFormat", "(Lcom/facebook/imageformat/ImageFormat;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageFormat);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isWebpFormat_Lcom_facebook_imageformat_ImageFormat_, __args);
			GC.KeepAlive (imageFormat);
			return __ret;
		}

	}
}
