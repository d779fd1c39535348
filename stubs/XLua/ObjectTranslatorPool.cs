// Replacement for the Lua runtime's map from Lua states to their translators, written from its
// callers. It is not the original runtime.
namespace XLua
{
    using System;
    using System.Collections.Generic;

    public class ObjectTranslatorPool
    {
        private readonly Dictionary<IntPtr, ObjectTranslator> translators = new Dictionary<IntPtr, ObjectTranslator>();

        public static ObjectTranslatorPool Instance { get; } = new ObjectTranslatorPool();

        public void Add(IntPtr L, ObjectTranslator translator)
        {
            lock (translators)
            {
                translators[L] = translator;
            }
        }

        /// <summary>
        /// Finds the translator of L's main state, so a coroutine finds it too.
        /// </summary>
        public ObjectTranslator Find(IntPtr L)
        {
            IntPtr main = LuaDLL.Lua.GetState(L).MainThread.Handle;
            lock (translators)
            {
                ObjectTranslator translator;
                return translators.TryGetValue(main, out translator) ? translator : null;
            }
        }

        public void Remove(IntPtr L)
        {
            lock (translators)
            {
                translators.Remove(L);
            }
        }
    }
}
