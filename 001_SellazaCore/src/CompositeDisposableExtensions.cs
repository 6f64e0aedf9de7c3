using System;

namespace Sellaza.Core
{
    /// <summary>
    /// Extension methods for <see cref="CompositeDisposable"/> type.
    /// </summary>
    public static class CompositeDisposableExtensions
    {
        /// <summary>
        /// Adds the <see cref="IDisposable"/> to the <see cref="CompositeDisposable"/> and safely dispose all of them at once.
        /// </summary>
        /// <param name="disposable">This</param>
        /// <param name="compositeDisposable">The system used to collect and dispose them later.</param>
        public static void DisposeWith(this IDisposable disposable, CompositeDisposable compositeDisposable) =>
            compositeDisposable.Add(disposable);
    }
}
