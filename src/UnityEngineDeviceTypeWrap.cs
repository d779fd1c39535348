/*
 * Exposes UnityEngine.DeviceType to Lua as a class table that holds each member under its own
 * name, plus __CastFrom, which converts a number or a member-name string into the enum. __Register
 * fills that table for a given Lua state, and Lua calls __CastFrom later. Both methods fetch the
 * state's translator from the shared pool, and that translator pushes every enum value onto the
 * Lua stack.
 */
#pragma warning disable CS0105
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class UnityEngineDeviceTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UnityEngine.DeviceType);
			// All-zero counts leave the object side empty, because enum values expose no methods
			// or properties to Lua.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 5 equals the entries added below: four members plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 5, 0, 0);
		    // CLS_GLOBAL_IDX indexes the class table left on the stack by BeginClassRegister, and is
		    // valid only until EndClassRegister.
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Unknown", UnityEngine.DeviceType.Unknown);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Handheld", UnityEngine.DeviceType.Handheld);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Console", UnityEngine.DeviceType.Console);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Desktop", UnityEngine.DeviceType.Desktop);
            Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The type is checked without coercion, so the string "2" goes to the name tests and
            // fails there instead of being cast.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // There is no range check here: any integer becomes a DeviceType, even one that
                // equals no member.
                translator.PushUnityEngineDeviceType(L, (UnityEngine.DeviceType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "Unknown"))
                {
                    translator.PushUnityEngineDeviceType(L, UnityEngine.DeviceType.Unknown);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Handheld"))
                {
                    translator.PushUnityEngineDeviceType(L, UnityEngine.DeviceType.Handheld);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Console"))
                {
                    translator.PushUnityEngineDeviceType(L, UnityEngine.DeviceType.Console);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Desktop"))
                {
                    translator.PushUnityEngineDeviceType(L, UnityEngine.DeviceType.Desktop);
                }
                else 
                {
                    // The string equals none of the four names, and nothing has been pushed.
                    return LuaAPI.luaL_error(L, "invalid string for UnityEngine.DeviceType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for UnityEngine.DeviceType! Expect number or string, got + " + lua_type);
            }

            // One result, the pushed enum value, goes back to Lua.
            return 1;
        }
		
		
    }
}
