// Stand-in for the .NET for Android runtime and JVM: a java.util.HashMap of the host stand-in seen
// from .NET, as the runtime's JavaDictionary carries a java.util.Map across. The entries live on
// the Java object; strings cross as java.lang.String, other values as their Java object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	[Register ("java/util/HashMap", DoNotGenerateAcw=true)]
	public class JavaDictionary : Java.Lang.Object, IDictionary
	{
		public JavaDictionary () : base (JNIEnv.AllocObject (JNIEnv.FindClass ("java/util/HashMap")), JniHandleOwnership.TransferLocalRef)
		{
		}

		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		Dictionary<object, object?> Entries => JNIEnv.EntriesOf (Handle);

		static object? ToJava (object? value) => value is IJavaObject o ? o.Handle : value;

		static object? FromJava (object? value) => value is IntPtr handle ? GetObject<Java.Lang.Object> (handle, JniHandleOwnership.DoNotTransfer) : value;

		/// <summary>
		/// A Java value is stored as its bare handle without a reference of its own, so it lasts
		/// only while other references hold it, whereas a real HashMap keeps its values reachable.
		/// </summary>
		public object? this [object key] {
			get => FromJava (Entries.GetValueOrDefault (ToJava (key)!));
			set => Entries [ToJava (key)!] = ToJava (value);
		}

		public ICollection Keys => Entries.Keys.Select (FromJava).ToList ();

		public ICollection Values => Entries.Values.Select (FromJava).ToList ();

		public int Count => Entries.Count;

		public bool IsFixedSize => false;

		public bool IsReadOnly => false;

		public bool IsSynchronized => false;

		public object SyncRoot => this;

		public void Add (object key, object? value) => Entries.Add (ToJava (key)!, ToJava (value));

		public void Clear () => Entries.Clear ();

		public bool Contains (object key) => Entries.ContainsKey (ToJava (key)!);

		public void Remove (object key) => Entries.Remove (ToJava (key)!);

		public void CopyTo (Array array, int index) => ((ICollection) Snapshot ()).CopyTo (array, index);

		public IDictionaryEnumerator GetEnumerator () => Snapshot ().GetEnumerator ();

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		Dictionary<object, object?> Snapshot () => Entries.ToDictionary (e => FromJava (e.Key)!, e => FromJava (e.Value));

		public static IDictionary? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaDictionary (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary? dictionary)
		{
			if (dictionary is null or IJavaObject)
				return JNIEnv.ToLocalJniHandle ((IJavaObject?) dictionary);
			var map = new JavaDictionary ();
			foreach (DictionaryEntry e in dictionary)
				map.Add (e.Key, e.Value);
			return JNIEnv.ToLocalJniHandle (map);
		}
	}

	public class JavaDictionary<K, V> : JavaDictionary, IDictionary<K, V> where K : notnull
	{
		public JavaDictionary ()
		{
		}

		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public V this [K key] {
			get => (V) base [key]!;
			set => base [key] = value;
		}

		public new ICollection<K> Keys => base.Keys.Cast<K> ().ToList ();

		public new ICollection<V> Values => base.Values.Cast<V> ().ToList ();

		public void Add (K key, V value) => base.Add (key, value);

		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);

		public bool ContainsKey (K key) => Contains (key);

		public bool Contains (KeyValuePair<K, V> item) => ContainsKey (item.Key) && Equals (this [item.Key], item.Value);

		public bool Remove (K key)
		{
			var found = ContainsKey (key);
			base.Remove (key);
			return found;
		}

		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);

		public bool TryGetValue (K key, out V value)
		{
			var found = ContainsKey (key);
			value = found ? this [key] : default!;
			return found;
		}

		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex) => this.ToList ().CopyTo (array, arrayIndex);

		public new IEnumerator<KeyValuePair<K, V>> GetEnumerator () => Keys.Select (k => new KeyValuePair<K, V> (k, this [k])).GetEnumerator ();

		public static new IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaDictionary<K, V> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? dictionary)
		{
			if (dictionary is null or IJavaObject)
				return JNIEnv.ToLocalJniHandle ((IJavaObject?) dictionary);
			var map = new JavaDictionary<K, V> ();
			foreach (var e in dictionary)
				map.Add (e.Key, e.Value);
			return JNIEnv.ToLocalJniHandle (map);
		}
	}
}
