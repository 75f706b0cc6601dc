// Stand-in for the Android runtime: java/util/List and java/util/ArrayList of the in-process Java VM.
using System.Collections.Generic;

namespace JavaSide {

	/// <summary>
	/// Only five of java/util/List's methods are declared here, so JavaList reaches none of the
	/// others, such as indexOf or clear.
	/// </summary>
	[JavaClass ("java/util/List")]
	public interface JList {
		[JavaMember ("size", "()I")]
		int size ();

		[JavaMember ("get", "(I)Ljava/lang/Object;")]
		object get (int index);

		[JavaMember ("set", "(ILjava/lang/Object;)Ljava/lang/Object;")]
		object set (int index, object element);

		[JavaMember ("add", "(ILjava/lang/Object;)V")]
		void add (int index, object element);

		[JavaMember ("remove", "(I)Ljava/lang/Object;")]
		object remove (int index);
	}

	[JavaClass ("java/util/ArrayList")]
	public class JArrayList : JObject, JList {
		public readonly List<object> Items = new List<object> ();

		public JArrayList ()
		{
		}

		public JArrayList (IEnumerable<object> items)
		{
			Items.AddRange (items);
		}

		public int size () => Items.Count;

		public object get (int index)
		{
			Check (index, Items.Count);
			return Items [index];
		}

		public object set (int index, object element)
		{
			var old = get (index);
			Items [index] = element;
			return old;
		}

		public void add (int index, object element)
		{
			Check (index, Items.Count + 1);
			Items.Insert (index, element);
		}

		public object remove (int index)
		{
			var old = get (index);
			Items.RemoveAt (index);
			return old;
		}

		public override string toString () => "[" + string.Join (", ", Items.ConvertAll (Vm.Text)) + "]";

		void Check (int index, int count)
		{
			if (index < 0 || index >= count)
				throw Vm.Throw ("java/lang/IndexOutOfBoundsException", "Index: " + index + ", Size: " + Items.Count);
		}
	}
}
