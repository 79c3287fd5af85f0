/*
 * Finds the element type of a sequence type by trying, in order, the array element type, a
 * one-argument generic type that implements IEnumerable of that argument, each implemented
 * interface, then the base type recursively. A null or primitive type ends the search with false.
 */
using System;
using System.Collections.Generic;

namespace Cyrania.Linq
{
    public static class EnumerableExtensions
    {
        public static bool TryGetElementType(Type sequenceType, out Type elementType)
        {
            if (sequenceType == null || sequenceType.IsPrimitive)
            {
                elementType = null;
                return false;
            }

            // Order matters: for List<int> the generic check returns int before any interface is
            // searched; the base-type recursion ends after object, whose BaseType is null.
            return TryGetArrayElementType(sequenceType, out elementType)
                || TryGetGenericElementType(sequenceType, out elementType)
                || TryGetInterfaceElementType(sequenceType, out elementType)
                || TryGetElementType(sequenceType.BaseType, out elementType);
        }

        private static bool TryGetArrayElementType(Type sequenceType, out Type elementType)
            => (elementType = sequenceType.IsArray ? sequenceType.GetElementType() : null) != null;

        private static bool TryGetGenericElementType(Type sequenceType, out Type elementType)
        {
            elementType = null;
            if (!sequenceType.IsGenericType)
                return false;
            var typeArgs = sequenceType.GetGenericArguments();

            // Types with two arguments, such as Dictionary<K,V>, fall through to the interface
            // search, which finds IEnumerable<KeyValuePair<K,V>>.
            if (typeArgs.Length != 1)
                return false;
            var typeArg = typeArgs[0];
            
            if (!(typeof(IEnumerable<>).MakeGenericType(typeArg).IsAssignableFrom(sequenceType)))
                return false;

            elementType = typeArg;

            return true;
        }
        
        private static bool TryGetInterfaceElementType(Type sequenceType, out Type elementType)
        {
            // The first interface that yields a type wins, in the order GetInterfaces returns
            // them.
            foreach (var @interface in sequenceType.GetInterfaces())
                if (TryGetElementType(@interface, out elementType))
                    return true;

            elementType = null;
            return false;
        }    
    }
}
