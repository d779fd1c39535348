/*
 * When a translator is built, the constructor registers thirteen types, each with the __Register
 * method of its wrap class. The typed push methods hand a value of one fixed type to the
 * translator's general Push. The vector and color pushers belong to the subclass. The seven enum
 * pushers extend ObjectTranslator itself through a partial declaration, one for each of the seven
 * enums registered in the constructor.
 */
namespace XLua
{
    using System;
    using XLua.CSObjectWrap;

    /// <summary>
    /// The generated side of the translator: the wraps to register, and the typed pushers that the
    /// wraps and the delegate bridge call.
    /// </summary>
    public class ObjectTranslatorExtensions : ObjectTranslator
    {
        /// <summary>
        /// The base constructor runs first with luaenv and L, so the translator is set up before
        /// any AddWrap call; each AddWrap pairs a type with its wrap's __Register method.
        /// </summary>
        public ObjectTranslatorExtensions(LuaEnv luaenv, IntPtr L)
            : base(luaenv, L)
        {
            AddWrap(typeof(PhysicsConvertor), PhysicsConvertorWrap.__Register);
            AddWrap(typeof(TransformChangedHandler), TransformChangedHandlerWrap.__Register);
            AddWrap(typeof(RSG.PromiseExtensions), RSGPromiseExtensionsWrap.__Register);
            AddWrap(typeof(RSG.PromiseHelpers), RSGPromiseHelpersWrap.__Register);
            AddWrap(typeof(RSG.PromiseUnity), RSGPromiseUnityWrap.__Register);
            // The key is this one constructed generic type, which is a different Type object from
            // Promise<T> with any other type argument.
            AddWrap(typeof(RSG.Promise<UnityEngine.AssetBundle>), RSGPromise_1_UnityEngineAssetBundle_Wrap.__Register);
            // Seven engine enums follow, each with its own Push method in the partial
            // ObjectTranslator below.
            AddWrap(typeof(UnityEngine.DeviceType), UnityEngineDeviceTypeWrap.__Register);
            AddWrap(typeof(UnityEngine.MotionVectorGenerationMode), UnityEngineMotionVectorGenerationModeWrap.__Register);
            AddWrap(typeof(UnityEngine.Rendering.BuiltinRenderTextureType), UnityEngineRenderingBuiltinRenderTextureTypeWrap.__Register);
            AddWrap(typeof(UnityEngine.Rendering.BuiltinShaderDefine), UnityEngineRenderingBuiltinShaderDefineWrap.__Register);
            AddWrap(typeof(UnityEngine.Rendering.LightProbeUsage), UnityEngineRenderingLightProbeUsageWrap.__Register);
            AddWrap(typeof(UnityEngine.Rendering.ReflectionProbeUsage), UnityEngineRenderingReflectionProbeUsageWrap.__Register);
            AddWrap(typeof(UnityEngine.Rendering.ShadowCastingMode), UnityEngineRenderingShadowCastingModeWrap.__Register);
        }

        /// <summary>
        /// These three pushers exist only on the subclass, so a caller needs an
        /// ObjectTranslatorExtensions, not a plain ObjectTranslator, to reach them; each passes
        /// value to Push unchanged.
        /// </summary>
        public void PushUnityEngineVector2(IntPtr L, UnityEngine.Vector2 value)
        {
            Push(L, value);
        }

        public void PushUnityEngineVector3(IntPtr L, UnityEngine.Vector3 value)
        {
            Push(L, value);
        }

        public void PushUnityEngineColor(IntPtr L, UnityEngine.Color value)
        {
            Push(L, value);
        }
    }

    public partial class ObjectTranslator
    {
        /// <summary>
        /// Because this part is a partial ObjectTranslator rather than the subclass, every
        /// ObjectTranslator has the enum pushers, ObjectTranslatorExtensions included.
        /// </summary>
        public void PushUnityEngineDeviceType(IntPtr L, UnityEngine.DeviceType value)
        {
            Push(L, value);
        }

        public void PushUnityEngineMotionVectorGenerationMode(IntPtr L, UnityEngine.MotionVectorGenerationMode value)
        {
            Push(L, value);
        }

        public void PushUnityEngineRenderingBuiltinRenderTextureType(IntPtr L, UnityEngine.Rendering.BuiltinRenderTextureType value)
        {
            Push(L, value);
        }

        public void PushUnityEngineRenderingBuiltinShaderDefine(IntPtr L, UnityEngine.Rendering.BuiltinShaderDefine value)
        {
            Push(L, value);
        }

        public void PushUnityEngineRenderingLightProbeUsage(IntPtr L, UnityEngine.Rendering.LightProbeUsage value)
        {
            Push(L, value);
        }

        public void PushUnityEngineRenderingReflectionProbeUsage(IntPtr L, UnityEngine.Rendering.ReflectionProbeUsage value)
        {
            Push(L, value);
        }

        public void PushUnityEngineRenderingShadowCastingMode(IntPtr L, UnityEngine.Rendering.ShadowCastingMode value)
        {
            Push(L, value);
        }
    }
}
