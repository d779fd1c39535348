/*
 * Makes Unity's ReflectionProbeUsage enum available to Lua. __Register puts each member name, as
 * an int, and a __CastFrom function into the type's class table. __CastFrom converts its first
 * argument, a number or a member name, into a ReflectionProbeUsage and pushes it through the
 * ObjectTranslator found in the pool for the calling Lua state.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class UnityEngineRenderingReflectionProbeUsageWrap 
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(UnityEngine.Rendering.ReflectionProbeUsage), L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(typeof(UnityEngine.Rendering.ReflectionProbeUsage), L, translator, null, null,
			    null, null,  null);

		    Utils.BeginClassRegister(typeof(UnityEngine.Rendering.ReflectionProbeUsage), L, null, 5, 0, 0);
			// Each constant goes in as its int value rather than as a ReflectionProbeUsage. An
			// enum member added later needs a line here and a branch in __CastFrom.
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Off", (int)UnityEngine.Rendering.ReflectionProbeUsage.Off);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "BlendProbes", (int)UnityEngine.Rendering.ReflectionProbeUsage.BlendProbes);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "BlendProbesAndSkybox", (int)UnityEngine.Rendering.ReflectionProbeUsage.BlendProbesAndSkybox);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Simple", (int)UnityEngine.Rendering.ReflectionProbeUsage.Simple);
            
			
			// Gives Lua code a way to turn numbers or names into real ReflectionProbeUsage values.
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UnityEngine.Rendering.ReflectionProbeUsage), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {

				// The integer is cast directly with no check against the named members. For
				// example, 9 becomes (ReflectionProbeUsage)9 and is still pushed.
				translator.PushUnityEngineRenderingReflectionProbeUsage(L, (UnityEngine.Rendering.ReflectionProbeUsage)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Checks run top to bottom and stop at the first match. For example, "Simple"
                // falls through three tests before matching the last branch.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Off"))
				{
				    translator.PushUnityEngineRenderingReflectionProbeUsage(L, UnityEngine.Rendering.ReflectionProbeUsage.Off);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BlendProbes"))
				{
				    translator.PushUnityEngineRenderingReflectionProbeUsage(L, UnityEngine.Rendering.ReflectionProbeUsage.BlendProbes);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BlendProbesAndSkybox"))
				{
				    translator.PushUnityEngineRenderingReflectionProbeUsage(L, UnityEngine.Rendering.ReflectionProbeUsage.BlendProbesAndSkybox);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Simple"))
				{
				    translator.PushUnityEngineRenderingReflectionProbeUsage(L, UnityEngine.Rendering.ReflectionProbeUsage.Simple);
				}
				else
				{
					// A string that names no member ends the call with a Lua error and pushes
					// nothing.
					return LuaAPI.luaL_error(L, "invalid string for UnityEngine.Rendering.ReflectionProbeUsage!");
				}
            }
			else
			{
                // Rejects every type other than number and string, such as nil, booleans and
                // tables.
                return LuaAPI.luaL_error(L, "invalid lua type for UnityEngine.Rendering.ReflectionProbeUsage! Expect number or string, got + " + lua_type);
			}
            // Exactly one value has been pushed when control gets here.
            return 1;
        }
		
		
		
		
    }
}
