// Stand-in for the Android runtime: the Java.Interop namespace, which bindings import but whose
// members they do not call here.
namespace Java.Interop {

	static class Namespace {
	}
}
