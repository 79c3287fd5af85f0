/*
 * Serves the five data sets as wrapper queries, and turns every query built on them into a
 * QueryableEnumerable<T> that holds the new expression. Nothing runs until a wrapper is
 * enumerated. Its GetEnumerator calls Execute<IEnumerable<T>>, which remediates the whole
 * expression, wraps it in a parameterless lambda, compiles it and invokes it, so each enumeration
 * compiles again.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Cyrania.Linq;
using Cyrania.Queryable;

namespace QueryableFun
{
    /// <summary>
    /// The provider behind Source. A query runs with LINQ to Objects once ExpressionTreeRemediator
    /// has taken the QueryableEnumerable&lt;T&gt; wrappers out of its expression.
    /// </summary>
    public class QueryableEnumerableProvider : IQueryProvider
    {
        /// <summary>
        /// Each access makes a fresh wrapper whose Expression is a constant of that same wrapper.
        /// </summary>
        public IQueryable<Course> Courses => new QueryableEnumerable<Course>(this, Course.All);
        public IQueryable<CourseStudent> CourseStudents => new QueryableEnumerable<CourseStudent>(this, CourseStudent.All);
        public IQueryable<CourseTeacher> CourseTeachers => new QueryableEnumerable<CourseTeacher>(this, CourseTeacher.All);
        public IQueryable<Student> Students => new QueryableEnumerable<Student>(this, Student.All);
        public IQueryable<Teacher> Teachers => new QueryableEnumerable<Teacher>(this, Teacher.All);

        public IQueryable CreateQuery(Expression expression)
        {
            // The element type comes from the expression's type, so IEnumerable<string> gives
            // string, while an int-typed expression is refused.
            if (!EnumerableExtensions.TryGetElementType(expression.Type, out var elementType))
                throw new ArgumentException("The expression is not a sequence.", nameof(expression));

            // The argument's runtime type is an Expression, so reflection picks the constructor
            // that takes an expression rather than a sequence.
            return (IQueryable)Activator.CreateInstance(typeof(QueryableEnumerable<>).MakeGenericType(elementType), this, expression);
        }

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression) => new QueryableEnumerable<TElement>(this, expression);

        /// <summary>
        /// This overload serves callers that know the result type only at run time, and
        /// DynamicInvoke hands the result back as object.
        /// </summary>
        public object Execute(Expression expression)
            => Expression.Lambda(ExpressionTreeRemediator.Remediate(expression)).Compile().DynamicInvoke();

        public TResult Execute<TResult>(Expression expression)
            => Expression.Lambda<Func<TResult>>(ExpressionTreeRemediator.Remediate(expression)).Compile()();
    }
}
