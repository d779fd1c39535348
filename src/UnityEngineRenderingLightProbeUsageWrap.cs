/*
 * Exposes Unity's LightProbeUsage enum to Lua. __Register adds each member name with its int
 * value, plus a __CastFrom function, to the type's class table. __CastFrom takes argument 1,
 * either a number or a member name, and pushes the matching LightProbeUsage through the translator
 * pooled for that Lua state.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class UnityEngineRenderingLightProbeUsageWrap 
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(UnityEngine.Rendering.LightProbeUsage), L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(typeof(UnityEngine.Rendering.LightProbeUsage), L, translator, null, null,
			    null, null,  null);

		    Utils.BeginClassRegister(typeof(UnityEngine.Rendering.LightProbeUsage), L, null, 5, 0, 0);
			// The constants are stored as int values, not as LightProbeUsage objects. A member
			// added to the enum needs both a line here and a branch in __CastFrom.
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Off", (int)UnityEngine.Rendering.LightProbeUsage.Off);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "BlendProbes", (int)UnityEngine.Rendering.LightProbeUsage.BlendProbes);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UseProxyVolume", (int)UnityEngine.Rendering.LightProbeUsage.UseProxyVolume);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "CustomProvided", (int)UnityEngine.Rendering.LightProbeUsage.CustomProvided);
            
			
			// Makes the conversion callable from Lua through the type's class table.
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UnityEngine.Rendering.LightProbeUsage), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {

				// A number is cast without any range check. For example, 7 yields
				// (LightProbeUsage)7 even if no member has that value.
				translator.PushUnityEngineRenderingLightProbeUsage(L, (UnityEngine.Rendering.LightProbeUsage)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tested in order and the first match wins. For example,
                // "UseProxyVolume" fails the first two tests and hits the third.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Off"))
				{
				    translator.PushUnityEngineRenderingLightProbeUsage(L, UnityEngine.Rendering.LightProbeUsage.Off);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BlendProbes"))
				{
				    translator.PushUnityEngineRenderingLightProbeUsage(L, UnityEngine.Rendering.LightProbeUsage.BlendProbes);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "UseProxyVolume"))
				{
				    translator.PushUnityEngineRenderingLightProbeUsage(L, UnityEngine.Rendering.LightProbeUsage.UseProxyVolume);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "CustomProvided"))
				{
				    translator.PushUnityEngineRenderingLightProbeUsage(L, UnityEngine.Rendering.LightProbeUsage.CustomProvided);
				}
				else
				{
					// An unknown name raises a Lua error, so only the four listed names are
					// accepted as strings.
					return LuaAPI.luaL_error(L, "invalid string for UnityEngine.Rendering.LightProbeUsage!");
				}
            }
			else
			{
                // Types other than number and string, such as nil or a table, are rejected, and
                // the message names the LuaTypes value.
                return LuaAPI.luaL_error(L, "invalid lua type for UnityEngine.Rendering.LightProbeUsage! Expect number or string, got + " + lua_type);
			}
            // One result, the pushed enum value, goes back to Lua.
            return 1;
        }
		
		
		
		
    }
}
