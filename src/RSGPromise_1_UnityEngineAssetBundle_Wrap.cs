/*
 * Binds RSG.Promise<UnityEngine.AssetBundle> into Lua through xLua. __Register fills the instance
 * table with twelve method callbacks and three read-only getters, then fills the class table with
 * a constructor and four static functions. Each callback reads its arguments from the Lua stack,
 * with self at index 1 for instance members. It picks an overload by argument count and the
 * translator's Assignable checks, calls the promise, and pushes any result back. Every C#
 * exception, and every argument set that no branch accepts, is turned into a Lua error.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using RSG;
using UnityEngine;
using System.Collections.Generic;
using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and keeps no state of its own. Each call looks up the
    /// ObjectTranslator for the Lua state it receives and works only on that state's stack.
    /// </summary>
    public class RSGPromise_1_UnityEngineAssetBundle_Wrap
	{
		/// <summary>
		/// Object registration is finished before class registration starts, and each Begin call is
		/// paired with its End call on the same type and translator.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(RSG.Promise<UnityEngine.AssetBundle>);
			// The counts are 0 metamethods, 12 methods, 3 getters and 0 setters, which matches the
			// RegisterFunc calls below. Keep them in step whenever a member is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 12, 3, 0);
			
			// The string given to each call is the name Lua code uses. Overloaded members such as
			// Then share one entry and are told apart inside their callback.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Reject", _m_Reject);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Resolve", _m_Resolve);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReportProgress", _m_ReportProgress);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Done", _m_Done);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WithName", _m_WithName);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Catch", _m_Catch);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Then", _m_Then);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ThenAll", _m_ThenAll);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ThenRace", _m_ThenRace);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Finally", _m_Finally);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ContinueWith", _m_ContinueWith);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Progress", _m_Progress);
			
			
			// Only getters are registered, and the setter count is 0, so Id, Name and CurState are
			// read-only from Lua.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Id", _g_get_Id);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", _g_get_Name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurState", _g_get_CurState);
            
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class-field count of 5 is one more than the four static functions registered
		    // below. __CreateInstance is supplied here as the constructor callback.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 5, 0, 0);
			// These static callbacks receive no self, so their first argument sits at stack index
			// 1 rather than 2.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "All", _m_All_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Race", _m_Race_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Resolved", _m_Resolved_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Rejected", _m_Rejected_xlua_st_);
			
            
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		/// <summary>
		/// Chooses a constructor by stack size, counting the first slot. A size of 1 builds an
		/// empty promise. A size of 2 with an argument at index 2 that passes the delegate check
		/// builds a promise around that resolver.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A size of 1 means nothing was passed beyond the first slot, so the parameterless
                // constructor is used.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    RSG.Promise<UnityEngine.AssetBundle> gen_ret = new RSG.Promise<UnityEngine.AssetBundle>();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
                else if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<System.Action<System.Action<UnityEngine.AssetBundle>, System.Action<System.Exception>>>(L, 2))
                {
                    // The Lua value at index 2 is wrapped as a C# delegate of the resolver type
                    // the constructor expects: one taking a resolve callback and a reject
                    // callback.
                    System.Action<System.Action<UnityEngine.AssetBundle>, System.Action<System.Exception>> _resolver = translator.GetDelegate<System.Action<System.Action<UnityEngine.AssetBundle>, System.Action<System.Exception>>>(L, 2);
                    RSG.Promise<UnityEngine.AssetBundle> gen_ret = new RSG.Promise<UnityEngine.AssetBundle>(_resolver);
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Exception.ToString supplies the type, message and stack trace, which become the
                // Lua error text prefixed with "c# exception:".
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the stack size is neither 1 nor 2, or when the second value fails the
            // delegate check. For example, a call passing two values gives a size of 3 and ends
            // here.
            return LuaAPI.luaL_error(L, "invalid arguments to RSG.Promise<UnityEngine.AssetBundle> constructor!");
            
        }
        
		
        
		
        
        
        
        
        
		/// <summary>
		/// Rejects the promise at index 1 with the exception read from index 2. Nothing is pushed,
		/// so the callback reports 0 results.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Reject(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // FastGetCSObj reads the C# object behind the value at index 1, which is the
                // receiver of a Lua colon call such as p:Reject(e).
                RSG.Promise<UnityEngine.AssetBundle> gen_to_be_invoked = (RSG.Promise<UnityEngine.AssetBundle>)translator.FastGetCSObj(L, 1);
            
            
                System.Exception _reason = (System.Exception)translator.GetObject(L, 2, typeof(System.Exception));
                
                gen_to_be_invoked.Reject( _reason );
            
            
			    return 0;
		    } catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Resolve(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                RSG.Promise<UnityEngine.AssetBundle> gen_to_be_invoked = (RSG.Promise<UnityEngine.AssetBundle>)translator.FastGetCSObj(L, 1);
            
            
                // The AssetBundle read from index 2 becomes the value passed to Resolve. As with
                // Reject, nothing is pushed back.
                UnityEngine.AssetBundle _value = (UnityEngine.AssetBundle)translator.GetObject(L, 2, typeof(UnityEngine.AssetBundle));
                
                gen_to_be_invoked.Resolve( _value );
            
            
			    return 0;
		    } catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ReportProgress(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                RSG.Promise<UnityEngine.AssetBundle> gen_to_be_invoked = (RSG.Promise<UnityEngine.AssetBundle>)translator.FastGetCSObj(L, 1);
            
            
                // lua_tonumber yields a double that is narrowed to float. A Lua value that is
                // neither a number nor a numeric string reads as 0.
                float _progress = (float)LuaAPI.lua_tonumber(L, 2);
                
                gen_to_be_invoked.ReportProgress( _progress );
            
            
			    return 0;
		    } catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Done(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                RSG.Promise<UnityEngine.AssetBundle> gen_to_be_invoked = (RSG.Promise<UnityEngine.AssetBundle>)translator.FastGetCSObj(L, 1);
            
            
            
                // The count includes self, so p:Done() gives 1, p:Done(f) gives 2 and p:Done(f, g)
                // gives 3. Each count maps to one branch below.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.Done(  );
                    
                    
                    
                    return 0;
                }
                // With one handler, index 2 must pass the Action<AssetBundle> check. It is then
                // used as the resolve handler only.
                if(gen_param_count == 2&& translator.Assignable<System.Action<UnityEngine.AssetBundle>>(L, 2)) 
                {
                    System.Action<UnityEngine.AssetBundle> _onResolved = translator.GetDelegate<System.Action<UnityEngine.AssetBundle>>(L, 2);
                    
                    gen_to_be_invoked.Done( _onResolved );
                    
                    
                    
                    return 0;
                }
                // With two handlers, both checks must pass: index 2 as the resolve handler and
                // index 3 as the reject handler.
                if(gen_param_count == 3&& translator.Assignable<System.Action<UnityEngine.AssetBundle>>(L, 2)&& translator.Assignable<System.Action<System.Exception>>(L, 3)) 
                {
                    System.Action<UnityEngine.AssetBundle> _onResolved = translator.GetDelegate<System.Action<UnityEngine.AssetBundle>>(L, 2);
                    System.Action<System.Exception> _onRejected = translator.GetDelegate<System.Action<System.Exception>>(L, 3);
                    
                    gen_to_be_invoked.Done( _onResolved, _onRejected );
                    
                    
                    
                    return 0;
                }
                
			}
		    catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
            // Reached when the count is above 3, or when a handler fails its check. For example,
            // p:Done(f, g, h) gives a count of 4 and ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to RSG.Promise<UnityEngine.AssetBundle>.Done!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_WithName(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                RSG.Promise<UnityEngine.AssetBundle> gen_to_be_invoked = (RSG.Promise<UnityEngine.AssetBundle>)translator.FastGetCSObj(L, 1);
            
            
                string _name = LuaAPI.lua_tostring(L, 2);
                
                    // PushAny pushes the result according to its runtime type rather than the
                    // IPromise interface it is declared as.
                    RSG.IPromise<UnityEngine.AssetBundle> gen_ret = gen_to_be_invoked.WithName( _name );
                    translator.PushAny(L, gen_ret);
                    
                
                
                
                return 1;
            
            
            
			    
		    } catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Catch(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                RSG.Promise<UnityEngine.AssetBundle> gen_to_be_invoked = (RSG.Promise<UnityEngine.AssetBundle>)translator.FastGetCSObj(L, 1);
            
            
            
                // Both overloads take one value after self, so the count cannot separate them. The
                // Action<Exception> check runs first, and the Func<Exception, AssetBundle> branch
                // is reached only when index 2 fails that first check.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<System.Action<System.Exception>>(L, 2)) 
                {
                    System.Action<System.Exception> _onRejected = translator.GetDelegate<System.Action<System.Exception>>(L, 2);
                    
                        // This overload returns the non-generic IPromise, so steps chained after
                        // it carry no AssetBundle value.
                        RSG.IPromise gen_ret = gen_to_be_invoked.Catch( _onRejected );
                        translator.PushAny(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& translator.Assignable<System.Func<System.Exception, UnityEngine.AssetBundle>>(L, 2)) 
                {
                    System.Func<System.Exception, UnityEngine.AssetBundle> _onRejected = translator.GetDelegate<System.Func<System.Exception, UnityEngine.AssetBundle>>(L, 2);
                    
                        // This overload's handler returns an AssetBundle, so the pushed promise
                        // stays typed to the bundle and can feed later steps.
                        RSG.IPromise<UnityEngine.AssetBundle> gen_ret = gen_to_be_invoked.Catch( _onRejected );
                        translator.PushAny(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
			}
		    catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
            // Reached when the count is not 2, or when index 2 passes neither delegate check. For
            // example, p:Catch() gives a count of 1 and ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to RSG.Promise<UnityEngine.AssetBundle>.Catch!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Then(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                RSG.Promise<UnityEngine.AssetBundle> gen_to_be_invoked = (RSG.Promise<UnityEngine.AssetBundle>)translator.FastGetCSObj(L, 1);
            
            
            
                // Six overloads are tried in order. For each count of 2, 3 or 4, the form whose
                // resolve handler returns an IPromise is checked before the Action form, and the
                // first branch whose checks all pass wins. For example, p:Then(f, g) gives a count
                // of 3 and takes the Func branch when f passes the Func check.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<System.Func<UnityEngine.AssetBundle, RSG.IPromise>>(L, 2)) 
                {
                    System.Func<UnityEngine.AssetBundle, RSG.IPromise> _onResolved = translator.GetDelegate<System.Func<UnityEngine.AssetBundle, RSG.IPromise>>(L, 2);
                    
                        RSG.IPromise gen_ret = gen_to_be_invoked.Then( _onResolved );
                        translator.PushAny(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                // Reached for a single handler only when index 2 fails the Func<AssetBundle,
                // IPromise> check above.
                if(gen_param_count == 2&& translator.Assignable<System.Action<UnityEngine.AssetBundle>>(L, 2)) 
                {
                    System.Action<UnityEngine.AssetBundle> _onResolved = translator.GetDelegate<System.Action<UnityEngine.AssetBundle>>(L, 2);
                    
                        RSG.IPromise gen_ret = gen_to_be_invoked.Then( _onResolved );
                        translator.PushAny(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                // With three values after self, index 3 is always read as the reject handler. A
                // progress handler enters only at count 4.
                if(gen_param_count == 3&& translator.Assignable<System.Func<UnityEngine.AssetBundle, RSG.IPromise>>(L, 2)&& translator.Assignable<System.Action<System.Exception>>(L, 3)) 
                {
                    System.Func<UnityEngine.AssetBundle, RSG.IPromise> _onResolved = translator.GetDelegate<System.Func<UnityEngine.AssetBundle, RSG.IPromise>>(L, 2);
                    System.Action<System.Exception> _onRejected = translator.GetDelegate<System.Action<System.Exception>>(L, 3);
                    
                        RSG.IPromise gen_ret = gen_to_be_invoked.Then( _onResolved, _onRejected );
                        translator.PushAny(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                // This is the Action form of the three-handler call, tried only after the Func
                // form's checks fail.
                if(gen_param_count == 3&& translator.Assignable<System.Action<UnityEngine.AssetBundle>>(L, 2)&& translator.Assignable<System.Action<System.Exception>>(L, 3)) 
                {
                    System.Action<UnityEngine.AssetBundle> _onResolved = translator.GetDelegate<System.Action<UnityEngine.AssetBundle>>(L, 2);
                    System.Action<System.Exception> _onRejected = translator.GetDelegate<System.Action<System.Exception>>(L, 3);
                    
                        RSG.IPromise gen_ret = gen_to_be_invoked.Then( _onResolved, _onRejected );
                        translator.PushAny(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                // Count 4 adds an Action<float> progress handler at index 4 to the resolve and
                // reject handlers.
                if(gen_param_count == 4&& translator.Assignable<System.Func<UnityEngine.AssetBundle, RSG.IPromise>>(L, 2)&& translator.Assignable<System.Action<System.Exception>>(L, 3)&& translator.Assignable<System.Action<float>>(L, 4)) 
                {
                    System.Func<UnityEngine.AssetBundle, RSG.IPromise> _onResolved = translator.GetDelegate<System.Func<UnityEngine.AssetBundle, RSG.IPromise>>(L, 2);
                    System.Action<System.Exception> _onRejected = translator.GetDelegate<System.Action<System.Exception>>(L, 3);
                    System.Action<float> _onProgress = translator.GetDelegate<System.Action<float>>(L, 4);
                    
                        RSG.IPromise gen_ret = gen_to_be_invoked.Then( _onResolved, _onRejected, _onProgress );
                        translator.PushAny(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                // This is the Action form of the four-handler call. All three checks must pass, or
                // control falls through to the error below.
                if(gen_param_count == 4&& translator.Assignable<System.Action<UnityEngine.AssetBundle>>(L, 2)&& translator.Assignable<System.Action<System.Exception>>(L, 3)&& translator.Assignable<System.Action<float>>(L, 4)) 
                {
                    System.Action<UnityEngine.AssetBundle> _onResolved = translator.GetDelegate<System.Action<UnityEngine.AssetBundle>>(L, 2);
                    System.Action<System.Exception> _onRejected = translator.GetDelegate<System.Action<System.Exception>>(L, 3);
                    System.Action<float> _onProgress = translator.GetDelegate<System.Action<float>>(L, 4);
                    
                        RSG.IPromise gen_ret = gen_to_be_invoked.Then( _onResolved, _onRejected, _onProgress );
                        translator.PushAny(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
			}
		    catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
            // Reached for counts below 2 or above 4, or when no branch's checks pass. For example,
            // p:Then() gives a count of 1 and ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to RSG.Promise<UnityEngine.AssetBundle>.Then!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ThenAll(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                RSG.Promise<UnityEngine.AssetBundle> gen_to_be_invoked = (RSG.Promise<UnityEngine.AssetBundle>)translator.FastGetCSObj(L, 1);
            
            
                // ThenAll has a single form, so index 2 is read straight away as a function from
                // the bundle to a sequence of promises, with no Assignable check first.
                System.Func<UnityEngine.AssetBundle, System.Collections.Generic.IEnumerable<RSG.IPromise>> _chain = translator.GetDelegate<System.Func<UnityEngine.AssetBundle, System.Collections.Generic.IEnumerable<RSG.IPromise>>>(L, 2);
                
                    RSG.IPromise gen_ret = gen_to_be_invoked.ThenAll( _chain );
                    translator.PushAny(L, gen_ret);
                    
                
                
                
                return 1;
            
            
            
			    
		    } catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_All_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The count test admits any stack size, so this branch is chosen by index 1 alone:
                // either it is empty (LUA_TNONE) or it passes the promise check. Promise.All()
                // therefore also takes this branch, with no arguments at all.
                if(gen_param_count >= 0&& (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNONE || translator.Assignable<RSG.IPromise<UnityEngine.AssetBundle>>(L, 1))) 
                {
                    // GetParams gathers every value from index 1 to the top into an array.
                    // Promise.All(a, b, c) passes an array of three promises, and Promise.All()
                    // passes an empty array.
                    RSG.IPromise<UnityEngine.AssetBundle>[] _promises = translator.GetParams<RSG.IPromise<UnityEngine.AssetBundle>>(L, 1);
                    
                        RSG.IPromise<System.Collections.Generic.IEnumerable<UnityEngine.AssetBundle>> gen_ret = RSG.Promise<UnityEngine.AssetBundle>.All( _promises );
                        translator.PushAny(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                // Reached only when index 1 is present but fails the promise check, and it is the
                // sole value. It must then pass the check for a sequence of promises.
                if(gen_param_count == 1&& translator.Assignable<System.Collections.Generic.IEnumerable<RSG.IPromise<UnityEngine.AssetBundle>>>(L, 1)) 
                {
                    // The single value at index 1 is read as a sequence of promises and handed to
                    // the IEnumerable overload of All.
                    System.Collections.Generic.IEnumerable<RSG.IPromise<UnityEngine.AssetBundle>> _promises = (System.Collections.Generic.IEnumerable<RSG.IPromise<UnityEngine.AssetBundle>>)translator.GetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<RSG.IPromise<UnityEngine.AssetBundle>>));
                    
                        RSG.IPromise<System.Collections.Generic.IEnumerable<UnityEngine.AssetBundle>> gen_ret = RSG.Promise<UnityEngine.AssetBundle>.All( _promises );
                        translator.PushAny(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
			}
		    catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
            // For example, two values whose first is neither empty nor a promise fail both
            // branches and end here.
            return LuaAPI.luaL_error(L, "invalid arguments to RSG.Promise<UnityEngine.AssetBundle>.All!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ThenRace(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                RSG.Promise<UnityEngine.AssetBundle> gen_to_be_invoked = (RSG.Promise<UnityEngine.AssetBundle>)translator.FastGetCSObj(L, 1);
            
            
                System.Func<UnityEngine.AssetBundle, System.Collections.Generic.IEnumerable<RSG.IPromise>> _chain = translator.GetDelegate<System.Func<UnityEngine.AssetBundle, System.Collections.Generic.IEnumerable<RSG.IPromise>>>(L, 2);
                
                    // ThenRace has the same single-form shape as ThenAll. It reads the chain
                    // function from index 2 and pushes the combined non-generic IPromise.
                    RSG.IPromise gen_ret = gen_to_be_invoked.ThenRace( _chain );
                    translator.PushAny(L, gen_ret);
                    
                
                
                
                return 1;
            
            
            
			    
		    } catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Race_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Uses the same two-branch dispatch as All. The pushed result, though, is a single
                // IPromise<AssetBundle> rather than a promise of a sequence.
                if(gen_param_count >= 0&& (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNONE || translator.Assignable<RSG.IPromise<UnityEngine.AssetBundle>>(L, 1))) 
                {
                    RSG.IPromise<UnityEngine.AssetBundle>[] gen_params = translator.GetParams<RSG.IPromise<UnityEngine.AssetBundle>>(L, 1);
                    
                        RSG.IPromise<UnityEngine.AssetBundle> gen_ret = RSG.Promise<UnityEngine.AssetBundle>.Race( gen_params );
                        translator.PushAny(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1&& translator.Assignable<System.Collections.Generic.IEnumerable<RSG.IPromise<UnityEngine.AssetBundle>>>(L, 1)) 
                {
                    // As in All, this branch takes only a lone value that is not itself a promise,
                    // reading it as a sequence of promises.
                    System.Collections.Generic.IEnumerable<RSG.IPromise<UnityEngine.AssetBundle>> _promises = (System.Collections.Generic.IEnumerable<RSG.IPromise<UnityEngine.AssetBundle>>)translator.GetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<RSG.IPromise<UnityEngine.AssetBundle>>));
                    
                        RSG.IPromise<UnityEngine.AssetBundle> gen_ret = RSG.Promise<UnityEngine.AssetBundle>.Race( _promises );
                        translator.PushAny(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
			}
		    catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
            return LuaAPI.luaL_error(L, "invalid arguments to RSG.Promise<UnityEngine.AssetBundle>.Race!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Resolved_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // This is a static call, so the bundle is read from index 1, and Resolved wraps it
                // in a promise.
                UnityEngine.AssetBundle _value = (UnityEngine.AssetBundle)translator.GetObject(L, 1, typeof(UnityEngine.AssetBundle));
                
                    RSG.IPromise<UnityEngine.AssetBundle> gen_ret = RSG.Promise<UnityEngine.AssetBundle>.Resolved( _value );
                    translator.PushAny(L, gen_ret);
                    
                
                
                
                return 1;
            
            
            
			    
		    } catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Rejected_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // The exception at index 1 is handed to Rejected, and the promise it returns is
                // pushed.
                System.Exception _reason = (System.Exception)translator.GetObject(L, 1, typeof(System.Exception));
                
                    RSG.IPromise<UnityEngine.AssetBundle> gen_ret = RSG.Promise<UnityEngine.AssetBundle>.Rejected( _reason );
                    translator.PushAny(L, gen_ret);
                    
                
                
                
                return 1;
            
            
            
			    
		    } catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Finally(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                RSG.Promise<UnityEngine.AssetBundle> gen_to_be_invoked = (RSG.Promise<UnityEngine.AssetBundle>)translator.FastGetCSObj(L, 1);
            
            
                // The completion handler takes no arguments. The pushed result keeps the
                // IPromise<AssetBundle> type, so Lua can keep chaining on the bundle.
                System.Action _onComplete = translator.GetDelegate<System.Action>(L, 2);
                
                    RSG.IPromise<UnityEngine.AssetBundle> gen_ret = gen_to_be_invoked.Finally( _onComplete );
                    translator.PushAny(L, gen_ret);
                    
                
                
                
                return 1;
            
            
            
			    
		    } catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ContinueWith(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                RSG.Promise<UnityEngine.AssetBundle> gen_to_be_invoked = (RSG.Promise<UnityEngine.AssetBundle>)translator.FastGetCSObj(L, 1);
            
            
                // Unlike the Finally handler, this one returns an IPromise, and the pushed result
                // is the non-generic IPromise.
                System.Func<RSG.IPromise> _onComplete = translator.GetDelegate<System.Func<RSG.IPromise>>(L, 2);
                
                    RSG.IPromise gen_ret = gen_to_be_invoked.ContinueWith( _onComplete );
                    translator.PushAny(L, gen_ret);
                    
                
                
                
                return 1;
            
            
            
			    
		    } catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Progress(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                RSG.Promise<UnityEngine.AssetBundle> gen_to_be_invoked = (RSG.Promise<UnityEngine.AssetBundle>)translator.FastGetCSObj(L, 1);
            
            
                // The Action<float> read from index 2 is passed to Progress, and the
                // IPromise<AssetBundle> it returns is pushed for further chaining.
                System.Action<float> _onProgress = translator.GetDelegate<System.Action<float>>(L, 2);
                
                    RSG.IPromise<UnityEngine.AssetBundle> gen_ret = gen_to_be_invoked.Progress( _onProgress );
                    translator.PushAny(L, gen_ret);
                    
                
                
                
                return 1;
            
            
            
			    
		    } catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Id(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    RSG.Promise<UnityEngine.AssetBundle> gen_to_be_invoked = (RSG.Promise<UnityEngine.AssetBundle>)translator.FastGetCSObj(L, 1);
                {
                    // Id is pushed as a Lua integer through xlua_pushinteger.
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Id);
                    
                } 
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The single pushed value is reported by returning 1 after the try. Only the catch
            // path returns early.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Name(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    RSG.Promise<UnityEngine.AssetBundle> gen_to_be_invoked = (RSG.Promise<UnityEngine.AssetBundle>)translator.FastGetCSObj(L, 1);
                {
                    // lua_pushstring hands the name to Lua as a string.
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.Name);
                    
                } 
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurState(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    RSG.Promise<UnityEngine.AssetBundle> gen_to_be_invoked = (RSG.Promise<UnityEngine.AssetBundle>)translator.FastGetCSObj(L, 1);
                {
                    // CurState goes through translator.Push for conversion, unlike the direct
                    // integer and string pushes in the other two getters.
                    translator.Push(L, gen_to_be_invoked.CurState);
                } 
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		
		
		
    }
}
