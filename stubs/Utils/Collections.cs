// Stand-in for the framework runtime: the collections that data types hold. Positions are 1-based.
using System;
using System.Collections;
using System.Collections.Generic;
using GeneXus.Application;

namespace GeneXus.Utils
{
	/// <summary>A collection seen without its item type (used by the XML serialization).</summary>
	public interface IGxCollection : IEnumerable
	{
		int Count { get; }
		/// <summary>Position 0 appends; position n (1-based) inserts before the n-th item.</summary>
		void Add(object item, int idx);
		object Item(int idx);
	}

	/// <summary>A collection of items of one type: data types or simple values.</summary>
	public class GxSimpleCollection<T> : IGxCollection
	{
		private readonly List<T> items = new List<T>();

		public int Count { get { return items.Count; } }

		public void Add(T item, int idx)
		{
			if (idx <= 0 || idx > items.Count)
				items.Add(item);
			else
				items.Insert(idx - 1, item);
		}

		void IGxCollection.Add(object item, int idx) { Add((T)item, idx); }

		public T Item(int idx) { return items[idx - 1]; }

		public void RemoveElement(int idx) { items.RemoveAt(idx - 1); }

		public void ClearCollection() { items.Clear(); }

		object IGxCollection.Item(int idx) { return Item(idx); }

		public void Clear() { items.Clear(); }

		IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>A collection of data types whose item type a program names (by its type name).</summary>
	public class GxObjectCollection : GxSimpleCollection<object>
	{
		public GxObjectCollection(IGxContext context, string type, string nameSpace, string itemType, string assembly)
		{
		}
	}

	/// <summary>Marks a collection field with the type of its items.</summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class ObjectCollectionAttribute : Attribute
	{
		public Type ItemType { get; set; }
	}
}
