#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class RSGPromiseUnityWrap
    {
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(RSG.PromiseUnity);
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToTexture2D", _m_ToTexture2D);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToGameObject", _m_ToGameObject);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToGameObjectInstantiate", _m_ToGameObjectInstantiate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToTransform", _m_ToTransform);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToLuaBehaviour", _m_ToLuaBehaviour);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<System.Action<System.Action<UnityEngine.Object>, System.Action<System.Exception>>>(L, 2))
                {
                    System.Action<System.Action<UnityEngine.Object>, System.Action<System.Exception>> _action = translator.GetDelegate<System.Action<System.Action<UnityEngine.Object>, System.Action<System.Exception>>>(L, 2);
                    
                        var gen_ret = new RSG.PromiseUnity(_action);
                        translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to RSG.PromiseUnity constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ToTexture2D(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RSG.PromiseUnity gen_to_be_invoked = (RSG.PromiseUnity)translator.FastGetCSObj(L, 1);
            
            
            
            
                System.Action<UnityEngine.Texture2D> _onSuccess = translator.GetDelegate<System.Action<UnityEngine.Texture2D>>(L, 2);
                
                    var gen_ret = RSG.PromiseExtensions.ToTexture2D(gen_to_be_invoked, _onSuccess);
                    translator.Push(L, gen_ret);
                    
                
            
            
            
            return 1;
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ToGameObject(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RSG.PromiseUnity gen_to_be_invoked = (RSG.PromiseUnity)translator.FastGetCSObj(L, 1);
            
            
            
            
                System.Action<UnityEngine.GameObject> _onSuccess = translator.GetDelegate<System.Action<UnityEngine.GameObject>>(L, 2);
                
                    var gen_ret = RSG.PromiseExtensions.ToGameObject(gen_to_be_invoked, _onSuccess);
                    translator.Push(L, gen_ret);
                    
                
            
            
            
            return 1;
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ToGameObjectInstantiate(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RSG.PromiseUnity gen_to_be_invoked = (RSG.PromiseUnity)translator.FastGetCSObj(L, 1);
            
            
            
            
            		int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 3 && translator.Assignable<System.Action<UnityEngine.GameObject>>(L, 2)&& translator.Assignable<UnityEngine.Transform>(L, 3)) 
                {
                    System.Action<UnityEngine.GameObject> _onSuccess = translator.GetDelegate<System.Action<UnityEngine.GameObject>>(L, 2);
                    UnityEngine.Transform _parentTo = (UnityEngine.Transform)translator.GetObject(L, 3, typeof(UnityEngine.Transform));
                    
                        var gen_ret = RSG.PromiseExtensions.ToGameObjectInstantiate(gen_to_be_invoked, _onSuccess, _parentTo);
                        translator.Push(L, gen_ret);
                        
                    
                    
                    return 1;
                }
                if(gen_param_count == 2 && translator.Assignable<System.Action<UnityEngine.GameObject>>(L, 2)) 
                {
                    System.Action<UnityEngine.GameObject> _onSuccess = translator.GetDelegate<System.Action<UnityEngine.GameObject>>(L, 2);
                    
                        var gen_ret = RSG.PromiseExtensions.ToGameObjectInstantiate(gen_to_be_invoked, _onSuccess);
                        translator.Push(L, gen_ret);
                        
                    
                    
                    return 1;
                }
                
            
            
            
            
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return LuaAPI.luaL_error(L, "invalid arguments to RSG.PromiseUnity.ToGameObjectInstantiate!");
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ToTransform(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RSG.PromiseUnity gen_to_be_invoked = (RSG.PromiseUnity)translator.FastGetCSObj(L, 1);
            
            
            
            
                System.Action<UnityEngine.Transform> _onSuccess = translator.GetDelegate<System.Action<UnityEngine.Transform>>(L, 2);
                
                    var gen_ret = RSG.PromiseExtensions.ToTransform(gen_to_be_invoked, _onSuccess);
                    translator.Push(L, gen_ret);
                    
                
            
            
            
            return 1;
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ToLuaBehaviour(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RSG.PromiseUnity gen_to_be_invoked = (RSG.PromiseUnity)translator.FastGetCSObj(L, 1);
            
            
            
            
                System.Action<LuaBehaviour> _onSuccess = translator.GetDelegate<System.Action<LuaBehaviour>>(L, 2);
                
                    var gen_ret = RSG.PromiseExtensions.ToLuaBehaviour(gen_to_be_invoked, _onSuccess);
                    translator.Push(L, gen_ret);
                    
                
            
            
            
            return 1;
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		
		
		
		
    }
}
