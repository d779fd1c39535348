/*
 * Checks how CS resolves namespaces, and how C# exceptions and Lua syntax errors reach the caller,
 * each in a fresh LuaEnv.
 */
namespace LuaBindings.Tests
{
    using XLua;
    using Xunit;

    public class LuaEnvTests
    {
        [Fact]
        public void CsFindsNamespacesAndNothingElse()
        {
            using (LuaEnv env = new LuaEnv())
            {
                // Tables are compared by identity, so the first result shows that repeated
                // namespace lookups return the same table. Unknown names yield nil, and so does
                // RSG.Promise, which is reached elsewhere only through its closed generic name.
                object[] results = env.DoString(@"
                    return CS.UnityEngine == CS.UnityEngine, CS.UnityEngine.Rendering ~= nil,
                        CS.Nope, CS.UnityEngine.Nope, CS.RSG.Promise");
                Assert.Equal(new object[] { true, true, null, null, null }, results);
            }
        }

        [Fact]
        public void ExceptionsAndSyntaxErrorsBecomeLuaErrors()
        {
            using (LuaEnv env = new LuaEnv())
            {
                env.Global.Set("go", new UnityEngine.GameObject("go"));
                // Calling a GameObject as if it were a function throws inside C#. pcall catches
                // this as false plus a message beginning "c# exception:".
                object[] results = env.DoString("return pcall(go)");
                Assert.Equal(false, results[0]);
                Assert.StartsWith("c# exception:System.InvalidCastException", (string)results[1]);
                // A syntax error never reaches pcall: DoString throws a LuaException in C# instead
                // of returning.
                LuaException exception = Assert.Throws<LuaException>(() => env.DoString("return +"));
                Assert.Contains("unexpected symbol", exception.Message);
            }
        }
    }
}
