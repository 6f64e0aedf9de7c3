using System;
using System.Collections.Concurrent;

namespace Sellaza.Core
{
    /// <summary>
    /// Represents a collection of <see cref="IDisposable"/> that are safely disposed in a FILO (first in last out) order when <see cref="Dispose"/> is called.
    /// </summary>
    public sealed class CompositeDisposable : IDisposable
    {
        /// <summary>
        /// Being a stack, the last item added is disposed first. PushRange pushes in array order,
        /// so the last element of a range goes first.
        /// </summary>
        private readonly ConcurrentStack<IDisposable> _disposables = new();

        /// <summary>
        /// Constructor.
        /// </summary>
        public CompositeDisposable(params IDisposable[] disposables) =>
            disposables.SomeNotEmpty().MatchSome(AddRange);
        
        /// <summary>
        /// Adds the <see cref="IDisposable"/> to the <see cref="CompositeDisposable"/> and safely disposes them all at once.
        /// </summary>
        /// <param name="disposable">The item to add.</param>
        public void Add(IDisposable disposable) => _disposables.Push(disposable);

        /// <summary>
        /// Adds the list of <see cref="IDisposable"/>'s to the <see cref="CompositeDisposable"/> and safely disposes them all at once.
        /// </summary>
        /// <param name="disposables">The list of items to add.</param>
        public void AddRange(IDisposable[] disposables) => _disposables.PushRange(disposables);

        /// <inheritdoc/>
        public void Dispose()
        {
            // TryPop removes each item before it is disposed, so each item is disposed only once.
            // An item added while disposal is running is also disposed.
            while (_disposables.TryPop(out var disposable))
            {
                try
                {
                    // An exception from one item is swallowed so that the remaining items are
                    // still disposed.
                    disposable.Dispose();
                }
                catch
                {
                    // Just continue
                }
            }
        }
    }
}
