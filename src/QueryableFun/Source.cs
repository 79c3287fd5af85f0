/*
 * Gives static access to course, student and teacher queryables, with each property forwarding to
 * one shared provider.
 */
using System.Linq;
using Cyrania.Queryable;

namespace QueryableFun
{
    public class Source
    {
        public static IQueryable<Course> Courses => provider.Courses;
        public static IQueryable<CourseStudent> CourseStudents => provider.CourseStudents;
        public static IQueryable<CourseTeacher> CourseTeachers => provider.CourseTeachers;
        public static IQueryable<Student> Students => provider.Students;
        public static IQueryable<Teacher> Teachers => provider.Teachers;
        /// <summary>
        /// A single static instance backs all five properties, so every caller queries through the
        /// same provider object.
        /// </summary>
        static QueryableEnumerableProvider provider = new QueryableEnumerableProvider();
    }
}
