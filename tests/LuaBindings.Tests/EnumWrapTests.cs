/*
 * Checks that enums exposed through CS can be read by member name and converted with __CastFrom
 * from a number or a name, and that a bad input raises a Lua error with a fixed message. Each case
 * compares what Lua returns with the .NET values from Enum.GetValues. Every test makes its own
 * LuaEnv inside a using block, so no Lua globals carry over between cases.
 */
namespace LuaBindings.Tests
{
    using System;
    using XLua;
    using Xunit;

    public class EnumWrapTests
    {
        [Theory]
        [InlineData(typeof(UnityEngine.DeviceType), false)]
        [InlineData(typeof(UnityEngine.MotionVectorGenerationMode), false)]
        [InlineData(typeof(UnityEngine.Rendering.BuiltinShaderDefine), false)]
        [InlineData(typeof(UnityEngine.Rendering.BuiltinRenderTextureType), true)]
        [InlineData(typeof(UnityEngine.Rendering.LightProbeUsage), true)]
        [InlineData(typeof(UnityEngine.Rendering.ReflectionProbeUsage), true)]
        [InlineData(typeof(UnityEngine.Rendering.ShadowCastingMode), true)]
        public void MembersAndCastFromGiveTheEnumValues(Type type, bool registersInts)
        {
            using (LuaEnv env = new LuaEnv())
            {
                // The enum table is bound to the global E once, so each loop pass only has to set
                // name and number.
                env.DoString("E = CS." + type.FullName);
                foreach (object value in Enum.GetValues(type))
                {
                    env.Global.Set("name", value.ToString());
                    env.Global.Set("number", Convert.ToInt32(value));
                    // The three results are the lookup by name, the cast from the integer value
                    // and the cast from the member's name.
                    object[] results = env.DoString("return E[name], E.__CastFrom(number), E.__CastFrom(name)");
                    // A Lua integer arrives in C# as long, so the expected value is widened. For
                    // LightProbeUsage.BlendProbes that gives 1L rather than the enum value.
                    Assert.Equal(registersInts ? (object)(long)Convert.ToInt32(value) : value, results[0]);
                    Assert.Equal(value, results[1]);
                    Assert.Equal(value, results[2]);
                }
            }
        }

        [Fact]
        public void DeviceTypeInLuaComparesAndPrintsByName()
        {
            using (LuaEnv env = new LuaEnv())
            {
                // Cast values compare equal to the members they name, and tostring gives the
                // member name. LightProbeUsage is one of the integer-registering enums, so
                // BlendProbes comes back as 1L.
                object[] results = env.DoString(@"
                    local D = CS.UnityEngine.DeviceType
                    return D.__CastFrom(3) == D.Desktop, D.__CastFrom('Console') == D.Console,
                        tostring(D.Handheld), CS.UnityEngine.Rendering.LightProbeUsage.BlendProbes");
                Assert.Equal(new object[] { true, true, "Handheld", 1L }, results);
            }
        }

        [Fact]
        public void CastFromRejectsUnknownNamesAndOtherTypes()
        {
            using (LuaEnv env = new LuaEnv())
            {
                object[] results = env.DoString(@"
                    local D = CS.UnityEngine.DeviceType
                    local okName, nameError = pcall(D.__CastFrom, 'Phone')
                    local okTable, tableError = pcall(D.__CastFrom, {})
                    return okName, nameError, okTable, tableError");
                // pcall turns each raised error into false plus its message. The texts must match
                // exactly, including the "+ LUA_TTABLE" wording.
                Assert.Equal(
                    new object[]
                    {
                        false, "invalid string for UnityEngine.DeviceType!",
                        false, "invalid lua type for UnityEngine.DeviceType! Expect number or string, got + LUA_TTABLE"
                    },
                    results);
            }
        }
    }
}
