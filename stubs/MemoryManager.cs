// Stand-in for the instrument's assemblies Agilent.Common.MemoryManager and
// Keysight.NativeMemory.Arrays: only the types that src/ uses.
namespace Agilent.Common.MemoryManager
{
    public class ArrayManager<T>
    {
    }

    public class ArraySegmentEx<T>
    {
    }
}

namespace Keysight.NativeMemory.Arrays
{
    public class NativeArray<T>
    {
    }
}
