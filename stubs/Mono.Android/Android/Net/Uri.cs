// Stand-in for the Android runtime: Android.Net.Uri, the managed peer of an android/net/Uri.
using System;
using Android.Runtime;
using JavaSide;

namespace Android.Net {

	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public class Uri : Java.Lang.Object {
		protected Uri (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>A URI of the text, kept as it is written; its ToString gives the text back.</summary>
		public static Uri Parse (string uriString) =>
			GetObject<Uri> (Vm.Run (() => Vm.NewRef (JUri.parse (uriString), false)), JniHandleOwnership.TransferLocalRef);
	}
}
