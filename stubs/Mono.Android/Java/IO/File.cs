// Stand-in for the Android runtime: Java.IO.File, the managed peer of a java/io/File.
using System;
using Android.Runtime;
using JavaSide;

namespace Java.IO {

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object {
		protected File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public File (string pathname) : base (Vm.Run (() => Vm.NewRef (new JFile (pathname), false)), JniHandleOwnership.TransferLocalRef) {}

		public string Path => Vm.Run (() => ((JFile) Vm.Target (Handle)).getPath ());
	}
}
