// Stand-in for the Android runtime: Android.App.Application, which hands the app its context.
using System;
using Android.Runtime;
using JavaSide;

namespace Android.App {

	public static class Application {
		/// <summary>The application's context.</summary>
		public static Android.Content.Context Context =>
			Java.Lang.Object.GetObject<Android.Content.Context> (Vm.Run (() => Vm.NewRef (JContext.Application, false)), JniHandleOwnership.TransferLocalRef);
	}
}
