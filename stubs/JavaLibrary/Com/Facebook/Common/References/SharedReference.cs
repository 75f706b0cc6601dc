// Stand-in for the Java library: the Java side of com/facebook/common/references/SharedReference.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Common.References {

	/// <summary>
	/// A value shared by several references, with a count of them; when the last reference is
	/// deleted the value goes to its releaser.
	/// </summary>
	[JavaClass ("com/facebook/common/references/SharedReference")]
	public class SharedReference : JObject {
		object value;
		object releaser;
		int refCount;

		public SharedReference ()
		{
		}

		public SharedReference (object value, object releaser)
		{
			this.value = value ?? throw Vm.Throw ("java/lang/NullPointerException", "value");
			this.releaser = releaser ?? throw Vm.Throw ("java/lang/NullPointerException", "releaser");
			refCount = 1;
		}

		[JavaMember ("get", "()Ljava/lang/Object;")]
		public object get ()
		{
			lock (this)
				return value;
		}

		[JavaMember ("isValid", "()Z")]
		public bool isValid ()
		{
			lock (this)
				return refCount > 0;
		}

		[JavaMember ("getRefCountTestOnly", "()I")]
		public int getRefCountTestOnly ()
		{
			lock (this)
				return refCount;
		}

		[JavaMember ("addReference", "()V")]
		public void addReference ()
		{
			lock (this) {
				if (refCount <= 0)
					throw Vm.Throw ("java/lang/IllegalStateException", "The shared value is already released.");
				refCount++;
			}
		}

		/// <summary>Drops one reference; the last one hands the value to the releaser.</summary>
		[JavaMember ("deleteReference", "()V")]
		public void deleteReference ()
		{
			object released;
			lock (this) {
				if (refCount <= 0)
					throw Vm.Throw ("java/lang/IllegalStateException", "The shared value is already released.");
				if (--refCount > 0)
					return;
				released = value;
				value = null;
			}
			Vm.Call (releaser, "release", "(Ljava/lang/Object;)V", released);
		}
	}
}
