using System;
using Microsoft.AspNetCore.SignalR.Client;

namespace Rensalio.Sports.Tools
{
    /// <summary>
    /// A class that represents a retry policy that performs exponential backoff.
    /// </summary>
    public sealed class ExponentialRetryPolicy : IRetryPolicy
    {
        /// <summary>
        /// Also works as the lower bound of every random delay.
        /// </summary>
        private readonly int _deltaBackoff;
        private readonly int _maxDeltaBackOffMilliseconds;
        private readonly Random _random = new Random();

        /// <summary>
        /// Initializes a new instance of the <see cref="ExponentialRetryPolicy"/> class.
        /// </summary>
        /// <param name="deltaBackoff">The delta for the backoff time.</param>
        /// <param name="maxDelta">The maximum time spent for the next retry.</param>
        public ExponentialRetryPolicy(int deltaBackoff = 500, int maxDelta = 10_000)
        {
            _deltaBackoff = deltaBackoff;
            _maxDeltaBackOffMilliseconds = maxDelta;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExponentialRetryPolicy"/> class.
        /// </summary>
        /// <param name="deltaBackoff">The delta for the backoff time.</param>
        /// <param name="maxDelta">The maximum time spent for the next retry.</param>
        public ExponentialRetryPolicy(TimeSpan deltaBackoff, TimeSpan? maxDelta = default)
            : this((int)deltaBackoff.TotalMilliseconds, 
                (int)(maxDelta?.TotalMilliseconds ?? 10_000))
        {
        }

        /// <summary>
        /// Gets a singleton instance: 500 ms initial delay, 10000 ms max delay.
        /// </summary>
        public static IRetryPolicy Default { get; } = new ExponentialRetryPolicy();

        /// <summary>
        /// Returns the delay for the specified attempt.
        /// </summary>
        /// <param name="retryContext">The retry context.</param>
        /// <returns>The amount of time spent for the next retry</returns>
        public TimeSpan? NextRetryDelay(RetryContext retryContext)
        {
            // Grows by 10% per retry, e.g. 500 ms gives 500, 550, 605 and so on up to the cap; the
            // cast truncates toward zero.
            int nextDelayInMilliseconds = (int) Math.Min(_maxDeltaBackOffMilliseconds,
                _deltaBackoff * Math.Pow(1.1, retryContext.PreviousRetryCount));
            // Random.Next has an exclusive upper bound, so the first retry returns exactly the
            // base delay; the shared Random instance is not thread safe.
            return TimeSpan.FromMilliseconds(_random.Next(_deltaBackoff, nextDelayInMilliseconds));
        }
    }
}
