/*
 * Minimal multicast events. Each wraps a delegate that starts as an empty no-op, so Invoke never
 * meets a null delegate, even after every listener is removed.
 */
using System;

namespace _Scripts.GameState
{
    /// <summary>
    /// Evt&lt;T&gt; is a separate type, not derived from Evt.
    /// </summary>
    public class Evt
    {
        Action action = delegate { };
        /// <summary>
        /// Adding the same listener twice makes it run twice, and each removal takes out one
        /// registration.
        /// </summary>
        public void AddListener(Action listener) => action += listener;
        public void RemoveListener(Action listener) => action -= listener;
        public void Invoke() => action();
    }

    public class Evt<T>
    {
        Action<T> action = delegate { };
        public void AddListener(Action<T> listener) => action += listener;
        public void RemoveListener(Action<T> listener) => action -= listener;
        public void Invoke(T value) => action(value);
    }
}
