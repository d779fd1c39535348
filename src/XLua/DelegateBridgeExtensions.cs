/*
 * Lets a Lua function be called through ordinary .NET delegate types. GetDelegateByType matches a
 * requested delegate Type to one of the __Gen_Delegate_Imp methods and binds that method to this
 * instance. Every one of those methods follows the same stack protocol: pcall_prepare places an
 * error handler and the function held by luaReference on the Lua stack, arguments are pushed in
 * parameter order, PCall runs the call, results are read from the slots just above the handler,
 * and lua_settop drops everything from the handler upward. All of them share the base class's
 * luaEnv (raw state and translator), errorFuncRef and luaReference.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    /// <summary>
    /// Only adds call methods and a type switch; all state is inherited, so each delegate handed
    /// out by GetDelegateByType reaches the same luaEnv, luaReference and errorFuncRef of the
    /// instance that produced it.
    /// </summary>
    public class DelegateBridgeExtensions : DelegateBridge
    {
        /// <summary>
        /// Forwards both values to the base unchanged; the methods below read luaEnv and
        /// luaReference from the base rather than from these parameters.
        /// </summary>
        public DelegateBridgeExtensions(int reference, LuaEnv luaenv)
            : base(reference, luaenv)
        {
        }

        /// <summary>
        /// Calls the Lua function with one number and discards anything it returns.
        /// GetDelegateByType binds Action&lt;double&gt; to it.
        /// </summary>
        public void __Gen_Delegate_Imp0(System.Double p0)
        {
            var L = luaEnv.rawL;
            var translator = luaEnv.translator;
            // errFunc is the stack index of the error handler, and the function sits directly
            // above it. Every later index in these methods is relative to errFunc, so the code
            // does not depend on what was on the stack before the call.
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);

            // A double maps straight onto a Lua number, so no translator is needed here.
            LuaAPI.lua_pushnumber(L, p0);

            // The argument count must equal the number of values pushed since pcall_prepare. Lua
            // finds the function nargs slots below the top, so a wrong count would make it call an
            // argument or the handler instead.
            PCall(L, 1, 0, errFunc);
            // Setting the top to errFunc - 1 removes the handler and any results together. That
            // returns the stack to its height before pcall_prepare, so repeated calls do not grow
            // the stack.
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// Calls the Lua function with no arguments and converts its first result to int. It serves
        /// both Func&lt;int&gt; and DOGetter&lt;int&gt;.
        /// </summary>
        public int __Gen_Delegate_Imp1()
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);

            // Asking for exactly one result makes Lua pad or trim. If the Lua function returns 3,
            // 4, only 3 is kept. If it returns nothing, a nil fills the slot, so errFunc + 1
            // always holds a value to read.
            PCall(L, 0, 1, errFunc);
            // The result replaces the function's slot, which is why it is read at errFunc + 1. It
            // must be read before lua_settop, because after that the slot is gone.
            int result = LuaAPI.xlua_tointeger(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// One int argument, no results. It is shared by UnityAction&lt;int&gt;, ED_Void_I,
        /// Action&lt;int&gt; and DOSetter&lt;int&gt;.
        /// </summary>
        public void __Gen_Delegate_Imp2(int p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);

            // Ints go through xlua_pushinteger rather than lua_pushnumber, so Lua receives an
            // integer rather than a float.
            LuaAPI.xlua_pushinteger(L, p0);

            PCall(L, 1, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// One float argument, no results. It is bound to UnityAction&lt;float&gt;,
        /// Action&lt;float&gt; and DOSetter&lt;float&gt;.
        /// </summary>
        public void __Gen_Delegate_Imp3(float p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);

            // The float is widened to double by the call. For example, 0.1f arrives in Lua as
            // 0.10000000149011612, not 0.1.
            LuaAPI.lua_pushnumber(L, p0);

            PCall(L, 1, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// Three arguments are pushed left to right, so Lua sees them as its first, second and
        /// third parameters in the same order as the delegate.
        /// </summary>
        public void __Gen_Delegate_Imp4(int p0, int p1, bool p2)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);

            // Order matters here. Swapping these pushes would swap the parameters inside Lua,
            // because Lua numbers arguments by stack position.
            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            LuaAPI.lua_pushboolean(L, p2);

            // Three matches the three pushes above. Zero results means nothing is left above
            // errFunc after the call.
            PCall(L, 3, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// No arguments and no results. It backs Action, UnityAction and OnStartGameCallback, since
        /// a method group converts to any delegate with a matching signature.
        /// </summary>
        public void __Gen_Delegate_Imp5()
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);

            // With nothing pushed and nothing returned, only the handler remains after the call,
            // and settop removes it.
            PCall(L, 0, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// Two floats, each widened to double on the way in. There are no results.
        /// </summary>
        public void __Gen_Delegate_Imp6(float p0, float p1)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);

            LuaAPI.lua_pushnumber(L, p0);
            LuaAPI.lua_pushnumber(L, p1);

            PCall(L, 2, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// Pushes one string and returns the Lua result as an Event. It is bound to
        /// OnGameStateChange.
        /// </summary>
        public UnityEngine.Event __Gen_Delegate_Imp7(string p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            LuaAPI.lua_pushstring(L, p0);

            // One result is requested, so a missing return becomes nil at errFunc + 1.
            PCall(L, 1, 1, errFunc);
            // GetObject converts the slot to an object of the requested type, and the cast then
            // narrows it. A null reference passes through the cast as null.
            var result = (UnityEngine.Event)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Event));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Pushes an AdPicInfo and an int, then converts one result to Event.
        /// </summary>
        public UnityEngine.Event __Gen_Delegate_Imp8(MainApp.AdPicInfo p0, int p1)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            // The translator is tested once for the extended type. Its typed push methods are used
            // when it is that type, and the base Push is used otherwise.
            var ext = translator as ObjectTranslatorExtensions;
            // p0 is passed without a cast, so the compiler picks the most specific Push overload
            // for AdPicInfo on each branch. That choice is fixed at compile time, not at run time.
            if (ext != null) ext.Push(L, p0); else translator.Push(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);

            PCall(L, 2, 1, errFunc);
            var result = (UnityEngine.Event)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Event));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Same shape as the AdPicInfo variant, with a single IconInfo argument.
        /// </summary>
        public UnityEngine.Event __Gen_Delegate_Imp9(MainApp.IconInfo p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.Push(L, p0); else translator.Push(L, p0);

            PCall(L, 1, 1, errFunc);
            var result = (UnityEngine.Event)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Event));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Same shape again, with a BannerInfo argument. It is bound to DownloadBannerCallback.
        /// </summary>
        public UnityEngine.Event __Gen_Delegate_Imp10(MainApp.BannerInfo p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.Push(L, p0); else translator.Push(L, p0);

            PCall(L, 1, 1, errFunc);
            var result = (UnityEngine.Event)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Event));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// No arguments; the one result is turned into a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp11()
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);

            PCall(L, 0, 1, errFunc);
            // Lua truthiness applies: only nil and false give false. A Lua 0 or an empty string
            // gives true, and a missing return gives false.
            bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two ints pushed in parameter order, no results.
        /// </summary>
        public void __Gen_Delegate_Imp12(int p0, int p1)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);

            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);

            PCall(L, 2, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// One Vector3, no results. It serves ED_1Param&lt;Vector3&gt; and DOSetter&lt;Vector3&gt;.
        /// </summary>
        public void __Gen_Delegate_Imp13(UnityEngine.Vector3 p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            // The extended translator has a dedicated Vector3 push. The fallback boxes the struct
            // so that the general object overload handles it.
            if (ext != null) ext.PushUnityEngineVector3(L, p0); else translator.Push(L, (object)p0);

            PCall(L, 1, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// Pushes a LuaTable and a bool, and discards any results.
        /// </summary>
        public void __Gen_Delegate_Imp14(LuaTable p0, bool p1)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            // The LuaBase cast selects the Push overload for Lua references on both branches,
            // instead of the object overload.
            if (ext != null) ext.Push(L, (LuaBase)p0); else translator.Push(L, (LuaBase)p0);
            LuaAPI.lua_pushboolean(L, p1);

            PCall(L, 2, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// One float in; the one result is converted to RSG.IPromise.
        /// </summary>
        public RSG.IPromise __Gen_Delegate_Imp15(float p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            LuaAPI.lua_pushnumber(L, p0);

            PCall(L, 1, 1, errFunc);
            // The cast throws if GetObject yields an object that does not implement IPromise. A
            // null result stays null.
            var result = (RSG.IPromise)translator.GetObject(L, errFunc + 1, typeof(RSG.IPromise));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Color goes through the extended translator's dedicated push when available. Otherwise it
        /// is boxed, as with Vector3.
        /// </summary>
        public RSG.IPromise __Gen_Delegate_Imp16(UnityEngine.Color p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.PushUnityEngineColor(L, p0); else translator.Push(L, (object)p0);

            PCall(L, 1, 1, errFunc);
            var result = (RSG.IPromise)translator.GetObject(L, errFunc + 1, typeof(RSG.IPromise));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// One Texture2D in, one IPromise out.
        /// </summary>
        public RSG.IPromise __Gen_Delegate_Imp17(UnityEngine.Texture2D p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            // The explicit object cast means both branches call the object overload, so the ext
            // check selects which translator runs it, not which overload.
            if (ext != null) ext.Push(L, (object)p0); else translator.Push(L, (object)p0);

            PCall(L, 1, 1, errFunc);
            var result = (RSG.IPromise)translator.GetObject(L, errFunc + 1, typeof(RSG.IPromise));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        public RSG.IPromise __Gen_Delegate_Imp18(UnityEngine.AssetBundle p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.Push(L, (object)p0); else translator.Push(L, (object)p0);

            PCall(L, 1, 1, errFunc);
            var result = (RSG.IPromise)translator.GetObject(L, errFunc + 1, typeof(RSG.IPromise));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Same protocol as the Texture2D and AssetBundle variants, with an AudioClip argument.
        /// </summary>
        public RSG.IPromise __Gen_Delegate_Imp19(UnityEngine.AudioClip p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.Push(L, (object)p0); else translator.Push(L, (object)p0);

            PCall(L, 1, 1, errFunc);
            var result = (RSG.IPromise)translator.GetObject(L, errFunc + 1, typeof(RSG.IPromise));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        public RSG.IPromise __Gen_Delegate_Imp20(UnityEngine.GameObject p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.Push(L, (object)p0); else translator.Push(L, (object)p0);

            PCall(L, 1, 1, errFunc);
            var result = (RSG.IPromise)translator.GetObject(L, errFunc + 1, typeof(RSG.IPromise));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// One WWW argument pushed as object, no results.
        /// </summary>
        public void __Gen_Delegate_Imp21(UnityEngine.WWW p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.Push(L, (object)p0); else translator.Push(L, (object)p0);

            PCall(L, 1, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// One Vector2, pushed with the dedicated push when available and boxed otherwise. It backs
        /// UnityAction&lt;Vector2&gt; and DOSetter&lt;Vector2&gt;.
        /// </summary>
        public void __Gen_Delegate_Imp22(UnityEngine.Vector2 p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.PushUnityEngineVector2(L, p0); else translator.Push(L, (object)p0);

            PCall(L, 1, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// No arguments; the one result is read as a number and narrowed to float.
        /// </summary>
        public float __Gen_Delegate_Imp23()
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);

            PCall(L, 0, 1, errFunc);
            // lua_tonumber returns a double, and nil or a non-numeric value gives 0. The cast
            // rounds, so a Lua 1.1 comes back as 1.10000002f.
            float result = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// No arguments; the one result is read into a Color struct.
        /// </summary>
        public UnityEngine.Color __Gen_Delegate_Imp24()
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            PCall(L, 0, 1, errFunc);
            UnityEngine.Color result;
            // Structs come back through the translator's out-parameter Get rather than GetObject,
            // which avoids the cast from object used for reference types.
            translator.Get(L, errFunc + 1, out result);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Same as the Color getter, reading a Vector2 instead.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp25()
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            PCall(L, 0, 1, errFunc);
            UnityEngine.Vector2 result;
            translator.Get(L, errFunc + 1, out result);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Same again for Vector3. It backs DOGetter&lt;Vector3&gt;.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp26()
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            PCall(L, 0, 1, errFunc);
            UnityEngine.Vector3 result;
            translator.Get(L, errFunc + 1, out result);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// One Color argument, no results. It is bound to DOSetter&lt;Color&gt;, paired with the
        /// Color getter above.
        /// </summary>
        public void __Gen_Delegate_Imp27(UnityEngine.Color p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.PushUnityEngineColor(L, p0); else translator.Push(L, (object)p0);

            PCall(L, 1, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// One Texture2D argument pushed as object, with no results, unlike the promise-returning
        /// Texture2D variant.
        /// </summary>
        public void __Gen_Delegate_Imp28(UnityEngine.Texture2D p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.Push(L, (object)p0); else translator.Push(L, (object)p0);

            PCall(L, 1, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// A string then an int, pushed in parameter order, with no results.
        /// </summary>
        public void __Gen_Delegate_Imp29(string p0, int p1)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);

            // The string is pushed first, so it is the first parameter of the Lua function. The
            // int-then-string variant below mirrors this order.
            LuaAPI.lua_pushstring(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);

            PCall(L, 2, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// An int then a string. The reversed order relative to the previous method is why the two
        /// are separate.
        /// </summary>
        public void __Gen_Delegate_Imp30(int p0, string p1)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);

            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.lua_pushstring(L, p1);

            PCall(L, 2, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// One bool pushed as a Lua boolean, no results.
        /// </summary>
        public void __Gen_Delegate_Imp31(bool p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);

            LuaAPI.lua_pushboolean(L, p0);

            PCall(L, 1, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// One LuaTable pushed through the LuaBase overload, no results.
        /// </summary>
        public void __Gen_Delegate_Imp32(LuaTable p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.Push(L, (LuaBase)p0); else translator.Push(L, (LuaBase)p0);

            PCall(L, 1, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// A LuaTable and a Collider2D, no results. The table is pushed first, so it is Lua's first
        /// parameter.
        /// </summary>
        public void __Gen_Delegate_Imp33(LuaTable p0, UnityEngine.Collider2D p1)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.Push(L, (LuaBase)p0); else translator.Push(L, (LuaBase)p0);
            // The second value reuses the ext test from the first push, so the two arguments
            // always go through the same translator branch.
            if (ext != null) ext.Push(L, (object)p1); else translator.Push(L, (object)p1);

            PCall(L, 2, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        public void __Gen_Delegate_Imp34(LuaTable p0, UnityEngine.Collider p1)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.Push(L, (LuaBase)p0); else translator.Push(L, (LuaBase)p0);
            if (ext != null) ext.Push(L, (object)p1); else translator.Push(L, (object)p1);

            PCall(L, 2, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        public void __Gen_Delegate_Imp35(LuaTable p0, UnityEngine.Collision2D p1)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.Push(L, (LuaBase)p0); else translator.Push(L, (LuaBase)p0);
            if (ext != null) ext.Push(L, (object)p1); else translator.Push(L, (object)p1);

            PCall(L, 2, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        public void __Gen_Delegate_Imp36(LuaTable p0, UnityEngine.Collision p1)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.Push(L, (LuaBase)p0); else translator.Push(L, (LuaBase)p0);
            if (ext != null) ext.Push(L, (object)p1); else translator.Push(L, (object)p1);

            PCall(L, 2, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// One downloader object pushed as object, no results.
        /// </summary>
        public void __Gen_Delegate_Imp37(AssetBundleBrowser.AssetBundlePacker.GameDownloader p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.Push(L, (object)p0); else translator.Push(L, (object)p0);

            PCall(L, 1, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// Pushes one event object and converts the single result to Event.
        /// </summary>
        public UnityEngine.Event __Gen_Delegate_Imp38(global::WJApplication.MoreGameEvent p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            var ext = translator as ObjectTranslatorExtensions;
            if (ext != null) ext.Push(L, (object)p0); else translator.Push(L, (object)p0);

            PCall(L, 1, 1, errFunc);
            var result = (UnityEngine.Event)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Event));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// No arguments, one Event result. It is shared by two application lifecycle callback types
        /// in GetDelegateByType.
        /// </summary>
        public UnityEngine.Event __Gen_Delegate_Imp39()
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            PCall(L, 0, 1, errFunc);
            var result = (UnityEngine.Event)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Event));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Both parameters are typed object, so they are pushed with PushAny rather than a typed
        /// Push overload.
        /// </summary>
        public void __Gen_Delegate_Imp40(object p0, object p1)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            // PushAny is called on the translator directly. No ObjectTranslatorExtensions check is
            // made for object-typed arguments.
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);

            PCall(L, 2, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// Same as the two-object variant, with a single argument.
        /// </summary>
        public void __Gen_Delegate_Imp41(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);

            luaEnv.translator.PushAny(L, p0);

            PCall(L, 1, 0, errFunc);
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// No arguments; the one result is returned as a string.
        /// </summary>
        public string __Gen_Delegate_Imp42()
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);

            PCall(L, 0, 1, errFunc);
            // The string is read while its slot is still on the stack. Settop comes after, because
            // reading a popped slot would return whatever the index then refers to.
            string result = LuaAPI.lua_tostring(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// One object in; the one result is converted to a non-generic IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp43(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            translator.PushAny(L, p0);

            PCall(L, 1, 1, errFunc);
            // GetObject is asked for IEnumerator, and the cast then narrows it. A nil result
            // yields null.
            var result = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// One object in; the result is returned as a LuaEnv.CustomLoader delegate.
        /// </summary>
        public LuaEnv.CustomLoader __Gen_Delegate_Imp44(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            var translator = luaEnv.translator;

            translator.PushAny(L, p0);

            PCall(L, 1, 1, errFunc);
            // Delegate results use GetDelegate rather than GetObject, converting the Lua value at
            // errFunc + 1 into the requested delegate type.
            var result = translator.GetDelegate<LuaEnv.CustomLoader>(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Passes one string and expects two results: the first is returned as a byte array, and
        /// the second is written back into the caller's ref string.
        /// </summary>
        public byte[] __Gen_Delegate_Imp45(ref string p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);

            // Only the incoming value of p0 is pushed. The ref itself is not visible to Lua, so
            // any change reaches the caller only through the second return value.
            LuaAPI.lua_pushstring(L, p0);

            // Two results are requested, so Lua places them at errFunc + 1 and errFunc + 2. A Lua
            // function that returns only one value leaves nil in the second slot.
            PCall(L, 1, 2, errFunc);
            // The second result overwrites p0 before the first is read. Both reads come from fixed
            // stack slots, so the order of these two lines does not change either value.
            p0 = LuaAPI.lua_tostring(L, errFunc + 2);
            // The first result becomes the returned byte array.
            byte[] result = LuaAPI.lua_tobytes(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// The static constructor runs once, before the first instance is created or any static
        /// member is accessed, so the flag is set before any bridge of this type is used.
        /// </summary>
        static DelegateBridgeExtensions()
        {
            // Gen_Flag is not declared here. This sets the inherited flag to true.
            Gen_Flag = true;
        }

        /// <summary>
        /// Tests the requested type against each supported delegate type by exact Type equality,
        /// top to bottom, and returns a new delegate bound to this instance for the first match.
        /// Related or derived delegate types with the same signature do not match unless they are
        /// listed. Each call allocates a fresh delegate.
        /// </summary>
        public override Delegate GetDelegateByType(Type type)
        {
            // Each branch wraps one of the methods above. Several types map to the same method
            // when their signatures agree.
            if (type == typeof(Action<double>))
            {
                return new Action<double>(__Gen_Delegate_Imp0);
            }
            if (type == typeof(Func<int>))
            {
                return new Func<int>(__Gen_Delegate_Imp1);
            }
            // DOGetter<int> reuses the Func<int> method, because a method group converts to any
            // delegate type with a compatible signature.
            if (type == typeof(DG.Tweening.Core.DOGetter<int>))
            {
                return new DG.Tweening.Core.DOGetter<int>(__Gen_Delegate_Imp1);
            }
            if (type == typeof(UnityEngine.Events.UnityAction<int>))
            {
                return new UnityEngine.Events.UnityAction<int>(__Gen_Delegate_Imp2);
            }
            // ED_Void_I takes one int and returns nothing, so it shares the int-argument method
            // with UnityAction<int> and Action<int>.
            if (type == typeof(global::ED_Void_I))
            {
                return new global::ED_Void_I(__Gen_Delegate_Imp2);
            }
            if (type == typeof(Action<int>))
            {
                return new Action<int>(__Gen_Delegate_Imp2);
            }
            if (type == typeof(DG.Tweening.Core.DOSetter<int>))
            {
                return new DG.Tweening.Core.DOSetter<int>(__Gen_Delegate_Imp2);
            }
            if (type == typeof(UnityEngine.Events.UnityAction<float>))
            {
                return new UnityEngine.Events.UnityAction<float>(__Gen_Delegate_Imp3);
            }
            if (type == typeof(Action<float>))
            {
                return new Action<float>(__Gen_Delegate_Imp3);
            }
            if (type == typeof(DG.Tweening.Core.DOSetter<float>))
            {
                return new DG.Tweening.Core.DOSetter<float>(__Gen_Delegate_Imp3);
            }
            if (type == typeof(Action<int, int, bool>))
            {
                return new Action<int, int, bool>(__Gen_Delegate_Imp4);
            }
            // Action, OnStartGameCallback and UnityAction all map to the zero-argument, no-result
            // method.
            if (type == typeof(Action))
            {
                return new Action(__Gen_Delegate_Imp5);
            }
            if (type == typeof(global::GameManager.OnStartGameCallback))
            {
                return new global::GameManager.OnStartGameCallback(__Gen_Delegate_Imp5);
            }
            if (type == typeof(UnityEngine.Events.UnityAction))
            {
                return new UnityEngine.Events.UnityAction(__Gen_Delegate_Imp5);
            }
            if (type == typeof(Action<float, float>))
            {
                return new Action<float, float>(__Gen_Delegate_Imp6);
            }
            if (type == typeof(MainApp.GameStateInfo.OnGameStateChange))
            {
                return new MainApp.GameStateInfo.OnGameStateChange(__Gen_Delegate_Imp7);
            }
            if (type == typeof(MainApp.GameStateInfo.DownloadAdPicCallback))
            {
                return new MainApp.GameStateInfo.DownloadAdPicCallback(__Gen_Delegate_Imp8);
            }
            if (type == typeof(MainApp.GameStateInfo.DownloadIconCallback))
            {
                return new MainApp.GameStateInfo.DownloadIconCallback(__Gen_Delegate_Imp9);
            }
            if (type == typeof(MainApp.LocalGameStateInfo.DownloadBannerCallback))
            {
                return new MainApp.LocalGameStateInfo.DownloadBannerCallback(__Gen_Delegate_Imp10);
            }
            if (type == typeof(Func<bool>))
            {
                return new Func<bool>(__Gen_Delegate_Imp11);
            }
            if (type == typeof(Action<int, int>))
            {
                return new Action<int, int>(__Gen_Delegate_Imp12);
            }
            if (type == typeof(global::ED_1Param<UnityEngine.Vector3>))
            {
                return new global::ED_1Param<UnityEngine.Vector3>(__Gen_Delegate_Imp13);
            }
            if (type == typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>))
            {
                return new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(__Gen_Delegate_Imp13);
            }
            if (type == typeof(Action<LuaTable, bool>))
            {
                return new Action<LuaTable, bool>(__Gen_Delegate_Imp14);
            }
            if (type == typeof(Func<float, RSG.IPromise>))
            {
                return new Func<float, RSG.IPromise>(__Gen_Delegate_Imp15);
            }
            if (type == typeof(Func<UnityEngine.Color, RSG.IPromise>))
            {
                return new Func<UnityEngine.Color, RSG.IPromise>(__Gen_Delegate_Imp16);
            }
            if (type == typeof(Func<UnityEngine.Texture2D, RSG.IPromise>))
            {
                return new Func<UnityEngine.Texture2D, RSG.IPromise>(__Gen_Delegate_Imp17);
            }
            if (type == typeof(Func<UnityEngine.AssetBundle, RSG.IPromise>))
            {
                return new Func<UnityEngine.AssetBundle, RSG.IPromise>(__Gen_Delegate_Imp18);
            }
            if (type == typeof(Func<UnityEngine.AudioClip, RSG.IPromise>))
            {
                return new Func<UnityEngine.AudioClip, RSG.IPromise>(__Gen_Delegate_Imp19);
            }
            if (type == typeof(Func<UnityEngine.GameObject, RSG.IPromise>))
            {
                return new Func<UnityEngine.GameObject, RSG.IPromise>(__Gen_Delegate_Imp20);
            }
            if (type == typeof(Action<UnityEngine.WWW>))
            {
                return new Action<UnityEngine.WWW>(__Gen_Delegate_Imp21);
            }
            if (type == typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>))
            {
                return new UnityEngine.Events.UnityAction<UnityEngine.Vector2>(__Gen_Delegate_Imp22);
            }
            if (type == typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>))
            {
                return new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(__Gen_Delegate_Imp22);
            }
            // The getters for float, Color, Vector2 and Vector3 each need their own method,
            // because the result conversion differs by return type.
            if (type == typeof(DG.Tweening.Core.DOGetter<float>))
            {
                return new DG.Tweening.Core.DOGetter<float>(__Gen_Delegate_Imp23);
            }
            if (type == typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>))
            {
                return new DG.Tweening.Core.DOGetter<UnityEngine.Color>(__Gen_Delegate_Imp24);
            }
            if (type == typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>))
            {
                return new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(__Gen_Delegate_Imp25);
            }
            if (type == typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>))
            {
                return new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(__Gen_Delegate_Imp26);
            }
            if (type == typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>))
            {
                return new DG.Tweening.Core.DOSetter<UnityEngine.Color>(__Gen_Delegate_Imp27);
            }
            if (type == typeof(global::WJUtils.EventAppendWatermarkOver))
            {
                return new global::WJUtils.EventAppendWatermarkOver(__Gen_Delegate_Imp28);
            }
            if (type == typeof(global::WJUtils.RewardVideoCallbackDelegate))
            {
                return new global::WJUtils.RewardVideoCallbackDelegate(__Gen_Delegate_Imp29);
            }
            if (type == typeof(global::WJUtils.OnActionCallbackDelegate))
            {
                return new global::WJUtils.OnActionCallbackDelegate(__Gen_Delegate_Imp30);
            }
            if (type == typeof(global::WJSound2D.OnMuteDelegate))
            {
                return new global::WJSound2D.OnMuteDelegate(__Gen_Delegate_Imp31);
            }
            if (type == typeof(Action<LuaTable>))
            {
                return new Action<LuaTable>(__Gen_Delegate_Imp32);
            }
            if (type == typeof(Action<LuaTable, UnityEngine.Collider2D>))
            {
                return new Action<LuaTable, UnityEngine.Collider2D>(__Gen_Delegate_Imp33);
            }
            if (type == typeof(Action<LuaTable, UnityEngine.Collider>))
            {
                return new Action<LuaTable, UnityEngine.Collider>(__Gen_Delegate_Imp34);
            }
            if (type == typeof(Action<LuaTable, UnityEngine.Collision2D>))
            {
                return new Action<LuaTable, UnityEngine.Collision2D>(__Gen_Delegate_Imp35);
            }
            if (type == typeof(Action<LuaTable, UnityEngine.Collision>))
            {
                return new Action<LuaTable, UnityEngine.Collision>(__Gen_Delegate_Imp36);
            }
            if (type == typeof(Action<AssetBundleBrowser.AssetBundlePacker.GameDownloader>))
            {
                return new Action<AssetBundleBrowser.AssetBundlePacker.GameDownloader>(__Gen_Delegate_Imp37);
            }
            if (type == typeof(global::WJApplication.OnMoreGameEventCallback))
            {
                return new global::WJApplication.OnMoreGameEventCallback(__Gen_Delegate_Imp38);
            }
            // The two lifecycle callbacks below both bind to the same no-argument, Event-returning
            // method.
            if (type == typeof(global::WJApplication.OnApplicationDidEnterBackground))
            {
                return new global::WJApplication.OnApplicationDidEnterBackground(__Gen_Delegate_Imp39);
            }
            if (type == typeof(global::WJApplication.OnApplicationWillEnterForeground))
            {
                return new global::WJApplication.OnApplicationWillEnterForeground(__Gen_Delegate_Imp39);
            }
            // Reached when no listed type equals the request. Callers get null rather than an
            // exception.
            return null;
        }
    }
}
