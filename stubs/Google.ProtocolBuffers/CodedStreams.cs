// Replacement for the protobuf lite runtime's coded streams (not served here): the wire encoding is
// handed on to Google.Protobuf's CodedInputStream and CodedOutputStream.
using System;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    internal sealed class CodedInputStream : ICodedInputStream
    {
        private readonly gp::CodedInputStream input;

        internal CodedInputStream(gp::CodedInputStream input)
        {
            this.input = input;
        }

        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldName = null;
            fieldTag = input.ReadTag();
            return fieldTag != 0;
        }

        public bool ReadEnum<T>(ref T value, out object unknown) where T : struct, Enum
        {
            int number = input.ReadEnum();
            unknown = null;
            if (Enum.IsDefined(typeof(T), number))
            {
                value = (T)Enum.ToObject(typeof(T), number);
                return true;
            }
            unknown = number;
            return false;
        }

        public bool ReadString(ref string value)
        {
            value = input.ReadString();
            return true;
        }

        public bool ReadBytes(ref ByteString value)
        {
            value = new ByteString(input.ReadBytes());
            return true;
        }

        public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry)
        {
            // The nested message is read whole as a length-prefixed byte string and merged from a
            // new stream over those bytes, so nesting depth is not counted across levels. The lite
            // runtime instead pushes a length limit on the same stream and throws once its
            // recursion limit is passed.
            builder.MergeFrom(new CodedInputStream(input.ReadBytes().CreateCodedInput()), extensionRegistry);
        }

        public void SkipField()
        {
            input.SkipLastField();
        }
    }

    public sealed class CodedOutputStream : ICodedOutputStream
    {
        private readonly gp::CodedOutputStream output;

        internal CodedOutputStream(gp::CodedOutputStream output)
        {
            this.output = output;
        }

        public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue)
        {
            output.WriteTag(fieldNumber, gp::WireFormat.WireType.Varint);
            output.WriteEnum(value);
        }

        public void WriteString(int fieldNumber, string fieldName, string value)
        {
            output.WriteTag(fieldNumber, gp::WireFormat.WireType.LengthDelimited);
            output.WriteString(value);
        }

        public void WriteBytes(int fieldNumber, string fieldName, ByteString value)
        {
            output.WriteTag(fieldNumber, gp::WireFormat.WireType.LengthDelimited);
            output.WriteBytes(value.Value);
        }

        public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value)
        {
            output.WriteTag(fieldNumber, gp::WireFormat.WireType.LengthDelimited);
            output.WriteLength(value.SerializedSize);
            value.WriteTo(this);
        }

        public static int ComputeEnumSize(int fieldNumber, int value)
        {
            return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeEnumSize(value);
        }

        public static int ComputeStringSize(int fieldNumber, string value)
        {
            return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeStringSize(value);
        }

        public static int ComputeBytesSize(int fieldNumber, ByteString value)
        {
            return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeBytesSize(value.Value);
        }

        public static int ComputeMessageSize(int fieldNumber, IMessageLite value)
        {
            int size = value.SerializedSize;
            return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeLengthSize(size) + size;
        }
    }
}
