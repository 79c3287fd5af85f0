using System.Diagnostics;

namespace QueryableFun
{
	/// <summary>
	/// Represents a course.
	/// </summary>
	[DebuggerDisplay("Id={Id}, Name={Name}")]
	public class Course
	{
		/// <summary>
		/// Gets or sets the unique identifier of a course.
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// Gets or sets the name of a course.
		/// </summary>
		public string Name { get; set; } = string.Empty;

		/// <summary>
		/// Gets a collection array containing all of the Course entities defined in the data source.
		/// </summary>
		public static System.Collections.Generic.IReadOnlyList<Course> All { get; } =
			new System.Collections.ObjectModel.ReadOnlyCollection<Course>(
				new System.Collections.Generic.List<Course>
				{
					new Course {Id = 1, Name = "Astronomy"},
					new Course {Id = 2, Name = "Biology"},
					new Course {Id = 3, Name = "Chemistry"},
					new Course {Id = 4, Name = "Geometry"},
					new Course {Id = 5, Name = "Physics"}
				});
	}
}
