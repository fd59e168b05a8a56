// Stand-in for the game's native IL2CPP runtime, which is not here: plain managed code, no engine.
// Objects are zeroed blocks of unmanaged memory whose first word is their class; fields follow at
// fixed offsets. It holds the native PostEffectsBase with its fields and methods, one native
// subclass overriding CheckResources, and the few classes those methods use.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppStandIn;

/// <summary>A native method body: value arguments come as pointers to their values, objects as pointers.</summary>
public unsafe delegate IntPtr NativeMethod(IntPtr self, void** args);

public sealed class NativeClass
{
    public string Name;
    public int Size;
    public readonly Dictionary<string, IntPtr> Fields = new();
    public readonly Dictionary<uint, IntPtr> Methods = new();
    public readonly Dictionary<IntPtr, IntPtr> Overrides = new();
}

public static unsafe class NativeRuntime
{
    private const string Image = "StandardAssets-ASM.dll", Effects = "UnityStandardAssets.ImageEffects";
    // Every other class keeps its one value or reference at offset 8, right after the class word.
    private const int Value = 8, HDR = 8, DX11 = 9, Supported = 10, Materials = 16, Items = 16;

    private static readonly Dictionary<(string, string, string), IntPtr> Classes = new();
    private static readonly IntPtr BoolClass, ExceptionClass, ListClass, ShaderClass, MaterialClass, RenderTextureClass, CheckResourcesMethod;

    static NativeRuntime()
    {
        BoolClass = Define("mscorlib.dll", "System", "Boolean", 9);
        ExceptionClass = Define("mscorlib.dll", "System", "Exception", 16);
        ListClass = Define("mscorlib.dll", "System.Collections.Generic", "List`1", 24);
        ShaderClass = Define("UnityEngine.CoreModule.dll", "UnityEngine", "Shader", 9);
        MaterialClass = Define("UnityEngine.CoreModule.dll", "UnityEngine", "Material", 16);
        RenderTextureClass = Define("UnityEngine.CoreModule.dll", "UnityEngine", "RenderTexture", 16);

        NativeClass effect = Of<NativeClass>(Define(Image, Effects, "PostEffectsBase", 24));
        effect.Fields["supportHDRTextures"] = Field(HDR);
        effect.Fields["supportDX11"] = Field(DX11);
        effect.Fields["isSupported"] = Field(Supported);
        effect.Fields["createdMaterials"] = Field(Materials);
        // In token order, from 100663433 on.
        NativeMethod[] bodies =
        {
            (self, a) => CreateMaterial(self, (IntPtr)a[0], (IntPtr)a[1], true),
            (self, a) => CreateMaterial(self, (IntPtr)a[0], (IntPtr)a[1], false),
            (self, a) => SetSupported(self, true),
            (self, a) => RemoveCreatedMaterials(self),
            (self, a) => RemoveCreatedMaterials(self),
            (self, a) => Box(CheckSupport(self, false)),
            (self, a) => Box(At<bool>(self, Supported)),
            (self, a) => { Of<NativeMethod>(VirtualMethod(self, CheckResourcesMethod))(self, null); return IntPtr.Zero; },
            (self, a) => Box(CheckSupport(self, false)),
            (self, a) => Box(CheckSupport(self, *(bool*)a[1])),
            (self, a) => Box(At<bool>(self, DX11)),
            (self, a) => { Console.WriteLine($"{Of<NativeClass>(At<IntPtr>(self, 0)).Name} at 0x{self:X} is disabled: not supported here."); return IntPtr.Zero; },
            (self, a) => a[0] == null ? throw new NullReferenceException("CheckShader: the shader is null") : Box(At<bool>((IntPtr)a[0], Value)),
            (self, a) => SetSupported(self, false),
            (self, a) => DrawBorder((IntPtr)a[0], (IntPtr)a[1]),
            (self, a) => { At<IntPtr>(self, Materials) = New(ListClass); return SetSupported(self, true); },
        };
        // In these bodies CheckSupport(bool) ignores its depth argument, where Unity's Standard
        // Assets version also turns on the camera's depth texture; the base CheckResources only
        // returns isSupported, without the warning that version logs; and ReportAutoDisable writes
        // to the console instead of Debug.LogWarning.
        for (uint i = 0; i < bodies.Length; i++)
            effect.Methods[100663433u + i] = Handle(bodies[i]);
        CheckResourcesMethod = effect.Methods[100663439u];

        NativeClass hdrEffect = Of<NativeClass>(Define(Image, Effects, "HdrPostEffect", 24));
        hdrEffect.Overrides[CheckResourcesMethod] = Handle((NativeMethod)((self, a) => Box(CheckSupport(self, true))));
    }

    public static IntPtr FindClass(string image, string ns, string name) => Classes.GetValueOrDefault((image, ns, name));

    public static IntPtr FindField(IntPtr klass, string name) => Of<NativeClass>(klass).Fields.GetValueOrDefault(name);

    public static IntPtr FindMethod(IntPtr klass, uint token) => Of<NativeClass>(klass).Methods.GetValueOrDefault(token);

    public static uint FieldOffset(IntPtr field) => *(uint*)field;

    public static IntPtr New(IntPtr klass)
    {
        IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)Of<NativeClass>(klass).Size);
        At<IntPtr>(obj, 0) = klass;
        return obj;
    }

    /// <summary>Runs a method; an exception its body throws becomes a native exception object in exc.</summary>
    public static IntPtr Invoke(IntPtr method, IntPtr obj, void** args, ref IntPtr exc)
    {
        try
        {
            return Of<NativeMethod>(method)(obj, args);
        }
        catch (Exception e)
        {
            exc = New(ExceptionClass, Marshal.StringToHGlobalUni(e.Message));
            return IntPtr.Zero;
        }
    }

    public static IntPtr Unbox(IntPtr box) => box + Value;

    public static IntPtr VirtualMethod(IntPtr obj, IntPtr method) => Of<NativeClass>(At<IntPtr>(obj, 0)).Overrides.GetValueOrDefault(method, method);

    public static string ExceptionMessage(IntPtr exception) => Marshal.PtrToStringUni(At<IntPtr>(exception, Value));

    // For the host's part, in the example and the tests.
    public static IntPtr NewShader(bool supported) => New(ShaderClass, supported);

    public static IntPtr NewRenderTexture() => New(RenderTextureClass);

    public static IntPtr ShaderOf(IntPtr material) => At<IntPtr>(material, Value);

    public static IntPtr BorderMaterialOf(IntPtr renderTexture) => At<IntPtr>(renderTexture, Value);

    public static int Count(IntPtr list) => At<int>(list, Value);

    private static IntPtr CreateMaterial(IntPtr self, IntPtr shader, IntPtr material, bool reportUnsupported)
    {
        if (shader == IntPtr.Zero)
            return IntPtr.Zero;
        if (!At<bool>(shader, Value))
        {
            if (reportUnsupported)
                SetSupported(self, false);
            return IntPtr.Zero;
        }
        if (material != IntPtr.Zero && ShaderOf(material) == shader)
            return material;
        material = New(MaterialClass, shader);
        IntPtr list = At<IntPtr>(self, Materials);
        ref int count = ref At<int>(list, Value);
        ref IntPtr items = ref At<IntPtr>(list, Items);
        items = (IntPtr)NativeMemory.Realloc((void*)items, (nuint)((count + 1) * IntPtr.Size));
        ((IntPtr*)items)[count++] = material;
        return material;
    }

    private static IntPtr RemoveCreatedMaterials(IntPtr self)
    {
        // Only zeroes the count, so the materials stay allocated; the Standard Assets version
        // destroys each material as it empties the list.
        At<int>(At<IntPtr>(self, Materials), Value) = 0;
        return IntPtr.Zero;
    }

    // The stand-in device has every feature; only HDR textures can be switched off, by the object.
    private static bool CheckSupport(IntPtr self, bool needHdr)
    {
        // The Standard Assets version tests the device for image effect and HDR render texture
        // support and stores the HDR result in supportHDRTextures; here the object's stored flag
        // is read instead.
        bool supported = !needHdr || At<bool>(self, HDR);
        SetSupported(self, supported);
        return supported;
    }

    private static IntPtr SetSupported(IntPtr self, bool supported)
    {
        At<bool>(self, Supported) = supported;
        return IntPtr.Zero;
    }

    private static IntPtr DrawBorder(IntPtr dest, IntPtr material)
    {
        if (dest == IntPtr.Zero)
            throw new NullReferenceException("DrawBorder: the render texture is null");
        // Only records the material in the texture; the Standard Assets version draws the border
        // quads into it with GL.
        At<IntPtr>(dest, Value) = material;
        return IntPtr.Zero;
    }

    private static IntPtr Define(string image, string ns, string name, int size) =>
        Classes[(image, ns, name)] = Handle(new NativeClass { Name = name, Size = size });

    private static IntPtr Field(int offset)
    {
        uint* field = (uint*)NativeMemory.Alloc(sizeof(uint));
        *field = (uint)offset;
        return (IntPtr)field;
    }

    private static IntPtr Box(bool value) => New(BoolClass, value);

    // An object of a class that holds one value or reference, set to the given one.
    private static IntPtr New<T>(IntPtr klass, T value) where T : unmanaged
    {
        IntPtr obj = New(klass);
        At<T>(obj, Value) = value;
        return obj;
    }

    private static ref T At<T>(IntPtr obj, int offset) where T : unmanaged => ref *(T*)((byte*)obj + offset);

    private static IntPtr Handle(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target));

    private static T Of<T>(IntPtr handle) => (T)GCHandle.FromIntPtr(handle).Target;
}
