#pragma warning disable

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(
        AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed partial class NullableAttribute : Attribute
    {
        // Single-byte annotation for all types except those with generics, arrays, or tuples.
        public NullableAttribute(byte flag)
        {
            // A single flag is wrapped in a one-element array so both constructors store the flags
            // in the same array form.
            NullableFlags = new byte[] { flag };
        }

        // Multi-byte annotation for all other types.
        public NullableAttribute(byte[] flags)
        {
            // The array reference is stored as passed.
            NullableFlags = flags;
        }
    }

    [AttributeUsage(
        AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed partial class NullableContextAttribute : Attribute
    {
        public NullableContextAttribute(byte flag)
        {
            // Stores the constructor's byte unchanged.
            Flag = flag;
        }
    }

}
