// Does the host's part through the stand-in runtime, then calls each member of PostEffectsBase once.
using System;
using Il2CppInterop.Runtime;
using Il2CppStandIn;
using UnityEngine;
using UnityStandardAssets.ImageEffects;

// The flag becomes the shader's support byte, which the native material and shader checks read.
var shader = new Shader(NativeRuntime.NewShader(true));
var unsupportedShader = new Shader(NativeRuntime.NewShader(false));
var screen = new RenderTexture(NativeRuntime.NewRenderTexture());

// The tests expect a new object to start with isSupported true and an empty createdMaterials list.
var effect = new PostEffectsBase();
Console.WriteLine($"created: isSupported {effect.isSupported}, wrapped again at 0x{new PostEffectsBase(effect.Pointer).Pointer:X}");
effect.supportDX11 = true;
Console.WriteLine($"supportDX11 set, Dx11Support(): {effect.Dx11Support()}");
// With a supported shader and no material, a new material is made and appended, so the list count
// printed below is 1; the unsupported shader on the next line gives null and adds nothing.
Material material = effect.CheckShaderAndCreateMaterial(shader, null);
Console.WriteLine($"CheckShaderAndCreateMaterial: material of shader 0x{NativeRuntime.ShaderOf(material.Pointer):X} (shader 0x{shader.Pointer:X})");
Console.WriteLine($"CreateMaterial with an unsupported shader: {effect.CreateMaterial(unsupportedShader, null)?.ToString() ?? "null"}");
Console.WriteLine($"createdMaterials holds {NativeRuntime.Count(effect.createdMaterials.Pointer)}");
Console.WriteLine($"CheckSupport(): {effect.CheckSupport()}, CheckShader(unsupported): {effect.CheckShader(unsupportedShader)}");
// supportHDRTextures is never set, so the zeroed field makes this call return false and clear
// isSupported.
Console.WriteLine($"CheckSupport(false, true) without HDR textures: {effect.CheckSupport(false, true)}, isSupported {effect.isSupported}");
// Allocated without a constructor, so all its flags are zero and its HDR-checking CheckResources
// override gives false; the base CheckResources on effect returns isSupported, which the line
// before left false.
var hdrEffect = new PostEffectsBase(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("StandardAssets-ASM.dll", "UnityStandardAssets.ImageEffects", "HdrPostEffect")));
Console.WriteLine($"CheckResources(): {effect.CheckResources()}, on the HDR subclass without HDR textures: {hdrEffect.CheckResources()}");
effect.DrawBorder(screen, material);
Console.WriteLine($"DrawBorder: render texture bordered with 0x{NativeRuntime.BorderMaterialOf(screen.Pointer):X} (material 0x{material.Pointer:X})");
effect.NotSupported();
Console.WriteLine($"NotSupported: isSupported {effect.isSupported}");
effect.ReportAutoDisable();
// OnEnable sets isSupported back to true, and Start only runs the base CheckResources, which reads
// it, so true is printed.
effect.OnEnable();
effect.Start();
Console.WriteLine($"OnEnable, Start: isSupported {effect.isSupported}");
// OnDestroy zeroes the list's count, so 0 is printed although a material was created.
effect.OnDestroy();
Console.WriteLine($"OnDestroy: createdMaterials holds {NativeRuntime.Count(effect.createdMaterials.Pointer)}");
effect.createdMaterials = null;
Console.WriteLine($"createdMaterials set to null reads {effect.createdMaterials?.ToString() ?? "null"}");
try
{
    // The null shader makes the native body throw; the runtime turns that into a native exception
    // object, which reaches here as Il2CppException with the body's message.
    effect.CheckShader(null);
}
catch (Il2CppException e)
{
    Console.WriteLine($"CheckShader(null) threw natively: {e.Message}");
}
