using System.Diagnostics;

namespace Cyrania.Queryable
{
	/// <summary>
	/// Represents the intersection between Student and Course.
	/// </summary>
	[DebuggerDisplay("CourseId={CourseId}, StudentId={StudentId}")]
	public class CourseStudent
	{
		/// <summary>
		/// Gets or sets the unique identifier of the related Course entity.
		/// </summary>
		public int CourseId { get; set; }

		/// <summary>
		/// Gets or sets the unique identifier of the related Student entity.
		/// </summary>
		public int StudentId { get; set; }

		/// <summary>
		/// Gets a collection array containing all of the CourseStudent entities defined in the data source.
		/// </summary>
		public static System.Collections.Generic.IReadOnlyList<CourseStudent> All =
			new System.Collections.ObjectModel.ReadOnlyCollection<CourseStudent>(
				System.Linq.Enumerable.ToList(
					System.Linq.Enumerable.Select(Student.All,
						person => new CourseStudent {CourseId = System.Math.Min(person.Id / 12, 4) + 1, StudentId = person.Id})));
	}
}
