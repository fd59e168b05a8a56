/*
 * Exposes the native PostEffectsBase component to managed code by forwarding each method call to
 * the IL2CPP runtime and by reading and writing its fields in native memory. The static
 * constructor finds the native class and caches field and method handles, and every other member
 * depends on those handles. Each method checks that this is not null, packs its arguments into a
 * stack array of pointers, and invokes the cached native method. It then rethrows any native
 * exception and converts the result: a zero pointer becomes null, a boxed bool is unboxed, and an
 * object pointer gets a new wrapper. The properties skip invocation and access the native object's
 * fields at offsets taken from the cached field handles.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using System;
using UnityEngine;

namespace UnityStandardAssets.ImageEffects;

/// <summary>
/// An instance is a managed wrapper over a native object pointer held by the base class. State
/// lives only in the native object, so two wrappers around the same pointer see the same field
/// values.
/// </summary>
public class PostEffectsBase : MonoBehaviour
{
    /// <summary>
    /// Field handles are looked up by name once, in the static constructor. They hold no values,
    /// only what il2cpp_field_get_offset needs to find each field inside an instance.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_supportHDRTextures;
    private static readonly IntPtr NativeFieldInfoPtr_supportDX11;
    private static readonly IntPtr NativeFieldInfoPtr_isSupported;
    private static readonly IntPtr NativeFieldInfoPtr_createdMaterials;
    /// <summary>
    /// Method handles are resolved by metadata token in the static constructor. Each overload has
    /// its own handle, so the right one is chosen by which wrapper overload is called.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_CheckShaderAndCreateMaterial_Protected_Material_Shader_Material_0;
    private static readonly IntPtr NativeMethodInfoPtr_CreateMaterial_Protected_Material_Shader_Material_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnEnable_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_RemoveCreatedMaterials_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_CheckSupport_Protected_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_CheckResources_Public_Virtual_New_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_Start_Protected_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_CheckSupport_Protected_Boolean_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_CheckSupport_Protected_Boolean_Boolean_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_Dx11Support_Public_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_ReportAutoDisable_Protected_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_CheckShader_Private_Boolean_Shader_0;
    private static readonly IntPtr NativeMethodInfoPtr_NotSupported_Protected_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_DrawBorder_Protected_Void_RenderTexture_Material_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    [CallerCount(46)]
    [CachedScanResults(RefRangeStart = 913453, RefRangeEnd = 913499, XrefRangeStart = 913434, XrefRangeEnd = 913453, MetadataInitTokenRva = 41114392L, MetadataInitFlagRva = 53677545L)]
    public unsafe Material CheckShaderAndCreateMaterial(Shader s, Material m2Create)
    {
        // Throws before any argument is prepared when this is null. The returned pointer is
        // discarded, and the same conversion is repeated below to supply the invoke target.
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
        IntPtr exc = default(IntPtr);
        // The argument array is on the stack, so its pointers stay valid only until this method
        // returns, which covers the invoke call.
        IntPtr* args = stackalloc IntPtr[2];
        *args = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)s);
        args[1] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)m2Create);
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CheckShaderAndCreateMaterial_Protected_Material_Shader_Material_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)args, ref exc);
        // A native exception comes back as a pointer in exc and is rethrown here as a managed
        // exception, before the return value is used.
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // Each call that returns a non-zero pointer builds a new Material wrapper, so two calls
        // yielding the same native material give two distinct managed objects.
        return (result == IntPtr.Zero) ? null : new Material(result);
    }

    [CallerCount(7)]
    [CachedScanResults(RefRangeStart = 913518, RefRangeEnd = 913525, XrefRangeStart = 913499, XrefRangeEnd = 913518, MetadataInitTokenRva = 41114476L, MetadataInitFlagRva = 53677546L)]
    public unsafe Material CreateMaterial(Shader s, Material m2Create)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc IntPtr[2];
        *args = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)s);
        args[1] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)m2Create);
        // Same marshalling as CheckShaderAndCreateMaterial; only the cached method handle differs,
        // so the two wrappers differ solely in which native method runs.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateMaterial_Protected_Material_Shader_Material_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return (result == IntPtr.Zero) ? null : new Material(result);
    }

    [CallerCount(0)]
    public unsafe void OnEnable()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
        IntPtr exc = default(IntPtr);
        // With no parameters the argument pointer is null. The handle is invoked directly, so the
        // call is not virtually dispatched on the native object's class.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 913525, XrefRangeEnd = 913533, MetadataInitTokenRva = 41114508L, MetadataInitFlagRva = 53677547L)]
    public unsafe void OnDestroy()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
        IntPtr exc = default(IntPtr);
        // Runs the native OnDestroy directly on this object, without virtual lookup, like the
        // other non-virtual wrappers here.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDestroy_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 41114508L, MetadataInitFlagRva = 53677547L)]
    public unsafe void RemoveCreatedMaterials()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
        IntPtr exc = default(IntPtr);
        // Runs the native RemoveCreatedMaterials directly. Anything it changes in the native
        // createdMaterials list shows up through the createdMaterials property, which reads the
        // live field.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RemoveCreatedMaterials_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 913533, XrefRangeEnd = 913540, MetadataInitTokenRva = 41114472L, MetadataInitFlagRva = 53677549L)]
    public unsafe bool CheckSupport()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
        IntPtr exc = default(IntPtr);
        // The result pointer is never null-checked before unboxing, so this relies on the native
        // method always returning a boxed bool.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CheckSupport_Protected_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A bool result arrives boxed, so it must be unboxed before it is read. Reading result
        // directly would read the box header instead.
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }

    /// <summary>
    /// The three CheckSupport overloads map to three distinct handles by parameter count. For
    /// example, CheckSupport(true) uses the one-bool handle with args[0] pointing at true.
    /// </summary>
    [CallerCount(0)]
    public unsafe bool CheckSupport(bool needDepth)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
        IntPtr exc = default(IntPtr);
        // A value argument goes through as a pointer to its value.
        IntPtr* args = stackalloc IntPtr[1];
        *args = (IntPtr)(&needDepth);
        // The address of needDepth stays valid during the call because the parameter lives in this
        // method's frame.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CheckSupport_Protected_Boolean_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }

    [CallerCount(0)]
    public unsafe bool CheckSupport(bool needDepth, bool needHdr)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc IntPtr[2];
        *args = (IntPtr)(&needDepth);
        // Slot order must match native parameter order. For CheckSupport(true, false), args[0]
        // points at true (needDepth) and args[1] at false (needHdr). Swapping the slots would
        // silently swap their meaning.
        args[1] = (IntPtr)(&needHdr);
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CheckSupport_Protected_Boolean_Boolean_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 913540, XrefRangeEnd = 913547, MetadataInitTokenRva = 41114352L, MetadataInitFlagRva = 53677548L)]
    public virtual unsafe bool CheckResources()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
        IntPtr exc = default(IntPtr);
        // Unlike the other wrappers, this resolves the method on the native object's actual class
        // first, so an override in a native subclass runs instead of the base version.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)this), NativeMethodInfoPtr_CheckResources_Public_Virtual_New_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }

    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 140625, RefRangeEnd = 140626, XrefRangeStart = 140625, XrefRangeEnd = 140626, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Start()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
        IntPtr exc = default(IntPtr);
        // Invokes the native Start directly. No result is read, so only a native exception reaches
        // the caller.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    public unsafe bool Dx11Support()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
        IntPtr exc = default(IntPtr);
        // Returns whatever bool the native method reports. Nothing is cached, so each call invokes
        // the native side again.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dx11Support_Public_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }

    [CallerCount(22)]
    [CachedScanResults(RefRangeStart = 913584, RefRangeEnd = 913606, XrefRangeStart = 913577, XrefRangeEnd = 913584, MetadataInitTokenRva = 41114556L, MetadataInitFlagRva = 53677550L)]
    public unsafe void ReportAutoDisable()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
        IntPtr exc = default(IntPtr);
        // A void call with no arguments; apart from rethrowing a native exception, it has no
        // effect visible on the managed side.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ReportAutoDisable_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 913606, XrefRangeEnd = 913631, MetadataInitTokenRva = 41114412L, MetadataInitFlagRva = 53677551L)]
    public unsafe bool CheckShader(Shader s)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)s);
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CheckShader_Private_Boolean_Shader_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // As with the other bool methods, the boxed native result is unboxed and copied out before
        // returning.
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }

    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 913632, RefRangeEnd = 913633, XrefRangeStart = 913631, XrefRangeEnd = 913632, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void NotSupported()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
        IntPtr exc = default(IntPtr);
        // Forwards to the native NotSupported with no arguments and no result to convert.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_NotSupported_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 913675, RefRangeEnd = 913676, XrefRangeStart = 913633, XrefRangeEnd = 913675, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void DrawBorder(RenderTexture dest, Material material)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc IntPtr[2];
        *args = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)dest);
        args[1] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)material);
        // The native method returns nothing, so the invoke result is discarded and only the
        // exception check follows.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DrawBorder_Protected_Void_RenderTexture_Material_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(22)]
    [CachedScanResults(RefRangeStart = 913683, RefRangeEnd = 913705, XrefRangeStart = 913676, XrefRangeEnd = 913683, MetadataInitTokenRva = 41114584L, MetadataInitFlagRva = 53677552L)]
    public unsafe PostEffectsBase()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        // Allocation alone does not run the native constructor. This call does, so the native
        // fields get their initial values before the object is used.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static PostEffectsBase()
    {
        // The class is found by assembly, namespace and type name. Every handle below is looked up
        // on this class pointer, so it must be set first.
        Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr = IL2CPP.GetIl2CppClass("StandardAssets-ASM.dll", "UnityStandardAssets.ImageEffects", "PostEffectsBase");
        // Runs the native class's static initialization before any field or method handle is
        // resolved or used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr);
        // Field handles are found by their native field names, so a renamed native field would
        // yield a handle that no longer matches.
        NativeFieldInfoPtr_supportHDRTextures = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, "supportHDRTextures");
        NativeFieldInfoPtr_supportDX11 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, "supportDX11");
        NativeFieldInfoPtr_isSupported = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, "isSupported");
        NativeFieldInfoPtr_createdMaterials = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, "createdMaterials");
        // Method handles come from fixed metadata tokens. The tokens are consecutive in the order
        // the wrappers are declared, and each one must match its wrapper's signature.
        NativeMethodInfoPtr_CheckShaderAndCreateMaterial_Protected_Material_Shader_Material_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, 100663433u);
        NativeMethodInfoPtr_CreateMaterial_Protected_Material_Shader_Material_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, 100663434u);
        NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, 100663435u);
        NativeMethodInfoPtr_OnDestroy_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, 100663436u);
        NativeMethodInfoPtr_RemoveCreatedMaterials_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, 100663437u);
        NativeMethodInfoPtr_CheckSupport_Protected_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, 100663438u);
        NativeMethodInfoPtr_CheckResources_Public_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, 100663439u);
        NativeMethodInfoPtr_Start_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, 100663440u);
        NativeMethodInfoPtr_CheckSupport_Protected_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, 100663441u);
        NativeMethodInfoPtr_CheckSupport_Protected_Boolean_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, 100663442u);
        NativeMethodInfoPtr_Dx11Support_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, 100663443u);
        NativeMethodInfoPtr_ReportAutoDisable_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, 100663444u);
        NativeMethodInfoPtr_CheckShader_Private_Boolean_Shader_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, 100663445u);
        NativeMethodInfoPtr_NotSupported_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, 100663446u);
        NativeMethodInfoPtr_DrawBorder_Protected_Void_RenderTexture_Material_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, 100663447u);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PostEffectsBase>.NativeClassPtr, 100663448u);
    }

    /// <summary>
    /// Wraps an existing native object without running the native constructor. Used for pointers
    /// that come back from native calls, such as createdMaterials elements.
    /// </summary>
    public PostEffectsBase(IntPtr pointer)
        : base(pointer)
    {
    }

    public unsafe bool supportHDRTextures
    {
        get
        {
            // The field's address is the object's base pointer plus the byte offset stored with
            // the field handle.
            IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_supportHDRTextures));
            // The bool is stored inline in the object, so it is read directly with no unboxing,
            // unlike method results.
            return *(bool*)fieldPtr;
        }
        // Writes in place. No write barrier is needed because a bool holds no object reference, in
        // contrast to the createdMaterials setter.
        set
        {
            *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_supportHDRTextures)) = value;
        }
    }

    public unsafe bool supportDX11
    {
        get
        {
            // Same offset arithmetic as supportHDRTextures, applied to the supportDX11 field
            // handle.
            IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_supportDX11));
            return *(bool*)fieldPtr;
        }
        set
        {
            *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_supportDX11)) = value;
        }
    }

    public unsafe bool isSupported
    {
        get
        {
            // Reads the isSupported value from the object's memory at call time, so it reflects
            // any change the native methods made.
            IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_isSupported));
            return *(bool*)fieldPtr;
        }
        set
        {
            *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_isSupported)) = value;
        }
    }

    public unsafe Il2CppSystem.Collections.Generic.List<Material> createdMaterials
    {
        get
        {
            IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_createdMaterials));
            // The field holds a reference, so what is read here is the list's native pointer, not
            // the list itself.
            IntPtr listPtr = *(IntPtr*)fieldPtr;
            // A zero pointer gives null; otherwise a new list wrapper is built on each get, over
            // the same native list.
            return (listPtr == IntPtr.Zero) ? null : new Il2CppSystem.Collections.Generic.List<Material>(listPtr);
        }
        set
        {
            // The object pointer is fetched once and reused, both as the owner for the barrier and
            // as the base for the field address.
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
            // Storing through the GC write barrier lets the collector track the new reference; a
            // plain pointer store could leave it unseen. A null value stores a zero pointer.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_createdMaterials)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)value));
        }
    }
}
