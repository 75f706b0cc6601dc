/*
 * Wraps a Java BytesRange holding two ints, from and to. Both are read from the Java object on
 * every access and have no setter here, so they are fixed by the constructor, which builds a new
 * Java object through the two-int Java constructor. The protected constructor instead wraps one
 * that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='BytesRange']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/common/BytesRange", DoNotGenerateAcw=true)]
	public partial class BytesRange : global::Java.Lang.Object {

		static IntPtr from_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='BytesRange']/field[@name='from']"
		[Register ("from")]
		public int From {
			get {
				// The field ID is looked up once and cached statically; "I" marks a Java int
				// field.
				if (from_jfieldId == IntPtr.Zero)
					from_jfieldId = JNIEnv.GetFieldID (class_ref, "from", "I");
				return JNIEnv.GetIntField (Handle, from_jfieldId);
			}
		}

		static IntPtr to_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='BytesRange']/field[@name='to']"
		[Register ("to")]
		public int To {
			get {
				if (to_jfieldId == IntPtr.Zero)
					to_jfieldId = JNIEnv.GetFieldID (class_ref, "to", "I");
				return JNIEnv.GetIntField (Handle, to_jfieldId);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/common/BytesRange", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BytesRange); }
		}

		protected BytesRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='BytesRange']/constructor[@name='BytesRange' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe BytesRange (int from, int to) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when the Java object already exists and this peer is being made for it, so
			// no second object is built.
			if (Handle != IntPtr.Zero)
				return;

			// new BytesRange (0, 99) passes 0 as from and 99 as to; no order between them is
			// checked here.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (from);
			__args [1] = new JValue (to);
			// A managed subclass is created from its own Java class; otherwise the cached
			// constructor ID of the bound class is used.
			if (GetType () != typeof (BytesRange)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
				return;
			}

			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
		}

	}
}
