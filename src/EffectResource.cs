namespace EffectResource
{
    /// <summary>
    /// Holds one embedded effect source that is looked up by name and keeps no state between calls.
    /// </summary>
    public static class EffectResource
    {
        /// <summary>
        /// Returns the effect text as a string typed as object, so callers must cast it before
        /// handing it to an effect compiler.
        /// </summary>
        public static object GetResource(string name)
        {
            // The string comparison is ordinal and case-sensitive, so a name such as
            // "sspecular.fx", or a null name, falls through to the null return.
            if (name != "SSpecular.fx")
            {
                // A null result means the name is unknown, so callers must check for it.
                return null;
            }
            // The HLSL text defines technique SSpecular. Transform (vs_1_1) passes on the texture
            // coordinate and the normal transformed by World, and sets the light direction to (0,
            // 0, -10). Color (ps_2_0) samples TextureSampler, scales the sample by the clamped dot
            // of light and normal, then adds a specular term raised to the 8th power: a
            // reflection-to-eye dot of 0.5 adds 0.5^8, about 0.0039.
            return @"
                float4x4 WorldViewProjection : WORLDVIEWPROJECTION;
                float4x4 View : VIEW;
                float4x4 World : WORLD;
                sampler TextureSampler;

                void Transform(in float4 InPosition : POSITION,
                    in float3 InNormal : NORMAL,
                    in float2 InTexture : TEXCOORD0,
                    out float4 OutPosition : POSITION,
                    out float3 OutLightDirection : TEXCOORD1,
                    out float3 OutNormal : TEXCOORD2,
                    out float3 OutEyeWorld : TEXCOORD3,
                    out float2 OutTexture : TEXCOORD0)
                {
                    OutPosition = mul(InPosition, WorldViewProjection);
                    OutLightDirection = float3(0, 0, -10);
                    OutNormal = normalize(mul(InNormal, World));
                    
                    float3 WorldPosition = normalize(mul(OutPosition, World));
                    float3 EyePosition = normalize(mul(OutPosition, -View));
                    
                    OutEyeWorld = EyePosition - WorldPosition;

                    OutTexture = InTexture;
                }

                float4 Color(in float2 Texture : TEXCOORD0,
	                     in float3 LightDirection : TEXCOORD1,
                             in float3 Normal : TEXCOORD2,
                             in float3 EyePosition : TEXCOORD3) : COLOR0
                {
                    float4 DiffuceColor = tex2D(TextureSampler, Texture);
                    //DiffuceColor.rgb = Normal;
                    
                    float3 Normalized = normalize(Normal);
                    float3 Light = normalize(LightDirection);
                    float3 EyeDirection = normalize(EyePosition);
                    
                    float4 Diffuse = saturate(dot(Light, Normalized));
                    
                    float3 Reflection = normalize(2 * Diffuse * Normalized - Light);
                    float4 Specular = pow(saturate(dot(Reflection, EyeDirection)),
                                          8);
                    
                    float4 Color = DiffuceColor * Diffuse + Specular;
                                          
                    return Color;
                }

                technique SSpecular
                {
                    pass P0
                    {
                    
                        VertexShader = compile vs_1_1 Transform();
                        PixelShader = compile ps_2_0 Color();
                    
                    }
                }
                ";
        }
    }
}
