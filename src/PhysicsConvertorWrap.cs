namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;

    /// <summary>
    /// Lua binding for PhysicsConvertor: a constructor and one static Raycast function; no instance
    /// members are exposed.
    /// </summary>
    public class PhysicsConvertorWrap
    {
        public static void __Register(IntPtr L)
        {
            object translator = ObjectTranslatorPool.Instance.Find(L);
            Type argType = typeof(PhysicsConvertor);
            ObjectTranslator translator2 = null;
            if (translator is ObjectTranslator)
            {
                translator2 = translator as ObjectTranslator;
            }
            else
            {
                translator2 = translator as ObjectTranslator;
            }
            // Zero instance methods, getters and setters are registered, so the object table stays
            // empty.
            Utils.BeginObjectRegister(argType, L, translator2, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(argType, L, translator2, null, null, null, null, null);
            // The 2 and the single RegisterFunc call after it must agree on the class-table slot
            // count; adding a static function means raising it.
            Utils.BeginClassRegister(argType, L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, -4, "Raycast", _m_Raycast_xlua_st_);
            Utils.EndClassRegister(argType, L, translator2);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                int num = LuaDLL.Lua.lua_gettop(L);
                // When Lua calls a class table, the class itself arrives as argument 1, so a count
                // of exactly 1 means the call passed no user arguments.
                if (num == 1)
                {
                    PhysicsConvertor convertor;
                    object translator = ObjectTranslatorPool.Instance.Find(L);
                    if (translator is ObjectTranslator)
                    {
                        convertor = new PhysicsConvertor();
                        (translator as ObjectTranslator).Push(L, convertor);
                        return 1;
                    }
                    convertor = new PhysicsConvertor();
                    (translator as ObjectTranslator).Push(L, convertor);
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
                object translator = ObjectTranslatorPool.Instance.Find(L);
                ObjectTranslator translator2 = null;
                if (translator is ObjectTranslator)
                {
                    translator2 = translator as ObjectTranslator;
                }
                else
                {
                    translator2 = translator as ObjectTranslator;
                }
                Ray ray;
                // The ray is read from stack slot 1, because this function is registered as static
                // and receives no self argument.
                translator2.Get(L, 1, out ray);
                // A miss is not an error; whatever RaycastHit PhysicsConvertor returns is pushed
                // back unchanged.
                RaycastHit hit = PhysicsConvertor.Raycast(ray);
                if (translator is ObjectTranslator)
                {
                    (translator as ObjectTranslator).Push(L, hit);
                    return 1;
                }
                translator2.Push(L, hit);
                return 1;
            }
            catch (Exception exception)
            {
                // Every C# exception is turned into a Lua error, so it never crosses the native
                // call boundary.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }
    }
}
