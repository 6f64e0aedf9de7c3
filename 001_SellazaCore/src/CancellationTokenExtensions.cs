using System;
using System.Threading;
using System.Threading.Tasks;

namespace Sellaza.Core
{
    /// <summary>
    /// Extension methods for <see cref="CancellationToken"/>.
    /// </summary>
    public static class CancellationTokenExtensions
    {
        /// <summary>
        /// Waits for the given time or until the token is cancelled.
        /// </summary>
        /// <returns>True when the token was cancelled, false when the time ran out.</returns>
        public static async Task<bool> Wait(this CancellationToken token, TimeSpan time)
        {
            try
            {
                await Task.Delay(time, token).ConfigureAwait(false);
            }
            catch (TaskCanceledException)
            {
            }
            return token.IsCancellationRequested;
        }
    }
}
