/*
 * Runs queries over Source against the fixed data and checks the ids they yield. It also checks
 * what Remediate does to a wrapper's constant and to any other expression.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Cyrania.Queryable;
using Xunit;

namespace QueryableFun.Tests
{
    public class ProviderTests
    {
        [Fact]
        public void WhereOnSourceGivesTheMarxStudents()
            => Assert.Equal(new[] { 7, 8, 9, 10, 11 }, Source.Students.Where(student => student.LastName == "Marx").Select(student => student.Id));

        [Fact]
        public void JoinOnSourceGivesThePhysicsStudents()
        {
            // The inner join pairs each enrolment with its course's name and keeps only Physics.
            // The outer join then keeps the students whose id matches, which gives 48, 49 and 50.
            var physicsStudents = Source.Students.Join(
                Source.CourseStudents.Join(
                    Source.Courses, member => member.CourseId, course => course.Id, (member, course) =>
                        new { member.StudentId, CourseName = course.Name })
                    .Where(member => member.CourseName == "Physics"),
                student => student.Id, member => member.StudentId, (student, member) => student);

            Assert.Equal(new[] { 48, 49, 50 }, physicsStudents.Select(student => student.Id));
        }

        [Fact]
        public void RemediateReplacesOnlyTheWrappersConstant()
        {
            // A bare Source.Students expression is only the wrapper's constant, so Remediate must
            // return a constant that holds the wrapped data instead.
            var remediated = (ConstantExpression)ExpressionTreeRemediator.Remediate(Source.Students.Expression);
            var other = Expression.Constant("Marx");

            Assert.IsNotType<QueryableEnumerable<Student>>(remediated.Value);
            Assert.Equal(Student.All, (IEnumerable<Student>)remediated.Value);
            // Any other expression must come back as the very same instance.
            Assert.Same(other, ExpressionTreeRemediator.Remediate(other));
        }
    }
}
