// Stand-in for the Android runtime: Android.Graphics.Matrix, the managed peer of an
// android/graphics/Matrix.
using System;
using Android.Runtime;
using JavaSide;

namespace Android.Graphics {

	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public class Matrix : Java.Lang.Object {
		public Matrix ()
		{
		}

		public void SetScale (float sx, float sy) => Vm.Run (() => ((JMatrix) Vm.Target (Handle)).setScale (sx, sy));
	}
}
