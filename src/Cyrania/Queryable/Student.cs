namespace Cyrania.Queryable
{
	/// <summary>
	/// Represents a student.
	/// </summary>
	public class Student : Person
	{
		/// <summary>
		/// Gets a collection array containing all of the Student entities defined in the data source.
		/// </summary>
		public static System.Collections.Generic.IReadOnlyList<Student> All { get; } =
			new System.Collections.ObjectModel.ReadOnlyCollection<Student>(
				new System.Collections.Generic.List<Student>
				{
					new Student {Id = 1, LastName = "Horowitz", FirstName = "Moses", MiddleName = "Harry"},
					new Student {Id = 2, LastName = "Horowitz", FirstName = "Samuel", MiddleName = ""},
					new Student {Id = 3, LastName = "Feinberg", FirstName = "Louis", MiddleName = ""},
					new Student {Id = 4, LastName = "Horowitz", FirstName = "Jerome", MiddleName = "Lester"},
					new Student {Id = 5, LastName = "Besser", FirstName = "Joe", MiddleName = ""},
					new Student {Id = 6, LastName = "Wardell", FirstName = "Joseph", MiddleName = ""},
					new Student {Id = 7, LastName = "Marx", FirstName = "Leonard", MiddleName = ""},
					new Student {Id = 8, LastName = "Marx", FirstName = "Adolph", MiddleName = ""},
					new Student {Id = 9, LastName = "Marx", FirstName = "Julius", MiddleName = "Henry"},
					new Student {Id = 10, LastName = "Marx", FirstName = "Milton", MiddleName = ""},
					new Student {Id = 11, LastName = "Marx", FirstName = "Herbert", MiddleName = "Manfred"},
					new Student {Id = 12, LastName = "Ball", FirstName = "Lucille", MiddleName = "Désirée"},
					new Student {Id = 13, LastName = "Jones", FirstName = "Vivian", MiddleName = "Roberta"},
					new Student {Id = 14, LastName = "Burnett", FirstName = "Carol", MiddleName = "Creighton"},
					new Student {Id = 15, LastName = "Lawrence", FirstName = "Victoria", MiddleName = "Ann"},
					new Student {Id = 16, LastName = "Coca", FirstName = "Imogene", MiddleName = ""},
					new Student {Id = 17, LastName = "Allen", FirstName = "Grace", MiddleName = "Ethel"},
					new Student {Id = 18, LastName = "Birnbaum", FirstName = "Nathan", MiddleName = ""},
					new Student {Id = 19, LastName = "Aiken", FirstName = "Loretta", MiddleName = "Mary"},
					new Student {Id = 20, LastName = "Buzzi", FirstName = "Ruth", MiddleName = "Ann"},
					new Student {Id = 21, LastName = "Jones", FirstName = "Ruth", MiddleName = "Gordon"},
					new Student {Id = 22, LastName = "Meara", FirstName = "Ann", MiddleName = ""},
					new Student {Id = 23, LastName = "Stiller", FirstName = "Gerald", MiddleName = "Isaac"},
					new Student {Id = 24, LastName = "Abbott", FirstName = "William", MiddleName = "Alexander"},
					new Student {Id = 25, LastName = "Cristillo", FirstName = "Louis", MiddleName = "Francis"},
					new Student {Id = 26, LastName = "Hardy", FirstName = "Oliver", MiddleName = "Norvell"},
					new Student {Id = 27, LastName = "Jefferson", FirstName = "Arthur", MiddleName = "Stanley"},
					new Student {Id = 28, LastName = "Crocetti", FirstName = "Dino", MiddleName = "Paul"},
					new Student {Id = 29, LastName = "Levitch", FirstName = "Joseph", MiddleName = ""},
					new Student {Id = 30, LastName = "Wright", FirstName = "Steven", MiddleName = "Alexander"},
					new Student {Id = 31, LastName = "Carlin", FirstName = "George", MiddleName = "Denis"},
					new Student {Id = 32, LastName = "Driver", FirstName = "Phyllis", MiddleName = "Ada"},
					new Student {Id = 33, LastName = "Rickles", FirstName = "Donald", MiddleName = "Jay"},
					new Student {Id = 34, LastName = "Winters", FirstName = "Jonathan", MiddleName = "Harshman"},
					new Student {Id = 35, LastName = "Newhart", FirstName = "Robert", MiddleName = "George"},
					new Student {Id = 36, LastName = "Kaufman", FirstName = "Andrew", MiddleName = "Geoffrey"},
					new Student {Id = 37, LastName = "Williams", FirstName = "McLaurin", MiddleName = "Robin"},
					new Student {Id = 38, LastName = "Martin", FirstName = "Stephen", MiddleName = "Glenn"},
					new Student {Id = 39, LastName = "Pryor", FirstName = "Richard", MiddleName = "Franklin"},
					new Student {Id = 40, LastName = "Schneider", FirstName = "Leonard", MiddleName = "Alfred"},
					new Student {Id = 41, LastName = "Cohen", FirstName = "Jacob", MiddleName = ""},
					new Student {Id = 42, LastName = "Gregory", FirstName = "Claxton", MiddleName = "Richard"},
					new Student {Id = 43, LastName = "Sanford", FirstName = "John", MiddleName = "Elroy"},
					new Student {Id = 44, LastName = "Little", FirstName = "Cleavon", MiddleName = "Jake"},
					new Student {Id = 45, LastName = "Kaminsky", FirstName = "Melvin", MiddleName = ""},
					new Student {Id = 46, LastName = "Feldman", FirstName = "Martin", MiddleName = "Alan"},
					new Student {Id = 47, LastName = "Radner", FirstName = "Susan", MiddleName = "Gilda"},
					new Student {Id = 48, LastName = "Yarmy", FirstName = "Donald", MiddleName = "James"},
					new Student {Id = 49, LastName = "Silberman", FirstName = "Jerome", MiddleName = ""},
					new Student {Id = 50, LastName = "Karras", FirstName = "Alexander", MiddleName = "George"}
				});
	}
}
