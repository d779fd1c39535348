// Replacement for the Lua runtime's references to Lua values (LuaBase, LuaTable), written from
// their callers on KeraLua (Lua 5.4). It is not the original runtime.
namespace XLua
{
    using System;
    using KeraLua;

    /// <summary>
    /// A Lua value kept in the registry; pushing it pushes that very value.
    /// </summary>
    public abstract class LuaBase
    {
        protected int luaReference;
        protected LuaEnv luaEnv;

        protected LuaBase(int reference, LuaEnv luaenv)
        {
            luaReference = reference;
            luaEnv = luaenv;
        }

        internal void Push(IntPtr L)
        {
            LuaDLL.Lua.GetState(L).RawGetInteger(LuaRegistry.Index, luaReference);
        }
    }

    public class LuaTable : LuaBase
    {
        public LuaTable(int reference, LuaEnv luaenv)
            : base(reference, luaenv)
        {
        }

        public T Get<T>(string key)
        {
            KeraLua.Lua state = LuaDLL.Lua.GetState(luaEnv.rawL);
            Push(luaEnv.rawL);
            state.PushString(key);
            state.RawGet(-2);
            T value;
            luaEnv.translator.Get(luaEnv.rawL, -1, out value);
            state.Pop(2);
            return value;
        }

        public void Set(string key, object value)
        {
            KeraLua.Lua state = LuaDLL.Lua.GetState(luaEnv.rawL);
            Push(luaEnv.rawL);
            state.PushString(key);
            luaEnv.translator.Push(luaEnv.rawL, value);
            state.RawSet(-3);
            state.Pop(1);
        }
    }
}
