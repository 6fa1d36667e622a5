// Replacement for the protobuf lite runtime's interfaces (not served here): only the members that
// the generated cast_channel messages and this replacement call.
using System;
using System.IO;

namespace Google.ProtocolBuffers
{
    public interface IMessageLite
    {
        int SerializedSize { get; }
        void WriteTo(ICodedOutputStream output);
        void PrintTo(TextWriter writer);
    }

    public interface IBuilderLite
    {
        void MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);
    }

    public interface ICodedInputStream
    {
        /// <summary>Reads the next tag; false at the end of the input. Binary input never names a field.</summary>
        bool ReadTag(out uint fieldTag, out string fieldName);
        /// <summary>False, with the raw number in <paramref name="unknown"/>, when the number is no member of T.</summary>
        bool ReadEnum<T>(ref T value, out object unknown) where T : struct, Enum;
        bool ReadString(ref string value);
        bool ReadBytes(ref ByteString value);
        void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry);
        void SkipField();
    }

    public interface ICodedOutputStream
    {
        void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue);
        void WriteString(int fieldNumber, string fieldName, string value);
        void WriteBytes(int fieldNumber, string fieldName, ByteString value);
        void WriteMessage(int fieldNumber, string fieldName, IMessageLite value);
    }
}
