// Replacement for the protobuf lite runtime's message and builder bases (not served here): only the
// members that the generated cast_channel messages call or override, plus ToByteArray so that a
// caller can turn a built message into bytes.
using System;
using System.IO;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public abstract class GeneratedMessageLite<TMessage, TBuilder> : IMessageLite
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
    {
        protected abstract TMessage ThisMessage { get; }
        public abstract TMessage DefaultInstanceForType { get; }
        public abstract bool IsInitialized { get; }
        public abstract int SerializedSize { get; }
        public abstract void WriteTo(ICodedOutputStream output);
        public abstract void PrintTo(TextWriter writer);
        public abstract TBuilder ToBuilder();
        public abstract TBuilder CreateBuilderForType();

        public byte[] ToByteArray()
        {
            byte[] data = new byte[SerializedSize];
            gp::CodedOutputStream output = new gp::CodedOutputStream(data);
            WriteTo(new CodedOutputStream(output));
            output.CheckNoSpaceLeft();
            return data;
        }

        protected static void PrintField(string name, bool hasValue, object value, TextWriter writer)
        {
            if (!hasValue) return;
            if (value is IMessageLite message)
            {
                writer.WriteLine("{0} {{", name);
                message.PrintTo(writer);
                writer.WriteLine("}");
            }
            else
            {
                writer.WriteLine("{0}: {1}", name, value);
            }
        }
    }

    public abstract class GeneratedBuilderLite<TMessage, TBuilder> : IBuilderLite
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
    {
        protected abstract TBuilder ThisBuilder { get; }
        protected abstract TMessage MessageBeingBuilt { get; }
        public abstract bool IsInitialized { get; }
        public abstract TMessage DefaultInstanceForType { get; }
        public abstract TBuilder Clear();
        public abstract TBuilder Clone();
        public abstract TMessage BuildPartial();
        public abstract TBuilder MergeFrom(TMessage other);
        public abstract TBuilder MergeFrom(ICodedInputStream input);
        public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

        public virtual TBuilder MergeFrom(IMessageLite other)
        {
            throw new ArgumentException("Cannot merge a " + other.GetType().Name + " into a " + typeof(TMessage).Name + ".");
        }

        void IBuilderLite.MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            MergeFrom(input, extensionRegistry);
        }

        /// <summary>Refuses a message that lacks a required field.</summary>
        public TMessage Build()
        {
            // A missing required field throws InvalidOperationException in this stub, where the
            // Google.ProtocolBuffers runtime throws its UninitializedMessageException.
            if (!IsInitialized) throw new InvalidOperationException(typeof(TMessage).Name + " is missing a required field.");
            return BuildPartial();
        }

        /// <summary>Refuses a parsed message that lacks a required field, as a protocol error.</summary>
        public TMessage BuildParsed()
        {
            if (!IsInitialized) throw new InvalidProtocolBufferException(typeof(TMessage).Name + " is missing a required field.");
            return BuildPartial();
        }

        protected void ParseUnknownField(ICodedInputStream input, ExtensionRegistry extensionRegistry, uint tag, string fieldName)
        {
            input.SkipField();
        }

        public TBuilder MergeFrom(ByteString data) { return MergeFrom(data, ExtensionRegistry.Empty); }
        public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry) { return Merge(data.Value.CreateCodedInput(), extensionRegistry); }
        public TBuilder MergeFrom(byte[] data) { return MergeFrom(data, ExtensionRegistry.Empty); }
        public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry) { return Merge(new gp::CodedInputStream(data), extensionRegistry); }
        public TBuilder MergeFrom(Stream input) { return MergeFrom(input, ExtensionRegistry.Empty); }
        public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry) { return Merge(new gp::CodedInputStream(input), extensionRegistry); }
        public TBuilder MergeDelimitedFrom(Stream input) { return MergeDelimitedFrom(input, ExtensionRegistry.Empty); }

        /// <summary>Reads a varint length prefix, then exactly that many bytes of message.</summary>
        public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            int length = 0;
            for (int shift = 0; ; shift += 7)
            {
                int b = input.ReadByte();
                if (b < 0 || shift > 28) throw new InvalidProtocolBufferException("The length prefix is truncated or malformed.");
                length |= (b & 0x7f) << shift;
                if (b < 0x80) break;
            }
            byte[] data = new byte[length];
            try
            {
                input.ReadExactly(data);
            }
            catch (EndOfStreamException)
            {
                throw new InvalidProtocolBufferException("The message ended before its length prefix said.");
            }
            return MergeFrom(data, extensionRegistry);
        }

        private TBuilder Merge(gp::CodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            try
            {
                return MergeFrom(new CodedInputStream(input), extensionRegistry);
            }
            catch (gp::InvalidProtocolBufferException e)
            {
                throw new InvalidProtocolBufferException(e.Message);
            }
        }
    }
}
