// Replacement for the promise library, written from its callers (the promise wraps and src/RSG):
// the members they call, really working. It is not the original library.
namespace RSG
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;

    public enum PromiseState
    {
        Pending,
        Rejected,
        Resolved
    }

    /// <summary>
    /// IPromise here declares only Done; RSG's IPromise also declares Then, Catch, Finally and the
    /// rest, which callers here reach only through the classes.
    /// </summary>
    public interface IPromise
    {
        void Done(Action onResolved, Action<Exception> onRejected);
    }

    public interface IPromise<T>
    {
        void Done(Action<T> onResolved, Action<Exception> onRejected);
    }

    /// <summary>
    /// PromiseHelpers is empty here, while RSG's combines two to four promises into one promise of
    /// a tuple.
    /// </summary>
    public static class PromiseHelpers
    {
    }

    /// <summary>
    /// A promise settles once, by Resolve or Reject; handlers added after that run at once.
    /// </summary>
    public class Promise<T> : IPromise<T>
    {
        private readonly List<Action> settledHandlers = new List<Action>();
        private readonly List<Action<float>> progressHandlers = new List<Action<float>>();
        private T value;
        private Exception reason;

        public Promise()
        {
            Id = Interlocked.Increment(ref Promise.lastId);
        }

        public Promise(Action<Action<T>, Action<Exception>> resolver)
            : this()
        {
            try
            {
                resolver(Resolve, Reject);
            }
            catch (Exception exception)
            {
                Reject(exception);
            }
        }

        public int Id { get; }

        public string Name { get; private set; }

        public PromiseState CurState { get; private set; }

        public void Resolve(T value)
        {
            Settle(PromiseState.Resolved, value, null);
        }

        public void Reject(Exception reason)
        {
            Settle(PromiseState.Rejected, default(T), reason);
        }

        private void Settle(PromiseState state, T value, Exception reason)
        {
            // A second Resolve or Reject is silently ignored here; RSG's Promise throws
            // PromiseStateException when a promise that is no longer pending is settled again.
            if (CurState != PromiseState.Pending)
            {
                return;
            }
            CurState = state;
            this.value = value;
            this.reason = reason;
            Action[] handlers = settledHandlers.ToArray();
            settledHandlers.Clear();
            foreach (Action handler in handlers)
            {
                handler();
            }
        }

        public void ReportProgress(float progress)
        {
            foreach (Action<float> handler in progressHandlers.ToArray())
            {
                handler(progress);
            }
        }

        public IPromise<T> Progress(Action<float> onProgress)
        {
            progressHandlers.Add(onProgress);
            return this;
        }

        public IPromise<T> WithName(string name)
        {
            Name = name;
            return this;
        }

        /// <summary>
        /// Ends a chain: a rejection that no handler takes is thrown to whoever settled it.
        /// </summary>
        public void Done(Action<T> onResolved = null, Action<Exception> onRejected = null)
        {
            Follow<object>(
                resolved => onResolved?.Invoke(resolved),
                rejected =>
                {
                    // An unhandled rejection is thrown here to the code that settled the promise,
                    // or to Done's caller if it is already settled; RSG's Done instead reports it
                    // through the static Promise.UnhandledException event.
                    if (onRejected == null)
                    {
                        throw rejected;
                    }
                    onRejected(rejected);
                });
        }

        /// <summary>
        /// The returned promise follows the promise onResolved returns, or resolves when it
        /// returns null; without onRejected a rejection passes through.
        /// </summary>
        public IPromise Then(Func<T, IPromise> onResolved, Action<Exception> onRejected = null, Action<float> onProgress = null)
        {
            Promise result = new Promise();
            if (onProgress != null)
            {
                Progress(onProgress);
            }
            Follow(
                resolved => result.Adopt(onResolved?.Invoke(resolved)),
                rejected =>
                {
                    if (onRejected == null)
                    {
                        result.Reject(rejected);
                        return;
                    }
                    onRejected(rejected);
                    result.Resolve();
                },
                result);
            return result;
        }

        public IPromise Then(Action<T> onResolved, Action<Exception> onRejected = null, Action<float> onProgress = null)
        {
            return Then(
                resolved =>
                {
                    onResolved?.Invoke(resolved);
                    return null;
                },
                onRejected,
                onProgress);
        }

        public IPromise ThenAll(Func<T, IEnumerable<IPromise>> chain)
        {
            return Then(resolved => Promise.All(chain(resolved)));
        }

        public IPromise ThenRace(Func<T, IEnumerable<IPromise>> chain)
        {
            return Then(resolved => Promise.Race(chain(resolved)));
        }

        public IPromise Catch(Action<Exception> onRejected)
        {
            return Then((Func<T, IPromise>)null, onRejected);
        }

        public IPromise<T> Catch(Func<Exception, T> onRejected)
        {
            Promise<T> result = new Promise<T>();
            Follow(result.Resolve, rejected => result.Resolve(onRejected(rejected)), result);
            return result;
        }

        /// <summary>
        /// Runs onComplete on either outcome and passes the outcome on.
        /// </summary>
        public IPromise<T> Finally(Action onComplete)
        {
            Promise<T> result = new Promise<T>();
            Follow(
                resolved =>
                {
                    onComplete();
                    result.Resolve(resolved);
                },
                rejected =>
                {
                    onComplete();
                    result.Reject(rejected);
                },
                result);
            return result;
        }

        public IPromise ContinueWith(Func<IPromise> onComplete)
        {
            Promise result = new Promise();
            Follow(resolved => result.Adopt(onComplete()), rejected => result.Adopt(onComplete()), result);
            return result;
        }

        void IPromise<T>.Done(Action<T> onResolved, Action<Exception> onRejected)
        {
            Done(onResolved, onRejected);
        }

        /// <summary>
        /// Runs one of the handlers once settled; an exception they throw rejects result, or
        /// escapes when there is none.
        /// </summary>
        private void Follow<TResult>(Action<T> onResolved, Action<Exception> onRejected, Promise<TResult> result = null)
        {
            Action handler = () =>
            {
                try
                {
                    if (CurState == PromiseState.Resolved)
                    {
                        onResolved(value);
                    }
                    else
                    {
                        onRejected(reason);
                    }
                }
                catch (Exception exception) when (result != null)
                {
                    result.Reject(exception);
                }
            };
            if (CurState == PromiseState.Pending)
            {
                settledHandlers.Add(handler);
            }
            else
            {
                handler();
            }
        }

        public static IPromise<IEnumerable<T>> All(params IPromise<T>[] promises)
        {
            return All((IEnumerable<IPromise<T>>)promises);
        }

        /// <summary>
        /// Resolves with every value in order once all resolve, or rejects with the first
        /// rejection.
        /// </summary>
        public static IPromise<IEnumerable<T>> All(IEnumerable<IPromise<T>> promises)
        {
            IPromise<T>[] pending = promises.ToArray();
            T[] values = new T[pending.Length];
            int left = pending.Length;
            Promise<IEnumerable<T>> result = new Promise<IEnumerable<T>>();
            if (left == 0)
            {
                result.Resolve(values);
            }
            for (int i = 0; i < pending.Length; i++)
            {
                int index = i;
                pending[i].Done(
                    resolved =>
                    {
                        values[index] = resolved;
                        if (--left == 0)
                        {
                            result.Resolve(values);
                        }
                    },
                    result.Reject);
            }
            return result;
        }

        public static IPromise<T> Race(params IPromise<T>[] promises)
        {
            return Race((IEnumerable<IPromise<T>>)promises);
        }

        /// <summary>
        /// Settles with the first of promises to settle.
        /// </summary>
        public static IPromise<T> Race(IEnumerable<IPromise<T>> promises)
        {
            // Given no promises, the result here stays pending forever; RSG's Race throws
            // InvalidOperationException when given none.
            Promise<T> result = new Promise<T>();
            foreach (IPromise<T> promise in promises)
            {
                promise.Done(result.Resolve, result.Reject);
            }
            return result;
        }

        public static IPromise<T> Resolved(T value)
        {
            Promise<T> result = new Promise<T>();
            result.Resolve(value);
            return result;
        }

        public static IPromise<T> Rejected(Exception reason)
        {
            Promise<T> result = new Promise<T>();
            result.Reject(reason);
            return result;
        }
    }

    /// <summary>
    /// A promise without a value.
    /// </summary>
    public class Promise : Promise<object>, IPromise
    {
        internal static int lastId;

        public void Resolve()
        {
            Resolve(null);
        }

        /// <summary>
        /// Follows next, or resolves when there is none.
        /// </summary>
        internal void Adopt(IPromise next)
        {
            if (next == null)
            {
                Resolve();
                return;
            }
            next.Done(Resolve, Reject);
        }

        void IPromise.Done(Action onResolved, Action<Exception> onRejected)
        {
            Done(resolved => onResolved(), onRejected);
        }

        public static IPromise All(IEnumerable<IPromise> promises)
        {
            return Untyped(Promise<object>.All(promises.Select(Typed)));
        }

        public static IPromise Race(IEnumerable<IPromise> promises)
        {
            return Untyped(Promise<object>.Race(promises.Select(Typed)));
        }

        private static IPromise<object> Typed(IPromise promise)
        {
            Promise result = new Promise();
            result.Adopt(promise);
            return result;
        }

        private static IPromise Untyped<TValue>(IPromise<TValue> promise)
        {
            Promise result = new Promise();
            promise.Done(resolved => result.Resolve(), result.Reject);
            return result;
        }
    }
}
