// Replacement for the protobuf lite runtime's small helper types (not served here): only the members
// that the generated cast_channel messages call, handing on to Google.Protobuf where it has them.
using System;
using System.IO;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    /// <summary>Immutable bytes, held as a Google.Protobuf ByteString.</summary>
    public sealed class ByteString
    {
        public static readonly ByteString Empty = new ByteString(gp::ByteString.Empty);

        internal ByteString(gp::ByteString value)
        {
            Value = value;
        }

        internal gp::ByteString Value { get; }

        public static ByteString CopyFrom(byte[] bytes)
        {
            return new ByteString(gp::ByteString.CopyFrom(bytes));
        }

        public byte[] ToByteArray()
        {
            return Value.ToByteArray();
        }

        public override bool Equals(object obj)
        {
            return obj is ByteString other && Value.Equals(other.Value);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToBase64();
        }
    }

    /// <summary>The lite messages here declare no extensions, so the only registry is the empty one.</summary>
    public sealed class ExtensionRegistry
    {
        public static readonly ExtensionRegistry Empty = new ExtensionRegistry();

        private ExtensionRegistry() { }
    }

    public static class ThrowHelper
    {
        public static void ThrowIfNull(object value, string name)
        {
            if (value == null) throw new ArgumentNullException(name);
        }
    }

    public class InvalidProtocolBufferException : IOException
    {
        public InvalidProtocolBufferException(string message) : base(message) { }

        public static InvalidProtocolBufferException InvalidTag()
        {
            return new InvalidProtocolBufferException("The message contains an invalid tag (zero).");
        }
    }

    public static class WireFormat
    {
        public static bool IsEndGroupTag(uint tag)
        {
            return gp::WireFormat.GetTagWireType(tag) == gp::WireFormat.WireType.EndGroup;
        }
    }
}
