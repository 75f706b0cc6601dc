/*
 * Binds a Java interface whose single get method returns a Java object, and lets calls go both
 * ways. The invoker lets C# call get on an existing Java object. The static handler pair lets Java
 * call get on a C# implementation. The invoker validates the handle and holds a global reference
 * to the object's class. It looks up the method ID on first use and reuses it after that.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.internal']/interface[@name='Supplier']"
	[Register ("com/facebook/common/internal/Supplier", "", "Com.Facebook.Common.Internal.ISupplierInvoker")]
	public interface ISupplier : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/interface[@name='Supplier']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Com.Facebook.Common.Internal.ISupplierInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		global::Java.Lang.Object Get ();

	}

	[global::Android.Runtime.Register ("com/facebook/common/internal/Supplier", DoNotGenerateAcw=true)]
	internal class ISupplierInvoker : global::Java.Lang.Object, ISupplier {

		/// <summary>
		/// Holds the object's runtime class; Get looks up its method ID against this class.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/common/internal/Supplier");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISupplierInvoker); }
		}

		public static ISupplier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISupplier> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.internal.Supplier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISupplierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_get;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate the first time it is asked for and caches it in cb_get.
		/// The Register attribute on ISupplier.Get refers to this method by name, so renaming it
		/// breaks Java-to-C# calls.
		/// </summary>
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Entry point when Java calls get on a C# implementation. It finds the managed object for
		/// the native this without taking ownership of the caller's reference. It then returns the
		/// result as a new local JNI handle for Java to use.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Common.Internal.ISupplier __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, zero until the first Get call fills it.
		/// </summary>
		IntPtr id_get;
		public unsafe global::Java.Lang.Object Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Ljava/lang/Object;");
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the new
			// wrapper, so the wrapper frees it rather than this method.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get), JniHandleOwnership.TransferLocalRef);
		}

	}

}
