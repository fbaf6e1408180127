// Stand-ins for namespaces that src/ imports and never uses: Unity's EventSystems,
// SceneManagement and Experimental.Director, and the plug-ins Common.Analytics,
// Common.Utilities and DarkTonic.MasterAudio. Each holds one empty internal marker, so that the
// namespace exists in the assembly.
namespace UnityEngine.EventSystems { internal static class Marker { } }
namespace UnityEngine.SceneManagement { internal static class Marker { } }
namespace UnityEngine.Experimental.Director { internal static class Marker { } }
namespace Common.Analytics { internal static class Marker { } }
namespace Common.Utilities { internal static class Marker { } }
namespace DarkTonic.MasterAudio { internal static class Marker { } }
