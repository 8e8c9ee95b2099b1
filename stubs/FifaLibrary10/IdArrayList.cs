// Stand-in for the game-data library (see README.md): a list of records kept in id order.
using System;
using System.Collections;

namespace FifaLibrary10
{
	public class IdArrayList : ArrayList
	{
		public int MinId { get; set; }
		public int MaxId { get; set; }

		public IdArrayList() : this(0, int.MaxValue)
		{
		}

		public IdArrayList(int minId, int maxId)
		{
			MinId = minId;
			MaxId = maxId;
		}

		/// <summary>
		/// Makes a blank element with this id; each typed list makes its own kind.
		/// </summary>
		protected virtual IdObject CreateObject(int id)
		{
			return new IdObject(id);
		}

		/// <summary>Position of the id, or the bitwise complement of where it would go.</summary>
		private int IndexOfId(int id)
		{
			int lo = 0, hi = Count - 1;
			while (lo <= hi)
			{
				int mid = (lo + hi) / 2;
				int midId = ((IdObject)this[mid]).Id;
				if (midId == id) return mid;
				if (midId < id) lo = mid + 1;
				else hi = mid - 1;
			}
			return ~lo;
		}

		public IdObject SearchId(int id)
		{
			int i = IndexOfId(id);
			return i >= 0 ? (IdObject)this[i] : null;
		}

		/// <summary>Inserts in id order; an object already there is not added twice.</summary>
		public void InsertId(IdObject obj)
		{
			if (Contains(obj)) return;
			int i = IndexOfId(obj.Id);
			Insert(i >= 0 ? i + 1 : ~i, obj);
		}

		public void RemoveId(IdObject obj)
		{
			Remove(obj);
		}

		/// <summary>Gives the object a new id and moves it to its place; links to it stay.</summary>
		public void ChangeId(IdObject obj, int newId)
		{
			Remove(obj);
			obj.Id = newId;
			InsertId(obj);
		}

		/// <summary>The lowest id in MinId..MaxId not yet taken; -1 when there is none.</summary>
		public int GetNewId()
		{
			for (int id = MinId; id <= MaxId; id++)
				if (SearchId(id) == null) return id;
			return -1;
		}

		public IdObject CreateNewId()
		{
			int id = GetNewId();
			return id < 0 ? null : CreateNewId(id);
		}

		/// <summary>A new blank element with this id, or null when the id is taken or out of range.</summary>
		public IdObject CreateNewId(int id)
		{
			if (id < MinId || id > MaxId || SearchId(id) != null) return null;
			IdObject obj = CreateObject(id);
			InsertId(obj);
			return obj;
		}

		/// <summary>A copy of src under the first free id; null when there is none.</summary>
		public IdObject CloneId(IdObject src)
		{
			int id = GetNewId();
			if (id < 0) return null;
			IdObject clone = src.Clone(id);
			InsertId(clone);
			return clone;
		}

		/// <summary>A copy of src that takes dest's id and place (dest is dropped); null without dest.</summary>
		public IdObject CloneId(IdObject src, IdObject dest)
		{
			if (dest == null) return null;
			RemoveId(dest);
			IdObject clone = src.Clone(dest.Id);
			InsertId(clone);
			return clone;
		}
	}

	/// <summary>
	/// A list whose new elements are made by T's constructor taking the id.
	/// </summary>
	public class IdArrayList<T> : IdArrayList where T : IdObject
	{
		public IdArrayList(int minId, int maxId) : base(minId, maxId)
		{
		}

		protected override IdObject CreateObject(int id)
		{
			return (IdObject)Activator.CreateInstance(typeof(T), id);
		}
	}
}
