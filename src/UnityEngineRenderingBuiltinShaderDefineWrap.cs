/*
 * Makes UnityEngine.Rendering.BuiltinShaderDefine usable from Lua. __Register sets up an empty
 * object side, because the enum carries no instance members. It then fills the class table with
 * all 28 members under their own names and adds __CastFrom. Lua code reads constants from that
 * table, or calls __CastFrom to turn an integer or a member-name string into the enum. Both
 * methods fetch the state's translator from the shared pool, and every enum value reaches Lua
 * through that translator's push method.
 */
#pragma warning disable CS0105
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no fields; everything it sets up lives in the Lua state and in the translator bound to
    /// that state.
    /// </summary>
    public class UnityEngineRenderingBuiltinShaderDefineWrap
    {
        /// <summary>
        /// Runs two paired phases, object side first and class side second. Each phase is opened
        /// with a Begin call and closed with its End call, and all constant and function
        /// registrations belong inside the class phase.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// This is the translator bound to this Lua state; RegisterObject uses it to push each
			// enum value.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UnityEngine.Rendering.BuiltinShaderDefine);
			// All-zero counts leave the object side empty, as the enum values expose no methods,
			// getters or setters to Lua.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			// Passes no handlers, which matches the empty object side opened just above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 29 equals the entries registered below: 28 enum members plus __CastFrom. Adding
		    // or removing a member means changing both this count and the list.
		    Utils.BeginClassRegister(type, L, null, 29, 0, 0);
		    // CLS_GLOBAL_IDX is a stack-relative index that reaches the class table while
		    // BeginClassRegister's pushes are still on the stack. It holds only between Begin and
		    // EndClassRegister, and anything else pushed in between would make it point at the
		    // wrong slot.
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_NO_DXT5nm", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_NO_DXT5nm);
		    // Each call pushes the value through the translator and stores it in the class table
		    // under the string key, so the key text is exactly what Lua indexes with.
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_NO_RGBM", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_NO_RGBM);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_USE_NATIVE_HDR", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_USE_NATIVE_HDR);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_ENABLE_REFLECTION_BUFFERS", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_ENABLE_REFLECTION_BUFFERS);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_FRAMEBUFFER_FETCH_AVAILABLE", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_FRAMEBUFFER_FETCH_AVAILABLE);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_ENABLE_NATIVE_SHADOW_LOOKUPS", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_ENABLE_NATIVE_SHADOW_LOOKUPS);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_METAL_SHADOWS_USE_POINT_FILTERING", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_METAL_SHADOWS_USE_POINT_FILTERING);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_NO_CUBEMAP_ARRAY", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_NO_CUBEMAP_ARRAY);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_NO_SCREENSPACE_SHADOWS", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_NO_SCREENSPACE_SHADOWS);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_USE_DITHER_MASK_FOR_ALPHABLENDED_SHADOWS", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_USE_DITHER_MASK_FOR_ALPHABLENDED_SHADOWS);
		    // These three keys differ only in their final digit; each is a separate entry, and Lua
		    // must use the full key.
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_PBS_USE_BRDF1", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_PBS_USE_BRDF1);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_PBS_USE_BRDF2", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_PBS_USE_BRDF2);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_PBS_USE_BRDF3", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_PBS_USE_BRDF3);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_NO_FULL_STANDARD_SHADER", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_NO_FULL_STANDARD_SHADER);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_SPECCUBE_BOX_PROJECTION", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_SPECCUBE_BOX_PROJECTION);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_SPECCUBE_BLENDING", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_SPECCUBE_BLENDING);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_ENABLE_DETAIL_NORMALMAP", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_ENABLE_DETAIL_NORMALMAP);
		    // The two SHADER_API keys carry no UNITY_ prefix, because the keys copy the member
		    // names exactly, prefix or not.
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "SHADER_API_MOBILE", UnityEngine.Rendering.BuiltinShaderDefine.SHADER_API_MOBILE);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "SHADER_API_DESKTOP", UnityEngine.Rendering.BuiltinShaderDefine.SHADER_API_DESKTOP);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_HARDWARE_TIER1", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_HARDWARE_TIER1);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_HARDWARE_TIER2", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_HARDWARE_TIER2);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_HARDWARE_TIER3", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_HARDWARE_TIER3);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_COLORSPACE_GAMMA", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_COLORSPACE_GAMMA);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_LIGHT_PROBE_PROXY_VOLUME", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_LIGHT_PROBE_PROXY_VOLUME);
		    // The keys here and the strings tested in __CastFrom list the same 28 names in the
		    // same order. A name added to one list and not the other makes the table and the
		    // converter disagree.
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_HALF_PRECISION_FRAGMENT_SHADER_REGISTERS", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_HALF_PRECISION_FRAGMENT_SHADER_REGISTERS);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_LIGHTMAP_DLDR_ENCODING", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_LIGHTMAP_DLDR_ENCODING);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_LIGHTMAP_RGBM_ENCODING", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_LIGHTMAP_RGBM_ENCODING);
		    // This is the last registered constant. The class table is still at CLS_GLOBAL_IDX, so
		    // __CastFrom can still be added to it.
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "UNITY_LIGHTMAP_FULL_HDR", UnityEngine.Rendering.BuiltinShaderDefine.UNITY_LIGHTMAP_FULL_HDR);
            // Stored as a function next to the constants, so Lua calls it through the class table
            // rather than through an enum value.
            Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
            
			// Pops what BeginClassRegister left on the stack. Every registration must come before
			// this call, because CLS_GLOBAL_IDX no longer refers to the class table afterwards.
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// The attribute lets native Lua call this static method as a C function on AOT-compiled
		/// platforms. The method takes the Lua state and returns how many results it pushed.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    // Lua passes only the state pointer, so the translator is looked up again here rather
		    // than carried over from __Register.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The branch follows the actual Lua type with no coercion. The string "3" is
            // LUA_TSTRING, so it goes to the name comparisons and ends in the invalid-string error
            // rather than the cast.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast with no range check, so any integer yields a
                // BuiltinShaderDefine, including one that equals no member; no error is raised on
                // this path.
                translator.PushUnityEngineRenderingBuiltinShaderDefine(L, (UnityEngine.Rendering.BuiltinShaderDefine)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are tested against each member name in turn until one is equal, and
                // names late in the chain cost more. "UNITY_LIGHTMAP_FULL_HDR" matches only after
                // 27 failed comparisons, and an unknown string fails all 28 before the error.
                if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_NO_DXT5nm"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_NO_DXT5nm);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_NO_RGBM"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_NO_RGBM);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_USE_NATIVE_HDR"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_USE_NATIVE_HDR);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_ENABLE_REFLECTION_BUFFERS"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_ENABLE_REFLECTION_BUFFERS);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_FRAMEBUFFER_FETCH_AVAILABLE"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_FRAMEBUFFER_FETCH_AVAILABLE);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_ENABLE_NATIVE_SHADOW_LOOKUPS"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_ENABLE_NATIVE_SHADOW_LOOKUPS);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_METAL_SHADOWS_USE_POINT_FILTERING"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_METAL_SHADOWS_USE_POINT_FILTERING);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_NO_CUBEMAP_ARRAY"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_NO_CUBEMAP_ARRAY);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_NO_SCREENSPACE_SHADOWS"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_NO_SCREENSPACE_SHADOWS);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_USE_DITHER_MASK_FOR_ALPHABLENDED_SHADOWS"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_USE_DITHER_MASK_FOR_ALPHABLENDED_SHADOWS);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_PBS_USE_BRDF1"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_PBS_USE_BRDF1);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_PBS_USE_BRDF2"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_PBS_USE_BRDF2);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_PBS_USE_BRDF3"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_PBS_USE_BRDF3);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_NO_FULL_STANDARD_SHADER"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_NO_FULL_STANDARD_SHADER);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_SPECCUBE_BOX_PROJECTION"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_SPECCUBE_BOX_PROJECTION);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_SPECCUBE_BLENDING"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_SPECCUBE_BLENDING);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_ENABLE_DETAIL_NORMALMAP"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_ENABLE_DETAIL_NORMALMAP);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SHADER_API_MOBILE"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.SHADER_API_MOBILE);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SHADER_API_DESKTOP"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.SHADER_API_DESKTOP);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_HARDWARE_TIER1"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_HARDWARE_TIER1);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_HARDWARE_TIER2"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_HARDWARE_TIER2);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_HARDWARE_TIER3"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_HARDWARE_TIER3);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_COLORSPACE_GAMMA"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_COLORSPACE_GAMMA);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_LIGHT_PROBE_PROXY_VOLUME"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_LIGHT_PROBE_PROXY_VOLUME);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_HALF_PRECISION_FRAGMENT_SHADER_REGISTERS"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_HALF_PRECISION_FRAGMENT_SHADER_REGISTERS);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_LIGHTMAP_DLDR_ENCODING"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_LIGHTMAP_DLDR_ENCODING);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_LIGHTMAP_RGBM_ENCODING"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_LIGHTMAP_RGBM_ENCODING);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNITY_LIGHTMAP_FULL_HDR"))
                {
                    translator.PushUnityEngineRenderingBuiltinShaderDefine(L, UnityEngine.Rendering.BuiltinShaderDefine.UNITY_LIGHTMAP_FULL_HDR);
                }
                else 
                {
                    // Reached when the string equals no member name. Nothing is pushed, and the
                    // error result is returned in place of the count of 1.
                    return LuaAPI.luaL_error(L, "invalid string for UnityEngine.Rendering.BuiltinShaderDefine!");
                }
            }
            else
            {
                // Covers every other Lua type, such as nil, boolean, table or function. The
                // LuaTypes value is turned into text by its enum name, so passing nil ends the
                // message with LUA_TNIL.
                return LuaAPI.luaL_error(L, "invalid lua type for UnityEngine.Rendering.BuiltinShaderDefine! Expect number or string, got + " + lua_type);
            }

            // Exactly one value, the pushed enum, is returned on both successful paths.
            return 1;
        }
		
		
    }
}
