// Replacement for the Lua runtime's registration helpers that the wraps call, written from those
// calls on KeraLua (Lua 5.4). It is not the original runtime.
namespace XLua
{
    using System;
    using KeraLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    public static class Utils
    {
        // Object side, in stack order: metatable, methods, getters, setters.
        public const int OBJ_META_IDX = -4;
        public const int METHOD_IDX = -3;
        public const int GETTER_IDX = -2;

        // Class side: the class table, then its metatable, getters and setters.
        public const int CLS_IDX = -4;
        public const int CLS_GLOBAL_IDX = -4;

        /// <summary>
        /// Pushes the metatable, method, getter and setter tables; the counts are size hints.
        /// </summary>
        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count, int getter_count, int setter_count, int type_id = -1)
        {
            KeraLua.Lua state = LuaAPI.GetState(L);
            state.CreateTable(0, meta_count);
            state.CreateTable(0, method_count);
            state.CreateTable(0, getter_count);
            state.CreateTable(0, setter_count);
        }

        /// <summary>
        /// Makes the metatable look a key up in the methods, then the getters, and keeps it as
        /// type's. Every wrap passes null for the five trailing arguments.
        /// </summary>
        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, params object[] unused)
        {
            KeraLua.Lua state = LuaAPI.GetState(L);
            state.PushString("__index");
            state.GetField(LuaRegistry.Index, LuaEnv.IndexKey);
            state.PushCopy(-5);
            state.PushCopy(-5);
            state.PCall(2, 1, 0);
            state.RawSet(-6);
            state.PushCopy(-4);
            ObjectTranslator.SetObjectMetamethods(L);
            translator.SetMetatable(type, state.Ref(LuaRegistry.Index));
            state.Pop(4);
        }

        /// <summary>
        /// Pushes the class table, its metatable, getters and setters; calling the class table
        /// calls creator.
        /// </summary>
        public static void BeginClassRegister(Type type, IntPtr L, LuaDLL.lua_CSFunction creator, int class_field_count, int static_getter_count, int static_setter_count)
        {
            KeraLua.Lua state = LuaAPI.GetState(L);
            state.CreateTable(0, class_field_count);
            state.NewTable();
            state.CreateTable(0, static_getter_count);
            state.CreateTable(0, static_setter_count);
            if (creator != null)
            {
                RegisterFunc(L, -3, "__call", creator);
            }
        }

        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            KeraLua.Lua state = LuaAPI.GetState(L);
            state.PushCopy(-3);
            state.SetMetaTable(-5);
            state.PushCopy(-4);
            translator.SetClassTable(type, state.Ref(LuaRegistry.Index));
            state.Pop(4);
        }

        public static void RegisterFunc(IntPtr L, int idx, string name, LuaDLL.lua_CSFunction func)
        {
            LuaAPI.lua_pushstring(L, name);
            LuaAPI.lua_pushcsfunction(L, func);
            LuaAPI.GetState(L).RawSet(idx - 2);
        }

        public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
        {
            LuaAPI.lua_pushstring(L, name);
            translator.PushAny(L, obj);
            LuaAPI.GetState(L).RawSet(idx - 2);
        }
    }
}
