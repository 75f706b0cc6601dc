/*
 * Declares a memberless C# interface for a Java supplier of eviction comparators, plus an invoker
 * that wraps Java instances of it. The invoker checks the handle's type before the base
 * constructor runs. It keeps a global reference to the object's class for the wrapper's lifetime
 * and releases it in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.disk']/interface[@name='EntryEvictionComparatorSupplier']"
	[Register ("com/facebook/cache/disk/EntryEvictionComparatorSupplier", "", "Com.Facebook.Cache.Disk.IEntryEvictionComparatorSupplierInvoker")]
	public interface IEntryEvictionComparatorSupplier : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/facebook/cache/disk/EntryEvictionComparatorSupplier", DoNotGenerateAcw=true)]
	internal class IEntryEvictionComparatorSupplierInvoker : global::Java.Lang.Object, IEntryEvictionComparatorSupplier {

		IntPtr class_ref;

		/// <summary>
		/// Looked up once when the type is initialised, and compared against every handle in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/cache/disk/EntryEvictionComparatorSupplier");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEntryEvictionComparatorSupplierInvoker); }
		}

		/// <summary>
		/// Returns a C# peer for the handle; transfer decides whether ownership of the reference
		/// passes to it.
		/// </summary>
		public static IEntryEvictionComparatorSupplier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEntryEvictionComparatorSupplier> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.disk.EntryEvictionComparatorSupplier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared after release so a repeated Dispose does not free the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEntryEvictionComparatorSupplierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}

}
