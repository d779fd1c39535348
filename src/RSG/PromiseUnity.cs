namespace RSG
{
    using System;

    /// <summary>
    /// A promise of a loaded Unity object, which the extensions in PromiseExtensions convert for a
    /// Lua callback.
    /// </summary>
    public class PromiseUnity : Promise<UnityEngine.Object>
    {
        public PromiseUnity(Action<Action<UnityEngine.Object>, Action<Exception>> resolver)
            : base(resolver)
        {
        }
    }
}
