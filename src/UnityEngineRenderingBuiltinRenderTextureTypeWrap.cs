/*
 * Exposes Unity's BuiltinRenderTextureType enum to Lua through xLua. __Register fills the type's
 * Lua class table with every member name, stored as its int value, and with a __CastFrom function.
 * __CastFrom reads its first argument, which may be a number or a member-name string, and pushes
 * the matching BuiltinRenderTextureType value back to Lua. Neither method keeps a translator in a
 * field: both look up the ObjectTranslator from ObjectTranslatorPool by the Lua state pointer they
 * are given.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// A static-only wrapper with no fields. All state lives in the Lua state passed as L and in
    /// the translator found for it.
    /// </summary>
    public class UnityEngineRenderingBuiltinRenderTextureTypeWrap 
    {
        /// <summary>
        /// Expects L's translator to be in ObjectTranslatorPool already, because it is looked up
        /// first and passed to every later registration call. Registration runs in two phases,
        /// object side and then class side, and each phase sits between its own Begin and End call.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The object-side phase adds nothing between Begin and End and passes null callbacks,
			// so enum values get no instance members from this wrapper.
			Utils.BeginObjectRegister(typeof(UnityEngine.Rendering.BuiltinRenderTextureType), L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(typeof(UnityEngine.Rendering.BuiltinRenderTextureType), L, translator, null, null,
			    null, null,  null);

		    // Opens the class-side table with a null constructor callback. The constants and the
		    // function below are added at CLS_GLOBAL_IDX until EndClassRegister closes it.
		    Utils.BeginClassRegister(typeof(UnityEngine.Rendering.BuiltinRenderTextureType), L, null, 24, 0, 0);
			// Each member is stored under its C# name with its value cast to int, so the
			// translator is handed a boxed int, not a BuiltinRenderTextureType. A member added to
			// the enum needs both a line here and a matching branch in __CastFrom.
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PropertyName", (int)UnityEngine.Rendering.BuiltinRenderTextureType.PropertyName);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "BufferPtr", (int)UnityEngine.Rendering.BuiltinRenderTextureType.BufferPtr);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "RenderTexture", (int)UnityEngine.Rendering.BuiltinRenderTextureType.RenderTexture);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "BindableTexture", (int)UnityEngine.Rendering.BuiltinRenderTextureType.BindableTexture);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "None", (int)UnityEngine.Rendering.BuiltinRenderTextureType.None);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "CurrentActive", (int)UnityEngine.Rendering.BuiltinRenderTextureType.CurrentActive);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "CameraTarget", (int)UnityEngine.Rendering.BuiltinRenderTextureType.CameraTarget);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Depth", (int)UnityEngine.Rendering.BuiltinRenderTextureType.Depth);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "DepthNormals", (int)UnityEngine.Rendering.BuiltinRenderTextureType.DepthNormals);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResolvedDepth", (int)UnityEngine.Rendering.BuiltinRenderTextureType.ResolvedDepth);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PrepassNormalsSpec", (int)UnityEngine.Rendering.BuiltinRenderTextureType.PrepassNormalsSpec);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PrepassLight", (int)UnityEngine.Rendering.BuiltinRenderTextureType.PrepassLight);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PrepassLightSpec", (int)UnityEngine.Rendering.BuiltinRenderTextureType.PrepassLightSpec);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "GBuffer0", (int)UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer0);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "GBuffer1", (int)UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer1);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "GBuffer2", (int)UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer2);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "GBuffer3", (int)UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer3);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Reflections", (int)UnityEngine.Rendering.BuiltinRenderTextureType.Reflections);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MotionVectors", (int)UnityEngine.Rendering.BuiltinRenderTextureType.MotionVectors);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "GBuffer4", (int)UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer4);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "GBuffer5", (int)UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer5);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "GBuffer6", (int)UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer6);
            Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "GBuffer7", (int)UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer7);
            
			
			// Places __CastFrom in the same class table as the constants, so Lua reaches both
			// through the type.
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UnityEngine.Rendering.BuiltinRenderTextureType), L, translator);
        }
		
		
		/// <summary>
		/// Lets native Lua call this static method as a lua_CSFunction. Mono and IL2CPP AOT builds
		/// rely on this attribute for callbacks from native code into managed code.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			// Looked up again on every call, because the static callback receives only the state
			// pointer.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is read and its Lua type alone picks the branch. Any extra arguments
            // are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {

				// A number is cast straight to the enum without being checked against the named
				// members. For example, 5 becomes (BuiltinRenderTextureType)5 and is pushed even
				// if no member has that value.
				translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, (UnityEngine.Rendering.BuiltinRenderTextureType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // A string is tested against the member names one by one from top to bottom, and
                // the first hit pushes that constant. For example, "GBuffer7" fails every earlier
                // test before matching the last branch.
                if(LuaAPI.xlua_is_eq_str(L, 1, "PropertyName"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.PropertyName);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BufferPtr"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.BufferPtr);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "RenderTexture"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.RenderTexture);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BindableTexture"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.BindableTexture);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.None);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "CurrentActive"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.CurrentActive);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "CameraTarget"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.CameraTarget);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Depth"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.Depth);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DepthNormals"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.DepthNormals);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ResolvedDepth"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.ResolvedDepth);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "PrepassNormalsSpec"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.PrepassNormalsSpec);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "PrepassLight"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.PrepassLight);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "PrepassLightSpec"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.PrepassLightSpec);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GBuffer0"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer0);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GBuffer1"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer1);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GBuffer2"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer2);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GBuffer3"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer3);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Reflections"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.Reflections);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "MotionVectors"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.MotionVectors);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GBuffer4"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer4);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GBuffer5"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer5);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GBuffer6"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer6);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GBuffer7"))
				{
				    translator.PushUnityEngineRenderingBuiltinRenderTextureType(L, UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer7);
				}
				else
				{
					// A string that matches no branch, such as a misspelt name, ends the call with
					// a Lua error and pushes nothing.
					return LuaAPI.luaL_error(L, "invalid string for UnityEngine.Rendering.BuiltinRenderTextureType!");
				}
            }
			else
			{
                // Any other Lua type, such as nil, a boolean or a table, raises a Lua error.
                // Concatenating the LuaTypes value appends its enum name, for example LUA_TNIL.
                return LuaAPI.luaL_error(L, "invalid lua type for UnityEngine.Rendering.BuiltinRenderTextureType! Expect number or string, got + " + lua_type);
			}
            // Reached only after one of the push calls, so it reports exactly one result on the
            // Lua stack: the converted enum value.
            return 1;
        }
		
		
		
		
    }
}
