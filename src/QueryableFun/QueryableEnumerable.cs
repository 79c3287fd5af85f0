using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace QueryableFun
{
    /// <summary>
    /// A query of QueryableEnumerableProvider. One that wraps data stands for itself in its
    /// Expression until ExpressionTreeRemediator puts its Sequence there.
    /// </summary>
    public class QueryableEnumerable<T> : IOrderedQueryable<T>
    {
        public QueryableEnumerable(QueryableEnumerableProvider provider, IEnumerable<T> sequence)
        {
            Provider = provider;
            Sequence = sequence.AsQueryable();
            Expression = Expression.Constant(this);
        }

        public QueryableEnumerable(QueryableEnumerableProvider provider, Expression expression)
        {
            Provider = provider;
            Expression = expression;
        }

        /// <summary>
        /// The wrapped data as a LINQ to Objects query, which the Queryable call around the wrapper
        /// still accepts; null on a query that an operator made.
        /// </summary>
        public IQueryable<T> Sequence { get; }

        public Type ElementType => typeof(T);

        public Expression Expression { get; }

        public IQueryProvider Provider { get; }

        public IEnumerator<T> GetEnumerator() => Provider.Execute<IEnumerable<T>>(Expression).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
