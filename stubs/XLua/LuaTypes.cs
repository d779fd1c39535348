// Replacement for small types of the Lua runtime that the wraps name (Lua's type numbers, the
// callback attribute, the error type), written from their uses. It is not the original runtime.
namespace XLua
{
    using System;

    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8
    }

    /// <summary>
    /// Marks a C# function that Lua calls back; .NET needs no more than the mark.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; }
    }

    public class LuaException : Exception
    {
        public LuaException(string message)
            : base(message)
        {
        }
    }
}
