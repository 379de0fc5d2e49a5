// Replacement for the maker's absent DocLib library: fMain.2.cs only imports its namespace and uses
// no member, so it holds one empty type that keeps the namespace visible to `using DocLib;`.
namespace DocLib
{
    /// <summary>Namespace holder (a namespace without a public type is not visible from another assembly).</summary>
    public static class DocLibNamespace { }
}
