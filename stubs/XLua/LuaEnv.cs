// Replacement for the Lua runtime's environment, written from its callers on KeraLua (Lua 5.4).
// It is not the original runtime.
namespace XLua
{
    using System;
    using System.Text;
    using KeraLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    public class LuaEnv : IDisposable
    {
        internal const string WrapKey = "xlua.wrap";
        internal const string IndexKey = "xlua.index";

        // Returns the error handler, the namespace builder of CS, the instance lookup that the
        // object metatables use, and the wrapper that raises the errors C# functions report.
        private const string Bootstrap = @"
local error, rawget, rawset, setmetatable = error, rawget, rawset, setmetatable
local function check(ok, ...)
    if ok then return ... end
    error((...), 0)
end
local function wrap(f)
    return function(...) return check(f(...)) end
end
local function index(methods, getters)
    return function(obj, key)
        local method = rawget(methods, key)
        if method ~= nil then return method end
        local getter = rawget(getters, key)
        if getter ~= nil then return getter(obj) end
    end
end
local function namespace(import, prefix)
    return setmetatable({}, {__index = function(space, key)
        local name = prefix .. key
        local found = import(name)
        if found == true then found = namespace(import, name .. '.') end
        rawset(space, key, found)
        return found
    end})
end
return tostring, namespace, index, wrap";

        public delegate byte[] CustomLoader(ref string filepath);

        public IntPtr rawL;
        public ObjectTranslator translator;
        public int errorFuncRef;

        private KeraLua.Lua state;

        public LuaEnv()
        {
            state = new KeraLua.Lua();
            state.Encoding = Encoding.UTF8;
            rawL = state.Handle;
            state.LoadString(Bootstrap, "bootstrap");
            state.PCall(0, 4, 0);
            state.SetField((int)LuaRegistry.Index, WrapKey);
            state.SetField((int)LuaRegistry.Index, IndexKey);
            translator = new ObjectTranslatorExtensions(this, rawL);
            ObjectTranslatorPool.Instance.Add(rawL, translator);
            LuaAPI.lua_pushcsfunction(rawL, ObjectTranslator.ImportType);
            state.PushString("");
            state.PCall(2, 1, 0);
            state.SetGlobal("CS");
            errorFuncRef = state.Ref(LuaRegistry.Index);
            state.PushGlobalTable();
            Global = new LuaTable(state.Ref(LuaRegistry.Index), this);
        }

        public LuaTable Global { get; }

        /// <summary>
        /// Runs the chunk and returns its results; a Lua error becomes a LuaException with Lua's
        /// message.
        /// </summary>
        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            int oldTop = state.GetTop();
            state.RawGetInteger(LuaRegistry.Index, errorFuncRef);
            int errFunc = oldTop + 1;
            if (state.LoadString(chunk, chunkName) != LuaStatus.OK || state.PCall(0, -1, errFunc) != LuaStatus.OK)
            {
                string message = state.ToString(-1, false);
                state.SetTop(oldTop);
                throw new LuaException(message);
            }
            object[] results = new object[state.GetTop() - errFunc];
            for (int i = 0; i < results.Length; i++)
            {
                results[i] = translator.GetObject(rawL, errFunc + 1 + i, typeof(object));
            }
            state.SetTop(oldTop);
            return results;
        }

        /// <summary>
        /// xLua's Dispose throws InvalidOperationException while a C# delegate still holds a Lua
        /// function. This stub closes the state regardless, so the tests can dispose with live
        /// delegates.
        /// </summary>
        public void Dispose()
        {
            if (state == null)
            {
                return;
            }
            state.Close();
            ObjectTranslatorPool.Instance.Remove(rawL);
            state = null;
        }
    }
}
