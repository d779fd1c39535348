// Plain stand-in for the engine's enums that the wraps register, members in the order the wraps
// list them. The engine itself is not rebuilt.
namespace UnityEngine
{
    public enum DeviceType
    {
        Unknown,
        Handheld,
        Console,
        Desktop
    }

    public enum MotionVectorGenerationMode
    {
        Camera,
        Object,
        ForceNoMotion
    }
}

namespace UnityEngine.Rendering
{
    public enum BuiltinRenderTextureType
    {
        /// <summary>
        /// Members count up from zero here, so PropertyName is 0 and None is 4; in Unity the first
        /// four members are negative, with PropertyName at -4 and None at 0.
        /// </summary>
        PropertyName,
        BufferPtr,
        RenderTexture,
        BindableTexture,
        None,
        CurrentActive,
        CameraTarget,
        Depth,
        DepthNormals,
        ResolvedDepth,
        PrepassNormalsSpec,
        PrepassLight,
        PrepassLightSpec,
        GBuffer0,
        GBuffer1,
        GBuffer2,
        GBuffer3,
        Reflections,
        MotionVectors,
        GBuffer4,
        GBuffer5,
        GBuffer6,
        GBuffer7
    }

    public enum BuiltinShaderDefine
    {
        UNITY_NO_DXT5nm,
        UNITY_NO_RGBM,
        UNITY_USE_NATIVE_HDR,
        UNITY_ENABLE_REFLECTION_BUFFERS,
        UNITY_FRAMEBUFFER_FETCH_AVAILABLE,
        UNITY_ENABLE_NATIVE_SHADOW_LOOKUPS,
        UNITY_METAL_SHADOWS_USE_POINT_FILTERING,
        UNITY_NO_CUBEMAP_ARRAY,
        UNITY_NO_SCREENSPACE_SHADOWS,
        UNITY_USE_DITHER_MASK_FOR_ALPHABLENDED_SHADOWS,
        UNITY_PBS_USE_BRDF1,
        UNITY_PBS_USE_BRDF2,
        UNITY_PBS_USE_BRDF3,
        UNITY_NO_FULL_STANDARD_SHADER,
        UNITY_SPECCUBE_BOX_PROJECTION,
        UNITY_SPECCUBE_BLENDING,
        UNITY_ENABLE_DETAIL_NORMALMAP,
        SHADER_API_MOBILE,
        SHADER_API_DESKTOP,
        UNITY_HARDWARE_TIER1,
        UNITY_HARDWARE_TIER2,
        UNITY_HARDWARE_TIER3,
        UNITY_COLORSPACE_GAMMA,
        UNITY_LIGHT_PROBE_PROXY_VOLUME,
        UNITY_HALF_PRECISION_FRAGMENT_SHADER_REGISTERS,
        UNITY_LIGHTMAP_DLDR_ENCODING,
        UNITY_LIGHTMAP_RGBM_ENCODING,
        UNITY_LIGHTMAP_FULL_HDR
    }

    public enum LightProbeUsage
    {
        Off,
        BlendProbes,
        UseProxyVolume,
        CustomProvided
    }

    public enum ReflectionProbeUsage
    {
        Off,
        BlendProbes,
        BlendProbesAndSkybox,
        Simple
    }

    public enum ShadowCastingMode
    {
        Off,
        On,
        TwoSided,
        ShadowsOnly
    }
}
