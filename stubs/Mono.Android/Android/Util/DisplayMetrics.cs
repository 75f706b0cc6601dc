// Stand-in for the Android runtime: Android.Util.DisplayMetrics, the managed peer of an
// android/util/DisplayMetrics.
using System;
using Android.Runtime;
using JavaSide;

namespace Android.Util {

	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object {
		public DisplayMetrics ()
		{
		}

		/// <summary>The screen density, in dots per inch.</summary>
		public int DensityDpi {
			get => ((JDisplayMetrics) Vm.Target (Handle)).densityDpi;
			set => ((JDisplayMetrics) Vm.Target (Handle)).densityDpi = value;
		}
	}
}
