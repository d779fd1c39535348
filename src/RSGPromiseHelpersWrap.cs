/*
 * Gives RSG.PromiseHelpers a Lua class table through xLua with no methods, getters or static
 * functions. __Register runs each Begin/End pair in order, and __CreateInstance exists only to
 * refuse construction with a Lua error.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using RSG;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    public class RSGPromiseHelpersWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(RSG.PromiseHelpers);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		/// <summary>
		/// The attribute marks this static method as a native Lua callback, which ahead-of-time
		/// platforms such as IL2CPP need in order to hand it to the Lua runtime.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			return LuaAPI.luaL_error(L, "RSG.PromiseHelpers does not have a constructor!");
		    
        }
        
		
        
		
        
        
        
        
        
		
		
		
		
    }
}
