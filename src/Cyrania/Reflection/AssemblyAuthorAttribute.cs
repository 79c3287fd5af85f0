/*
 * An attribute holding one author name, set at construction; a null name throws
 * ArgumentNullException.
 */
using System;

namespace Cyrania.Reflection
{
    public class AssemblyAuthorAttribute : Attribute
    {
        public AssemblyAuthorAttribute(string author)
            => Author = author ?? throw new ArgumentNullException(nameof(author));

        public string Author { get; }
    }
}
