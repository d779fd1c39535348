// Replacement for the Lua runtime's native API that the wraps and the delegate bridge call,
// written from those calls on KeraLua (Lua 5.4). It is not the original runtime.
namespace XLua.LuaDLL
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using KeraLua;

    public delegate int lua_CSFunction(IntPtr L);

    public static class Lua
    {
        // The message luaL_error recorded; the entry raises it on the Lua side.
        [ThreadStatic]
        private static string pendingError;

        private static readonly List<lua_CSFunction> functions = new List<lua_CSFunction>();
        private static readonly Dictionary<lua_CSFunction, int> functionIndices = new Dictionary<lua_CSFunction, int>();
        private static readonly LuaFunction entry = Entry;

        internal static KeraLua.Lua GetState(IntPtr L)
        {
            KeraLua.Lua state = KeraLua.Lua.FromIntPtr(L);
            state.Encoding = Encoding.UTF8;
            return state;
        }

        public static int lua_gettop(IntPtr L)
        {
            return GetState(L).GetTop();
        }

        public static void lua_settop(IntPtr L, int newTop)
        {
            GetState(L).SetTop(newTop);
        }

        public static LuaTypes lua_type(IntPtr L, int index)
        {
            return (LuaTypes)(int)GetState(L).Type(index);
        }

        public static int xlua_tointeger(IntPtr L, int index)
        {
            return (int)GetState(L).ToInteger(index);
        }

        public static double lua_tonumber(IntPtr L, int index)
        {
            return GetState(L).ToNumber(index);
        }

        public static bool lua_toboolean(IntPtr L, int index)
        {
            return GetState(L).ToBoolean(index);
        }

        public static string lua_tostring(IntPtr L, int index)
        {
            return GetState(L).ToString(index, false);
        }

        public static byte[] lua_tobytes(IntPtr L, int index)
        {
            return GetState(L).ToBuffer(index, false);
        }

        public static bool xlua_is_eq_str(IntPtr L, int index, string str)
        {
            KeraLua.Lua state = GetState(L);
            return state.Type(index) == LuaType.String && state.ToString(index, false) == str;
        }

        public static void xlua_pushinteger(IntPtr L, int value)
        {
            GetState(L).PushInteger(value);
        }

        public static void lua_pushnumber(IntPtr L, double value)
        {
            GetState(L).PushNumber(value);
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            GetState(L).PushBoolean(value);
        }

        public static void lua_pushstring(IntPtr L, string value)
        {
            GetState(L).PushString(value);
        }

        public static int lua_pcall(IntPtr L, int nArgs, int nResults, int errfunc)
        {
            return (int)GetState(L).PCall(nArgs, nResults, errfunc);
        }

        /// <summary>
        /// Pushes the error handler and then the referenced function, and returns the handler's
        /// stack index.
        /// </summary>
        public static int pcall_prepare(IntPtr L, int errorFuncRef, int reference)
        {
            KeraLua.Lua state = GetState(L);
            state.RawGetInteger(LuaRegistry.Index, errorFuncRef);
            int errFunc = state.GetTop();
            state.RawGetInteger(LuaRegistry.Index, reference);
            return errFunc;
        }

        /// <summary>
        /// Records the message and returns. A longjmp out of C# frames would abort .NET, so the
        /// entry that called the C# function raises the error once it has returned.
        /// </summary>
        public static int luaL_error(IntPtr L, string message)
        {
            pendingError = message;
            return 0;
        }

        /// <summary>
        /// Pushes a C# function as a Lua function. Each call goes through the entry, which raises
        /// a recorded error, or a C# exception that escaped, as a Lua error.
        /// </summary>
        public static void lua_pushcsfunction(IntPtr L, lua_CSFunction function)
        {
            int index;
            lock (functions)
            {
                if (!functionIndices.TryGetValue(function, out index))
                {
                    index = functions.Count;
                    functions.Add(function);
                    functionIndices.Add(function, index);
                }
            }
            KeraLua.Lua state = GetState(L);
            state.GetField(LuaRegistry.Index, LuaEnv.WrapKey);
            state.PushInteger(index);
            state.PushCClosure(entry, 1);
            state.PCall(1, 1, 0);
        }

        private static int Entry(IntPtr L)
        {
            KeraLua.Lua state = GetState(L);
            lua_CSFunction function;
            lock (functions)
            {
                function = functions[(int)state.ToInteger(KeraLua.Lua.UpValueIndex(1))];
            }
            pendingError = null;
            int results;
            try
            {
                results = function(L);
            }
            catch (Exception exception)
            {
                pendingError = "c# exception:" + exception;
                results = 0;
            }
            if (pendingError != null)
            {
                state.PushBoolean(false);
                state.PushString(pendingError);
                pendingError = null;
                return 2;
            }
            state.PushBoolean(true);
            state.Insert(-results - 1);
            return results + 1;
        }
    }
}
