/*
 * Strategy for turning a source type into the name shown in log text.
 */
using System;

namespace Sellaza.Log.TypeFormatter
{
    public interface ITypeNameFormatter
    {
        string FormatTypeName( Type type );
    }
}
