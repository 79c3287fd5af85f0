/*
 * Checks two Cyrania helpers: finding the element type of a sequence type, and the constructor of
 * the author attribute.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Cyrania.Linq;
using Cyrania.Reflection;
using Xunit;

namespace QueryableFun.Tests
{
    public class CyraniaTests
    {
        /// <summary>
        /// Evens implements IEnumerable&lt;int&gt; itself, while Names only inherits
        /// IEnumerable&lt;string&gt; through List&lt;string&gt;, so the lookup must find the
        /// interface both ways.
        /// </summary>
        public class Evens : IEnumerable<int>
        {
            public IEnumerator<int> GetEnumerator() { yield return 0; }
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }

        public class Names : List<string> { }

        /// <summary>
        /// For null and for int, a type that is not a sequence, the lookup must return false and
        /// leave the out value null.
        /// </summary>
        [Theory]
        [InlineData(typeof(int[]), typeof(int))]
        [InlineData(typeof(IEnumerable<string>), typeof(string))]
        [InlineData(typeof(Evens), typeof(int))]
        [InlineData(typeof(Names), typeof(string))]
        [InlineData(null, null)]
        [InlineData(typeof(int), null)]
        public void TryGetElementTypeFindsTheElementTypeOfSequencesOnly(Type sequenceType, Type expected)
        {
            Assert.Equal(expected != null, EnumerableExtensions.TryGetElementType(sequenceType, out var elementType));
            Assert.Equal(expected, elementType);
        }

        [Fact]
        public void AssemblyAuthorAttributeKeepsItsAuthorAndRefusesNull()
        {
            Assert.Equal("Marx", new AssemblyAuthorAttribute("Marx").Author);
            // A null author must throw rather than be stored.
            Assert.Throws<ArgumentNullException>(() => new AssemblyAuthorAttribute(null));
        }
    }
}
