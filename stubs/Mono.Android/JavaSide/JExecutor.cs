// Stand-in for the Android runtime: the Java side of java/lang/Runnable and
// java/util/concurrent/Executor, and a runnable that runs a managed action.
using System;

namespace JavaSide {

	[JavaClass ("java/lang/Runnable")]
	public interface JRunnable {
		[JavaMember ("run", "()V")]
		void run ();
	}

	[JavaClass ("java/util/concurrent/Executor")]
	public interface JExecutor {
		[JavaMember ("execute", "(Ljava/lang/Runnable;)V")]
		void execute (object command);
	}

	/// <summary>A runnable that Java-side code makes from a managed action.</summary>
	public class JActionRunnable : JObject, JRunnable {
		readonly Action action;

		public JActionRunnable ()
		{
		}

		public JActionRunnable (Action action)
		{
			this.action = action;
		}

		public void run () => action ();
	}
}
