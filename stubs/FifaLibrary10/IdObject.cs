// Stand-in for the game-data library (see README.md): the base of every record that has an id.
namespace FifaLibrary10
{
	public class IdObject
	{
		public int Id { get; set; }

		public IdObject()
		{
		}

		public IdObject(int id)
		{
			Id = id;
		}

		/// <summary>
		/// A copy of this object with another id. Types holding lists or links override it.
		/// </summary>
		public virtual IdObject Clone(int newId)
		{
			IdObject clone = (IdObject)MemberwiseClone();
			clone.Id = newId;
			return clone;
		}
	}
}
