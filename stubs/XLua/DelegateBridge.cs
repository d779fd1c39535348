// Replacement for the Lua runtime's bridge from a Lua function to C# delegates, written from
// its callers on KeraLua (Lua 5.4). It is not the original runtime.
namespace XLua
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using LuaAPI = XLua.LuaDLL.Lua;

    public class DelegateBridge : LuaBase
    {
        public static bool Gen_Flag = false;

        protected int errorFuncRef;

        private readonly Dictionary<Type, Delegate> delegates = new Dictionary<Type, Delegate>();

        public DelegateBridge(int reference, LuaEnv luaenv)
            : base(reference, luaenv)
        {
            errorFuncRef = luaenv.errorFuncRef;
        }

        /// <summary>
        /// Runs lua_pcall; on a Lua error it sets the stack back below the error handler and
        /// throws LuaException with the Lua message.
        /// </summary>
        public void PCall(IntPtr L, int nArgs, int nResults, int errFunc)
        {
            if (LuaAPI.lua_pcall(L, nArgs, nResults, errFunc) != 0)
            {
                string message = LuaAPI.lua_tostring(L, -1);
                LuaAPI.lua_settop(L, errFunc - 1);
                throw new LuaException(message);
            }
        }

        public virtual Delegate GetDelegateByType(Type type)
        {
            return null;
        }

        /// <summary>
        /// One delegate per type: the generated one where GetDelegateByType has it, else one built
        /// here that calls the Lua function through Invoke.
        /// </summary>
        internal Delegate GetDelegate(Type type)
        {
            Delegate result;
            if (!delegates.TryGetValue(type, out result))
            {
                result = GetDelegateByType(type) ?? Build(type);
                delegates[type] = result;
            }
            return result;
        }

        private Delegate Build(Type type)
        {
            MethodInfo invoke = type.GetMethod("Invoke");
            ParameterExpression[] parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression call = Expression.Call(
                Expression.Constant(this),
                typeof(DelegateBridge).GetMethod(nameof(Invoke), BindingFlags.NonPublic | BindingFlags.Instance),
                Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object)))),
                Expression.Constant(invoke.ReturnType));
            if (invoke.ReturnType != typeof(void))
            {
                call = Expression.Convert(call, invoke.ReturnType);
            }
            return Expression.Lambda(type, call, parameters).Compile();
        }

        private object Invoke(object[] args, Type returnType)
        {
            IntPtr L = luaEnv.rawL;
            ObjectTranslator translator = luaEnv.translator;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            foreach (object arg in args)
            {
                translator.PushAny(L, arg);
            }
            PCall(L, args.Length, 1, errFunc);
            object result = null;
            if (returnType != typeof(void))
            {
                result = translator.GetObject(L, errFunc + 1, returnType);
                if (result == null && returnType.IsValueType)
                {
                    result = Activator.CreateInstance(returnType);
                }
            }
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }
    }
}
