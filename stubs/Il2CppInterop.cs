// Stand-in for the parts of Il2CppInterop (Common and Runtime) that src/PostEffectsBase.cs calls. No
// registry serves the library; its il2cpp_* calls reach the stand-in runtime in NativeRuntime.cs.
using System;
using Il2CppStandIn;

namespace Il2CppInterop.Common.Attributes
{
    public sealed class CallerCountAttribute : Attribute
    {
        /// <summary>
        /// This stub drops count, whereas the real attribute keeps it in its Count field.
        /// </summary>
        public CallerCountAttribute(int count)
        {
        }
    }

    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
        public long MetadataInitTokenRva, MetadataInitFlagRva;
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        /// <summary>
        /// The stub stores the raw pointer, while the real class holds the object through a GC
        /// handle.
        /// </summary>
        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
        }

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime
{
    using Il2CppInterop.Runtime.InteropTypes;

    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;
    }

    /// <summary>A native exception, carrying its native message.</summary>
    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception)
            : base(NativeRuntime.ExceptionMessage(exception))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(returnedException);
        }
    }

    public static unsafe class IL2CPP
    {
        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

        public static IntPtr GetIl2CppClass(string assemblyName, string namespaceName, string className) => NativeRuntime.FindClass(assemblyName, namespaceName, className);

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => NativeRuntime.FindField(clazz, fieldName);

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, uint token) => NativeRuntime.FindMethod(clazz, token);

        /// <summary>
        /// Unlike the real call, which runs the class's static constructor, this body does nothing.
        /// </summary>
        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
            // The stand-in's classes have no static state to initialise.
        }

        public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.New(klass);

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) => NativeRuntime.Invoke(method, obj, param, ref exc);

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => NativeRuntime.Unbox(obj);

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => NativeRuntime.VirtualMethod(obj, method);

        public static uint il2cpp_field_get_offset(IntPtr field) => NativeRuntime.FieldOffset(field);

        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj)
        {
            // The stand-in has no collector to tell, so the barrier is the store itself.
            *(IntPtr*)targetAddress = gcObj;
        }
    }
}
