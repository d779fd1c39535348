/*
 * Exposes PhysicsConvertor to Lua through xLua. __Register installs a constructor callback and a
 * static Raycast function on the class table. Each callback converts Lua stack arguments to C#
 * values, calls through, and pushes the result back. Exceptions become Lua errors instead of
 * escaping the callback.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;

    public class PhysicsConvertorWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(PhysicsConvertor);
            // No instance methods, getters, setters or metamethods are registered, so the
            // object-side counts are all zero.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Raycast", _m_Raycast_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                // A stack height of one means only the class itself was passed, so the constructor
                // takes no arguments and any other count is rejected.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    PhysicsConvertor convertor = new PhysicsConvertor();
                    translator.Push(L, convertor);
                    return 1;
                }
                return LuaDLL.Lua.luaL_error(L, "invalid arguments to PhysicsConvertor constructor!");
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Raycast_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Ray ray;
                // The static call has no self argument, so the Ray is read from slot 1.
                translator.Get(L, 1, out ray);
                RaycastHit hit = PhysicsConvertor.Raycast(ray);
                translator.Push(L, hit);
                // One value, the RaycastHit, is returned to Lua.
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }
    }
}
