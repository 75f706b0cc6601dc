/*
 * Abstract base for bitmap-backed closeable images; subclasses supply UnderlyingBitmap and the
 * abstract members inherited from CloseableImage, and it adds no JNI calls of its own.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Image
{
    /// <summary>
    /// A closeable image backed by a bitmap.
    /// </summary>
    [global::Android.Runtime.Register ("com/facebook/imagepipeline/image/CloseableBitmap", DoNotGenerateAcw = true)]
    public abstract class CloseableBitmap : global::Com.Facebook.Imagepipeline.Image.CloseableImage
    {
        protected CloseableBitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        public abstract global::Android.Graphics.Bitmap UnderlyingBitmap { get; }
    }
}
