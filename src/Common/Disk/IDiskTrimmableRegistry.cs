/*
 * Declares a registry interface with no members that wraps a Java object, plus an invoker that
 * exposes a raw Java handle as that interface. The invoker first checks that the handle is an
 * instance of the Java interface. It then keeps a global reference to the object's runtime class
 * for the binding machinery, and frees that reference when disposed.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Disk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.disk']/interface[@name='DiskTrimmableRegistry']"
	[Register ("com/facebook/common/disk/DiskTrimmableRegistry", "", "Com.Facebook.Common.Disk.IDiskTrimmableRegistryInvoker")]
	public interface IDiskTrimmableRegistry : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/facebook/common/disk/DiskTrimmableRegistry", DoNotGenerateAcw=true)]
	internal class IDiskTrimmableRegistryInvoker : global::Java.Lang.Object, IDiskTrimmableRegistry {

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not to the interface; the
		/// constructor creates it and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class is looked up once per type and is used only by Validate for the
		/// instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/common/disk/DiskTrimmableRegistry");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDiskTrimmableRegistryInvoker); }
		}

		public static IDiskTrimmableRegistry GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDiskTrimmableRegistry> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle of any other Java type throws here, and the message names that object's
			// actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.disk.DiskTrimmableRegistry"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after the delete means a second Dispose skips the delete instead
			// of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base call, so a handle of the wrong type is never wrapped. The
		/// class reference from GetObjectClass is local, so it is promoted to a global one and the
		/// local one is deleted so it does not pile up in the JNI local table.
		/// </summary>
		public IDiskTrimmableRegistryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}

}
