// Stand-in for the Android runtime: Java.Lang.Enum, the managed base of bound Java enums.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
