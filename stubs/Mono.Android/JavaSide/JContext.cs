// Stand-in for the Android runtime: android/content/Context of the in-process Java VM, the
// application's context. Its device folders are a setting that the host's part points at folders
// of this machine.
using System;

namespace JavaSide {

	[JavaClass ("android/content/Context")]
	public class JContext : JObject {
		/// <summary>The application's context, the one context of this process.</summary>
		public static readonly JContext Application = new JContext ();

		/// <summary>The folder that getCacheDir gives; set by the example and the tests.</summary>
		public static string CacheDir { get; set; }

		[JavaMember ("getApplicationContext", "()Landroid/content/Context;")]
		public JContext getApplicationContext () => Application;

		[JavaMember ("getCacheDir", "()Ljava/io/File;")]
		public JFile getCacheDir () =>
			new JFile (CacheDir ?? throw Vm.Throw ("java/lang/IllegalStateException", "no cache folder is set for this device"));
	}
}
