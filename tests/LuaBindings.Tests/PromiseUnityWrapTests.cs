/*
 * Tests the Lua wrapper for RSG.PromiseUnity, covering its conversion callbacks, instantiation and
 * argument checks. It also tests the PhysicsConvertor wrapper and how Lua tables fill Unity
 * structs by field name. The PromiseUnity tests share setup: the constructor sets the Lua globals
 * and builds pu, and Dispose closes the environment.
 */
namespace LuaBindings.Tests
{
    using System;
    using UnityEngine;
    using XLua;
    using Xunit;

    /// <summary>
    /// xUnit creates a new instance for each test, so env, the GameObjects and the pu promise start
    /// fresh in every test.
    /// </summary>
    public class PromiseUnityWrapTests : IDisposable
    {
        private readonly LuaEnv env = new LuaEnv();
        private readonly GameObject go = new GameObject("go");
        private readonly Transform parent = new GameObject("parent").transform;

        public PromiseUnityWrapTests()
        {
            env.Global.Set("go", go);
            env.Global.Set("parent", parent);
            env.Global.Set("texture", new Texture2D());
            // The resolver resolves immediately with go, so callbacks attached to pu run during
            // the attaching call. Their globals are therefore set before the chunk returns.
            env.DoString("pu = CS.RSG.PromiseUnity(function(resolve, reject) resolve(go) end)");
        }

        public void Dispose()
        {
            env.Dispose();
        }

        [Fact]
        public void ConversionsHandOnTheResolvedObject()
        {
            // The component has to exist before the chunk runs so that ToLuaBehaviour finds it on
            // the resolved GameObject.
            LuaBehaviour behaviour = go.AddComponent<LuaBehaviour>();
            object[] results = env.DoString(@"
                local tp = CS.RSG.PromiseUnity(function(resolve, reject) resolve(texture) end)
                tp:ToTexture2D(function(t) gotTexture = t end)
                pu:ToGameObject(function(g) gotObject = g end)
                pu:ToTransform(function(t) gotTransform = t end)
                pu:ToLuaBehaviour(function(b) gotBehaviour = b end)
                return gotTexture, gotObject, gotTransform, gotBehaviour");
            // The texture is read back through Global.Get so the comparison uses the same object
            // Lua handed to the callback.
            Assert.Equal(new object[] { env.Global.Get<Texture2D>("texture"), go, go.transform, behaviour }, results);
        }

        [Fact]
        public void InstantiateCopiesUnderTheGivenParent()
        {
            // With a parent argument the copy is placed under that Transform; without one it has
            // no parent. In both cases it is a new object named with the "(Clone)" suffix.
            object[] results = env.DoString(@"
                pu:ToGameObjectInstantiate(function(g) underParent = g end, parent)
                pu:ToGameObjectInstantiate(function(g) alone = g end)
                return underParent, alone");
            GameObject underParent = (GameObject)results[0];
            GameObject alone = (GameObject)results[1];
            Assert.NotSame(go, underParent);
            Assert.Equal("go(Clone)", underParent.name);
            Assert.Same(parent, underParent.transform.parent);
            Assert.Equal("go(Clone)", alone.name);
            Assert.Null(alone.transform.parent);
        }

        [Fact]
        public void WrongArgumentsRaiseLuaErrors()
        {
            // select(2, pcall(...)) keeps only the error message. The constructor is called with
            // no resolver, and then a number is passed where the parent is expected.
            object[] results = env.DoString(@"
                return select(2, pcall(CS.RSG.PromiseUnity)),
                    select(2, pcall(pu.ToGameObjectInstantiate, pu, function() end, 5))");
            Assert.Equal(new object[] { "invalid arguments to RSG.PromiseUnity constructor!", "invalid arguments to RSG.PromiseUnity.ToGameObjectInstantiate!" }, results);
        }
    }

    public class PhysicsConvertorWrapTests
    {
        [Fact]
        public void RaycastTakesARayTableAndReturnsTheHit()
        {
            using (LuaEnv env = new LuaEnv())
            {
                // Raycast takes a nested Lua table in the shape of a Ray. Calling the constructor
                // with an argument is rejected with a fixed message.
                object[] results = env.DoString(@"
                    local converter = CS.PhysicsConvertor()
                    local hit = CS.PhysicsConvertor.Raycast({origin = {x = 0, y = 1, z = 0}, direction = {x = 0, y = -1, z = 0}})
                    return converter, hit, select(2, pcall(CS.PhysicsConvertor, 1))");
                Assert.IsType<PhysicsConvertor>(results[0]);
                Assert.IsType<RaycastHit>(results[1]);
                Assert.Equal("invalid arguments to PhysicsConvertor constructor!", results[2]);
            }
        }

        [Fact]
        public void TablesFillStructsByFieldName()
        {
            using (LuaEnv env = new LuaEnv())
            {
                // Fields left out of a table stay zero, so direction becomes (0, -1, 0).
                env.DoString("ray = {origin = {x = 1, y = 2, z = 3}, direction = {y = -1}}");
                Ray ray = env.Global.Get<Ray>("ray");
                Assert.Equal(new Vector3 { x = 1, y = 2, z = 3 }, ray.origin);
                Assert.Equal(new Vector3 { y = -1 }, ray.direction);
            }
        }
    }
}
