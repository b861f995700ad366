/*
 * Holds either a success value or an error, and the private fields are only read through Map or
 * Match. Map turns either side into one result, and Match runs one of two actions; both choose by
 * IsOk. Ok, Err, or an implicit conversion from T or TE builds a Result.
 */
using System;

namespace Rensalio.Sports.Tools.Types.Utilities
{
    public readonly struct Result<T, TE>
    {
        private readonly T  _value;
        private readonly TE _error;

        private Result(T v, TE e, bool success)
        {
            _value = v;
            _error = e;
            IsOk   = success;
        }

        /// <summary>
        /// default(Result&lt;T, TE&gt;) has IsOk false, so Match would call failure with
        /// default(TE).
        /// </summary>
        public bool IsOk { get; }

        public static Result<T, TE> Ok(T v) => new Result<T, TE>(v, default(TE), true);

        public static Result<T, TE> Err(TE e) => new Result<T, TE>(default(T), e, false);

        public static implicit operator Result<T, TE>(T v) => new Result<T, TE>(v, default(TE), true);

        public static implicit operator Result<T, TE>(TE e) => new Result<T, TE>(default(T), e, false);

        public TR Map<TR>(Func<T, TR> success, Func<TE, TR> failure) => IsOk ? success(_value) : failure(_error);

        public void Match(Action<T> success, Action<TE> failure)
        {
            if (IsOk)
                success(_value);
            else
                failure(_error);
        }
    }
}
