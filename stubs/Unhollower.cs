// Stand-in for the Unhollower runtime: with no IL2CPP domain, managed types and casts serve as they are.
using System;

namespace UnhollowerBaseLib
{
    public class Il2CppObjectBase
    {
        public T Cast<T>() where T : Il2CppObjectBase => (T)this;
    }
}

namespace UnhollowerRuntimeLib
{
    public static class Il2CppType
    {
        public static Type From(Type type) => type;
    }
}
