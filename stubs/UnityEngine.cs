// Stand-ins for the engine's generated interop classes that src/PostEffectsBase.cs uses. Each only
// wraps the pointer of a native object of the stand-in runtime.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace UnityEngine
{
    public class MonoBehaviour : Il2CppObjectBase
    {
        public MonoBehaviour(IntPtr pointer) : base(pointer) { }
    }

    public class Material : Il2CppObjectBase
    {
        public Material(IntPtr pointer) : base(pointer) { }
    }

    public class Shader : Il2CppObjectBase
    {
        public Shader(IntPtr pointer) : base(pointer) { }
    }

    public class RenderTexture : Il2CppObjectBase
    {
        public RenderTexture(IntPtr pointer) : base(pointer) { }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class List<T> : Il2CppObjectBase
    {
        public List(IntPtr pointer) : base(pointer) { }
    }
}
