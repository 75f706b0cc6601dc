// Stand-in for the Android runtime: Android.Content.Context, the managed peer of an
// android/content/Context.
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
