/*
 * Checks that GetResource returns the SSpecular effect with its technique and shader compiles, and
 * that lookup treats names case-sensitively.
 */
using Xunit;

public class EffectResourceTests
{
    [Fact]
    public void SSpecularGivesTheEffectSource()
    {
        string source = (string)EffectResource.EffectResource.GetResource("SSpecular.fx");

        Assert.Contains("technique SSpecular", source);
        Assert.Contains("VertexShader = compile vs_1_1 Transform();", source);
        Assert.Contains("PixelShader = compile ps_2_0 Color();", source);
    }

    [Fact]
    public void NameDifferingOnlyInCaseGivesNull()
    {
        // This name differs from the one in the first test only in case, so the null result shows
        // that case matters.
        Assert.Null(EffectResource.EffectResource.GetResource("sspecular.fx"));
    }
}
