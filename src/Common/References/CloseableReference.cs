/*
 * Wraps the Java CloseableReference class, a closeable holder of a Java object. It can be checked
 * for validity, read, closed, or created from a value and a releaser through the static Of. Each
 * member looks up its JNI method ID once into a static field, then calls it on this object's
 * handle. The class handle itself is found lazily on first use.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.References {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.references']/class[@name='CloseableReference']"
	[global::Android.Runtime.Register ("com/facebook/common/references/CloseableReference", DoNotGenerateAcw=true)]
	public partial class CloseableReference : global::Java.Lang.Object, global::Java.IO.ICloseable {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// On first use this looks up the class and caches it in java_class_handle; later reads
		/// return the cached value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/references/CloseableReference", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CloseableReference); }
		}

		/// <summary>
		/// Only wraps an existing Java object. There is no public constructor, so instances come
		/// from Of or from Java.
		/// </summary>
		protected CloseableReference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method IDs here are static because the class is fixed, unlike the per-instance fields in
		/// the interface invokers.
		/// </summary>
		static IntPtr id_isValid;
		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.references']/class[@name='CloseableReference']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "")]
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				// The call is made on the Java object, so the answer comes from its Java
				// implementation of isValid.
				return JNIEnv.CallBooleanMethod (Handle, id_isValid);
			}
		}

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.references']/class[@name='CloseableReference']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		public virtual unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static IntPtr id_get;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.references']/class[@name='CloseableReference']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Ljava/lang/Object;", "")]
		public virtual unsafe global::Java.Lang.Object Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Ljava/lang/Object;");
			// The wrapper takes ownership of the returned local reference and frees it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_of_Ljava_lang_Object_Lcom_facebook_common_references_ResourceReleaser_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.references']/class[@name='CloseableReference']/method[@name='of' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='com.facebook.common.references.ResourceReleaser&lt;T&gt;']]"
		[Register ("of", "(Ljava/lang/Object;Lcom/facebook/common/references/ResourceReleaser;)Lcom/facebook/common/references/CloseableReference;", "")]
		public static unsafe global::Com.Facebook.Common.References.CloseableReference Of (global::Java.Lang.Object t, global::Com.Facebook.Common.References.IResourceReleaser resourceReleaser)
		{
			if (id_of_Ljava_lang_Object_Lcom_facebook_common_references_ResourceReleaser_ == IntPtr.Zero)
				id_of_Ljava_lang_Object_Lcom_facebook_common_references_ResourceReleaser_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Ljava/lang/Object;Lcom/facebook/common/references/ResourceReleaser;)Lcom/facebook/common/references/CloseableReference;");
			JValue* __args = stackalloc JValue [2];
			// The order must match the Java signature: the value first, then the releaser.
			__args [0] = new JValue (t);
			__args [1] = new JValue (resourceReleaser);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallStaticObjectMethod (class_ref, id_of_Ljava_lang_Object_Lcom_facebook_common_references_ResourceReleaser_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps both managed wrappers, and with them their handles, alive until the static
			// Java call has returned, so a collection cannot free a handle in the middle of the
			// call.
			GC.KeepAlive (t);
			GC.KeepAlive (resourceReleaser);
			return __ret;
		}

	}
}
