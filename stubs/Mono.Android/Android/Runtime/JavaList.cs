// Stand-in for the Android runtime: JavaList<T>, a managed list over a Java java/util/List.
using System;
using System.Collections;
using System.Collections.Generic;
using JavaSide;

namespace Android.Runtime {

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : Java.Lang.Object, IList<T> {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		object List (string name, string signature, params object [] args) => Vm.Run (() => Vm.Call (Vm.Target (Handle), name, signature, args));

		static T FromJava (object value) => value is string || value == null ? (T) value
			: (T) Vm.GetObject (Vm.NewRef (value, false), JniHandleOwnership.TransferLocalRef, typeof (T));

		static object ToJava (T value) => value is IJavaObject o ? Vm.Target (o.Handle) : value;

		public int Count => (int) List ("size", "()I");

		public bool IsReadOnly => false;

		public T this [int index] {
			get => FromJava (List ("get", "(I)Ljava/lang/Object;", index));
			set => List ("set", "(ILjava/lang/Object;)Ljava/lang/Object;", index, ToJava (value));
		}

		/// <summary>
		/// Mono.Android's JavaList calls Java's indexOf, but this stub fetches each element across
		/// JNI and compares it with EqualityComparer&lt;T&gt;.Default, and Contains and Remove go
		/// through this loop.
		/// </summary>
		public int IndexOf (T item)
		{
			for (int i = 0; i < Count; i++)
				if (EqualityComparer<T>.Default.Equals (this [i], item))
					return i;
			return -1;
		}

		public void Insert (int index, T item) => List ("add", "(ILjava/lang/Object;)V", index, ToJava (item));

		public void RemoveAt (int index) => List ("remove", "(I)Ljava/lang/Object;", index);

		public void Add (T item) => Insert (Count, item);

		public void Clear ()
		{
			while (Count > 0)
				RemoveAt (Count - 1);
		}

		public bool Contains (T item) => IndexOf (item) >= 0;

		public void CopyTo (T [] array, int arrayIndex)
		{
			for (int i = 0; i < Count; i++)
				array [arrayIndex + i] = this [i];
		}

		public bool Remove (T item)
		{
			int i = IndexOf (item);
			if (i >= 0)
				RemoveAt (i);
			return i >= 0;
		}

		public IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
