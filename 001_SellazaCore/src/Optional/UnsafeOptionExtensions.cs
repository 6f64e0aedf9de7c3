namespace Sellaza.Core.Optional.Unsafe
{
    /// <summary>
    /// The project's unsafe Option accessors.
    /// </summary>
    public static class UnsafeOptionExtensions
    {
        /// <summary>
        /// The held value, or the type's default when there is none.
        /// </summary>
        public static T ValueOrDefault<T>(this Option<T> option) => option.ValueOr(default(T));
    }
}
