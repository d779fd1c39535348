/*
 * Checks that a Lua function fetched from a LuaEnv as a C# delegate type comes back as a method
 * whose name starts with __Gen_Delegate_Imp, hands each argument to Lua as the same value, and
 * returns Lua's result converted to the delegate's return type. Each test gets its own LuaEnv, in
 * which the global f packs its arguments into the global got and returns the global ret.
 * AssertCallsThroughGeneratedMethod sets ret, clears got, fetches and invokes f, then compares the
 * count and each argument inside Lua. Other tests check three things: a Lua error becomes a
 * LuaException and leaves the stack as it was, a table fills a Vector3, and a second Get of an
 * uncovered delegate type gives the same delegate.
 */
namespace LuaBindings.Tests
{
    using System;
    using DG.Tweening.Core;
    using UnityEngine;
    using UnityEngine.Events;
    using XLua;
    using Xunit;

    public class DelegateBridgeTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test runs on its own
        /// Lua state, which Dispose closes.
        /// </summary>
        private readonly LuaEnv env = new LuaEnv();

        public DelegateBridgeTests()
        {
            // table.pack stores the count in n, so got.n stays right even when trailing arguments
            // are nil. ret is nil until a test sets it.
            env.DoString("function f(...) got = table.pack(...) return ret end");
        }

        public void Dispose()
        {
            env.Dispose();
        }

        /// <summary>
        /// Gets f as T, checks that it is the generated method, calls it with args and checks that
        /// Lua got them and that ret came back.
        /// </summary>
        private void AssertCallsThroughGeneratedMethod<T>(object ret, params object[] args) where T : class
        {
            env.Global.Set("ret", ret);
            // Clearing got means the checks below cannot pass on the table left by an earlier
            // call.
            env.DoString("got = nil");
            // T is constrained only to class, so it has no direct conversion to Delegate; the cast
            // goes through object.
            Delegate function = (Delegate)(object)env.Global.Get<T>("f");
            Assert.StartsWith("__Gen_Delegate_Imp", function.Method.Name);
            // DynamicInvoke gives null for a void delegate, which matches the null ret that the
            // Action cases pass.
            Assert.Equal(ret, function.DynamicInvoke(args));
            // DoString reads results as typeof(object), and a Lua 5.4 integer then comes back as a
            // long. So two arguments must give 2L, not 2.
            Assert.Equal((long)args.Length, env.DoString("return got.n")[0]);
            for (int i = 0; i < args.Length; i++)
            {
                env.Global.Set("expected", args[i]);
                Assert.Equal(true, env.DoString("return got[" + (i + 1) + "] == expected")[0]);
            }
        }

        [Fact]
        public void ActionsOfNumbersStringsAndBooleansHandOverTheirArguments()
        {
            AssertCallsThroughGeneratedMethod<Action<double>>(null, 0.25);
            AssertCallsThroughGeneratedMethod<Action<int>>(null, 7);
            AssertCallsThroughGeneratedMethod<UnityAction<int>>(null, 7);
            AssertCallsThroughGeneratedMethod<ED_Void_I>(null, 7);
            AssertCallsThroughGeneratedMethod<DOSetter<int>>(null, 7);
            AssertCallsThroughGeneratedMethod<Action<float>>(null, 0.5f);
            AssertCallsThroughGeneratedMethod<UnityAction<float>>(null, 0.1f);
            AssertCallsThroughGeneratedMethod<DOSetter<float>>(null, 0.5f);
            AssertCallsThroughGeneratedMethod<Action<int, int, bool>>(null, 1, 2, true);
            AssertCallsThroughGeneratedMethod<Action<float, float>>(null, 1.5f, 2.5f);
            AssertCallsThroughGeneratedMethod<Action<int, int>>(null, 1, 2);
            // These two callback types take the same arguments in opposite order, so the
            // per-position check catches a swap.
            AssertCallsThroughGeneratedMethod<WJUtils.RewardVideoCallbackDelegate>(null, "ad", 3);
            AssertCallsThroughGeneratedMethod<WJUtils.OnActionCallbackDelegate>(null, 3, "ad");
            AssertCallsThroughGeneratedMethod<WJSound2D.OnMuteDelegate>(null, true);
            AssertCallsThroughGeneratedMethod<Action>(null);
            AssertCallsThroughGeneratedMethod<GameManager.OnStartGameCallback>(null);
            AssertCallsThroughGeneratedMethod<UnityAction>(null);
        }

        [Fact]
        public void FunctionsReturningValuesGiveTheLuaResult()
        {
            AssertCallsThroughGeneratedMethod<Func<int>>(7);
            AssertCallsThroughGeneratedMethod<DOGetter<int>>(7);
            AssertCallsThroughGeneratedMethod<DOGetter<float>>(0.5f);
            AssertCallsThroughGeneratedMethod<Func<bool>>(true);
            env.Global.Set("ret", null);
            // With ret nil, Func<bool> must give false rather than throw.
            Assert.False(env.Global.Get<Func<bool>>("f")());
        }

        [Fact]
        public void StructsGoToLuaAndComeBack()
        {
            // In the shown translator a struct reaches Lua as a userdata holding the boxed value,
            // and reading it back gives that box. Assert.Equal therefore compares the fields.
            Vector3 vector3 = new Vector3 { x = 1, y = 2, z = 3 };
            Vector2 vector2 = new Vector2 { x = 1, y = 2 };
            Color color = new Color { r = 0.5f, g = 0.25f, b = 1, a = 1 };
            AssertCallsThroughGeneratedMethod<ED_1Param<Vector3>>(null, vector3);
            AssertCallsThroughGeneratedMethod<DOSetter<Vector3>>(null, vector3);
            AssertCallsThroughGeneratedMethod<UnityAction<Vector2>>(null, vector2);
            AssertCallsThroughGeneratedMethod<DOSetter<Vector2>>(null, vector2);
            AssertCallsThroughGeneratedMethod<DOSetter<Color>>(null, color);
            AssertCallsThroughGeneratedMethod<DOGetter<Vector3>>(vector3);
            AssertCallsThroughGeneratedMethod<DOGetter<Vector2>>(vector2);
            AssertCallsThroughGeneratedMethod<DOGetter<Color>>(color);
            env.DoString("function g() return {x = 1, y = 2, z = 3} end");
            // GetObject fills the Vector3's public fields by name from the table's x, y and z.
            Assert.Equal(vector3, env.Global.Get<DOGetter<Vector3>>("g")());
            // A plain ObjectTranslator replaces the env's field. ObjectTranslatorPool still maps
            // rawL to the one LuaEnv registered, so the calls below check that delegates keep
            // working after the swap.
            env.translator = new ObjectTranslator(env, env.rawL);
            AssertCallsThroughGeneratedMethod<DOSetter<Vector3>>(null, vector3);
            AssertCallsThroughGeneratedMethod<Func<Color, RSG.IPromise>>(null, color);
            AssertCallsThroughGeneratedMethod<DOSetter<Vector2>>(null, vector2);
            AssertCallsThroughGeneratedMethod<DOSetter<Color>>(null, color);
        }

        [Fact]
        public void ObjectsAndTablesReachLuaAsThemselves()
        {
            LuaTable table = env.Global.Get<LuaTable>("_G");
            AssertCallsThroughGeneratedMethod<Action<WWW>>(null, new WWW());
            AssertCallsThroughGeneratedMethod<WJUtils.EventAppendWatermarkOver>(null, new Texture2D());
            AssertCallsThroughGeneratedMethod<Action<AssetBundleBrowser.AssetBundlePacker.GameDownloader>>(null, new AssetBundleBrowser.AssetBundlePacker.GameDownloader());
            AssertCallsThroughGeneratedMethod<Action<LuaTable>>(null, table);
            AssertCallsThroughGeneratedMethod<Action<LuaTable, bool>>(null, table, true);
            AssertCallsThroughGeneratedMethod<Action<LuaTable, Collider2D>>(null, table, new Collider2D());
            AssertCallsThroughGeneratedMethod<Action<LuaTable, Collider>>(null, table, new Collider());
            AssertCallsThroughGeneratedMethod<Action<LuaTable, Collision2D>>(null, table, new Collision2D());
            AssertCallsThroughGeneratedMethod<Action<LuaTable, Collision>>(null, table, new Collision());
            // got still holds the last call's arguments, so got[1] is the table handed over.
            // rawequal shows that it is _G itself, not a copy.
            Assert.Equal(true, env.DoString("return rawequal(got[1], _G)")[0]);
        }

        [Fact]
        public void CallbacksReturningEventsGiveTheLuaEvent()
        {
            // The returned event must be the same object, because Lua holds only a reference to
            // luaEvent in a userdata and hands that reference back.
            Event luaEvent = new Event();
            AssertCallsThroughGeneratedMethod<MainApp.GameStateInfo.OnGameStateChange>(luaEvent, "menu");
            AssertCallsThroughGeneratedMethod<MainApp.GameStateInfo.DownloadAdPicCallback>(luaEvent, new MainApp.AdPicInfo(), 2);
            AssertCallsThroughGeneratedMethod<MainApp.GameStateInfo.DownloadIconCallback>(luaEvent, new MainApp.IconInfo());
            AssertCallsThroughGeneratedMethod<MainApp.LocalGameStateInfo.DownloadBannerCallback>(luaEvent, new MainApp.BannerInfo());
            AssertCallsThroughGeneratedMethod<WJApplication.OnMoreGameEventCallback>(luaEvent, new WJApplication.MoreGameEvent());
            // Without arguments, got.n must be 0.
            AssertCallsThroughGeneratedMethod<WJApplication.OnApplicationDidEnterBackground>(luaEvent);
            AssertCallsThroughGeneratedMethod<WJApplication.OnApplicationWillEnterForeground>(luaEvent);
        }

        [Fact]
        public void FunctionsReturningPromisesGiveTheLuaPromise()
        {
            RSG.Promise promise = new RSG.Promise();
            AssertCallsThroughGeneratedMethod<Func<float, RSG.IPromise>>(promise, 0.5f);
            AssertCallsThroughGeneratedMethod<Func<Color, RSG.IPromise>>(promise, new Color { r = 1 });
            AssertCallsThroughGeneratedMethod<Func<Texture2D, RSG.IPromise>>(promise, new Texture2D());
            AssertCallsThroughGeneratedMethod<Func<AssetBundle, RSG.IPromise>>(promise, new AssetBundle());
            AssertCallsThroughGeneratedMethod<Func<AudioClip, RSG.IPromise>>(promise, new AudioClip());
            AssertCallsThroughGeneratedMethod<Func<GameObject, RSG.IPromise>>(promise, new GameObject("go"));
        }

        [Fact]
        public void LuaErrorReachesTheCallerAndTheStackIsRestored()
        {
            // Level 0 adds no position to the message, so the message is exactly "boom".
            env.DoString("function bad() error('boom', 0) end");
            Action bad = env.Global.Get<Action>("bad");
            // The top is taken after the delegate exists, so a failed call must leave neither the
            // error value nor the handler behind.
            int top = XLua.LuaDLL.Lua.lua_gettop(env.rawL);
            LuaException exception = Assert.Throws<LuaException>(() => bad());
            Assert.Equal("boom", exception.Message);
            Assert.Equal(top, XLua.LuaDLL.Lua.lua_gettop(env.rawL));
        }

        [Fact]
        public void TypesMissingFromTheListAreBuiltByTheRuntime()
        {
            // 2.5 stays a Lua float, so the double result needs no conversion from an integer.
            env.Global.Set("ret", 2.5);
            Func<string, AssetBundle, double> function = env.Global.Get<Func<string, AssetBundle, double>>("f");
            AssetBundle bundle = new AssetBundle();
            Assert.Equal(2.5, function("x", bundle));
            // Lua hands back the string and the very object that was passed in, and Assert.Equal
            // compares the two arrays element by element.
            Assert.Equal(new object[] { "x", bundle }, env.DoString("return got[1], got[2]"));
            // GetDelegate keys its bridges on the Lua function's pointer, and f keeps the same
            // pointer. The same instance can only come back if the bridge returns the delegate it
            // made before.
            Assert.Same(function, env.Global.Get<Func<string, AssetBundle, double>>("f"));
        }
    }
}
