/*
 * Gives Lua access to UnityEngine.MotionVectorGenerationMode. __Register puts the three members
 * into the class table under their own names, together with __CastFrom, and Lua later calls
 * __CastFrom to convert an integer or a member name into the enum. Each method finds the
 * translator for its Lua state in the shared pool and pushes enum values through it.
 */
#pragma warning disable CS0105
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class UnityEngineMotionVectorGenerationModeWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UnityEngine.MotionVectorGenerationMode);
			// The object side is left empty, since the enum values carry nothing for Lua to call.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 4 counts the entries added below: three members and __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
		    // CLS_GLOBAL_IDX reaches the class table only while it is still on the stack, between
		    // BeginClassRegister and EndClassRegister.
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Camera", UnityEngine.MotionVectorGenerationMode.Camera);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Object", UnityEngine.MotionVectorGenerationMode.Object);
		    Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ForceNoMotion", UnityEngine.MotionVectorGenerationMode.ForceNoMotion);
            Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// Marks the static method as callable from native Lua on AOT-compiled platforms.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast with no range check, so an integer that matches no member
                // still comes out as a MotionVectorGenerationMode.
                translator.PushUnityEngineMotionVectorGenerationMode(L, (UnityEngine.MotionVectorGenerationMode)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tested in turn for equality, so "ForceNoMotion" is reached only after
                // two failed tests.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Camera"))
                {
                    translator.PushUnityEngineMotionVectorGenerationMode(L, UnityEngine.MotionVectorGenerationMode.Camera);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Object"))
                {
                    translator.PushUnityEngineMotionVectorGenerationMode(L, UnityEngine.MotionVectorGenerationMode.Object);
                }
                
                
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ForceNoMotion"))
                {
                    translator.PushUnityEngineMotionVectorGenerationMode(L, UnityEngine.MotionVectorGenerationMode.ForceNoMotion);
                }
                else 
                {
                    return LuaAPI.luaL_error(L, "invalid string for UnityEngine.MotionVectorGenerationMode!");
                }
            }
            else
            {
                // Nil, boolean, table and any other argument that is neither a number nor a string
                // land here.
                return LuaAPI.luaL_error(L, "invalid lua type for UnityEngine.MotionVectorGenerationMode! Expect number or string, got + " + lua_type);
            }

            return 1;
        }
		
		
    }
}
