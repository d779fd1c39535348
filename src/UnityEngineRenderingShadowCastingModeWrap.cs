/*
 * Exposes Unity's ShadowCastingMode enum to Lua. __Register fills the type's class table with the
 * four member names as int values and adds __CastFrom. __CastFrom reads argument 1, a number or a
 * name, and pushes the matching ShadowCastingMode using the ObjectTranslator pooled for that Lua
 * state.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class UnityEngineRenderingShadowCastingModeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(UnityEngine.Rendering.ShadowCastingMode), L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(typeof(UnityEngine.Rendering.ShadowCastingMode), L, translator, null, null,
			    null, null,  null);

		    Utils.BeginClassRegister(typeof(UnityEngine.Rendering.ShadowCastingMode), L, null, 5, 0, 0);
			// Values are registered as ints, not ShadowCastingMode objects. Adding an enum member
			// means adding a line here and a branch in __CastFrom.
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Off", (int)UnityEngine.Rendering.ShadowCastingMode.Off);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "On", (int)UnityEngine.Rendering.ShadowCastingMode.On);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "TwoSided", (int)UnityEngine.Rendering.ShadowCastingMode.TwoSided);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ShadowsOnly", (int)UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly);
            
			
			// Registers the conversion function alongside the constants in the class table.
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UnityEngine.Rendering.ShadowCastingMode), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {

				// Numbers are cast unchecked. For example, 12 turns into (ShadowCastingMode)12
				// whether or not a member has that value.
				translator.PushUnityEngineRenderingShadowCastingMode(L, (UnityEngine.Rendering.ShadowCastingMode)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The first matching name wins. For example, "ShadowsOnly" is reached only after
                // the Off, On and TwoSided tests fail.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Off"))
				{
				    translator.PushUnityEngineRenderingShadowCastingMode(L, UnityEngine.Rendering.ShadowCastingMode.Off);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "On"))
				{
				    translator.PushUnityEngineRenderingShadowCastingMode(L, UnityEngine.Rendering.ShadowCastingMode.On);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "TwoSided"))
				{
				    translator.PushUnityEngineRenderingShadowCastingMode(L, UnityEngine.Rendering.ShadowCastingMode.TwoSided);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ShadowsOnly"))
				{
				    translator.PushUnityEngineRenderingShadowCastingMode(L, UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly);
				}
				else
				{
					// An unrecognised name raises a Lua error instead of returning a value.
					return LuaAPI.luaL_error(L, "invalid string for UnityEngine.Rendering.ShadowCastingMode!");
				}
            }
			else
			{
                // Any type other than number or string fails here, and the message appends the
                // LuaTypes name.
                return LuaAPI.luaL_error(L, "invalid lua type for UnityEngine.Rendering.ShadowCastingMode! Expect number or string, got + " + lua_type);
			}
            // Reports the single pushed enum value as the result.
            return 1;
        }
		
		
		
		
    }
}
