/*
 * Wraps the Java SharedReference class and exposes only its reference-count getter as a read-only
 * property. The class handle and the method ID are looked up on first use and cached in static
 * fields.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.References {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.references']/class[@name='SharedReference']"
	[global::Android.Runtime.Register ("com/facebook/common/references/SharedReference", DoNotGenerateAcw=true)]
	public partial class SharedReference : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/references/SharedReference", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SharedReference); }
		}

		/// <summary>
		/// Only wraps an existing Java object, so instances always come from Java.
		/// </summary>
		protected SharedReference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getRefCountTestOnly;
		public virtual unsafe int RefCountTestOnly {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.references']/class[@name='SharedReference']/method[@name='getRefCountTestOnly' and count(parameter)=0]"
			[Register ("getRefCountTestOnly", "()I", "")]
			get {
				if (id_getRefCountTestOnly == IntPtr.Zero)
					id_getRefCountTestOnly = JNIEnv.GetMethodID (class_ref, "getRefCountTestOnly", "()I");
				// Each read makes a fresh Java call and returns the count at that moment; the
				// value is not cached.
				return JNIEnv.CallIntMethod (Handle, id_getRefCountTestOnly);
			}
		}

	}
}
