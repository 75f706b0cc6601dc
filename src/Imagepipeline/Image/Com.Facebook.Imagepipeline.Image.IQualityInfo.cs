/*
 * Binds the Java quality-info interface, which reports an int quality and two quality flags. C#
 * can read it from Java objects, and Java can read it from managed implementations.
 * IQualityInfoInvoker handles the first case: on each getter it resolves the Java method ID once
 * against the wrapped object's class and calls it through JNI. The second case runs through the
 * handler named in each Register attribute, which returns a cached delegate to a static n_ method
 * that finds the managed object and reads the property. All three values are primitives, so no
 * returned value needs reference handling.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Image
{
	/// <summary>
	/// <para>Provides information about the quality of the image. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/imagepipeline/image/QualityInfo
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/QualityInfo", "", "Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker")]
	public interface IQualityInfo : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// <para>Returns whether the image is of the fullest (perfect) quality. </para>
		/// </summary>
		/// <java-name>
		/// isOfFullQuality
		/// </java-name>
		bool IsOfFullQuality {
			// The "()Z" signature means a Java boolean getter with no arguments; the handler name
			// must match GetIsOfFullQualityHandler on the invoker.
			[global::Android.Runtime.Register ("isOfFullQuality", "()Z", "GetIsOfFullQualityHandler:Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker, Naxam.FrescoImagePipelineBase.Droid")] get;
		}

		/// <summary>
		/// <para>Returns whether the image is of the quality considered to be just good enough. </para>
		/// </summary>
		/// <java-name>
		/// isOfGoodEnoughQuality
		/// </java-name>
		bool IsOfGoodEnoughQuality {
			// Bound to isOfGoodEnoughQuality; the handler named before the colon is resolved on
			// IQualityInfoInvoker, the type named after it.
			[global::Android.Runtime.Register ("isOfGoodEnoughQuality", "()Z", "GetIsOfGoodEnoughQualityHandler:Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker, Naxam.FrescoImagePipelineBase.Droid")] get;
		}

		/// <summary>
		/// <para>Get the quality </para>
		/// </summary>
		/// <returns>
		/// <para>quality of the image </para>
		/// </returns>
		/// <java-name>
		/// getQuality
		/// </java-name>
		int Quality {
			// Quality maps to getQuality returning a Java int ("()I"); no range is set on the
			// value.
			[global::Android.Runtime.Register ("getQuality", "()I", "GetGetQualityHandler:Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker, Naxam.FrescoImagePipelineBase.Droid")] get;
		}

	}

	/// <summary>
	/// Used when the quality object lives in Java; the invoker holds its handle plus a global
	/// reference to its class.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/QualityInfo", DoNotGenerateAcw=true)]
	internal class IQualityInfoInvoker : global::Java.Lang.Object, IQualityInfo {

		/// <summary>
		/// Global reference to the wrapped object's actual class, created in the constructor and
		/// deleted in Dispose; every getter's method lookup depends on it being non-zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static, so the class is found once for all invokers; used only to check handles in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/image/QualityInfo");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IQualityInfoInvoker); }
		}

		public static IQualityInfo GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IQualityInfo> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checks the handle before the base constructor stores it, so a handle of the wrong
			// type never becomes an invoker.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.image.QualityInfo"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guarded delete plus reset keeps a second Dispose from freeing the global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IQualityInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle has already been set by the base constructor at this point, so its class can
			// be read here.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isOfFullQuality;
#pragma warning disable 0169
		/// <summary>
		/// Creates the bridge delegate on first request only; later requests get the same static
		/// instance.
		/// </summary>
		static Delegate GetIsOfFullQualityHandler ()
		{
			if (cb_isOfFullQuality == null)
				cb_isOfFullQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOfFullQuality);
			return cb_isOfFullQuality;
		}

		/// <summary>
		/// DoNotTransfer because the reference belongs to the Java caller, so wrapping it must not
		/// take it over.
		/// </summary>
		static bool n_IsOfFullQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOfFullQuality;
		}
#pragma warning restore 0169

		IntPtr id_isOfFullQuality;
		public unsafe bool IsOfFullQuality {
			get {
				// The lookup happens on first use per instance, so a missing Java method shows up
				// on the first read rather than at construction.
				if (id_isOfFullQuality == IntPtr.Zero)
					id_isOfFullQuality = JNIEnv.GetMethodID (class_ref, "isOfFullQuality", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isOfFullQuality);
			}
		}

		static Delegate cb_isOfGoodEnoughQuality;
#pragma warning disable 0169
		static Delegate GetIsOfGoodEnoughQualityHandler ()
		{
			if (cb_isOfGoodEnoughQuality == null)
				cb_isOfGoodEnoughQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOfGoodEnoughQuality);
			return cb_isOfGoodEnoughQuality;
		}

		static bool n_IsOfGoodEnoughQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The flag goes back to Java as a plain boolean with no conversion.
			return __this.IsOfGoodEnoughQuality;
		}
#pragma warning restore 0169

		IntPtr id_isOfGoodEnoughQuality;
		public unsafe bool IsOfGoodEnoughQuality {
			get {
				if (id_isOfGoodEnoughQuality == IntPtr.Zero)
					id_isOfGoodEnoughQuality = JNIEnv.GetMethodID (class_ref, "isOfGoodEnoughQuality", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isOfGoodEnoughQuality);
			}
		}

		static Delegate cb_getQuality;
#pragma warning disable 0169
		static Delegate GetGetQualityHandler ()
		{
			if (cb_getQuality == null)
				cb_getQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Quality);
			return cb_getQuality;
		}

		/// <summary>
		/// Quality reaches Java as a plain int, with no conversion or bounds check on the way.
		/// </summary>
		static int n_Quality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Quality;
		}
#pragma warning restore 0169

		IntPtr id_getQuality;
		public unsafe int Quality {
			get {
				if (id_getQuality == IntPtr.Zero)
					id_getQuality = JNIEnv.GetMethodID (class_ref, "getQuality", "()I");
				// The Java int comes back unchanged; callers see whatever value the Java side
				// returns.
				return JNIEnv.CallIntMethod (Handle, id_getQuality);
			}
		}
	}
}
