/*
 * Abstract binding of the Java CloseableImage: Height, Width, IsClosed, SizeInBytes and Close are
 * left to managed subclasses, while QualityInfo is the only member that calls into Java. The Java
 * class is resolved once and cached in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Image
{
    /// <summary>
    /// An image that holds resources until it is closed; the base of the decoded images.
    /// </summary>
    [global::Android.Runtime.Register ("com/facebook/imagepipeline/image/CloseableImage", DoNotGenerateAcw = true)]
    public abstract class CloseableImage : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Image.IImageInfo, global::Java.IO.ICloseable
    {
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/imagepipeline/image/CloseableImage", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (CloseableImage); }
        }

        /// <summary>
        /// Used by subclasses and the runtime to wrap an existing Java object.
        /// </summary>
        protected CloseableImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        public abstract int Height { get; }

        public abstract int Width { get; }

        public abstract bool IsClosed { get; }

        public abstract int SizeInBytes { get; }

        public abstract void Close ();

        static IntPtr id_getQualityInfo;
        public virtual unsafe global::Com.Facebook.Imagepipeline.Image.IQualityInfo QualityInfo {
            [Register ("getQualityInfo", "()Lcom/facebook/imagepipeline/image/QualityInfo;", "")]
            get {
                // The method ID is cached statically for all subclasses; CallObjectMethod
                // dispatches virtually, so a Java override of getQualityInfo runs, and
                // TransferLocalRef hands the returned local reference to the wrapper.
                if (id_getQualityInfo == IntPtr.Zero)
                    id_getQualityInfo = JNIEnv.GetMethodID (class_ref, "getQualityInfo", "()Lcom/facebook/imagepipeline/image/QualityInfo;");
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (JNIEnv.CallObjectMethod (Handle, id_getQualityInfo), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
