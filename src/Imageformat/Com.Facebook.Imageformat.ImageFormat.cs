/*
 * Wraps a Java ImageFormat class so C# code can read its name and file extension, create new
 * instances, and subclass it with overrides that Java calls back into. Calls from C# go out
 * through cached JNI method IDs. Java calls on a managed subclass come back through the n_
 * methods, which the Get…Handler connectors named in the Register attributes supply. The nested
 * IFormatChecker interface pairs with IFormatCheckerInvoker, which stands in for Java objects that
 * implement the interface. The invoker forwards HeaderSize and DetermineFormat to those objects
 * and copies byte arrays across in both directions.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imageformat {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormat']"
	[global::Android.Runtime.Register ("com/facebook/imageformat/ImageFormat", DoNotGenerateAcw=true)]
	public class ImageFormat : global::Java.Lang.Object {

		/// <summary>
		/// Field-ID cache for UNKNOWN. It is looked up on the first read of Unknown and reused
		/// after that.
		/// </summary>
		static IntPtr UNKNOWN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormat']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Facebook.Imageformat.ImageFormat Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/facebook/imageformat/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imageformat/ImageFormat", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageFormat); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java ImageFormat reference without running a
		/// Java constructor. It is protected so that subclasses can be activated the same way.
		/// </summary>
		protected ImageFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormat']/constructor[@name='ImageFormat' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ImageFormat (string name, string fileExtension) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java itself created this object and the runtime is
			// activating its managed peer. Creating a second Java instance at that point would
			// leave the peer bound to the wrong object.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become Java string local references that are needed only for the
			// constructor call. The finally block releases them whether creation succeeds or
			// throws.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_fileExtension = JNIEnv.NewString (fileExtension);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (native_fileExtension);
				// A managed subclass needs a Java instance of the Java type registered for that
				// subclass, so that overridden methods dispatch back to C#. StartCreateInstance
				// allocates it, SetHandle binds it, and FinishCreateInstance then runs the
				// constructor, so callbacks made during Java construction already find this peer.
				if (GetType () != typeof (ImageFormat)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// For a plain ImageFormat, the constructor ID is looked up once on the Java class
				// itself and reused.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_fileExtension);
			}
		}

		/// <summary>
		/// Caches the callback delegate so JNI registration gets the same instance each time. The
		/// Register attribute on FileExtension names GetGetFileExtensionHandler as its connector.
		/// </summary>
		static Delegate cb_getFileExtension;
#pragma warning disable 0169
		static Delegate GetGetFileExtensionHandler ()
		{
			if (cb_getFileExtension == null)
				cb_getFileExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileExtension);
			return cb_getFileExtension;
		}

		/// <summary>
		/// Entry point when Java calls getFileExtension on an object backed by a managed subclass.
		/// The peer is looked up with DoNotTransfer because the reference belongs to the Java
		/// caller, and the managed result goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetFileExtension (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imageformat.ImageFormat __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FileExtension);
		}
#pragma warning restore 0169

		static IntPtr id_getFileExtension;
		public virtual unsafe string FileExtension {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormat']/method[@name='getFileExtension' and count(parameter)=0]"
			[Register ("getFileExtension", "()Ljava/lang/String;", "GetGetFileExtensionHandler")]
			get {
				if (id_getFileExtension == IntPtr.Zero)
					id_getFileExtension = JNIEnv.GetMethodID (class_ref, "getFileExtension", "()Ljava/lang/String;");
				// For a plain ImageFormat, GetType equals ThresholdType and a normal virtual call
				// is made. Suppose a managed subclass overrides FileExtension and calls base: a
				// virtual call would reach the Java override, which calls n_GetFileExtension and
				// then the override again, without end. The nonvirtual call on ThresholdClass runs
				// the Java ImageFormat implementation instead.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFileExtension), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileExtension", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same callback wiring as cb_getFileExtension, for getName.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java-to-managed path for getName. It returns the managed Name of the peer as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imageformat.ImageFormat __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static IntPtr id_getName;
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormat']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Makes the same virtual or nonvirtual choice as FileExtension, so a base call
				// from an override cannot loop back through n_GetName.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormat']/interface[@name='ImageFormat.FormatChecker']"
		[Register ("com/facebook/imageformat/ImageFormat$FormatChecker", "", "Com.Facebook.Imageformat.ImageFormat/IFormatCheckerInvoker")]
		public interface IFormatChecker : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormat']/interface[@name='ImageFormat.FormatChecker']/method[@name='getHeaderSize' and count(parameter)=0]"
			int HeaderSize {
				[Register ("getHeaderSize", "()I", "GetGetHeaderSizeHandler:Com.Facebook.Imageformat.ImageFormat/IFormatCheckerInvoker, Naxam.FrescoImagePipelineBase.Droid")] get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imageformat']/class[@name='ImageFormat']/interface[@name='ImageFormat.FormatChecker']/method[@name='determineFormat' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
			[Register ("determineFormat", "([BI)Lcom/facebook/imageformat/ImageFormat;", "GetDetermineFormat_arrayBIHandler:Com.Facebook.Imageformat.ImageFormat/IFormatCheckerInvoker, Naxam.FrescoImagePipelineBase.Droid")]
			global::Com.Facebook.Imageformat.ImageFormat DetermineFormat (byte[] p0, int p1);

		}

		[global::Android.Runtime.Register ("com/facebook/imageformat/ImageFormat$FormatChecker", DoNotGenerateAcw=true)]
		internal class IFormatCheckerInvoker : global::Java.Lang.Object, IFormatChecker {
			/// <summary>
			/// Global reference to the runtime class of the wrapped object, so method IDs resolve
			/// on the concrete implementation. It is kept per instance, which is why the ID fields
			/// below are instance fields and not static.
			/// </summary>
			IntPtr class_ref;
			
			/// <summary>
			/// The interface class, resolved once when the type is initialized and used only to
			/// check handles in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imageformat/ImageFormat$FormatChecker");
		
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IFormatCheckerInvoker); }
			}
			
			/// <summary>
			/// Hides the base GetObject so callers get the result typed as IFormatChecker.
			/// </summary>
			public static new IFormatChecker GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFormatChecker> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. A handle that does not implement the interface is
			/// therefore rejected with InvalidCastException and never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imageformat.ImageFormat.FormatChecker"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference before the base disposes the object handle.
				// Setting the field to zero stops a repeated Dispose from deleting the reference
				// twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
			
			public IFormatCheckerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that becomes invalid when the current
				// JNI frame ends. It is promoted to a global reference, and the local one is then
				// dropped.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_getHeaderSize;
#pragma warning disable 0169
			static Delegate GetGetHeaderSizeHandler ()
			{
				if (cb_getHeaderSize == null)
					cb_getHeaderSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeaderSize);
				return cb_getHeaderSize;
			}

			/// <summary>
			/// Reached when Java calls getHeaderSize on a managed implementation. The peer is
			/// looked up and its HeaderSize returned as a plain int, which needs no reference
			/// handling.
			/// </summary>
			static int n_GetHeaderSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Imageformat.ImageFormat.IFormatChecker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat.IFormatChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HeaderSize;
			}
#pragma warning restore 0169

			IntPtr id_getHeaderSize;
			public unsafe int HeaderSize {
				get {
					// The ID is looked up on the concrete class held in class_ref, once per
					// invoker instance.
					if (id_getHeaderSize == IntPtr.Zero)
						id_getHeaderSize = JNIEnv.GetMethodID (class_ref, "getHeaderSize", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getHeaderSize);
				}
			}
			
			static Delegate cb_determineFormat_arrayBI;
#pragma warning disable 0169
			static Delegate GetDetermineFormat_arrayBIHandler ()
			{
				if (cb_determineFormat_arrayBI == null)
					cb_determineFormat_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_DetermineFormat_arrayBI);
				return cb_determineFormat_arrayBI;
			}

			/// <summary>
			/// Java-to-managed path for determineFormat. The Java byte array is copied into a
			/// managed array, the managed implementation runs, and the array is copied back, so
			/// writes the implementation makes to p0 reach the Java caller. The result is returned
			/// as a local reference for Java to own.
			/// </summary>
			static IntPtr n_DetermineFormat_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Facebook.Imageformat.ImageFormat.IFormatChecker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat.IFormatChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DetermineFormat (p0, p1));
				// When p0 is null there is no array to copy back.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_determineFormat_arrayBI;
			public unsafe global::Com.Facebook.Imageformat.ImageFormat DetermineFormat (byte[] p0, int p1)
			{
				if (id_determineFormat_arrayBI == IntPtr.Zero)
					id_determineFormat_arrayBI = JNIEnv.GetMethodID (class_ref, "determineFormat", "([BI)Lcom/facebook/imageformat/ImageFormat;");
				// Managed-to-Java path: p0 is copied into a new Java array for the call.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// TransferLocalRef gives the returned reference to the ImageFormat wrapper.
				global::Com.Facebook.Imageformat.ImageFormat __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.CallObjectMethod (Handle, id_determineFormat_arrayBI, __args), JniHandleOwnership.TransferLocalRef);
				// After the call, the Java array is copied back into p0, so writes made by the
				// Java implementation are visible to the C# caller, and its local reference is
				// then released. When p0 is null there is nothing to copy or release.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return __ret;
			}
			
		}
		
	}
}
