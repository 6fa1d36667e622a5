/*
 * Defines three read-only messages for the cast channel's authentication exchange: an empty
 * challenge, a response carrying a signature and a client certificate as byte strings, and an
 * error carrying an error-type enum. Only the nested Builder of each message sets its fields, and
 * the static ParseFrom overloads also go through a builder by merging the input and calling
 * BuildParsed. Each Builder starts by sharing the default instance or a prototype, copies it into
 * a fresh message on the first change (PrepareBuilder), and hands that message out again read-only
 * on BuildPartial. Serialization writes each present field under its field number. Parsing maps
 * wire tags back to fields and passes tags it does not recognise to ParseUnknownField.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using sys = global::System;
namespace extensions.api.cast_channel {
  #region Messages
  /// <summary>
  /// Message with no fields: it serializes to zero bytes, is always initialized, and any two
  /// instances compare equal and share one hash code, so only its presence in a larger exchange
  /// carries meaning.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AuthChallenge : pb::GeneratedMessageLite<AuthChallenge, AuthChallenge.Builder> {
    /// <summary>
    /// Shared empty instance that new builders start from; MergeFrom treats an argument
    /// reference-equal to it as a no-op.
    /// </summary>
    private static readonly AuthChallenge defaultInstance = new AuthChallenge().MakeReadOnly();
    /// <summary>
    /// The name and tag tables are empty, so the binary search in MergeFrom never finds a name and
    /// any named field is passed to ParseUnknownField.
    /// </summary>
    private static readonly string[] _authChallengeFieldNames = new string[] {  };
    private static readonly uint[] _authChallengeFieldTags = new uint[] {  };
    /// <summary>
    /// Cached byte count, where -1 means not yet computed; SerializedSize fills it on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Private, so instances come only from the default instance and from builders, through
    /// PrepareBuilder.
    /// </summary>
    private AuthChallenge() { }
    
    public static AuthChallenge DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AuthChallenge DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override AuthChallenge ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Nothing is written because there are no fields; reading SerializedSize still fills the size
    /// cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _authChallengeFieldNames;
    }
    /// <summary>
    /// Computes once and then returns the cached value, which for this message is always 0.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      
      return hash;
    }
    
    /// <summary>
    /// Any AuthChallenge equals any other; null or an object of another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      AuthChallenge other = obj as AuthChallenge;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the input into it and finishes with
    /// BuildParsed; the extensionRegistry overloads pass the registry on to the merge.
    /// </summary>
    public static AuthChallenge ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static AuthChallenge ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static AuthChallenge ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static AuthChallenge ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static AuthChallenge ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static AuthChallenge ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and consumes only that many bytes, so several messages can be
    /// read one after another from one stream.
    /// </summary>
    public static AuthChallenge ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static AuthChallenge ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static AuthChallenge ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static AuthChallenge ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; BuildPartial calls it when handing out a built message, and the
    /// static field initializer calls it on the default instance.
    /// </summary>
    private AuthChallenge MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this instance until its first change, when PrepareBuilder copies
    /// it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AuthChallenge prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<AuthChallenge, Builder> {
      private bool resultIsReadOnly;
      private AuthChallenge result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = AuthChallenge.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying it; the copy is made by PrepareBuilder on the first
      /// change.
      /// </summary>
      internal Builder(AuthChallenge cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Called before every change. When result is shared, it is replaced by a new message and the
      /// old values are copied in through MergeFrom. resultIsReadOnly is cleared before that merge
      /// because MergeFrom calls PrepareBuilder itself, and with the flag still set that call would
      /// recurse. For example, after ToBuilder on a built message the first change copies, and
      /// every later call finds the flag false and returns result at once.
      /// </summary>
      private AuthChallenge PrepareBuilder() {
        if (resultIsReadOnly) {
          AuthChallenge original = result;
          result = new AuthChallenge();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override AuthChallenge MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Falls back to the shared default instance instead of resetting fields, so the next change
      /// starts a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = AuthChallenge.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone, since either builder copies it before
      /// writing. A writable result is copied into a new builder so that the two builders never
      /// change one message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override AuthChallenge DefaultInstanceForType {
        get { return global::extensions.api.cast_channel.AuthChallenge.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without an initialization check and marks it read-only, so later changes
      /// through this builder copy it first and do not alter the returned message. Calling this
      /// twice with no change in between returns the same instance.
      /// </summary>
      public override AuthChallenge BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// An AuthChallenge argument takes the typed merge; any other message goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is AuthChallenge) {
          return MergeFrom((AuthChallenge) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// There are no fields to copy, so a non-default argument only makes result writable.
      /// </summary>
      public override Builder MergeFrom(AuthChallenge other) {
        if (other == global::extensions.api.cast_channel.AuthChallenge.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. A zero tag paired with a field name comes from input that
      /// names its fields, and the name is looked up in the sorted name table and turned into its
      /// wire tag. A real tag of 0 is invalid and throws. An end-group tag returns so that the
      /// reader of an enclosing group can continue. Every other tag goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_authChallengeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _authChallengeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        return this;
      }
    }
    /// <summary>
    /// Reading CastChannel.Descriptor makes that class's static initialization run before this type
    /// is used; the result of the comparison is discarded.
    /// </summary>
    static AuthChallenge() {
      object.ReferenceEquals(global::extensions.api.cast_channel.CastChannel.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Response with two byte-string fields, signature (field 1) and client_auth_certificate (field
  /// 2). Each field has its own presence flag, and the message counts as initialized only when both
  /// are set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AuthResponse : pb::GeneratedMessageLite<AuthResponse, AuthResponse.Builder> {
    private static readonly AuthResponse defaultInstance = new AuthResponse().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sorted order for the binary search in MergeFrom, and the tag table
    /// runs parallel to them: 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2), and 10 is field 1
    /// with wire type 2 (1 &lt;&lt; 3 | 2).
    /// </summary>
    private static readonly string[] _authResponseFieldNames = new string[] { "client_auth_certificate", "signature" };
    private static readonly uint[] _authResponseFieldTags = new uint[] { 18, 10 };
    
    public const int SignatureFieldNumber = 1;
    private bool hasSignature;
    /// <summary>
    /// Starts empty. HasSignature, not the value, tells whether the field was set, so an explicitly
    /// set empty string still counts as present.
    /// </summary>
    private pb::ByteString signature_ = pb::ByteString.Empty;
    public bool HasSignature {
      get { return hasSignature; }
    }
    public pb::ByteString Signature {
      get { return signature_; }
    }
    
    public const int ClientAuthCertificateFieldNumber = 2;
    private bool hasClientAuthCertificate;
    private pb::ByteString clientAuthCertificate_ = pb::ByteString.Empty;
    public bool HasClientAuthCertificate {
      get { return hasClientAuthCertificate; }
    }
    public pb::ByteString ClientAuthCertificate {
      get { return clientAuthCertificate_; }
    }
    
    private int memoizedSerializedSize = -1;
    private AuthResponse() { }
    
    public static AuthResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AuthResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override AuthResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// BuildParsed at the end of every ParseFrom checks this property, so a parsed response missing
    /// either field is rejected.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasSignature) return false;
        if (!hasClientAuthCertificate) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the fields in field-number order, signature first, and skips absent ones. field_names
    /// is indexed by sorted position, so the signature uses index 1 and the certificate index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _authResponseFieldNames;
      if (hasSignature) {
        output.WriteBytes(1, field_names[1], Signature);
      }
      if (hasClientAuthCertificate) {
        output.WriteBytes(2, field_names[0], ClientAuthCertificate);
      }
    }
    /// <summary>
    /// Adds up tag, length prefix and bytes for each present field only. For example, a 256-byte
    /// signature alone costs 1 tag byte plus 2 length bytes plus 256, giving 259.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasSignature) {
          size += pb::CodedOutputStream.ComputeBytesSize(1, Signature);
        }
        if (hasClientAuthCertificate) {
          size += pb::CodedOutputStream.ComputeBytesSize(2, ClientAuthCertificate);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// XORs the type's hash with the hash of each present field, so absent fields do not affect the
    /// result and messages that are equal under Equals hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasSignature) hash ^= Signature.GetHashCode();
      if (hasClientAuthCertificate) hash ^= ClientAuthCertificate.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two responses are equal when each field is either absent in both or present in both with
    /// equal bytes; the stored value of an absent field is not compared.
    /// </summary>
    public override bool Equals(object obj) {
      AuthResponse other = obj as AuthResponse;
      if (other == null) return false;
      if (hasSignature != other.hasSignature || (hasSignature && !Signature.Equals(other.Signature))) return false;
      if (hasClientAuthCertificate != other.hasClientAuthCertificate || (hasClientAuthCertificate && !ClientAuthCertificate.Equals(other.ClientAuthCertificate))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("signature", hasSignature, Signature, writer);
      PrintField("client_auth_certificate", hasClientAuthCertificate, ClientAuthCertificate, writer);
    }
    public static AuthResponse ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static AuthResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static AuthResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static AuthResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static AuthResponse ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static AuthResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static AuthResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static AuthResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static AuthResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static AuthResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private AuthResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AuthResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<AuthResponse, Builder> {
      private bool resultIsReadOnly;
      private AuthResponse result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = AuthResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(AuthResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) so that the merge's own PrepareBuilder call
      /// returns at once; the merge then copies whichever of the two fields are present.
      /// </summary>
      private AuthResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          AuthResponse original = result;
          result = new AuthResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override AuthResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = AuthResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override AuthResponse DefaultInstanceForType {
        get { return global::extensions.api.cast_channel.AuthResponse.DefaultInstance; }
      }
      
      public override AuthResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is AuthResponse) {
          return MergeFrom((AuthResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting this builder's values; a field absent
      /// in other leaves the existing value alone. The copies go through the setters, which reject
      /// null.
      /// </summary>
      public override Builder MergeFrom(AuthResponse other) {
        if (other == global::extensions.api.cast_channel.AuthResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSignature) {
          Signature = other.Signature;
        }
        if (other.HasClientAuthCertificate) {
          ClientAuthCertificate = other.ClientAuthCertificate;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// PrepareBuilder runs first, so the case branches below can write result's fields directly
      /// without touching a shared message. The position of the default label among the cases does
      /// not affect matching in C#.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // For example, the name "signature" is found at index 1 and becomes tag 10, and
          // "client_auth_certificate" is found at index 0 and becomes tag 18.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_authResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _authResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads a length-prefixed byte string and sets the presence flag from ReadBytes'
              // result; when the tag appears again, the later value replaces the earlier one.
              result.hasSignature = input.ReadBytes(ref result.signature_);
              break;
            }
            case 18: {
              result.hasClientAuthCertificate = input.ReadBytes(ref result.clientAuthCertificate_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasSignature {
        get { return result.hasSignature; }
      }
      public pb::ByteString Signature {
        get { return result.Signature; }
        set { SetSignature(value); }
      }
      /// <summary>
      /// Rejects null before PrepareBuilder runs, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetSignature(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSignature = true;
        result.signature_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, which leaves the builder uninitialized until the
      /// signature is set again.
      /// </summary>
      public Builder ClearSignature() {
        PrepareBuilder();
        result.hasSignature = false;
        result.signature_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasClientAuthCertificate {
        get { return result.hasClientAuthCertificate; }
      }
      public pb::ByteString ClientAuthCertificate {
        get { return result.ClientAuthCertificate; }
        set { SetClientAuthCertificate(value); }
      }
      /// <summary>
      /// Same null check and order as SetSignature, applied to the certificate field.
      /// </summary>
      public Builder SetClientAuthCertificate(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasClientAuthCertificate = true;
        result.clientAuthCertificate_ = value;
        return this;
      }
      public Builder ClearClientAuthCertificate() {
        PrepareBuilder();
        result.hasClientAuthCertificate = false;
        result.clientAuthCertificate_ = pb::ByteString.Empty;
        return this;
      }
    }
    static AuthResponse() {
      object.ReferenceEquals(global::extensions.api.cast_channel.CastChannel.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Error message with one enum field, error_type (field 1), which must be set for IsInitialized
  /// to be true.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AuthError : pb::GeneratedMessageLite<AuthError, AuthError.Builder> {
    private static readonly AuthError defaultInstance = new AuthError().MakeReadOnly();
    private static readonly string[] _authErrorFieldNames = new string[] { "error_type" };
    /// <summary>
    /// 8 is field 1 with the varint wire type 0 (1 &lt;&lt; 3 | 0).
    /// </summary>
    private static readonly uint[] _authErrorFieldTags = new uint[] { 8 };
    
    public const int ErrorTypeFieldNumber = 1;
    private bool hasErrorType;
    /// <summary>
    /// Holds the enum's zero value INTERNAL_ERROR until set, so HasErrorType is what tells an
    /// explicit INTERNAL_ERROR apart from an unset field.
    /// </summary>
    private global::extensions.api.cast_channel.AuthError.Types.ErrorType errorType_;
    public bool HasErrorType {
      get { return hasErrorType; }
    }
    public global::extensions.api.cast_channel.AuthError.Types.ErrorType ErrorType {
      get { return errorType_; }
    }
    
    private int memoizedSerializedSize = -1;
    private AuthError() { }
    
    public static AuthError DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AuthError DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override AuthError ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// These numbers are what goes on the wire, through the (int) casts in WriteTo and
      /// SerializedSize.
      /// </summary>
      public enum ErrorType {
        INTERNAL_ERROR = 0,
        NO_TLS = 1,
      }
      
    }
    #endregion
    
    public override bool IsInitialized {
      get {
        if (!hasErrorType) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the enum as its integer value; the single entry of field_names supplies the name.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _authErrorFieldNames;
      if (hasErrorType) {
        output.WriteEnum(1, field_names[0], (int) ErrorType, ErrorType);
      }
    }
    /// <summary>
    /// For example, NO_TLS costs 1 tag byte plus 1 varint byte, giving 2. A set INTERNAL_ERROR also
    /// costs 2, because presence, not the value, decides whether the field is written.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasErrorType) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) ErrorType);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Adds the enum's hash only when the field is present, so an unset field hashes like the type
    /// alone.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasErrorType) hash ^= ErrorType.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      AuthError other = obj as AuthError;
      if (other == null) return false;
      // Presence must match in both messages, and the values are compared only when the field is
      // present.
      if (hasErrorType != other.hasErrorType || (hasErrorType && !ErrorType.Equals(other.ErrorType))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("error_type", hasErrorType, ErrorType, writer);
    }
    public static AuthError ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static AuthError ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static AuthError ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static AuthError ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static AuthError ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static AuthError ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static AuthError ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static AuthError ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static AuthError ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static AuthError ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private AuthError MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AuthError prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<AuthError, Builder> {
      private bool resultIsReadOnly;
      private AuthError result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = AuthError.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(AuthError cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step as in the other builders; the merge from original copies the error type
      /// when it is present.
      /// </summary>
      private AuthError PrepareBuilder() {
        if (resultIsReadOnly) {
          AuthError original = result;
          result = new AuthError();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override AuthError MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = AuthError.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override AuthError DefaultInstanceForType {
        get { return global::extensions.api.cast_channel.AuthError.DefaultInstance; }
      }
      
      public override AuthError BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is AuthError) {
          return MergeFrom((AuthError) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies the error type only when other has one, so merging a message without it keeps this
      /// builder's value.
      /// </summary>
      public override Builder MergeFrom(AuthError other) {
        if (other == global::extensions.api.cast_channel.AuthError.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasErrorType) {
          ErrorType = other.ErrorType;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same parse loop as the other builders, with one field at tag 8.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_authErrorFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _authErrorFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // Reads a varint enum; the presence flag is set only when ReadEnum reports success,
              // so a number it does not accept leaves HasErrorType as it was.
              if(input.ReadEnum(ref result.errorType_, out unknown)) {
                result.hasErrorType = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }
        return this;
      }
      
      public bool HasErrorType {
        get { return result.hasErrorType; }
      }
      public global::extensions.api.cast_channel.AuthError.Types.ErrorType ErrorType {
        get { return result.ErrorType; }
        set { SetErrorType(value); }
      }
      /// <summary>
      /// There is no null check because the enum is a value type; PrepareBuilder still runs first
      /// so that a shared result is copied before the write.
      /// </summary>
      public Builder SetErrorType(global::extensions.api.cast_channel.AuthError.Types.ErrorType value) {
        PrepareBuilder();
        result.hasErrorType = true;
        result.errorType_ = value;
        return this;
      }
      /// <summary>
      /// Resets to INTERNAL_ERROR, the zero value, which is what a field that was never set holds.
      /// </summary>
      public Builder ClearErrorType() {
        PrepareBuilder();
        result.hasErrorType = false;
        result.errorType_ = global::extensions.api.cast_channel.AuthError.Types.ErrorType.INTERNAL_ERROR;
        return this;
      }
    }
    /// <summary>
    /// Like the other two messages, this touches CastChannel.Descriptor so that class's static
    /// initialization runs before this type is used.
    /// </summary>
    static AuthError() {
      object.ReferenceEquals(global::extensions.api.cast_channel.CastChannel.Descriptor, null);
    }
  }
  
  #endregion
  
}
