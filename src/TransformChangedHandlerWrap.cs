/*
 * Exposes TransformChangedHandler to Lua scripts through xLua: __Register installs an
 * instance-side accessor for the TransformChanged event and a class-side constructor in the Lua
 * state. Both callbacks look up the ObjectTranslator for the state, read their arguments from the
 * Lua stack, and report C# exceptions or bad arguments as Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class TransformChangedHandlerWrap 
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(TransformChangedHandler);
			// Counts declare one object method (the event accessor) and nothing else; they
			// must match the RegisterFunc calls below.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TransformChanged", _e_TransformChanged);
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			try {
			    var translator = ObjectTranslatorPool.Instance.Find(L);
				// Only a call that leaves exactly one value on the stack builds an object; any
				// other count skips to the invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					var gen_ret = new TransformChangedHandler();
					translator.Push(L, gen_ret);
					
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to TransformChangedHandler constructor!");
            
        }
        
		
        
		
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _e_TransformChanged(IntPtr L)
        {
		    try {
			    var translator = ObjectTranslatorPool.Instance.Find(L);
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            var gen_to_be_invoked = (TransformChangedHandler)translator.FastGetCSObj(L, 1);
            // The delegate at index 3 is checked before the argument count, so a call without a
            // usable delegate reports this error rather than the generic one.
            TransformChangedHandler.TransformChangedEvent gen_delegate_to_set = translator.GetDelegate<TransformChangedHandler.TransformChangedEvent>(L, 3);
            if(gen_delegate_to_set == null) 
            {
                return LuaAPI.luaL_error(L, "#3 need TransformChangedHandler.TransformChangedEvent!");
            }
            
            if(gen_param_count == 3)
            {
                
                // Index 2 picks the operation: "+" subscribes and "-" unsubscribes; any other
                // value falls through to the error after the try block.
                if(LuaAPI.xlua_is_eq_str(L, 2, "+"))
                {
                    gen_to_be_invoked.TransformChanged += gen_delegate_to_set; 
                    return 0;
                }
                if(LuaAPI.xlua_is_eq_str(L, 2, "-"))
                {
                    gen_to_be_invoked.TransformChanged -= gen_delegate_to_set; 
                    return 0;
                }
            }
            
        } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            // luaL_error raises a Lua error instead of returning normally; the return only keeps
            // the C# method complete.
            LuaAPI.luaL_error(L, "invalid arguments to TransformChangedHandler.TransformChanged!");
            return 0;
            
        }
        
        
        
		
		
		
		
    }
}
