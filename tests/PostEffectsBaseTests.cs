using System;
using System.IO;
using Il2CppInterop.Runtime;
using Il2CppStandIn;
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using Xunit;

public class PostEffectsBaseTests
{
    private static Shader NewShader(bool supported) => new Shader(NativeRuntime.NewShader(supported));

    // The native subclass, allocated without its constructor: isSupported and supportHDRTextures start false.
    private static PostEffectsBase NewHdrEffect() =>
        new PostEffectsBase(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("StandardAssets-ASM.dll", "UnityStandardAssets.ImageEffects", "HdrPostEffect")));

    [Fact]
    public void CreateRunsTheNativeConstructorAndWrapKeepsTheObject()
    {
        // The native constructor sets isSupported and allocates an empty list, whose count field
        // is what Count reads.
        var effect = new PostEffectsBase();
        Assert.True(effect.isSupported);
        Assert.Equal(0, NativeRuntime.Count(effect.createdMaterials.Pointer));

        // A second wrapper over the same pointer shares the native memory, so a write through it
        // shows in the first.
        var wrapped = new PostEffectsBase(effect.Pointer);
        wrapped.isSupported = false;
        Assert.False(effect.isSupported);
    }

    [Fact]
    public void FlagsAreTheNativeFields()
    {
        var effect = new PostEffectsBase();
        effect.supportDX11 = true;
        Assert.True(effect.Dx11Support());
        effect.supportDX11 = false;
        Assert.False(effect.Dx11Support());
        // NotSupported and OnEnable write the same isSupported field, so the call order decides
        // what is read.
        effect.NotSupported();
        Assert.False(effect.isSupported);
        effect.OnEnable();
        Assert.True(effect.isSupported);
    }

    [Fact]
    public void CreatedMaterialsReadsAndWritesTheListReference()
    {
        var effect = new PostEffectsBase();
        var list = effect.createdMaterials;
        // Null is stored as a zero reference and read back as null; restoring the old pointer
        // shows the field holds only the reference.
        effect.createdMaterials = null;
        Assert.Null(effect.createdMaterials);
        effect.createdMaterials = list;
        Assert.Equal(list.Pointer, effect.createdMaterials.Pointer);
    }

    [Fact]
    public void MaterialsAreMadeFromTheShaderAndKept()
    {
        var effect = new PostEffectsBase();
        Shader shader = NewShader(true);
        Material material = effect.CheckShaderAndCreateMaterial(shader, null);
        Assert.Equal(shader.Pointer, NativeRuntime.ShaderOf(material.Pointer));
        // A material already made from this shader comes back unchanged and adds nothing, so the
        // count is still one until the plain CreateMaterial adds a second.
        Assert.Equal(material.Pointer, effect.CheckShaderAndCreateMaterial(shader, material).Pointer);
        Assert.NotEqual(material.Pointer, effect.CreateMaterial(shader, null).Pointer);
        Assert.Equal(2, NativeRuntime.Count(effect.createdMaterials.Pointer));
        // A null shader returns null before the material argument is looked at.
        Assert.Null(effect.CreateMaterial(null, material));
    }

    [Fact]
    public void AnUnsupportedShaderGivesNullAndOnlyCheckShaderAndCreateMaterialDisables()
    {
        var effect = new PostEffectsBase();
        Shader shader = NewShader(false);
        // CreateMaterial takes the same native path with reporting off, so only the
        // CheckShaderAndCreateMaterial call below clears isSupported.
        Assert.Null(effect.CreateMaterial(shader, null));
        Assert.True(effect.isSupported);
        Assert.Null(effect.CheckShaderAndCreateMaterial(shader, null));
        Assert.False(effect.isSupported);
    }

    [Fact]
    public void SupportChecksReturnTheNativeResult()
    {
        var effect = new PostEffectsBase();
        // Cleared first, so the assert after CheckSupport shows the call set isSupported, not the
        // constructor.
        effect.isSupported = false;
        Assert.True(effect.CheckSupport());
        Assert.True(effect.isSupported);
        Assert.True(effect.CheckShader(NewShader(true)));
        Assert.False(effect.CheckShader(NewShader(false)));
    }

    [Fact]
    public void CheckSupportOverloadsAskForHdrTextures()
    {
        var effect = new PostEffectsBase();
        effect.supportHDRTextures = false;
        // HDR is asked for while supportHDRTextures is false, so this fails and clears
        // isSupported; the same call without HDR passes.
        Assert.False(effect.CheckSupport(false, true));
        Assert.False(effect.isSupported);
        Assert.True(effect.CheckSupport(false, false));
        effect.isSupported = false;
        // The one-argument overload never asks for HDR, so it passes even with supportHDRTextures
        // false.
        Assert.True(effect.CheckSupport(true));
        Assert.True(effect.isSupported);
    }

    [Fact]
    public void CheckResourcesRunsTheNativeOverride()
    {
        var effect = NewHdrEffect();
        // The raw subclass has supportHDRTextures false, so its override returns false; setting
        // the flag turns it true, while the base CheckResources on a constructed object returns
        // its isSupported, which is true.
        Assert.False(effect.CheckResources());
        effect.supportHDRTextures = true;
        Assert.True(effect.CheckResources());
        Assert.True(new PostEffectsBase().CheckResources());
    }

    [Fact]
    public void LifecycleRemovesMaterialsAndStartChecksResources()
    {
        var effect = new PostEffectsBase();
        effect.CreateMaterial(NewShader(true), null);
        // OnDestroy and RemoveCreatedMaterials run bodies that both zero the count, so each is
        // checked after adding one material.
        effect.OnDestroy();
        Assert.Equal(0, NativeRuntime.Count(effect.createdMaterials.Pointer));
        effect.CreateMaterial(NewShader(true), null);
        effect.RemoveCreatedMaterials();
        Assert.Equal(0, NativeRuntime.Count(effect.createdMaterials.Pointer));
        var hdrEffect = NewHdrEffect();
        hdrEffect.isSupported = true;
        // Start dispatches CheckResources through the object's class, so the HDR override runs and
        // clears isSupported even though it was set true just before.
        hdrEffect.Start();
        Assert.False(hdrEffect.isSupported);
    }

    [Fact]
    public void ReportAutoDisableNamesTheObject()
    {
        var effect = new PostEffectsBase();
        var output = new StringWriter();
        TextWriter console = Console.Out;
        // Console.Out is swapped only for the call and restored in finally, so a throwing call
        // still leaves later output on the real console.
        Console.SetOut(output);
        try
        {
            effect.ReportAutoDisable();
        }
        finally
        {
            Console.SetOut(console);
        }
        // The native body prints the class name from the object's class word, then the pointer in
        // hex, so this substring appears only for this object.
        Assert.Contains($"PostEffectsBase at 0x{effect.Pointer:X}", output.ToString());
    }

    [Fact]
    public void DrawBorderKeepsTheMaterial()
    {
        var effect = new PostEffectsBase();
        var dest = new RenderTexture(NativeRuntime.NewRenderTexture());
        Material material = effect.CreateMaterial(NewShader(true), null);
        effect.DrawBorder(dest, material);
        Assert.Equal(material.Pointer, NativeRuntime.BorderMaterialOf(dest.Pointer));
    }

    [Fact]
    public void NativeExceptionsComeBackWithTheirMessage()
    {
        var effect = new PostEffectsBase();
        // Each native body's exception message must survive the trip back to the managed caller
        // unchanged.
        Assert.Equal("CheckShader: the shader is null", Assert.Throws<Il2CppException>(() => effect.CheckShader(null)).Message);
        Material material = effect.CreateMaterial(NewShader(true), null);
        Assert.Equal("DrawBorder: the render texture is null", Assert.Throws<Il2CppException>(() => effect.DrawBorder(null, material)).Message);
    }
}
