/*
 * Rewrites an expression tree so that constants holding a QueryableEnumerable<T> are replaced by
 * constants holding that object's Sequence value. Other nodes are left to the base visitor. One
 * shared static instance does the work through Remediate.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace QueryableFun
{
    public class ExpressionTreeRemediator : ExpressionVisitor
    {
        private ExpressionTreeRemediator() { }

        public static Expression Remediate(Expression expression) => instance.Visit(expression);

        protected override Expression VisitConstant(ConstantExpression node)
        {
            var type = node.Type;

            if (!IsQueryableEnumerable(type)) return base.VisitConstant(node);

            // Only a public instance Sequence declared on the constant's own type is read.
            // Expression.Constant(object) gives the new node the value's runtime type.
            var value = type.GetProperty("Sequence", BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.Public).GetValue(node.Value);

            return Expression.Constant(value);
        }

        private bool IsQueryableEnumerable(Type type)
        {
            if (!type.IsGenericType) return false;

            var genericTypeArguments = type.GenericTypeArguments;

            if (genericTypeArguments == null || genericTypeArguments.Rank != 1 || genericTypeArguments.Length != 1) return false;

            // E.g. QueryableEnumerable<Student> yields argument Student and is assignable to
            // QueryableEnumerable<Student>, so it matches. List<int> is not assignable to
            // QueryableEnumerable<int>.
            return typeof(QueryableEnumerable<>).MakeGenericType(genericTypeArguments).IsAssignableFrom(type);
        }

        private static readonly ExpressionTreeRemediator instance = new ExpressionTreeRemediator();
    }
}
