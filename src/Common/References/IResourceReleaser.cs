/*
 * Binds a Java interface with a single release method that takes one Java object. The invoker lets
 * C# call release on an existing Java object after checking its type and keeping a global
 * reference to its class. The static handler pair lets Java call release on a C# implementation.
 * Method IDs and delegates are looked up once and then reused.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.References {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.references']/interface[@name='ResourceReleaser']"
	[Register ("com/facebook/common/references/ResourceReleaser", "", "Com.Facebook.Common.References.IResourceReleaserInvoker")]
	public interface IResourceReleaser : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.references']/interface[@name='ResourceReleaser']/method[@name='release' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("release", "(Ljava/lang/Object;)V", "GetRelease_Ljava_lang_Object_Handler:Com.Facebook.Common.References.IResourceReleaserInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		void Release (global::Java.Lang.Object p0);

	}

	[global::Android.Runtime.Register ("com/facebook/common/references/ResourceReleaser", DoNotGenerateAcw=true)]
	internal class IResourceReleaserInvoker : global::Java.Lang.Object, IResourceReleaser {

		/// <summary>
		/// Runtime class of the wrapped object, freed in Dispose and used for the method ID lookup.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/common/references/ResourceReleaser");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IResourceReleaserInvoker); }
		}

		public static IResourceReleaser GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IResourceReleaser> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.references.ResourceReleaser"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// If the type check fails, the base object is never built, so no class reference is taken
		/// for a handle of the wrong type.
		/// </summary>
		public IResourceReleaserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_release_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and reuses it; the Register attribute on
		/// IResourceReleaser.Release names this method.
		/// </summary>
		static Delegate GetRelease_Ljava_lang_Object_Handler ()
		{
			if (cb_release_Ljava_lang_Object_ == null)
				cb_release_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Release_Ljava_lang_Object_);
			return cb_release_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-C# entry point. Both this and the argument are JNI references owned by the
		/// caller, so both are wrapped with DoNotTransfer and the caller keeps freeing them.
		/// </summary>
		static void n_Release_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Common.References.IResourceReleaser __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.IResourceReleaser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Release (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the release method ID, looked up on the first call.
		/// </summary>
		IntPtr id_release_Ljava_lang_Object_;
		public unsafe void Release (global::Java.Lang.Object p0)
		{
			if (id_release_Ljava_lang_Object_ == IntPtr.Zero)
				id_release_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "release", "(Ljava/lang/Object;)V");
			// A single slot, matching the one object parameter in "(Ljava/lang/Object;)V".
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_release_Ljava_lang_Object_, __args);
		}

	}

}
