// Stand-in for the Android runtime: Android.Graphics.Drawables.Drawable, the managed peer of an
// android/graphics/drawable/Drawable. Drawing is a renderer's work; the stand-in keeps the size only.
using System;
using Android.Runtime;
using JavaSide;

namespace Android.Graphics.Drawables {

	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object {
		public Drawable ()
		{
		}

		protected Drawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>The width the drawable would like to have, or -1 where it has none.</summary>
		public int IntrinsicWidth => ((JDrawable) Vm.Target (Handle)).getIntrinsicWidth ();

		/// <summary>The height the drawable would like to have, or -1 where it has none.</summary>
		public int IntrinsicHeight => ((JDrawable) Vm.Target (Handle)).getIntrinsicHeight ();
	}
}
