/*
 * Produces a type name for log output, expanding generic arguments recursively.
 */
using System;
using System.Linq;

namespace Sellaza.Log.TypeFormatter
{
    public class FullNameTypeFormatter : ITypeNameFormatter
    {
        public string FormatTypeName( Type type )
        {
            if ( !type.IsGenericType )
            {
                return type.FullName;
            }
            // For List<int> this gives System.Collections.Generic.List`1<System.Int32>, since Name
            // keeps the arity suffix.
            return type.Namespace + "." + type.Name + "<" + string.Join( ",", type.GenericTypeArguments.Select( FormatTypeName ) ) + ">";
        }
    }
}
