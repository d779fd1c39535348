/*
 * Checks the Lua wrapper for TransformChangedHandler: a Lua function is added to and removed from
 * its TransformChanged event with '+' and '-', and a wrong operator or a non-function argument is
 * rejected. The event is raised from C# by invoking its private delegate field through reflection.
 */
namespace LuaBindings.Tests
{
    using System;
    using System.Reflection;
    using XLua;
    using Xunit;

    public class TransformChangedHandlerWrapTests
    {
        /// <summary>
        /// Reads the non-public TransformChanged field of the instance and invokes the delegate in
        /// it. The null-conditional call makes raising an event with no subscribers do nothing.
        /// </summary>
        private static void Raise(TransformChangedHandler handler)
        {
            FieldInfo field = typeof(TransformChangedHandler).GetField("TransformChanged", BindingFlags.Instance | BindingFlags.NonPublic);
            ((TransformChangedHandler.TransformChangedEvent)field.GetValue(handler))?.Invoke();
        }

        [Fact]
        public void LuaFunctionSubscribesAndUnsubscribes()
        {
            using (LuaEnv env = new LuaEnv())
            {
                // The same global function f is used for both subscribing and unsubscribing, so
                // the '-' call removes the delegate that '+' added.
                TransformChangedHandler handler = (TransformChangedHandler)env.DoString(@"
                    calls = 0
                    function f() calls = calls + 1 end
                    h = CS.TransformChangedHandler()
                    h:TransformChanged('+', f)
                    return h")[0];
                Raise(handler);
                // Lua integers read back as long. The count stays 1 after removal, which shows the
                // second raise reached no handler.
                Assert.Equal(1L, env.Global.Get<long>("calls"));
                env.DoString("h:TransformChanged('-', f)");
                Raise(handler);
                Assert.Equal(1L, env.Global.Get<long>("calls"));
            }
        }

        [Fact]
        public void WrongArgumentsRaiseLuaErrors()
        {
            using (LuaEnv env = new LuaEnv())
            {
                // '*' is not an accepted operator. The number 1 cannot become the event's delegate
                // type, so the error names argument #3.
                object[] results = env.DoString(@"
                    local h = CS.TransformChangedHandler()
                    local function f() end
                    return select(2, pcall(CS.TransformChangedHandler, 1)),
                        select(2, pcall(h.TransformChanged, h, '*', f)),
                        select(2, pcall(h.TransformChanged, h, '+', 1))");
                Assert.Equal(
                    new object[]
                    {
                        "invalid arguments to TransformChangedHandler constructor!",
                        "invalid arguments to TransformChangedHandler.TransformChanged!",
                        "#3 need TransformChangedHandler.TransformChangedEvent!"
                    },
                    results);
            }
        }
    }
}
