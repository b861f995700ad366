/*
 * SignalR client retry policy that waits the same delay before every reconnect attempt: 100 ms by
 * default, or a TimeSpan or millisecond count passed to the constructor.
 */
using System;
using Microsoft.AspNetCore.SignalR.Client;

namespace Rensalio.Sports.Tools
{
    public sealed class ContinuousRetry : IRetryPolicy
    {
        private readonly TimeSpan _wait;

        public ContinuousRetry()
        {
            _wait = TimeSpan.FromMilliseconds(100);
        }

        public ContinuousRetry(TimeSpan wait)
        {
            _wait = wait;
        }

        public ContinuousRetry(long waitMs)
        {
            _wait = TimeSpan.FromMilliseconds(waitMs);
        }

        public static IRetryPolicy Default { get; } = new ContinuousRetry();

        /// <summary>
        /// Ignores the retry context and never returns null, so SignalR keeps retrying without
        /// limit.
        /// </summary>
        public TimeSpan? NextRetryDelay(RetryContext retryContext)
        {
            return _wait;
        }
    }
}
