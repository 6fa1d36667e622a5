// Replacement for the protobuf lite runtime (not served here). The generated files alias these two
// namespaces without using a type from them; a namespace exists in an assembly only through a type
// in it, so each holds one empty marker.
namespace Google.ProtocolBuffers.Collections
{
    internal static class NamespaceMarker { }
}

namespace Google.ProtocolBuffers.Descriptors
{
    internal static class NamespaceMarker { }
}
