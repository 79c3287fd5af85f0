using System.Diagnostics;

namespace Cyrania.Queryable
{
	/// <summary>
	/// Represents the intersection between Teacher and Course.
	/// </summary>
	[DebuggerDisplay("CourseId={CourseId}, TeacherId={TeacherId}")]
	public class CourseTeacher
	{
		/// <summary>
		/// Gets or sets the unique identifier of the related Course entity.
		/// </summary>
		public int CourseId { get; set; }

		/// <summary>
		/// Gets or sets the unique identifier of the related Teacher entity.
		/// </summary>
		public int TeacherId { get; set; }

		/// <summary>
		/// Gets a collection array containing all of the CourseTeacher entities defined in the data source.
		/// </summary>
		public static System.Collections.Generic.IReadOnlyList<CourseTeacher> All =
			new System.Collections.ObjectModel.ReadOnlyCollection<CourseTeacher>(
				System.Linq.Enumerable.ToList(
					System.Linq.Enumerable.Select(Teacher.All,
						person => new CourseTeacher {CourseId = person.Id / Person.MinimumTeacherId, TeacherId = person.Id})));
	}
}
