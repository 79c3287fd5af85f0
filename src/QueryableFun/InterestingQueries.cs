/*
 * Holds the source text of sample LINQ queries over a Source object exposing Students, Teachers,
 * Courses, CourseStudents and CourseTeachers, and maps display names to that text. QueryDictionary
 * pairs each name with its query string. Queries is built from the dictionary once, during static
 * initialization, as a name-sorted list.
 */
using System.Collections.Generic;
using System.Linq;

namespace QueryableFun
{
    public static class InterestingQueries
    {
        /// <summary>
        /// These are verbatim strings, so each doubled quote becomes one quote character in the
        /// query text. The multi-line queries begin with a line break. The Physics queries join
        /// memberships to Courses on CourseId, keep those named Physics, then join back on the
        /// person's Id and return the person, so someone appears once per matching membership.
        /// Default is not listed in QueryDictionary, so it is absent from Queries.
        /// </summary>
        public const string
          Courses = @"Source.Courses",
          CourseStudents = @"Source.CourseStudents",
          CourseTeachers = @"Source.CourseTeachers",
          Default = @"Source.Students.Where(student => student.LastName == ""Marx"")",
          PhysicsStudents = @"
Source.Students.Join(
  Source.CourseStudents.Join(
    Source.Courses, member => member.CourseId, course => course.Id, (member, course) =>
      new { member.StudentId, CourseName = course.Name })
    .Where(member => member.CourseName == ""Physics""),
  student => student.Id, member => member.StudentId, (student, member) => student)",
          PhysicsTeachers = @"
Source.Teachers.Join(
  Source.CourseTeachers.Join(
    Source.Courses, member => member.CourseId, course => course.Id, (member, course) =>
      new { member.TeacherId, CourseName = course.Name })
    .Where(member => member.CourseName == ""Physics""),
  teacher => teacher.Id, member => member.TeacherId, (teacher, member) => teacher)",
          StudentCourseJoin = @"
Source.Students.Join(
  Source.CourseStudents.Join(
    Source.Courses, member => member.CourseId, course => course.Id, (member, course) =>
      new
      {
        member.CourseId,
        member.StudentId,
        CourseName = course.Name
      }),
  student => student.Id, member => member.StudentId, (student, member) =>
    new
    {
      member.StudentId,
      student.LastName,
      student.FirstName,
      student.MiddleName,
      member.CourseId,
      member.CourseName
    })",
          Students = @"Source.Students",
          TeacherCourseJoin = @"
Source.Teachers.Join(
  Source.CourseTeachers.Join(
    Source.Courses, member => member.CourseId, course => course.Id, (member, course) =>
      new
      {
        member.CourseId,
        member.TeacherId,
        CourseName = course.Name
      }),
  teacher => teacher.Id, member => member.TeacherId, (teacher, member) =>
    new
    {
      member.TeacherId,
      teacher.LastName,
      teacher.FirstName,
      teacher.MiddleName,
      member.CourseId,
      member.CourseName
  })",
          Teachers = @"Source.Teachers";

        /// <summary>
        /// This must stay declared above Queries, because static fields initialize in textual order
        /// and Queries reads this dictionary while it is being built. Keys are display names and
        /// may differ from the constant names, e.g. "Physics Students" maps to PhysicsStudents.
        /// </summary>
        public static readonly Dictionary<string, string> QueryDictionary = new Dictionary<string, string>
        {
            { "Courses", Courses },
            { "CourseStudents", CourseStudents },
            { "CourseTeachers", CourseTeachers },
            { "Physics Students", PhysicsStudents },
            { "Physics Teachers", PhysicsTeachers },
            { "Student-Course Join", StudentCourseJoin },
            { "Students", Students },
            { "Teacher-Course Join", TeacherCourseJoin },
            { "Teachers", Teachers },
        };

        /// <summary>
        /// Sorted by display name with the default culture-sensitive string comparer, e.g.
        /// "Courses" before "CourseStudents" is decided by culture, not by insertion order.
        /// </summary>
        public static readonly List<KeyValuePair<string, string>> Queries =
          QueryDictionary
            .OrderBy(kvp => kvp.Key)
            .ToList();
    }
}
