using System.Diagnostics;

namespace Cyrania.Queryable
{
	/// <summary>
	/// Represents a common person.
	/// </summary>
	[DebuggerDisplay("Id={Id}, LastName={LastName}, FirstName={FirstName}, MiddleName={MiddleName}")]
	public abstract class Person
	{
		/// <summary>
		/// Gets or sets the unique identifier of a person.
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// Gets or sets the first name(s) of a person.
		/// </summary>
		public string FirstName { get; set; } = string.Empty;

		/// <summary>
		/// Gets or sets the middle name(s) of a person.
		/// </summary>
		public string MiddleName { get; set; } = string.Empty;

		/// <summary>
		/// Gets or sets the last name(s) of a person.
		/// </summary>
		public string LastName { get; set; } = string.Empty;

		/// <summary>
		/// The lower bound of identifiers of Teacher entities, i.e. every Teacher.Id is greater than this value.
		/// </summary>
		public const int MinimumTeacherId = 100;
	}
}
