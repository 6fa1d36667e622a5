/*
 * Defines the CastMessage protocol-buffer message and its Builder. A message holds a protocol
 * version, source and destination ids, a namespace, a payload type, and a UTF-8 or binary payload,
 * each with its own presence flag. Callers fill a Builder through setters or MergeFrom calls that
 * read another message or a coded input stream, and then receive the message from BuildPartial, or
 * from the ParseFrom helpers via BuildParsed. The Builder shares its result with a read-only
 * instance until the first change, when PrepareBuilder copies it, so edits made through the
 * builder never alter a message it already handed out. WriteTo serializes each present field with
 * its number and name, SerializedSize caches the byte count, and equality, hashing and printing
 * consider only present fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace extensions.api.cast_channel {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class CastChannel {
    #region Static variables
    /// <summary>
    /// Always null, because the static constructor below assigns null. CastMessage's static
    /// constructor reads it only to make this class's type initializer run first.
    /// </summary>
    internal static readonly object Descriptor;
    #endregion
    #region Extensions
    /// <summary>
    /// The body is empty, so the registry passed in is left as it was.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static constructor
    static CastChannel() {
      Descriptor = null;
    }
    #endregion
  }
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CastMessage : pb::GeneratedMessageLite<CastMessage, CastMessage.Builder> {
    /// <summary>
    /// Private, so outside code gets instances only through DefaultInstance, the builder and the
    /// parse helpers. The nested Builder calls it from PrepareBuilder.
    /// </summary>
    private CastMessage() { }
    /// <summary>
    /// Shared empty message: every presence flag is false, strings are empty, the payload is
    /// ByteString.Empty and both enums are at zero. New and cleared builders point at it until
    /// their first change.
    /// </summary>
    private static readonly CastMessage defaultInstance = new CastMessage().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order so MergeFrom can binary-search a field name. Each entry lines up with
    /// the tag at the same index in the next array, and WriteTo picks names by index, e.g. index 5
    /// for protocol_version.
    /// </summary>
    private static readonly string[] _castMessageFieldNames = new string[] { "destination_id", "namespace", "payload_binary", "payload_type", "payload_utf8", "protocol_version", "source_id" };
    /// <summary>
    /// A wire tag is the field number times 8 plus the wire type. For example, protocol_version is
    /// field 1 as a varint, so 1*8+0 = 8; source_id is field 2, length-delimited, so 2*8+2 = 18;
    /// payload_type is field 5 as a varint, so 40.
    /// </summary>
    private static readonly uint[] _castMessageFieldTags = new uint[] { 26, 34, 58, 40, 50, 8, 18 };

    /// <summary>
    /// Reading CastChannel.Descriptor makes CastChannel's type initializer run before this type is
    /// used. The comparison result itself is discarded.
    /// </summary>
    static CastMessage() {
      object.ReferenceEquals(CastChannel.Descriptor, null);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CastMessage, Builder> {
      /// <summary>
      /// True while result may be shared: the default instance, a prototype passed in, or a message
      /// already returned by BuildPartial. Any change must first copy it through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private CastMessage result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Starts on the shared default instance, so nothing is allocated until a setter or merge
      /// calls PrepareBuilder.
      /// </summary>
      public Builder() {
        result = global::extensions.api.cast_channel.CastMessage.DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Used by ToBuilder, CreateBuilder(prototype) and Clone. The prototype is shared, not
      /// copied, until the first change.
      /// </summary>
      internal Builder(CastMessage cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: when result is shared, it is replaced by a fresh CastMessage and the
      /// old one is merged in field by field. The flag is cleared before that merge, so the nested
      /// MergeFrom's own PrepareBuilder call returns at once instead of recursing.
      /// </summary>
      private CastMessage PrepareBuilder() {
        if (resultIsReadOnly) {
          CastMessage original = result;
          result = new CastMessage();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Delegates to the message's rule that fields 1 to 5 must all be present.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override global::extensions.api.cast_channel.CastMessage MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops any copy being edited and points back to the default instance. A message built
      /// earlier keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = global::extensions.api.cast_channel.CastMessage.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can simply be shared by the clone too. A private result is copied through
      /// a new builder, so the two builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override global::extensions.api.cast_channel.CastMessage DefaultInstanceForType {
        get { return global::extensions.api.cast_channel.CastMessage.DefaultInstance; }
      }

      /// <summary>
      /// Freezes the current result by setting the flag, so a later edit through this builder
      /// copies first and the returned message keeps its values. No required-field check happens
      /// here, and a repeated call with no change in between returns the same instance.
      /// </summary>
      public override global::extensions.api.cast_channel.CastMessage BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of this exact type take the field-by-field path below; any other message type
      /// goes to the base class handling.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CastMessage) {
          return MergeFrom((CastMessage) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only fields present on other overwrite this builder; fields absent there keep their
      /// current values. For example, merging a message that has only SourceId set changes SourceId
      /// and nothing else.
      /// </summary>
      public override Builder MergeFrom(global::extensions.api.cast_channel.CastMessage other) {
        // Merging the empty default instance changes nothing, so the method returns before
        // PrepareBuilder and avoids a needless copy.
        if (other == global::extensions.api.cast_channel.CastMessage.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasProtocolVersion) {
          ProtocolVersion = other.ProtocolVersion;
        }
        if (other.HasSourceId) {
          SourceId = other.SourceId;
        }
        if (other.HasDestinationId) {
          DestinationId = other.DestinationId;
        }
        if (other.HasNamespace) {
          Namespace = other.Namespace;
        }
        if (other.HasPayloadType) {
          PayloadType = other.PayloadType;
        }
        if (other.HasPayloadUtf8) {
          PayloadUtf8 = other.PayloadUtf8;
        }
        if (other.HasPayloadBinary) {
          PayloadBinary = other.PayloadBinary;
        }
        return this;
      }

      /// <summary>
      /// Merges with ExtensionRegistry.Empty.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tag after tag until the stream reports no more or an end-group tag appears. Known
      /// fields are stored straight into result; anything else goes to ParseUnknownField. Fields
      /// read from the stream overwrite earlier values, and the others keep theirs.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag that comes with a field name is looked up in the sorted name table and
        // replaced by its wire tag; for example, "namespace" is found at index 1 and gives tag 34.
        // A name not in the table goes to ParseUnknownField, and the loop moves on.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_castMessageFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _castMessageFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
          switch (tag) {
            case 0: {
              // A tag of 0 that has no matching name cannot be a valid field, so this raises an
              // invalid-tag error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message's fields, so parsing stops and returns the
              // builder.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // The presence flag is set only when ReadEnum reports success.
              if(input.ReadEnum(ref result.protocolVersion_, out unknown)) {
                result.hasProtocolVersion = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 18: {
              // For strings and bytes, the presence flag takes the return value of ReadString or
              // ReadBytes. The value is written directly into result's field, which PrepareBuilder
              // made private above.
              result.hasSourceId = input.ReadString(ref result.sourceId_);
              break;
            }
            case 26: {
              result.hasDestinationId = input.ReadString(ref result.destinationId_);
              break;
            }
            case 34: {
              result.hasNamespace = input.ReadString(ref result.namespace_);
              break;
            }
            case 40: {
              object unknown;
              if(input.ReadEnum(ref result.payloadType_, out unknown)) {
                result.hasPayloadType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 50: {
              result.hasPayloadUtf8 = input.ReadString(ref result.payloadUtf8_);
              break;
            }
            case 58: {
              result.hasPayloadBinary = input.ReadBytes(ref result.payloadBinary_);
              break;
            }
          }
        }

        return this;
      }


      #region Properties
      public bool HasProtocolVersion {
        get { return result.hasProtocolVersion; }
      }
      public global::extensions.api.cast_channel.CastMessage.Types.ProtocolVersion ProtocolVersion {
        get { return result.ProtocolVersion; }
        set { SetProtocolVersion(value); }
      }
      /// <summary>
      /// Enum setters take any value without a null check, since enums are value types.
      /// </summary>
      public Builder SetProtocolVersion(global::extensions.api.cast_channel.CastMessage.Types.ProtocolVersion value) {
        PrepareBuilder();
        result.hasProtocolVersion = true;
        result.protocolVersion_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to the default instance's value, so a cleared
      /// field compares and hashes like an unset one.
      /// </summary>
      public Builder ClearProtocolVersion() {
        PrepareBuilder();
        result.hasProtocolVersion = false;
        result.protocolVersion_ = global::extensions.api.cast_channel.CastMessage.Types.ProtocolVersion.CASTV2_1_0;
        return this;
      }

      public bool HasSourceId {
        get { return result.hasSourceId; }
      }
      public string SourceId {
        get { return result.SourceId; }
        set { SetSourceId(value); }
      }
      public Builder SetSourceId(string value) {
        // Rejects null before PrepareBuilder runs, so a failed call leaves the builder's state
        // unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSourceId = true;
        result.sourceId_ = value;
        return this;
      }
      public Builder ClearSourceId() {
        PrepareBuilder();
        result.hasSourceId = false;
        result.sourceId_ = "";
        return this;
      }

      public bool HasDestinationId {
        get { return result.hasDestinationId; }
      }
      public string DestinationId {
        get { return result.DestinationId; }
        set { SetDestinationId(value); }
      }
      public Builder SetDestinationId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDestinationId = true;
        result.destinationId_ = value;
        return this;
      }
      public Builder ClearDestinationId() {
        PrepareBuilder();
        result.hasDestinationId = false;
        result.destinationId_ = "";
        return this;
      }

      public bool HasNamespace {
        get { return result.hasNamespace; }
      }
      public string Namespace {
        get { return result.Namespace; }
        set { SetNamespace(value); }
      }
      public Builder SetNamespace(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNamespace = true;
        result.namespace_ = value;
        return this;
      }
      public Builder ClearNamespace() {
        PrepareBuilder();
        result.hasNamespace = false;
        result.namespace_ = "";
        return this;
      }

      public bool HasPayloadType {
        get { return result.hasPayloadType; }
      }
      public global::extensions.api.cast_channel.CastMessage.Types.PayloadType PayloadType {
        get { return result.PayloadType; }
        set { SetPayloadType(value); }
      }
      public Builder SetPayloadType(global::extensions.api.cast_channel.CastMessage.Types.PayloadType value) {
        PrepareBuilder();
        result.hasPayloadType = true;
        result.payloadType_ = value;
        return this;
      }
      public Builder ClearPayloadType() {
        PrepareBuilder();
        result.hasPayloadType = false;
        result.payloadType_ = global::extensions.api.cast_channel.CastMessage.Types.PayloadType.STRING;
        return this;
      }

      public bool HasPayloadUtf8 {
        get { return result.hasPayloadUtf8; }
      }
      public string PayloadUtf8 {
        get { return result.PayloadUtf8; }
        set { SetPayloadUtf8(value); }
      }
      public Builder SetPayloadUtf8(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPayloadUtf8 = true;
        result.payloadUtf8_ = value;
        return this;
      }
      public Builder ClearPayloadUtf8() {
        PrepareBuilder();
        result.hasPayloadUtf8 = false;
        result.payloadUtf8_ = "";
        return this;
      }

      public bool HasPayloadBinary {
        get { return result.hasPayloadBinary; }
      }
      public pb::ByteString PayloadBinary {
        get { return result.PayloadBinary; }
        set { SetPayloadBinary(value); }
      }
      public Builder SetPayloadBinary(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPayloadBinary = true;
        result.payloadBinary_ = value;
        return this;
      }
      public Builder ClearPayloadBinary() {
        PrepareBuilder();
        result.hasPayloadBinary = false;
        // Clearing the binary payload restores ByteString.Empty, matching the field's initial
        // value on a new message.
        result.payloadBinary_ = pb::ByteString.Empty;
        return this;
      }
      #endregion
    }
    #region Static construction

    #endregion
    /// <summary>
    /// Returns the same instance every time; the builder's MergeFrom compares against it to skip
    /// empty merges.
    /// </summary>
    public static CastMessage DefaultInstance {
      get { return defaultInstance; }
    }

    public override CastMessage DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CastMessage ThisMessage {
      get { return this; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Only one version is defined; 0 is also what an unset field holds and what
      /// ClearProtocolVersion restores.
      /// </summary>
      public enum ProtocolVersion {
        CASTV2_1_0 = 0,
      }

      /// <summary>
      /// 0 (STRING) is what an unset field holds and what ClearPayloadType restores.
      /// </summary>
      public enum PayloadType {
        STRING = 0,
        BINARY = 1,
      }

    }
    #endregion

    /// <summary>
    /// Each field-number constant matches the number passed when writing and the upper bits of the
    /// tag in the tables above, e.g. 1 &lt;&lt; 3 = 8.
    /// </summary>
    public const int ProtocolVersionFieldNumber = 1;
    private bool hasProtocolVersion;
    private global::extensions.api.cast_channel.CastMessage.Types.ProtocolVersion protocolVersion_;
    public bool HasProtocolVersion {
      get { return hasProtocolVersion; }
    }
    public global::extensions.api.cast_channel.CastMessage.Types.ProtocolVersion ProtocolVersion {
      get { return protocolVersion_; }
    }

    public const int SourceIdFieldNumber = 2;
    private bool hasSourceId;
    /// <summary>
    /// String fields start empty rather than null, so the getter of an unset field returns "".
    /// </summary>
    private string sourceId_ = "";
    public bool HasSourceId {
      get { return hasSourceId; }
    }
    public string SourceId {
      get { return sourceId_; }
    }

    public const int DestinationIdFieldNumber = 3;
    private bool hasDestinationId;
    private string destinationId_ = "";
    public bool HasDestinationId {
      get { return hasDestinationId; }
    }
    public string DestinationId {
      get { return destinationId_; }
    }

    public const int NamespaceFieldNumber = 4;
    private bool hasNamespace;
    private string namespace_ = "";
    public bool HasNamespace {
      get { return hasNamespace; }
    }
    public string Namespace {
      get { return namespace_; }
    }

    public const int PayloadTypeFieldNumber = 5;
    private bool hasPayloadType;
    private global::extensions.api.cast_channel.CastMessage.Types.PayloadType payloadType_;
    public bool HasPayloadType {
      get { return hasPayloadType; }
    }
    public global::extensions.api.cast_channel.CastMessage.Types.PayloadType PayloadType {
      get { return payloadType_; }
    }

    public const int PayloadUtf8FieldNumber = 6;
    private bool hasPayloadUtf8;
    private string payloadUtf8_ = "";
    public bool HasPayloadUtf8 {
      get { return hasPayloadUtf8; }
    }
    public string PayloadUtf8 {
      get { return payloadUtf8_; }
    }

    public const int PayloadBinaryFieldNumber = 7;
    private bool hasPayloadBinary;
    private pb::ByteString payloadBinary_ = pb::ByteString.Empty;
    public bool HasPayloadBinary {
      get { return hasPayloadBinary; }
    }
    public pb::ByteString PayloadBinary {
      get { return payloadBinary_; }
    }

    /// <summary>
    /// Fields 1 to 5 are required, while the UTF-8 and binary payloads may both be absent. For
    /// example, a message with every field except Namespace reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasProtocolVersion) return false;
        if (!hasSourceId) return false;
        if (!hasDestinationId) return false;
        if (!hasNamespace) return false;
        if (!hasPayloadType) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order, each with its number and its name taken by
    /// index from the sorted name table. Absent fields produce no output, so the default instance
    /// writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _castMessageFieldNames;
      if (hasProtocolVersion) {
        output.WriteEnum(1, field_names[5], (int) ProtocolVersion, ProtocolVersion);
      }
      if (hasSourceId) {
        output.WriteString(2, field_names[6], SourceId);
      }
      if (hasDestinationId) {
        output.WriteString(3, field_names[0], DestinationId);
      }
      if (hasNamespace) {
        output.WriteString(4, field_names[1], Namespace);
      }
      if (hasPayloadType) {
        output.WriteEnum(5, field_names[3], (int) PayloadType, PayloadType);
      }
      if (hasPayloadUtf8) {
        output.WriteString(6, field_names[4], PayloadUtf8);
      }
      if (hasPayloadBinary) {
        output.WriteBytes(7, field_names[2], PayloadBinary);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// For each present field, adds the tag size plus the encoded value size, then caches the
    /// total. For example, with only protocol_version set to 0, that is 1 byte of tag plus 1 byte
    /// of varint, 2 in all.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasProtocolVersion) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) ProtocolVersion);
        }
        if (hasSourceId) {
          size += pb::CodedOutputStream.ComputeStringSize(2, SourceId);
        }
        if (hasDestinationId) {
          size += pb::CodedOutputStream.ComputeStringSize(3, DestinationId);
        }
        if (hasNamespace) {
          size += pb::CodedOutputStream.ComputeStringSize(4, Namespace);
        }
        if (hasPayloadType) {
          size += pb::CodedOutputStream.ComputeEnumSize(5, (int) PayloadType);
        }
        if (hasPayloadUtf8) {
          size += pb::CodedOutputStream.ComputeStringSize(6, PayloadUtf8);
        }
        if (hasPayloadBinary) {
          size += pb::CodedOutputStream.ComputeBytesSize(7, PayloadBinary);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field, the same fields
    /// Equals compares, so equal messages hash equally.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasProtocolVersion) hash ^= protocolVersion_.GetHashCode();
      if (hasSourceId) hash ^= sourceId_.GetHashCode();
      if (hasDestinationId) hash ^= destinationId_.GetHashCode();
      if (hasNamespace) hash ^= namespace_.GetHashCode();
      if (hasPayloadType) hash ^= payloadType_.GetHashCode();
      if (hasPayloadUtf8) hash ^= payloadUtf8_.GetHashCode();
      if (hasPayloadBinary) hash ^= payloadBinary_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal when each field is either present in both with equal values or absent
    /// in both. A field set explicitly to its default value differs from an unset one.
    /// </summary>
    public override bool Equals(object obj) {
      CastMessage other = obj as CastMessage;
      if (other == null) return false;
      if (hasProtocolVersion != other.hasProtocolVersion || (hasProtocolVersion && !protocolVersion_.Equals(other.protocolVersion_))) return false;
      if (hasSourceId != other.hasSourceId || (hasSourceId && !sourceId_.Equals(other.sourceId_))) return false;
      if (hasDestinationId != other.hasDestinationId || (hasDestinationId && !destinationId_.Equals(other.destinationId_))) return false;
      if (hasNamespace != other.hasNamespace || (hasNamespace && !namespace_.Equals(other.namespace_))) return false;
      if (hasPayloadType != other.hasPayloadType || (hasPayloadType && !payloadType_.Equals(other.payloadType_))) return false;
      if (hasPayloadUtf8 != other.hasPayloadUtf8 || (hasPayloadUtf8 && !payloadUtf8_.Equals(other.payloadUtf8_))) return false;
      if (hasPayloadBinary != other.hasPayloadBinary || (hasPayloadBinary && !payloadBinary_.Equals(other.payloadBinary_))) return false;
      return true;
    }

    /// <summary>
    /// Passes each presence flag to PrintField along with the value, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("protocol_version", hasProtocolVersion, protocolVersion_, writer);
      PrintField("source_id", hasSourceId, sourceId_, writer);
      PrintField("destination_id", hasDestinationId, destinationId_, writer);
      PrintField("namespace", hasNamespace, namespace_, writer);
      PrintField("payload_type", hasPayloadType, payloadType_, writer);
      PrintField("payload_utf8", hasPayloadUtf8, payloadUtf8_, writer);
      PrintField("payload_binary", hasPayloadBinary, payloadBinary_, writer);
    }
    #region MergeFrom and Builder plumbing
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the whole input into it and finishes
    /// with BuildParsed.
    /// </summary>
    public static CastMessage ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CastMessage ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CastMessage ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CastMessage ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CastMessage ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CastMessage ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix before the message, so several messages can
    /// follow one another in one stream.
    /// </summary>
    public static CastMessage ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CastMessage ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CastMessage ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CastMessage ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; read-only status is tracked by the builder's flag, not by
    /// the message.
    /// </summary>
    private CastMessage MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CastMessage prototype) {
      return new Builder(prototype);
    }
    
    #endregion
  }
  
  #endregion
  
}

#endregion Designer generated code
