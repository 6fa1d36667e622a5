namespace ABI.FFmpegInteropX
{
    /// <summary>
    /// Holds the interface ids that the projection keeps hidden. They are not available in these
    /// sources, so each call fails with a NotSupportedException instead of returning an id.
    /// </summary>
    internal static class s
    {
        internal static string dz() => throw Hidden(nameof(dz));
        internal static string ea() => throw Hidden(nameof(ea));
        internal static string eb() => throw Hidden(nameof(eb));
        internal static string ec() => throw Hidden(nameof(ec));
        internal static string ed() => throw Hidden(nameof(ed));
        internal static string ee() => throw Hidden(nameof(ee));

        private static global::System.NotSupportedException Hidden(string name) => new global::System.NotSupportedException($"The hidden interface id s.{name}() is not available.");

        /// <summary>An interface whose id appears nowhere in the projection's sources.</summary>
        internal static string Unknown(string interfaceName) => throw new global::System.NotSupportedException($"The interface id of {interfaceName} is not in the projection's sources.");
    }
}
