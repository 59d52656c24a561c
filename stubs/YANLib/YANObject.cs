// Stand-in for the YANLib package, which no registry here serves: only the members this
// library calls.
namespace YANLib.Core
{
    public static class YANObject
    {
        public static bool IsEmptyOrNull<T>(this IEnumerable<T>? source) => source == null || !source.Any();

        public static bool IsNotEmptyAndNull<T>(this IEnumerable<T>? source) => source != null && source.Any();

        public static bool IsNotNull(this object? obj) => obj != null;
    }
}
