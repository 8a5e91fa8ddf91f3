// Stand-in for the Unity engine's UnityEngine.UI namespace (host program; not rebuilt): src only imports it.
namespace UnityEngine.UI
{
    internal static class NamespaceMarker { }
}
