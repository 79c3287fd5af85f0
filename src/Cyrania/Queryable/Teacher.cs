namespace Cyrania.Queryable
{
	/// <summary>
	/// Represents a teacher or a professor.
	/// </summary>
	public class Teacher : Person
	{
		/// <summary>
		/// Gets a collection array containing all of the Teacher entities defined in the data source.
		/// </summary>
		public static System.Collections.Generic.IReadOnlyList<Teacher> All { get; } =
			new System.Collections.ObjectModel.ReadOnlyCollection<Teacher>(
				new System.Collections.Generic.List<Teacher>
				{
					new Teacher {Id = 101, LastName = "Galileo", FirstName = "Galilei", MiddleName = ""},
					new Teacher {Id = 102, LastName = "Hubble", FirstName = "Edwin", MiddleName = "Powell"},
					new Teacher {Id = 103, LastName = "Levitt", FirstName = "Henrietta", MiddleName = "Swan"},
					new Teacher {Id = 201, LastName = "Darwin", FirstName = "Charles", MiddleName = "Robert"},
					new Teacher {Id = 202, LastName = "Franklin", FirstName = "Rosalind", MiddleName = "Elsie"},
					new Teacher {Id = 203, LastName = "Pasteur", FirstName = "Louis", MiddleName = ""},
					new Teacher {Id = 301, LastName = "Curie", FirstName = "Marie", MiddleName = "Skłodowska"},
					new Teacher {Id = 302, LastName = "Nobel", FirstName = "Alfred", MiddleName = "Bernhard"},
					new Teacher {Id = 303, LastName = "Priestly", FirstName = "Joseph", MiddleName = ""},
					new Teacher {Id = 401, LastName = "Euclid", FirstName = "", MiddleName = ""},
					new Teacher {Id = 402, LastName = "Pythagoras", FirstName = "", MiddleName = ""},
					new Teacher {Id = 403, LastName = "Stott", FirstName = "Alicia", MiddleName = "Boole"},
					new Teacher {Id = 501, LastName = "Newton", FirstName = "Isaac", MiddleName = ""},
					new Teacher {Id = 502, LastName = "Einstein", FirstName = "Albert", MiddleName = ""},
					new Teacher {Id = 503, LastName = "Meitner", FirstName = "Lise", MiddleName = ""}
				});
	}
}
