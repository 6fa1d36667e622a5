/*
 * Holds a protocol-buffer message with three optional submessage fields (challenge, response,
 * error), each tracked by its own has-flag, along with the code that writes, sizes, compares and
 * parses it. Reading goes through ParseFrom, which creates a Builder, merges wire data into it and
 * calls BuildParsed. The Builder works copy-on-write: it starts from the shared DefaultInstance or
 * a prototype, and allocates its own message in PrepareBuilder only on the first change.
 * BuildPartial hands that message out and marks it read-only again, so later changes on the same
 * builder copy it first instead of altering what was returned.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace extensions.api.cast_channel {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DeviceAuthMessage : pb::GeneratedMessageLite<DeviceAuthMessage, DeviceAuthMessage.Builder> {
    /// <summary>
    /// Shared empty message. New builders start from it, Clear returns to it, and Builder.MergeFrom
    /// treats this exact reference as nothing to merge. It must never be written to, which is why
    /// PrepareBuilder copies before any write.
    /// </summary>
    private static readonly DeviceAuthMessage defaultInstance = new DeviceAuthMessage().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order so MergeFrom can find field names with Array.BinarySearch. The
    /// entries line up index for index with _deviceAuthMessageFieldTags, so the two arrays must
    /// change together.
    /// </summary>
    private static readonly string[] _deviceAuthMessageFieldNames = new string[] { "challenge", "error", "response" };
    /// <summary>
    /// Each tag is the field number shifted left 3 bits, or'd with wire type 2 (length-delimited).
    /// That gives challenge 1&lt;&lt;3|2=10, error 3&lt;&lt;3|2=26 and response 2&lt;&lt;3|2=18, in
    /// the same order as the names above.
    /// </summary>
    private static readonly uint[] _deviceAuthMessageFieldTags = new uint[] { 10, 26, 18 };
    
    #region Constructors
    private DeviceAuthMessage() { }
    #endregion
    
    public static DeviceAuthMessage DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override DeviceAuthMessage DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override DeviceAuthMessage ThisMessage {
      get { return this; }
    }
    
    public const int ChallengeFieldNumber = 1;
    private bool hasChallenge;
    private global::extensions.api.cast_channel.AuthChallenge challenge_;
    public bool HasChallenge {
      get { return hasChallenge; }
    }
    /// <summary>
    /// Never returns null: an unset or cleared field yields AuthChallenge.DefaultInstance, so
    /// callers need HasChallenge to tell an absent field from an empty one. Response and Error
    /// behave the same way.
    /// </summary>
    public global::extensions.api.cast_channel.AuthChallenge Challenge {
      get { return challenge_ ?? global::extensions.api.cast_channel.AuthChallenge.DefaultInstance; }
    }
    
    public const int ResponseFieldNumber = 2;
    private bool hasResponse;
    private global::extensions.api.cast_channel.AuthResponse response_;
    public bool HasResponse {
      get { return hasResponse; }
    }
    public global::extensions.api.cast_channel.AuthResponse Response {
      get { return response_ ?? global::extensions.api.cast_channel.AuthResponse.DefaultInstance; }
    }
    
    public const int ErrorFieldNumber = 3;
    private bool hasError;
    private global::extensions.api.cast_channel.AuthError error_;
    public bool HasError {
      get { return hasError; }
    }
    public global::extensions.api.cast_channel.AuthError Error {
      get { return error_ ?? global::extensions.api.cast_channel.AuthError.DefaultInstance; }
    }
    
    /// <summary>
    /// Only Response and Error are checked, and only when they are present. An absent field never
    /// makes the message uninitialized, and Challenge is not consulted at all.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasResponse) {
          if (!Response.IsInitialized) return false;
        }
        if (HasError) {
          if (!Error.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes the present fields in field-number order. Reading SerializedSize first fills the
    /// cached size. The names come from the sorted array, so response is at index 2 and error at
    /// index 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _deviceAuthMessageFieldNames;
      if (hasChallenge) {
        output.WriteMessage(1, field_names[0], Challenge);
      }
      if (hasResponse) {
        output.WriteMessage(2, field_names[2], Response);
      }
      if (hasError) {
        output.WriteMessage(3, field_names[1], Error);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Once set, the cached value is
    /// returned without recomputation, so the message must not change after it is first sized.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasChallenge) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, Challenge);
        }
        if (hasResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, Response);
        }
        if (hasError) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, Error);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field. Messages that Equals
    /// treats as equal therefore get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasChallenge) hash ^= challenge_.GetHashCode();
      if (hasResponse) hash ^= response_.GetHashCode();
      if (hasError) hash ^= error_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only to another DeviceAuthMessage with the same has-flags and equal values for each
    /// present field. Null or any other type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      DeviceAuthMessage other = obj as DeviceAuthMessage;
      if (other == null) return false;
      if (hasChallenge != other.hasChallenge || (hasChallenge && !challenge_.Equals(other.challenge_))) return false;
      if (hasResponse != other.hasResponse || (hasResponse && !response_.Equals(other.response_))) return false;
      if (hasError != other.hasError || (hasError && !error_.Equals(other.error_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("challenge", hasChallenge, challenge_, writer);
      PrintField("response", hasResponse, response_, writer);
      PrintField("error", hasError, error_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows one pattern: a fresh builder, a
    /// merge from the given source, then BuildParsed to produce the message.
    /// </summary>
    public static DeviceAuthMessage ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static DeviceAuthMessage ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static DeviceAuthMessage ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static DeviceAuthMessage ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static DeviceAuthMessage ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static DeviceAuthMessage ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static DeviceAuthMessage ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static DeviceAuthMessage ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static DeviceAuthMessage ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static DeviceAuthMessage ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Does no freezing itself. Read-only status is tracked by the builder's resultIsReadOnly flag,
    /// which keeps later builder writes away from an instance that has already been handed out.
    /// </summary>
    private DeviceAuthMessage MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder shares this instance with the new builder rather than copying it; the copy is made
    /// lazily on the builder's first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(DeviceAuthMessage prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<DeviceAuthMessage, Builder> {
      /// <summary>
      /// True while result may be shared: the default instance, a prototype, or a message already
      /// returned. Any mutation must first pass through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private DeviceAuthMessage result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region Constructors
      public Builder() {
        result = DeviceAuthMessage.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(DeviceAuthMessage cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step run before every change. The flag is cleared before MergeFrom(original)
      /// because that MergeFrom calls PrepareBuilder itself and would recurse if the flag were
      /// still set. Example: new Builder().SetChallenge(c) finds result is DefaultInstance,
      /// allocates a new message, and MergeFrom returns at once because original is the default.
      /// </summary>
      private DeviceAuthMessage PrepareBuilder() {
        if (resultIsReadOnly) {
          DeviceAuthMessage original = result;
          result = new DeviceAuthMessage();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      #endregion
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class code that reaches the message through this property always gets the builder's
      /// private mutable copy.
      /// </summary>
      protected override DeviceAuthMessage MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without allocating; the next change allocates a fresh
      /// message through PrepareBuilder.
      /// </summary>
      public override Builder Clear() {
        result = DeviceAuthMessage.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone. A mutable one is copied by merging it
      /// into a new builder, so the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override DeviceAuthMessage DefaultInstanceForType {
        get { return global::extensions.api.cast_channel.DeviceAuthMessage.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current message without checking IsInitialized and marks it read-only. Later
      /// changes on this builder therefore copy it first, and the returned message stays as it was.
      /// Calling this twice with no change in between returns the same instance.
      /// </summary>
      public override DeviceAuthMessage BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Sends a DeviceAuthMessage to the typed overload below; any other message kind goes to the
      /// base-class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is DeviceAuthMessage) {
          return MergeFrom((DeviceAuthMessage) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The reference check against the default instance avoids allocating when there is nothing
      /// to merge. Present fields are merged rather than replaced, so submessage contents from both
      /// sides are combined through the Merge methods.
      /// </summary>
      public override Builder MergeFrom(DeviceAuthMessage other) {
        if (other == global::extensions.api.cast_channel.DeviceAuthMessage.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChallenge) {
          MergeChallenge(other.Challenge);
        }
        if (other.HasResponse) {
          MergeResponse(other.Response);
        }
        if (other.HasError) {
          MergeError(other.Error);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag arrives. When the input names a field
      /// instead of giving a tag (tag 0 with a name), binary search maps the name to its tag;
      /// unknown names go to ParseUnknownField and the loop continues.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_deviceAuthMessageFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _deviceAuthMessageFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A tag of 0 with no name is rejected as invalid. An end-group tag returns early, ending
          // this message when it is nested as a group. Any other unmatched tag goes to
          // ParseUnknownField.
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
            // A repeated occurrence of a submessage field is merged onto the value already read
            // rather than replacing it. For example, two challenge entries in one input produce a
            // single AuthChallenge that holds the fields of both.
            case 10: {
              global::extensions.api.cast_channel.AuthChallenge.Builder subBuilder = global::extensions.api.cast_channel.AuthChallenge.CreateBuilder();
              if (result.hasChallenge) {
                subBuilder.MergeFrom(Challenge);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Challenge = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              global::extensions.api.cast_channel.AuthResponse.Builder subBuilder = global::extensions.api.cast_channel.AuthResponse.CreateBuilder();
              if (result.hasResponse) {
                subBuilder.MergeFrom(Response);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Response = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::extensions.api.cast_channel.AuthError.Builder subBuilder = global::extensions.api.cast_channel.AuthError.CreateBuilder();
              if (result.hasError) {
                subBuilder.MergeFrom(Error);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Error = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasChallenge {
        get { return result.hasChallenge; }
      }
      public global::extensions.api.cast_channel.AuthChallenge Challenge {
        get { return result.Challenge; }
        set { SetChallenge(value); }
      }
      /// <summary>
      /// Each setter rejects null through ThrowHelper, copies on write, then sets the value and its
      /// has-flag. The builder overload calls Build on the passed builder and stores the result.
      /// </summary>
      public Builder SetChallenge(global::extensions.api.cast_channel.AuthChallenge value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChallenge = true;
        result.challenge_ = value;
        return this;
      }
      public Builder SetChallenge(global::extensions.api.cast_channel.AuthChallenge.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChallenge = true;
        result.challenge_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a real value is already present, the incoming one is merged into a copy of it through a
      /// sub-builder. If the field is absent or holds the exact default instance, value simply
      /// replaces it. Either way the field ends up marked present.
      /// </summary>
      public Builder MergeChallenge(global::extensions.api.cast_channel.AuthChallenge value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChallenge &&
            result.challenge_ != global::extensions.api.cast_channel.AuthChallenge.DefaultInstance) {
            result.challenge_ = global::extensions.api.cast_channel.AuthChallenge.CreateBuilder(result.challenge_).MergeFrom(value).BuildPartial();
        } else {
          result.challenge_ = value;
        }
        result.hasChallenge = true;
        return this;
      }
      /// <summary>
      /// Drops both the flag and the value, after which the Challenge getter falls back to
      /// AuthChallenge.DefaultInstance.
      /// </summary>
      public Builder ClearChallenge() {
        PrepareBuilder();
        result.hasChallenge = false;
        result.challenge_ = null;
        return this;
      }
      
      public bool HasResponse {
        get { return result.hasResponse; }
      }
      public global::extensions.api.cast_channel.AuthResponse Response {
        get { return result.Response; }
        set { SetResponse(value); }
      }
      public Builder SetResponse(global::extensions.api.cast_channel.AuthResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResponse = true;
        result.response_ = value;
        return this;
      }
      public Builder SetResponse(global::extensions.api.cast_channel.AuthResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasResponse = true;
        result.response_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge-or-replace rule as MergeChallenge, applied to the response field.
      /// </summary>
      public Builder MergeResponse(global::extensions.api.cast_channel.AuthResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasResponse &&
            result.response_ != global::extensions.api.cast_channel.AuthResponse.DefaultInstance) {
            result.response_ = global::extensions.api.cast_channel.AuthResponse.CreateBuilder(result.response_).MergeFrom(value).BuildPartial();
        } else {
          result.response_ = value;
        }
        result.hasResponse = true;
        return this;
      }
      public Builder ClearResponse() {
        PrepareBuilder();
        result.hasResponse = false;
        result.response_ = null;
        return this;
      }
      
      public bool HasError {
        get { return result.hasError; }
      }
      public global::extensions.api.cast_channel.AuthError Error {
        get { return result.Error; }
        set { SetError(value); }
      }
      public Builder SetError(global::extensions.api.cast_channel.AuthError value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasError = true;
        result.error_ = value;
        return this;
      }
      public Builder SetError(global::extensions.api.cast_channel.AuthError.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasError = true;
        result.error_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge-or-replace rule as MergeChallenge, applied to the error field.
      /// </summary>
      public Builder MergeError(global::extensions.api.cast_channel.AuthError value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasError &&
            result.error_ != global::extensions.api.cast_channel.AuthError.DefaultInstance) {
            result.error_ = global::extensions.api.cast_channel.AuthError.CreateBuilder(result.error_).MergeFrom(value).BuildPartial();
        } else {
          result.error_ = value;
        }
        result.hasError = true;
        return this;
      }
      public Builder ClearError() {
        PrepareBuilder();
        result.hasError = false;
        result.error_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading CastChannel.Descriptor forces that type's static initialization before this one is
    /// used; the ReferenceEquals result is discarded.
    /// </summary>
    static DeviceAuthMessage() {
      object.ReferenceEquals(global::extensions.api.cast_channel.CastChannel.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
