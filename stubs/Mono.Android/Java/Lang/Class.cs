// Stand-in for the Android runtime: Java.Lang.Class, the managed peer of a Java class object.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
