/*
 * Declares the attributes that record nullable reference annotations as metadata inside this
 * assembly. They are internal, so other assemblies cannot bind to them. The context attribute
 * holds one byte covering a whole scope. The other holds either one byte or an array of bytes for
 * a single annotated element.
 */
using System;

#pragma warning disable

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableContextAttribute : Attribute
    {
        public readonly byte Flag;

        public NullableContextAttribute(byte flag) => Flag = flag;
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
        public readonly byte[] NullableFlags;

        /// <summary>
        /// The single-byte form is stored as a one-element array, so readers of NullableFlags only
        /// ever have to handle arrays.
        /// </summary>
        public NullableAttribute(byte flag) => NullableFlags = new byte[] { flag };
        public NullableAttribute(byte[] flags) => NullableFlags = flags;
    }
}
