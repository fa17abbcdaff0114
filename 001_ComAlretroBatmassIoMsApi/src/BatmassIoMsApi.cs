#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Alretro.Batmass.Io.Ms.Api {

  #region Messages

  /// <summary>
  /// Carries a failure flag and a text message. Most response classes below hold one of these as
  /// field 1, named error. A response that reports no error leaves that field null rather than
  /// pointing to an ErrorStatus with IsError false.
  /// </summary>
  public sealed class ErrorStatus : pb::IMessage<ErrorStatus>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser built on a factory that makes a blank ErrorStatus. Parser.ParseFrom creates an
    /// instance through that factory and then fills it through InternalMergeFrom, so parsing never
    /// reuses an earlier instance.
    /// </summary>
    private static readonly pb::MessageParser<ErrorStatus> _parser = new pb::MessageParser<ErrorStatus>(() => new ErrorStatus());
    /// <summary>
    /// Holds wire fields whose tags this class does not declare, so they survive a parse followed
    /// by a write. It stays null until the first such field is read, which is why every use below
    /// checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ErrorStatus> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Picks entry 0 from the shared file descriptor's message list. The index has to match where
      // this message sits in that list, or reflection and JSON formatting would describe a
      // different type.
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ErrorStatus() {
    }

    /// <summary>
    /// Copies both scalar fields and clones the unknown-field set, so the two instances never share
    /// that set. The string is shared by reference, and because strings are immutable, a later
    /// change to one instance cannot reach the other.
    /// </summary>
    public ErrorStatus(ErrorStatus other) : this() {
      isError_ = other.isError_;
      message_ = other.message_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ErrorStatus Clone() {
      return new ErrorStatus(this);
    }

    /// <summary>Field number for the "is_error" field.</summary>
    public const int IsErrorFieldNumber = 1;
    /// <summary>
    /// Defaults to false. False is never written to the wire, so a reader cannot tell an explicit
    /// false from a field that was never sent.
    /// </summary>
    private bool isError_;
    public bool IsError {
      get { return isError_; }
      set {
        isError_ = value;
      }
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string, not null. The setter rejects null with the ArgumentNullException
    /// thrown by CheckNotNull, so Message is never null and the Length checks further down need no
    /// null guard.
    /// </summary>
    private string message_ = "";
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ErrorStatus);
    }

    /// <summary>
    /// Returns false for null and true for the same reference, then compares the declared fields
    /// and finally the unknown-field sets. Two instances that differ only in unknown fields are
    /// therefore unequal.
    /// </summary>
    public bool Equals(ErrorStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsError != other.IsError) return false;
      if (Message != other.Message) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that holds a non-default value. An
    /// all-default instance with no unknown fields therefore hashes to 1. Skipping defaults is
    /// consistent with Equals, because a default value and an unset field are the same value here.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (IsError != false) hash ^= IsError.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      // Renders the message as JSON text for logs and debugging. The output is not meant to be
      // parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Passes the stream to the buffer-based writer in the protobuf library, which calls
      // InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the fields in ascending field-number order and then any unknown fields. Each tag byte
    /// is the field number shifted left by three bits, ORed with the wire type. A field that holds
    /// its default value writes nothing.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (IsError != false) {
        // Tag 8 is field 1 shifted left 3, ORed with wire type 0 (varint), so the bool follows as
        // one byte, 0 or 1.
        output.WriteRawTag(8);
        output.WriteBool(IsError);
      }
      if (Message.Length != 0) {
        // Tag 18 is field 2 shifted left 3, ORed with wire type 2 (length-delimited). WriteString
        // emits the UTF-8 byte count as a varint and then the bytes.
        output.WriteRawTag(18);
        output.WriteString(Message);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Has to return exactly the number of bytes InternalWriteTo will emit. A parent message writes
    /// this number as the length prefix before the body, so any mismatch corrupts everything that
    /// follows it.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (IsError != false) {
        // One tag byte plus one byte for a bool varint.
        size += 1 + 1;
      }
      if (Message.Length != 0) {
        // Worked example: the Message "oops" costs 1 tag byte, 1 length byte and 4 UTF-8 bytes, 6
        // in total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-default values from other onto this instance. A merge can therefore
    /// never turn IsError back to false or Message back to empty. A null argument leaves this
    /// instance unchanged.
    /// </summary>
    public void MergeFrom(ErrorStatus other) {
      if (other == null) {
        return;
      }
      if (other.IsError != false) {
        IsError = other.IsError;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      // Unknown fields from both sides are combined; neither side's set replaces the other's.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      // Entry point for a coded input stream. Control continues in InternalMergeFrom through the
      // library's buffer-based reader.
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 when the current message or the input ends, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag hold the wire type, and 4 marks the end of a group. Seeing it
      // means the enclosing group is closed, so reading stops and the caller checks the group
      // boundary.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below goes to the unknown set instead of failing the parse. This
            // includes one of this class's own field numbers sent with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A second tag 8 simply overwrites the first, so the last occurrence on the wire wins.
            IsError = input.ReadBool();
            break;
          }
          case 18: {
            Message = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds an ordered list of text lines as a repeated string field. OpenResponse carries one as
  /// its field 3.
  /// </summary>
  public sealed class Description : pb::IMessage<Description>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<Description> _parser = new pb::MessageParser<Description>(() => new Description());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<Description> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Description() {
    }

    public Description(Description other) : this() {
      // RepeatedField.Clone builds a new list, so adding to or removing from the copy leaves the
      // source's list unchanged.
      message_ = other.message_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public Description Clone() {
      return new Description(this);
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10, which is 1 shifted left 3, ORed with 2. Strings cannot be
    /// packed, so each element becomes its own tag, length and bytes record.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_message_codec
        = pb::FieldCodec.ForString(10);
    /// <summary>
    /// Readonly and created up front, so Message is never null. Callers change its contents through
    /// the list's own methods, since the property has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<string> message_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> Message {
      get { return message_; }
    }

    public override bool Equals(object other) {
      return Equals(other as Description);
    }

    public bool Equals(Description other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists element by element in order, so the same strings in a different order
      // make the instances unequal.
      if(!message_.Equals(other.message_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Mixes in the list's hash even when the list is empty, because the list is always present
      // and never null.
      hash ^= message_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes one tag-10 record per element in list order. An empty list writes nothing.
      message_.WriteTo(ref output, _repeated_message_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // Worked example: the list ["a", "bc"] costs (1+1+1) + (1+1+2) = 7 bytes, each element
      // paying a tag byte, a length byte and its text.
      size += message_.CalculateSize(_repeated_message_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(Description other) {
      if (other == null) {
        return;
      }
      // Appends other's lines after the existing ones. Duplicates are kept, and nothing is matched
      // or replaced.
      message_.Add(other.message_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each tag-10 occurrence appends one string, so lines end up in the order they arrived
            // on the wire.
            message_.AddEntriesFrom(ref input, _repeated_message_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries the single location string that an open or check call works on. OpenResponse and
  /// CheckResponse store a copy of it as their request field.
  /// </summary>
  public sealed class OpenRequest : pb::IMessage<OpenRequest>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<OpenRequest> _parser = new pb::MessageParser<OpenRequest>(() => new OpenRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<OpenRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public OpenRequest() {
    }

    public OpenRequest(OpenRequest other) : this() {
      // The location string is shared, not copied. Only the unknown-field set gets its own clone.
      location_ = other.location_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public OpenRequest Clone() {
      return new OpenRequest(this);
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 1;
    /// <summary>
    /// An empty string means no location was given. It is the default and is not written to the
    /// wire.
    /// </summary>
    private string location_ = "";
    public string Location {
      get { return location_; }
      set {
        // A null assignment throws instead of storing null, so Location is never null.
        location_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as OpenRequest);
    }

    public bool Equals(OpenRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Plain string comparison, ordinal and case-sensitive, as the C# string != operator does.
      if (Location != other.Location) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // The location hash is included only when the string is non-empty, matching what gets
      // written.
      if (Location.Length != 0) hash ^= Location.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Location.Length != 0) {
        // Tag 10 is field 1 with the length-delimited wire type.
        output.WriteRawTag(10);
        output.WriteString(Location);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Location.Length != 0) {
        // Worked example: a 200-character ASCII location needs a 2-byte length varint, because 200
        // is above 127. It costs 1 + 2 + 200 = 203 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Location);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(OpenRequest other) {
      if (other == null) {
        return;
      }
      // An empty Location in other leaves the current location in place.
      if (other.Location.Length != 0) {
        Location = other.Location;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If tag 10 appears more than once, the last value read wins.
            Location = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Result of an open call: an optional error, the echoed OpenRequest, an optional Description and
  /// a list of SourceDescription entries. Sub-messages that were not set stay null rather than
  /// empty.
  /// </summary>
  public sealed class OpenResponse : pb::IMessage<OpenResponse>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<OpenResponse> _parser = new pb::MessageParser<OpenResponse>(() => new OpenResponse());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<OpenResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public OpenResponse() {
    }

    public OpenResponse(OpenResponse other) : this() {
      // Deep copy. Each present sub-message is cloned, and sources_.Clone also clones every
      // SourceDescription in the list, so edits to the copy never reach the original.
      error_ = other.error_ != null ? other.error_.Clone() : null;
      request_ = other.request_ != null ? other.request_.Clone() : null;
      description_ = other.description_ != null ? other.description_.Clone() : null;
      sources_ = other.sources_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public OpenResponse Clone() {
      return new OpenResponse(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// Null means not set. The setter accepts null without checking, so assigning null clears the
    /// field and it is then left out of the output.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus error_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    /// <summary>Field number for the "request" field.</summary>
    public const int RequestFieldNumber = 2;
    /// <summary>
    /// Echo of the request this response answers. Like the other message-typed fields here it may
    /// be null.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest request_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest Request {
      get { return request_; }
      set {
        request_ = value;
      }
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 3;
    /// <summary>
    /// Optional list of text lines. Null and an empty Description are different states: the empty
    /// one is still written as tag 26 with length 0.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.Description description_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.Description Description {
      get { return description_; }
      set {
        description_ = value;
      }
    }

    /// <summary>Field number for the "sources" field.</summary>
    public const int SourcesFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 shifted left 3, ORed with 2. Each SourceDescription is written as a
    /// separate length-prefixed record and read back through that type's Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescription> _repeated_sources_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescription.Parser);
    /// <summary>
    /// Readonly list that is never null. An empty list means no sources, and it writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescription> sources_ = new pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescription>();
    public pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescription> Sources {
      get { return sources_; }
    }

    public override bool Equals(object other) {
      return Equals(other as OpenResponse);
    }

    public bool Equals(OpenResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal but a null and a present, all-default sub-message
      // as unequal. This matches the wire, where a present sub-message is written even when empty.
      if (!object.Equals(Error, other.Error)) return false;
      if (!object.Equals(Request, other.Request)) return false;
      if (!object.Equals(Description, other.Description)) return false;
      if(!sources_.Equals(other.sources_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Sub-message hashes are mixed in only when the sub-message is present.
      if (error_ != null) hash ^= Error.GetHashCode();
      if (request_ != null) hash ^= Request.GetHashCode();
      if (description_ != null) hash ^= Description.GetHashCode();
      hash ^= sources_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // A present error is written even if all of its own fields hold defaults, as tag 10 followed
      // by a zero length.
      if (error_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
      if (request_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Request);
      }
      if (description_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Description);
      }
      // Sources are written after the three single fields, keeping ascending field-number order.
      sources_.WriteTo(ref output, _repeated_sources_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (error_ != null) {
        // ComputeMessageSize adds the length varint to the sub-message's CalculateSize. Worked
        // example: an ErrorStatus with only IsError true has size 2, so this line adds 1 + 1 + 2 =
        // 4.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (request_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Request);
      }
      if (description_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Description);
      }
      size += sources_.CalculateSize(_repeated_sources_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(OpenResponse other) {
      if (other == null) {
        return;
      }
      // A present error in other is merged field by field into this instance's error, which is
      // created empty first if missing. The existing error is not replaced wholesale.
      if (other.error_ != null) {
        if (error_ == null) {
          Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
        }
        Error.MergeFrom(other.Error);
      }
      if (other.request_ != null) {
        if (request_ == null) {
          Request = new global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest();
        }
        Request.MergeFrom(other.Request);
      }
      if (other.description_ != null) {
        if (description_ == null) {
          Description = new global::Com.Alretro.Batmass.Io.Ms.Api.Description();
        }
        Description.MergeFrom(other.Description);
      }
      // Sources from other are appended after the current ones, with no matching or removal of
      // duplicates.
      sources_.Add(other.sources_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // The sub-message is created only when its tag first appears. A second tag 10 merges
            // its body into the first one, as protobuf does for repeated occurrences of a singular
            // message field.
            if (error_ == null) {
              Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
            }
            input.ReadMessage(Error);
            break;
          }
          case 18: {
            if (request_ == null) {
              Request = new global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest();
            }
            input.ReadMessage(Request);
            break;
          }
          case 26: {
            if (description_ == null) {
              Description = new global::Com.Alretro.Batmass.Io.Ms.Api.Description();
            }
            input.ReadMessage(Description);
            break;
          }
          case 34: {
            // Each tag 34 parses one SourceDescription and appends it.
            sources_.AddEntriesFrom(ref input, _repeated_sources_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Describes one source listed in an OpenResponse: a kind taken from the nested SourceType enum
  /// and a free-text description.
  /// </summary>
  public sealed class SourceDescription : pb::IMessage<SourceDescription>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<SourceDescription> _parser = new pb::MessageParser<SourceDescription>(() => new SourceDescription());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<SourceDescription> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SourceDescription() {
    }

    public SourceDescription(SourceDescription other) : this() {
      // Both fields are copied by value. The enum is a value type and the string is immutable.
      sourceType_ = other.sourceType_;
      description_ = other.description_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SourceDescription Clone() {
      return new SourceDescription(this);
    }

    /// <summary>Field number for the "source_type" field.</summary>
    public const int SourceTypeFieldNumber = 1;
    /// <summary>
    /// Defaults to Unknown (0). That is the value left out when writing and the one a merge never
    /// copies.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescription.Types.SourceType sourceType_ = global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescription.Types.SourceType.Unknown;
    public global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescription.Types.SourceType SourceType {
      get { return sourceType_; }
      set {
        sourceType_ = value;
      }
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 2;
    private string description_ = "";
    public string Description {
      get { return description_; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SourceDescription);
    }

    public bool Equals(SourceDescription other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SourceType != other.SourceType) return false;
      if (Description != other.Description) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // The enum is hashed only when it is not Unknown, mirroring the write rule.
      if (SourceType != global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescription.Types.SourceType.Unknown) hash ^= SourceType.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 8 is field 1 as a varint. WriteEnum writes the enum's underlying integer.
      if (SourceType != global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescription.Types.SourceType.Unknown) {
        output.WriteRawTag(8);
        output.WriteEnum((int) SourceType);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Description);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SourceType != global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescription.Types.SourceType.Unknown) {
        // Worked example: MassSpecSource (1) costs 1 tag byte plus 1 value byte, 2 in total.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SourceType);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(SourceDescription other) {
      if (other == null) {
        return;
      }
      // A merge cannot move SourceType back to Unknown, because Unknown in other is skipped.
      if (other.SourceType != global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescription.Types.SourceType.Unknown) {
        SourceType = other.SourceType;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The integer is cast with no range check. A number the enum does not declare is kept
            // as a plain numeric value and written back unchanged.
            SourceType = (global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescription.Types.SourceType) input.ReadEnum();
            break;
          }
          case 18: {
            Description = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the SourceDescription message type.</summary>
    public static class Types {
      /// <summary>
      /// The zero value Unknown comes first, as proto3 requires for the default of an enum.
      /// </summary>
      public enum SourceType {
        [pbr::OriginalName("UNKNOWN")] Unknown = 0,
        [pbr::OriginalName("MassSpecSource")] MassSpecSource = 1,
      }

    }
    #endregion

  }

  /// <summary>
  /// Result of a check: an optional error, the echoed OpenRequest and an IsSupported flag.
  /// </summary>
  public sealed class CheckResponse : pb::IMessage<CheckResponse>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CheckResponse> _parser = new pb::MessageParser<CheckResponse>(() => new CheckResponse());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CheckResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CheckResponse() {
    }

    public CheckResponse(CheckResponse other) : this() {
      error_ = other.error_ != null ? other.error_.Clone() : null;
      // The echoed request is cloned when present, so the copy has its own OpenRequest.
      request_ = other.request_ != null ? other.request_.Clone() : null;
      isSupported_ = other.isSupported_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CheckResponse Clone() {
      return new CheckResponse(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// Null means no error was reported for this check.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus error_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    /// <summary>Field number for the "request" field.</summary>
    public const int RequestFieldNumber = 2;
    private global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest request_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest Request {
      get { return request_; }
      set {
        request_ = value;
      }
    }

    /// <summary>Field number for the "is_supported" field.</summary>
    public const int IsSupportedFieldNumber = 3;
    /// <summary>
    /// False by default. Since false is not written, a reply that never set IsSupported reads back
    /// as not supported.
    /// </summary>
    private bool isSupported_;
    public bool IsSupported {
      get { return isSupported_; }
      set {
        isSupported_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CheckResponse);
    }

    public bool Equals(CheckResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Error, other.Error)) return false;
      if (!object.Equals(Request, other.Request)) return false;
      // Compared after the two sub-messages. The order of checks only changes which difference is
      // found first, not the result.
      if (IsSupported != other.IsSupported) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (error_ != null) hash ^= Error.GetHashCode();
      if (request_ != null) hash ^= Request.GetHashCode();
      if (IsSupported != false) hash ^= IsSupported.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (error_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
      if (request_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Request);
      }
      if (IsSupported != false) {
        // Tag 24 is field 3 shifted left 3, ORed with wire type 0.
        output.WriteRawTag(24);
        output.WriteBool(IsSupported);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (error_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (request_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Request);
      }
      if (IsSupported != false) {
        // A true flag costs a tag byte plus one value byte. False costs nothing because it is not
        // written.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CheckResponse other) {
      if (other == null) {
        return;
      }
      if (other.error_ != null) {
        if (error_ == null) {
          Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
        }
        Error.MergeFrom(other.Error);
      }
      if (other.request_ != null) {
        if (request_ == null) {
          Request = new global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest();
        }
        Request.MergeFrom(other.Request);
      }
      // A false IsSupported in other never overwrites a true value held here.
      if (other.IsSupported != false) {
        IsSupported = other.IsSupported;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (error_ == null) {
              Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
            }
            input.ReadMessage(Error);
            break;
          }
          case 18: {
            // The request is created on the first tag 18, so a reply without one parses with
            // Request still null.
            if (request_ == null) {
              Request = new global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest();
            }
            input.ReadMessage(Request);
            break;
          }
          case 24: {
            IsSupported = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Declares no fields. An instance carries only the unknown fields it was parsed with, so two
  /// fresh instances are equal and each serializes to zero bytes.
  /// </summary>
  public sealed class CloseRequest : pb::IMessage<CloseRequest>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CloseRequest> _parser = new pb::MessageParser<CloseRequest>(() => new CloseRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CloseRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CloseRequest() {
    }

    public CloseRequest(CloseRequest other) : this() {
      // With no declared fields, only the unknown-field set needs copying.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CloseRequest Clone() {
      return new CloseRequest(this);
    }

    public override bool Equals(object other) {
      return Equals(other as CloseRequest);
    }

    public bool Equals(CloseRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality comes down to the unknown-field sets, where two nulls count as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      // Returns 1 for an instance that holds no unknown fields.
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Returns 0 for an instance that holds no unknown fields.
      return size;
    }

    public void MergeFrom(CloseRequest other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Every tag lands here, because this message declares none of its own.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

  }

  /// <summary>
  /// Result of a close call. Its only declared field is the optional error.
  /// </summary>
  public sealed class CloseResponse : pb::IMessage<CloseResponse>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CloseResponse> _parser = new pb::MessageParser<CloseResponse>(() => new CloseResponse());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CloseResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CloseResponse() {
    }

    public CloseResponse(CloseResponse other) : this() {
      // The error is cloned when present, so the copy owns its own ErrorStatus.
      error_ = other.error_ != null ? other.error_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CloseResponse Clone() {
      return new CloseResponse(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// Null means the close reported no error.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus error_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CloseResponse);
    }

    public bool Equals(CloseResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Error, other.Error)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (error_ != null) hash ^= Error.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (error_ != null) {
        // Tag 10 is field 1 holding a length-delimited sub-message.
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (error_ != null) {
        // Worked example: an ErrorStatus with IsError false and Message "x" has size 3 (tag,
        // length, one byte). This line then adds 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CloseResponse other) {
      if (other == null) {
        return;
      }
      // Only a present error in other takes part in the merge. A null one leaves this instance's
      // error, set or unset, as it was.
      if (other.error_ != null) {
        if (error_ == null) {
          Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
        }
        Error.MergeFrom(other.Error);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (error_ == null) {
              Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
            }
            // Reads a length-prefixed body into Error, merging into any instance created earlier
            // in this same parse.
            input.ReadMessage(Error);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Asks for one source to be selected by its integer position.
  /// </summary>
  public sealed class SelectSourceRequest : pb::IMessage<SelectSourceRequest>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<SelectSourceRequest> _parser = new pb::MessageParser<SelectSourceRequest>(() => new SelectSourceRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<SelectSourceRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SelectSourceRequest() {
    }

    public SelectSourceRequest(SelectSourceRequest other) : this() {
      // Copies the index and clones the unknown-field set.
      sourceIdx_ = other.sourceIdx_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SelectSourceRequest Clone() {
      return new SelectSourceRequest(this);
    }

    /// <summary>Field number for the "source_idx" field.</summary>
    public const int SourceIdxFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which is never written. Selecting index 0 and sending no index therefore
    /// produce the same bytes, and the receiver sees 0 either way.
    /// </summary>
    private int sourceIdx_;
    public int SourceIdx {
      get { return sourceIdx_; }
      set {
        sourceIdx_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SelectSourceRequest);
    }

    public bool Equals(SelectSourceRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Plain integer comparison, then the unknown fields.
      if (SourceIdx != other.SourceIdx) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // The index is hashed only when it is non-zero.
      if (SourceIdx != 0) hash ^= SourceIdx.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (SourceIdx != 0) {
        output.WriteRawTag(8);
        // WriteInt32 writes a varint. A negative value is sign-extended to 64 bits and always
        // takes 10 bytes.
        output.WriteInt32(SourceIdx);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SourceIdx != 0) {
        // Worked example: SourceIdx 5 costs 1 + 1 = 2 bytes, 300 costs 1 + 2 = 3, and -1 costs 1 +
        // 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SourceIdx);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(SelectSourceRequest other) {
      if (other == null) {
        return;
      }
      // A zero index in other leaves the current index unchanged.
      if (other.SourceIdx != 0) {
        SourceIdx = other.SourceIdx;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The last tag 8 read wins.
            SourceIdx = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Result of a selection: an optional error, the echoed SelectSourceRequest, an IsSelected flag,
  /// the selected source's type and a description. Its type field uses the top-level SourceType
  /// enum, not the one nested in SourceDescription.
  /// </summary>
  public sealed class SelectSourceResponse : pb::IMessage<SelectSourceResponse>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<SelectSourceResponse> _parser = new pb::MessageParser<SelectSourceResponse>(() => new SelectSourceResponse());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<SelectSourceResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SelectSourceResponse() {
    }

    public SelectSourceResponse(SelectSourceResponse other) : this() {
      // Sub-messages are cloned. The flag, the enum and the immutable string are copied directly.
      error_ = other.error_ != null ? other.error_.Clone() : null;
      request_ = other.request_ != null ? other.request_.Clone() : null;
      isSelected_ = other.isSelected_;
      sourceType_ = other.sourceType_;
      description_ = other.description_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SelectSourceResponse Clone() {
      return new SelectSourceResponse(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    private global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus error_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    /// <summary>Field number for the "request" field.</summary>
    public const int RequestFieldNumber = 2;
    /// <summary>
    /// Echo of the select request. Its type differs from the OpenRequest that OpenResponse and
    /// CheckResponse echo.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceRequest request_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceRequest Request {
      get { return request_; }
      set {
        request_ = value;
      }
    }

    /// <summary>Field number for the "is_selected" field.</summary>
    public const int IsSelectedFieldNumber = 3;
    /// <summary>
    /// False by default and left out when false.
    /// </summary>
    private bool isSelected_;
    public bool IsSelected {
      get { return isSelected_; }
      set {
        isSelected_ = value;
      }
    }

    /// <summary>Field number for the "source_type" field.</summary>
    public const int SourceTypeFieldNumber = 4;
    /// <summary>
    /// Defaults to MassSpec. As with every default here, it is the value not written and the value
    /// a merge ignores.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.SourceType sourceType_ = global::Com.Alretro.Batmass.Io.Ms.Api.SourceType.MassSpec;
    public global::Com.Alretro.Batmass.Io.Ms.Api.SourceType SourceType {
      get { return sourceType_; }
      set {
        sourceType_ = value;
      }
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 5;
    /// <summary>
    /// The setter rejects null, so Description is never null and an empty string stands for no
    /// text.
    /// </summary>
    private string description_ = "";
    public string Description {
      get { return description_; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SelectSourceResponse);
    }

    public bool Equals(SelectSourceResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Error, other.Error)) return false;
      if (!object.Equals(Request, other.Request)) return false;
      if (IsSelected != other.IsSelected) return false;
      // Compares the enums by value.
      if (SourceType != other.SourceType) return false;
      if (Description != other.Description) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (error_ != null) hash ^= Error.GetHashCode();
      if (request_ != null) hash ^= Request.GetHashCode();
      if (IsSelected != false) hash ^= IsSelected.GetHashCode();
      // Hashed only when the type differs from the MassSpec default.
      if (SourceType != global::Com.Alretro.Batmass.Io.Ms.Api.SourceType.MassSpec) hash ^= SourceType.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (error_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
      if (request_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Request);
      }
      if (IsSelected != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsSelected);
      }
      if (SourceType != global::Com.Alretro.Batmass.Io.Ms.Api.SourceType.MassSpec) {
        // Tag 32 is field 4 shifted left 3, ORed with wire type 0.
        output.WriteRawTag(32);
        output.WriteEnum((int) SourceType);
      }
      if (Description.Length != 0) {
        // Tag 42 is field 5 shifted left 3, ORed with wire type 2.
        output.WriteRawTag(42);
        output.WriteString(Description);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (error_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (request_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Request);
      }
      if (IsSelected != false) {
        size += 1 + 1;
      }
      if (SourceType != global::Com.Alretro.Batmass.Io.Ms.Api.SourceType.MassSpec) {
        // An enum costs a tag byte plus its integer as a varint, which is one byte for values 0 to
        // 127.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SourceType);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(SelectSourceResponse other) {
      if (other == null) {
        return;
      }
      if (other.error_ != null) {
        if (error_ == null) {
          Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
        }
        Error.MergeFrom(other.Error);
      }
      if (other.request_ != null) {
        if (request_ == null) {
          // Creates a SelectSourceRequest, matching this field's type, before merging into it.
          Request = new global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceRequest();
        }
        Request.MergeFrom(other.Request);
      }
      if (other.IsSelected != false) {
        IsSelected = other.IsSelected;
      }
      // A MassSpec value in other cannot overwrite a different value held here.
      if (other.SourceType != global::Com.Alretro.Batmass.Io.Ms.Api.SourceType.MassSpec) {
        SourceType = other.SourceType;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (error_ == null) {
              Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
            }
            input.ReadMessage(Error);
            break;
          }
          case 18: {
            if (request_ == null) {
              // Created on the first tag 18 so that later occurrences merge into the same
              // instance.
              Request = new global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceRequest();
            }
            input.ReadMessage(Request);
            break;
          }
          case 24: {
            IsSelected = input.ReadBool();
            break;
          }
          case 32: {
            // Cast without a range check. An undeclared number is kept as is.
            SourceType = (global::Com.Alretro.Batmass.Io.Ms.Api.SourceType) input.ReadEnum();
            break;
          }
          case 42: {
            Description = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Readiness query with no declared fields. Its bytes are empty unless it carries unknown fields.
  /// </summary>
  public sealed class IsReadyRequest : pb::IMessage<IsReadyRequest>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<IsReadyRequest> _parser = new pb::MessageParser<IsReadyRequest>(() => new IsReadyRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<IsReadyRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public IsReadyRequest() {
    }

    public IsReadyRequest(IsReadyRequest other) : this() {
      // Only the unknown-field set is copied.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public IsReadyRequest Clone() {
      return new IsReadyRequest(this);
    }

    public override bool Equals(object other) {
      return Equals(other as IsReadyRequest);
    }

    public bool Equals(IsReadyRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal when their unknown-field sets match, with null matching null.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Zero for an instance without unknown fields.
      return size;
    }

    public void MergeFrom(IsReadyRequest other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // No tag is declared, so every field read goes to the unknown set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

  }

  /// <summary>
  /// Readiness reply: an optional error, an IsReady flag and a text message.
  /// </summary>
  public sealed class IsReadyResponse : pb::IMessage<IsReadyResponse>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<IsReadyResponse> _parser = new pb::MessageParser<IsReadyResponse>(() => new IsReadyResponse());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<IsReadyResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public IsReadyResponse() {
    }

    public IsReadyResponse(IsReadyResponse other) : this() {
      // The error is deep-copied. The flag and the immutable message string are copied directly.
      error_ = other.error_ != null ? other.error_.Clone() : null;
      isReady_ = other.isReady_;
      message_ = other.message_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public IsReadyResponse Clone() {
      return new IsReadyResponse(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    private global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus error_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    /// <summary>Field number for the "is_ready" field.</summary>
    public const int IsReadyFieldNumber = 2;
    /// <summary>
    /// False by default, and false is not sent, so a reply that never set the flag reads as not
    /// ready.
    /// </summary>
    private bool isReady_;
    public bool IsReady {
      get { return isReady_; }
      set {
        isReady_ = value;
      }
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 3;
    /// <summary>
    /// Empty by default. The setter turns down null.
    /// </summary>
    private string message_ = "";
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as IsReadyResponse);
    }

    public bool Equals(IsReadyResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Sub-message first, then flag, then text, then unknown fields.
      if (!object.Equals(Error, other.Error)) return false;
      if (IsReady != other.IsReady) return false;
      if (Message != other.Message) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // The error hash counts only when an error is present.
      if (error_ != null) hash ^= Error.GetHashCode();
      if (IsReady != false) hash ^= IsReady.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (error_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
      if (IsReady != false) {
        // Tag 16 is field 2 shifted left 3, ORed with wire type 0.
        output.WriteRawTag(16);
        output.WriteBool(IsReady);
      }
      if (Message.Length != 0) {
        // Tag 26 is field 3 shifted left 3, ORed with wire type 2.
        output.WriteRawTag(26);
        output.WriteString(Message);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (error_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (IsReady != false) {
        // A true flag costs tag plus value, 2 bytes.
        size += 1 + 1;
      }
      if (Message.Length != 0) {
        // String size counts UTF-8 bytes, not characters. An accented letter such as é takes 2
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(IsReadyResponse other) {
      if (other == null) {
        return;
      }
      if (other.error_ != null) {
        if (error_ == null) {
          Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
        }
        Error.MergeFrom(other.Error);
      }
      // Only a true flag in other is copied, so a merge never clears IsReady.
      if (other.IsReady != false) {
        IsReady = other.IsReady;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (error_ == null) {
              Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
            }
            input.ReadMessage(Error);
            break;
          }
          case 16: {
            // The last tag 16 read wins.
            IsReady = input.ReadBool();
            break;
          }
          case 26: {
            // The last tag 26 read wins.
            Message = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request for source properties with no declared fields. It serializes only unknown fields it
  /// carries.
  /// </summary>
  public sealed class SourceDescriptionRequest : pb::IMessage<SourceDescriptionRequest>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<SourceDescriptionRequest> _parser = new pb::MessageParser<SourceDescriptionRequest>(() => new SourceDescriptionRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<SourceDescriptionRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SourceDescriptionRequest() {
    }

    public SourceDescriptionRequest(SourceDescriptionRequest other) : this() {
      // Clones the unknown-field set so the copy can be changed on its own.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SourceDescriptionRequest Clone() {
      return new SourceDescriptionRequest(this);
    }

    public override bool Equals(object other) {
      return Equals(other as SourceDescriptionRequest);
    }

    public bool Equals(SourceDescriptionRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal when both unknown-field sets match.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Zero bytes unless unknown fields are present.
      return size;
    }

    public void MergeFrom(SourceDescriptionRequest other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Every tag is stored as unknown, since nothing is declared.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

  }

  /// <summary>
  /// Returns an optional error and a string-to-string property map. The map uses field number 4,
  /// and numbers 2 and 3 are not declared, so a sender's fields 2 or 3 end up in the unknown set.
  /// </summary>
  public sealed class SourceDescriptionResponse : pb::IMessage<SourceDescriptionResponse>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<SourceDescriptionResponse> _parser = new pb::MessageParser<SourceDescriptionResponse>(() => new SourceDescriptionResponse());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<SourceDescriptionResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[13]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SourceDescriptionResponse() {
    }

    public SourceDescriptionResponse(SourceDescriptionResponse other) : this() {
      error_ = other.error_ != null ? other.error_.Clone() : null;
      // The map is cloned so that later edits to either instance's properties stay separate.
      properties_ = other.properties_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SourceDescriptionResponse Clone() {
      return new SourceDescriptionResponse(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    private global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus error_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    /// <summary>Field number for the "properties" field.</summary>
    public const int PropertiesFieldNumber = 4;
    /// <summary>
    /// Map codec: each entry is a nested record with the key as a string at tag 10 and the value as
    /// a string at tag 18, written under the map's own tag 34 (4 shifted left 3, ORed with 2). An
    /// empty string is the fallback when an entry lacks its key or value.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_properties_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 34);
    /// <summary>
    /// Readonly and never null. An empty map writes nothing.
    /// </summary>
    private readonly pbc::MapField<string, string> properties_ = new pbc::MapField<string, string>();
    public pbc::MapField<string, string> Properties {
      get { return properties_; }
    }

    public override bool Equals(object other) {
      return Equals(other as SourceDescriptionResponse);
    }

    public bool Equals(SourceDescriptionResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Error, other.Error)) return false;
      // Maps are equal when they hold the same keys with equal values, in any insertion order.
      if (!Properties.Equals(other.Properties)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (error_ != null) hash ^= Error.GetHashCode();
      // The map hash is always included, even for an empty map.
      hash ^= Properties.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (error_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
      // Writes one tag-34 entry per key-value pair.
      properties_.WriteTo(ref output, _map_properties_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (error_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      // Worked example: the pair "a" to "bc" has an entry body of (1+1+1) + (1+1+2) = 7, so it
      // costs 1 tag + 1 length + 7 = 9 bytes.
      size += properties_.CalculateSize(_map_properties_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(SourceDescriptionResponse other) {
      if (other == null) {
        return;
      }
      if (other.error_ != null) {
        if (error_ == null) {
          Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
        }
        Error.MergeFrom(other.Error);
      }
      // Copies every pair from other, replacing the value of any key already present.
      properties_.MergeFrom(other.properties_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (error_ == null) {
              Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
            }
            input.ReadMessage(Error);
            break;
          }
          case 34: {
            // Each tag 34 adds one pair. A key that appears twice keeps the later value.
            properties_.AddEntriesFrom(ref input, _map_properties_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request to list services, with no declared fields.
  /// </summary>
  public sealed class ListServicesRequest : pb::IMessage<ListServicesRequest>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<ListServicesRequest> _parser = new pb::MessageParser<ListServicesRequest>(() => new ListServicesRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ListServicesRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[14]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ListServicesRequest() {
    }

    public ListServicesRequest(ListServicesRequest other) : this() {
      // Only the unknown-field set needs its own copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ListServicesRequest Clone() {
      return new ListServicesRequest(this);
    }

    public override bool Equals(object other) {
      return Equals(other as ListServicesRequest);
    }

    public bool Equals(ListServicesRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests only on the unknown-field sets.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Zero unless unknown fields were carried in.
      return size;
    }

    public void MergeFrom(ListServicesRequest other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // No declared tags, so every field is kept as unknown.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

  }

  /// <summary>
  /// Returns an optional error and a list of ServiceDescription entries.
  /// </summary>
  public sealed class ListServicesResponse : pb::IMessage<ListServicesResponse>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<ListServicesResponse> _parser = new pb::MessageParser<ListServicesResponse>(() => new ListServicesResponse());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ListServicesResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[15]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ListServicesResponse() {
    }

    public ListServicesResponse(ListServicesResponse other) : this() {
      error_ = other.error_ != null ? other.error_.Clone() : null;
      // Cloning the list also clones each ServiceDescription in it.
      services_ = other.services_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ListServicesResponse Clone() {
      return new ListServicesResponse(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    private global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus error_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    /// <summary>Field number for the "services" field.</summary>
    public const int ServicesFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left 3, ORed with 2. Each service is its own length-prefixed
    /// record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Alretro.Batmass.Io.Ms.Api.ServiceDescription> _repeated_services_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Alretro.Batmass.Io.Ms.Api.ServiceDescription.Parser);
    private readonly pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.ServiceDescription> services_ = new pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.ServiceDescription>();
    public pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.ServiceDescription> Services {
      get { return services_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ListServicesResponse);
    }

    public bool Equals(ListServicesResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Error, other.Error)) return false;
      // Services are compared element by element in order.
      if(!services_.Equals(other.services_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (error_ != null) hash ^= Error.GetHashCode();
      hash ^= services_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (error_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
      services_.WriteTo(ref output, _repeated_services_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (error_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      // Each service adds a tag byte, a length varint and its body.
      size += services_.CalculateSize(_repeated_services_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ListServicesResponse other) {
      if (other == null) {
        return;
      }
      if (other.error_ != null) {
        if (error_ == null) {
          Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
        }
        Error.MergeFrom(other.Error);
      }
      // Appends other's services after the current ones, with duplicates kept.
      services_.Add(other.services_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (error_ == null) {
              Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
            }
            input.ReadMessage(Error);
            break;
          }
          case 18: {
            // Each tag 18 appends one parsed ServiceDescription.
            services_.AddEntriesFrom(ref input, _repeated_services_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Names one service with a single string.
  /// </summary>
  public sealed class ServiceDescription : pb::IMessage<ServiceDescription>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<ServiceDescription> _parser = new pb::MessageParser<ServiceDescription>(() => new ServiceDescription());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ServiceDescription> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ServiceDescription() {
    }

    public ServiceDescription(ServiceDescription other) : this() {
      // The string is immutable, so sharing it is enough for an independent copy.
      serviceName_ = other.serviceName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ServiceDescription Clone() {
      return new ServiceDescription(this);
    }

    /// <summary>Field number for the "service_name" field.</summary>
    public const int ServiceNameFieldNumber = 1;
    /// <summary>
    /// Empty means unnamed. An empty name is not written.
    /// </summary>
    private string serviceName_ = "";
    public string ServiceName {
      get { return serviceName_; }
      set {
        serviceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ServiceDescription);
    }

    public bool Equals(ServiceDescription other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal string comparison.
      if (ServiceName != other.ServiceName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ServiceName.Length != 0) hash ^= ServiceName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (ServiceName.Length != 0) {
        output.WriteRawTag(10);
        // Tag 10 is field 1, length-delimited.
        output.WriteString(ServiceName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ServiceName.Length != 0) {
        // Worked example: the name "io" costs 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServiceName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ServiceDescription other) {
      if (other == null) {
        return;
      }
      // An empty name in other does not clear the current one.
      if (other.ServiceName.Length != 0) {
        ServiceName = other.ServiceName;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // The last tag 10 read wins.
            ServiceName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A free-form string-to-string map. GetFramesByIndexRequest uses it for request options and
  /// SupportedOptionsResponse uses it for the options on offer.
  /// </summary>
  public sealed class Options : pb::IMessage<Options>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<Options> _parser = new pb::MessageParser<Options>(() => new Options());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<Options> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Options() {
    }

    public Options(Options other) : this() {
      // Cloning the map gives the copy its own entries.
      map_ = other.map_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public Options Clone() {
      return new Options(this);
    }

    /// <summary>Field number for the "map" field.</summary>
    public const int MapFieldNumber = 1;
    /// <summary>
    /// The map sits at field 1, so the outer entry tag is 10, the same byte as the key tag inside
    /// each entry. The two belong to different nesting levels and do not clash.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_map_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 10);
    private readonly pbc::MapField<string, string> map_ = new pbc::MapField<string, string>();
    public pbc::MapField<string, string> Map {
      get { return map_; }
    }

    public override bool Equals(object other) {
      return Equals(other as Options);
    }

    public bool Equals(Options other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-insensitive map comparison.
      if (!Map.Equals(other.Map)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= Map.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes every pair as a tag-10 entry.
      map_.WriteTo(ref output, _map_map_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += map_.CalculateSize(_map_map_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(Options other) {
      if (other == null) {
        return;
      }
      // Merging two Options gives the union of their keys, with other's values replacing ours for
      // keys both hold.
      map_.MergeFrom(other.map_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A key seen twice keeps the later value.
            map_.AddEntriesFrom(ref input, _map_map_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request for instrument details, with no declared fields.
  /// </summary>
  public sealed class InstrumentInfoRequest : pb::IMessage<InstrumentInfoRequest>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<InstrumentInfoRequest> _parser = new pb::MessageParser<InstrumentInfoRequest>(() => new InstrumentInfoRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<InstrumentInfoRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public InstrumentInfoRequest() {
    }

    public InstrumentInfoRequest(InstrumentInfoRequest other) : this() {
      // Copies only the unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public InstrumentInfoRequest Clone() {
      return new InstrumentInfoRequest(this);
    }

    public override bool Equals(object other) {
      return Equals(other as InstrumentInfoRequest);
    }

    public bool Equals(InstrumentInfoRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances match when their unknown fields match.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Zero when no unknown fields are held.
      return size;
    }

    public void MergeFrom(InstrumentInfoRequest other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Every incoming field is stored as unknown.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

  }

  /// <summary>
  /// Reply carrying an optional error and a frame count.
  /// </summary>
  public sealed class FramesCountResponse : pb::IMessage<FramesCountResponse>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<FramesCountResponse> _parser = new pb::MessageParser<FramesCountResponse>(() => new FramesCountResponse());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<FramesCountResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Uses index 22 although this class appears before others with lower indices in this
      // listing. What has to hold is that each index matches the descriptor's own message order,
      // not the order of classes here.
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public FramesCountResponse() {
    }

    public FramesCountResponse(FramesCountResponse other) : this() {
      // The error is deep-copied and the count copied by value.
      error_ = other.error_ != null ? other.error_.Clone() : null;
      framesCount_ = other.framesCount_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public FramesCountResponse Clone() {
      return new FramesCountResponse(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    private global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus error_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    /// <summary>Field number for the "frames_count" field.</summary>
    public const int FramesCountFieldNumber = 2;
    /// <summary>
    /// A count of 0 is not written, so a zero count and a missing count look the same on the wire.
    /// </summary>
    private int framesCount_;
    public int FramesCount {
      get { return framesCount_; }
      set {
        framesCount_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as FramesCountResponse);
    }

    public bool Equals(FramesCountResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Error, other.Error)) return false;
      // Integer comparison after the error.
      if (FramesCount != other.FramesCount) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (error_ != null) hash ^= Error.GetHashCode();
      if (FramesCount != 0) hash ^= FramesCount.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (error_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
      if (FramesCount != 0) {
        output.WriteRawTag(16);
        // Tag 16 is field 2 as a varint.
        output.WriteInt32(FramesCount);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (error_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (FramesCount != 0) {
        // Worked example: a count of 1000 needs a 2-byte varint, so it costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FramesCount);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(FramesCountResponse other) {
      if (other == null) {
        return;
      }
      if (other.error_ != null) {
        if (error_ == null) {
          Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
        }
        Error.MergeFrom(other.Error);
      }
      // A zero count in other leaves the current count.
      if (other.FramesCount != 0) {
        FramesCount = other.FramesCount;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (error_ == null) {
              Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
            }
            input.ReadMessage(Error);
            break;
          }
          case 16: {
            // The last tag 16 read wins.
            FramesCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Asks for frames between two indices, with three flags choosing which parts to include and
  /// optional Options. Nothing in this class checks that FrameIndexLo is at most FrameIndexHi or
  /// that either is non-negative.
  /// </summary>
  public sealed class GetFramesByIndexRequest : pb::IMessage<GetFramesByIndexRequest>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GetFramesByIndexRequest> _parser = new pb::MessageParser<GetFramesByIndexRequest>(() => new GetFramesByIndexRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GetFramesByIndexRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[23]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetFramesByIndexRequest() {
    }

    public GetFramesByIndexRequest(GetFramesByIndexRequest other) : this() {
      frameIndexLo_ = other.frameIndexLo_;
      frameIndexHi_ = other.frameIndexHi_;
      includeData_ = other.includeData_;
      includeMetaStandard_ = other.includeMetaStandard_;
      includeMetaExtras_ = other.includeMetaExtras_;
      // Options is cloned when present. All other fields are value types.
      opts_ = other.opts_ != null ? other.opts_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GetFramesByIndexRequest Clone() {
      return new GetFramesByIndexRequest(this);
    }

    /// <summary>Field number for the "frame_index_lo" field.</summary>
    public const int FrameIndexLoFieldNumber = 1;
    /// <summary>
    /// Lower index. A value of 0 is not written, so index 0 and an absent index cannot be told
    /// apart.
    /// </summary>
    private int frameIndexLo_;
    public int FrameIndexLo {
      get { return frameIndexLo_; }
      set {
        frameIndexLo_ = value;
      }
    }

    /// <summary>Field number for the "frame_index_hi" field.</summary>
    public const int FrameIndexHiFieldNumber = 2;
    /// <summary>
    /// Upper index. Zero is likewise not written.
    /// </summary>
    private int frameIndexHi_;
    public int FrameIndexHi {
      get { return frameIndexHi_; }
      set {
        frameIndexHi_ = value;
      }
    }

    /// <summary>Field number for the "include_data" field.</summary>
    public const int IncludeDataFieldNumber = 3;
    /// <summary>
    /// The three include flags default to false and false is not sent. A request with all three
    /// false has the same bytes as one that never set them.
    /// </summary>
    private bool includeData_;
    public bool IncludeData {
      get { return includeData_; }
      set {
        includeData_ = value;
      }
    }

    /// <summary>Field number for the "include_meta_standard" field.</summary>
    public const int IncludeMetaStandardFieldNumber = 4;
    private bool includeMetaStandard_;
    public bool IncludeMetaStandard {
      get { return includeMetaStandard_; }
      set {
        includeMetaStandard_ = value;
      }
    }

    /// <summary>Field number for the "include_meta_extras" field.</summary>
    public const int IncludeMetaExtrasFieldNumber = 5;
    private bool includeMetaExtras_;
    public bool IncludeMetaExtras {
      get { return includeMetaExtras_; }
      set {
        includeMetaExtras_ = value;
      }
    }

    /// <summary>Field number for the "opts" field.</summary>
    public const int OptsFieldNumber = 6;
    /// <summary>
    /// Null means no options. When present it is written as a nested Options message under tag 50
    /// (6 shifted left 3, ORed with 2).
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.Options opts_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.Options Opts {
      get { return opts_; }
      set {
        opts_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GetFramesByIndexRequest);
    }

    public bool Equals(GetFramesByIndexRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FrameIndexLo != other.FrameIndexLo) return false;
      if (FrameIndexHi != other.FrameIndexHi) return false;
      if (IncludeData != other.IncludeData) return false;
      if (IncludeMetaStandard != other.IncludeMetaStandard) return false;
      if (IncludeMetaExtras != other.IncludeMetaExtras) return false;
      // A null Opts and an empty Opts compare unequal.
      if (!object.Equals(Opts, other.Opts)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Each field joins the hash only when it is non-default, matching the write rule.
      if (FrameIndexLo != 0) hash ^= FrameIndexLo.GetHashCode();
      if (FrameIndexHi != 0) hash ^= FrameIndexHi.GetHashCode();
      if (IncludeData != false) hash ^= IncludeData.GetHashCode();
      if (IncludeMetaStandard != false) hash ^= IncludeMetaStandard.GetHashCode();
      if (IncludeMetaExtras != false) hash ^= IncludeMetaExtras.GetHashCode();
      if (opts_ != null) hash ^= Opts.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (FrameIndexLo != 0) {
        // Tag 8 is field 1 as a varint. A negative index would take 10 bytes.
        output.WriteRawTag(8);
        output.WriteInt32(FrameIndexLo);
      }
      if (FrameIndexHi != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FrameIndexHi);
      }
      if (IncludeData != false) {
        // Tag 24 is field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteBool(IncludeData);
      }
      if (IncludeMetaStandard != false) {
        // Tag 32 is field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteBool(IncludeMetaStandard);
      }
      if (IncludeMetaExtras != false) {
        // Tag 40 is field 5 as a varint.
        output.WriteRawTag(40);
        output.WriteBool(IncludeMetaExtras);
      }
      if (opts_ != null) {
        // Tag 50 carries the Options body with a length prefix.
        output.WriteRawTag(50);
        output.WriteMessage(Opts);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (FrameIndexLo != 0) {
        // Worked example: FrameIndexLo 0, FrameIndexHi 99 and IncludeData true cost 0 + (1+1) +
        // (1+1) = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FrameIndexLo);
      }
      if (FrameIndexHi != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FrameIndexHi);
      }
      if (IncludeData != false) {
        size += 1 + 1;
      }
      if (IncludeMetaStandard != false) {
        size += 1 + 1;
      }
      if (IncludeMetaExtras != false) {
        size += 1 + 1;
      }
      if (opts_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Opts);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GetFramesByIndexRequest other) {
      if (other == null) {
        return;
      }
      // Only non-zero indices and true flags are copied, so a merge can raise but not clear any of
      // them.
      if (other.FrameIndexLo != 0) {
        FrameIndexLo = other.FrameIndexLo;
      }
      if (other.FrameIndexHi != 0) {
        FrameIndexHi = other.FrameIndexHi;
      }
      if (other.IncludeData != false) {
        IncludeData = other.IncludeData;
      }
      if (other.IncludeMetaStandard != false) {
        IncludeMetaStandard = other.IncludeMetaStandard;
      }
      if (other.IncludeMetaExtras != false) {
        IncludeMetaExtras = other.IncludeMetaExtras;
      }
      // Options from other are merged key by key into this instance's Options, which is created
      // first if missing.
      if (other.opts_ != null) {
        if (opts_ == null) {
          Opts = new global::Com.Alretro.Batmass.Io.Ms.Api.Options();
        }
        Opts.MergeFrom(other.Opts);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            FrameIndexLo = input.ReadInt32();
            break;
          }
          case 16: {
            FrameIndexHi = input.ReadInt32();
            break;
          }
          case 24: {
            IncludeData = input.ReadBool();
            break;
          }
          case 32: {
            IncludeMetaStandard = input.ReadBool();
            break;
          }
          case 40: {
            IncludeMetaExtras = input.ReadBool();
            break;
          }
          case 50: {
            // Created on the first tag 50. Later occurrences merge their map entries into it.
            if (opts_ == null) {
              Opts = new global::Com.Alretro.Batmass.Io.Ms.Api.Options();
            }
            input.ReadMessage(Opts);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply carrying an optional error and a list of MsFrame entries.
  /// </summary>
  public sealed class GetFramesResponse : pb::IMessage<GetFramesResponse>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GetFramesResponse> _parser = new pb::MessageParser<GetFramesResponse>(() => new GetFramesResponse());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GetFramesResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[24]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetFramesResponse() {
    }

    public GetFramesResponse(GetFramesResponse other) : this() {
      error_ = other.error_ != null ? other.error_.Clone() : null;
      // Cloning the list deep-copies every frame.
      frames_ = other.frames_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GetFramesResponse Clone() {
      return new GetFramesResponse(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    private global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus error_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    /// <summary>Field number for the "frames" field.</summary>
    public const int FramesFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left 3, ORed with 2. Each frame is a separate length-prefixed
    /// record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Alretro.Batmass.Io.Ms.Api.MsFrame> _repeated_frames_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Alretro.Batmass.Io.Ms.Api.MsFrame.Parser);
    private readonly pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.MsFrame> frames_ = new pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.MsFrame>();
    public pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.MsFrame> Frames {
      get { return frames_; }
    }

    public override bool Equals(object other) {
      return Equals(other as GetFramesResponse);
    }

    public bool Equals(GetFramesResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Error, other.Error)) return false;
      // Frames compare in order, element by element.
      if(!frames_.Equals(other.frames_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (error_ != null) hash ^= Error.GetHashCode();
      hash ^= frames_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (error_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
      // Writes one tag-18 record per frame after the error.
      frames_.WriteTo(ref output, _repeated_frames_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (error_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      // Each frame adds a tag byte, a length varint and its full body, so large data blobs inside
      // frames make up most of this size.
      size += frames_.CalculateSize(_repeated_frames_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GetFramesResponse other) {
      if (other == null) {
        return;
      }
      if (other.error_ != null) {
        if (error_ == null) {
          Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
        }
        Error.MergeFrom(other.Error);
      }
      // Appends other's frames after the existing ones.
      frames_.Add(other.frames_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (error_ == null) {
              Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
            }
            input.ReadMessage(Error);
            break;
          }
          case 18: {
            // Each tag 18 parses one MsFrame and appends it.
            frames_.AddEntriesFrom(ref input, _repeated_frames_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Query for supported options, with no declared fields.
  /// </summary>
  public sealed class SupportedOptionsRequest : pb::IMessage<SupportedOptionsRequest>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<SupportedOptionsRequest> _parser = new pb::MessageParser<SupportedOptionsRequest>(() => new SupportedOptionsRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<SupportedOptionsRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[25]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SupportedOptionsRequest() {
    }

    public SupportedOptionsRequest(SupportedOptionsRequest other) : this() {
      // Copies only the unknown-field set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SupportedOptionsRequest Clone() {
      return new SupportedOptionsRequest(this);
    }

    public override bool Equals(object other) {
      return Equals(other as SupportedOptionsRequest);
    }

    public bool Equals(SupportedOptionsRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on unknown fields.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Zero unless unknown fields are present.
      return size;
    }

    public void MergeFrom(SupportedOptionsRequest other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // All tags are treated as unknown.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

  }

  /// <summary>
  /// Reply carrying an optional error and an optional Options map that lists supported settings.
  /// </summary>
  public sealed class SupportedOptionsResponse : pb::IMessage<SupportedOptionsResponse>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<SupportedOptionsResponse> _parser = new pb::MessageParser<SupportedOptionsResponse>(() => new SupportedOptionsResponse());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<SupportedOptionsResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[26]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SupportedOptionsResponse() {
    }

    public SupportedOptionsResponse(SupportedOptionsResponse other) : this() {
      error_ = other.error_ != null ? other.error_.Clone() : null;
      // Both sub-messages are cloned when present.
      supportedOptions_ = other.supportedOptions_ != null ? other.supportedOptions_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SupportedOptionsResponse Clone() {
      return new SupportedOptionsResponse(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    private global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus error_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    /// <summary>Field number for the "supported_options" field.</summary>
    public const int SupportedOptionsFieldNumber = 2;
    /// <summary>
    /// Null means none were reported. A present but empty Options differs from null in Equals and
    /// is written as tag 18 with length 0.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.Options supportedOptions_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.Options SupportedOptions {
      get { return supportedOptions_; }
      set {
        supportedOptions_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SupportedOptionsResponse);
    }

    public bool Equals(SupportedOptionsResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Error, other.Error)) return false;
      // Compared with object.Equals, so null matches only null.
      if (!object.Equals(SupportedOptions, other.SupportedOptions)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (error_ != null) hash ^= Error.GetHashCode();
      if (supportedOptions_ != null) hash ^= SupportedOptions.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (error_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
      if (supportedOptions_ != null) {
        output.WriteRawTag(18);
        // Tag 18 is field 2 with a length-delimited Options body.
        output.WriteMessage(SupportedOptions);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (error_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (supportedOptions_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupportedOptions);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(SupportedOptionsResponse other) {
      if (other == null) {
        return;
      }
      if (other.error_ != null) {
        if (error_ == null) {
          Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
        }
        Error.MergeFrom(other.Error);
      }
      if (other.supportedOptions_ != null) {
        if (supportedOptions_ == null) {
          SupportedOptions = new global::Com.Alretro.Batmass.Io.Ms.Api.Options();
        }
        // Merges other's option pairs into this instance's map, creating it first if it was null.
        SupportedOptions.MergeFrom(other.SupportedOptions);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (error_ == null) {
              Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
            }
            input.ReadMessage(Error);
            break;
          }
          case 18: {
            if (supportedOptions_ == null) {
              SupportedOptions = new global::Com.Alretro.Batmass.Io.Ms.Api.Options();
            }
            // The first tag 18 creates the Options, and later ones add to it.
            input.ReadMessage(SupportedOptions);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds one frame as three optional parts: data, standard metadata and extra metadata. Any part
  /// may be null, and a null part is not written.
  /// </summary>
  public sealed class MsFrame : pb::IMessage<MsFrame>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<MsFrame> _parser = new pb::MessageParser<MsFrame>(() => new MsFrame());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MsFrame> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[27]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MsFrame() {
    }

    public MsFrame(MsFrame other) : this() {
      // Each present part is cloned, so the copy owns all its nested messages.
      data_ = other.data_ != null ? other.data_.Clone() : null;
      metaStandard_ = other.metaStandard_ != null ? other.metaStandard_.Clone() : null;
      metaExtras_ = other.metaExtras_ != null ? other.metaExtras_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MsFrame Clone() {
      return new MsFrame(this);
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 1;
    /// <summary>
    /// Raw spectra and their encoding. Null means this frame carries no data part.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameData data_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameData Data {
      get { return data_; }
      set {
        data_ = value;
      }
    }

    /// <summary>Field number for the "meta_standard" field.</summary>
    public const int MetaStandardFieldNumber = 2;
    /// <summary>
    /// Standard metadata. Null when absent.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameMetaStandard metaStandard_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameMetaStandard MetaStandard {
      get { return metaStandard_; }
      set {
        metaStandard_ = value;
      }
    }

    /// <summary>Field number for the "meta_extras" field.</summary>
    public const int MetaExtrasFieldNumber = 3;
    /// <summary>
    /// Free-form extra metadata. Null when absent.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameMetaExtras metaExtras_;
    public global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameMetaExtras MetaExtras {
      get { return metaExtras_; }
      set {
        metaExtras_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MsFrame);
    }

    public bool Equals(MsFrame other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each part compares with object.Equals, so a missing part equals only another missing part.
      if (!object.Equals(Data, other.Data)) return false;
      if (!object.Equals(MetaStandard, other.MetaStandard)) return false;
      if (!object.Equals(MetaExtras, other.MetaExtras)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (data_ != null) hash ^= Data.GetHashCode();
      if (metaStandard_ != null) hash ^= MetaStandard.GetHashCode();
      if (metaExtras_ != null) hash ^= MetaExtras.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (data_ != null) {
        output.WriteRawTag(10);
        // Tag 10 is field 1 holding the data sub-message.
        output.WriteMessage(Data);
      }
      if (metaStandard_ != null) {
        output.WriteRawTag(18);
        // Tag 18 is field 2 holding standard metadata.
        output.WriteMessage(MetaStandard);
      }
      if (metaExtras_ != null) {
        output.WriteRawTag(26);
        // Tag 26 is field 3 holding extra metadata.
        output.WriteMessage(MetaExtras);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (data_ != null) {
        // Each present part costs a tag byte, a length varint and its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Data);
      }
      if (metaStandard_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MetaStandard);
      }
      if (metaExtras_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MetaExtras);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(MsFrame other) {
      if (other == null) {
        return;
      }
      // Each present part of other is merged into the matching part here, created empty first when
      // missing, so parts combine rather than replace one another.
      if (other.data_ != null) {
        if (data_ == null) {
          Data = new global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameData();
        }
        Data.MergeFrom(other.Data);
      }
      if (other.metaStandard_ != null) {
        if (metaStandard_ == null) {
          MetaStandard = new global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameMetaStandard();
        }
        MetaStandard.MergeFrom(other.MetaStandard);
      }
      if (other.metaExtras_ != null) {
        if (metaExtras_ == null) {
          MetaExtras = new global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameMetaExtras();
        }
        MetaExtras.MergeFrom(other.MetaExtras);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Parts are created lazily on their first tag and merged into on repeats.
            if (data_ == null) {
              Data = new global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameData();
            }
            input.ReadMessage(Data);
            break;
          }
          case 18: {
            if (metaStandard_ == null) {
              MetaStandard = new global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameMetaStandard();
            }
            input.ReadMessage(MetaStandard);
            break;
          }
          case 26: {
            if (metaExtras_ == null) {
              MetaExtras = new global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameMetaExtras();
            }
            input.ReadMessage(MetaExtras);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Standard metadata for a frame: a time in seconds, an integer level, a polarity from
  /// Polarity.Types.Type, a list of FragmentationInfo, a list of doubles named cv and a filter
  /// string.
  /// </summary>
  public sealed class MsFrameMetaStandard : pb::IMessage<MsFrameMetaStandard>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<MsFrameMetaStandard> _parser = new pb::MessageParser<MsFrameMetaStandard>(() => new MsFrameMetaStandard());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MsFrameMetaStandard> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[28]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MsFrameMetaStandard() {
    }

    public MsFrameMetaStandard(MsFrameMetaStandard other) : this() {
      timeInSeconds_ = other.timeInSeconds_;
      msLevel_ = other.msLevel_;
      polarity_ = other.polarity_;
      // Both lists are cloned, and the FragmentationInfo elements are cloned with them.
      fragmentationInfo_ = other.fragmentationInfo_.Clone();
      cv_ = other.cv_.Clone();
      filterString_ = other.filterString_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MsFrameMetaStandard Clone() {
      return new MsFrameMetaStandard(this);
    }

    /// <summary>Field number for the "time_in_seconds" field.</summary>
    public const int TimeInSecondsFieldNumber = 1;
    /// <summary>
    /// A double whose default is 0. The value -0.0 also compares equal to 0D in the checks below,
    /// so it is not written either and reads back as positive zero.
    /// </summary>
    private double timeInSeconds_;
    public double TimeInSeconds {
      get { return timeInSeconds_; }
      set {
        timeInSeconds_ = value;
      }
    }

    /// <summary>Field number for the "ms_level" field.</summary>
    public const int MsLevelFieldNumber = 2;
    /// <summary>
    /// Default 0, not written.
    /// </summary>
    private int msLevel_;
    public int MsLevel {
      get { return msLevel_; }
      set {
        msLevel_ = value;
      }
    }

    /// <summary>Field number for the "polarity" field.</summary>
    public const int PolarityFieldNumber = 3;
    /// <summary>
    /// The type is the enum nested inside the Polarity message class. The Polarity class itself
    /// holds no fields.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.Polarity.Types.Type polarity_ = global::Com.Alretro.Batmass.Io.Ms.Api.Polarity.Types.Type.Unknown;
    public global::Com.Alretro.Batmass.Io.Ms.Api.Polarity.Types.Type Polarity {
      get { return polarity_; }
      set {
        polarity_ = value;
      }
    }

    /// <summary>Field number for the "fragmentation_info" field.</summary>
    public const int FragmentationInfoFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 shifted left 3, ORed with 2. One record per FragmentationInfo.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Alretro.Batmass.Io.Ms.Api.FragmentationInfo> _repeated_fragmentationInfo_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Alretro.Batmass.Io.Ms.Api.FragmentationInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.FragmentationInfo> fragmentationInfo_ = new pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.FragmentationInfo>();
    public pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.FragmentationInfo> FragmentationInfo {
      get { return fragmentationInfo_; }
    }

    /// <summary>Field number for the "cv" field.</summary>
    public const int CvFieldNumber = 5;
    /// <summary>
    /// The codec uses tag 42 (5 shifted left 3, ORed with 2), so doubles are written packed: one
    /// tag, a byte length, then 8 bytes per value.
    /// </summary>
    private static readonly pb::FieldCodec<double> _repeated_cv_codec
        = pb::FieldCodec.ForDouble(42);
    private readonly pbc::RepeatedField<double> cv_ = new pbc::RepeatedField<double>();
    public pbc::RepeatedField<double> Cv {
      get { return cv_; }
    }

    /// <summary>Field number for the "filterString" field.</summary>
    public const int FilterStringFieldNumber = 6;
    /// <summary>
    /// Empty by default. The setter refuses null.
    /// </summary>
    private string filterString_ = "";
    public string FilterString {
      get { return filterString_; }
      set {
        filterString_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MsFrameMetaStandard);
    }

    public bool Equals(MsFrameMetaStandard other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the double by its bit pattern. An identical NaN is therefore equal, while 0.0 and
      // -0.0 differ, unlike with the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TimeInSeconds, other.TimeInSeconds)) return false;
      if (MsLevel != other.MsLevel) return false;
      if (Polarity != other.Polarity) return false;
      if(!fragmentationInfo_.Equals(other.fragmentationInfo_)) return false;
      if(!cv_.Equals(other.cv_)) return false;
      if (FilterString != other.FilterString) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Hashes with the same bitwise comparer so the hash agrees with Equals.
      if (TimeInSeconds != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TimeInSeconds);
      if (MsLevel != 0) hash ^= MsLevel.GetHashCode();
      if (Polarity != global::Com.Alretro.Batmass.Io.Ms.Api.Polarity.Types.Type.Unknown) hash ^= Polarity.GetHashCode();
      // Both list hashes are always included, even for empty lists.
      hash ^= fragmentationInfo_.GetHashCode();
      hash ^= cv_.GetHashCode();
      if (FilterString.Length != 0) hash ^= FilterString.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (TimeInSeconds != 0D) {
        // Tag 9 is field 1 shifted left 3, ORed with wire type 1 (64-bit fixed). WriteDouble emits
        // 8 little-endian bytes.
        output.WriteRawTag(9);
        output.WriteDouble(TimeInSeconds);
      }
      if (MsLevel != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MsLevel);
      }
      if (Polarity != global::Com.Alretro.Batmass.Io.Ms.Api.Polarity.Types.Type.Unknown) {
        // Tag 24 is field 3 as a varint enum.
        output.WriteRawTag(24);
        output.WriteEnum((int) Polarity);
      }
      // Writes fragmentation records between the polarity and the cv values, in field-number
      // order.
      fragmentationInfo_.WriteTo(ref output, _repeated_fragmentationInfo_codec);
      // All cv values go in one packed record. An empty list writes nothing.
      cv_.WriteTo(ref output, _repeated_cv_codec);
      if (FilterString.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(FilterString);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (TimeInSeconds != 0D) {
        // A tag byte plus 8 fixed bytes, whatever the value.
        size += 1 + 8;
      }
      if (MsLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MsLevel);
      }
      if (Polarity != global::Com.Alretro.Batmass.Io.Ms.Api.Polarity.Types.Type.Unknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Polarity);
      }
      size += fragmentationInfo_.CalculateSize(_repeated_fragmentationInfo_codec);
      // Worked example: three cv values cost 1 tag + 1 length + 24 = 26 bytes.
      size += cv_.CalculateSize(_repeated_cv_codec);
      if (FilterString.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FilterString);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(MsFrameMetaStandard other) {
      if (other == null) {
        return;
      }
      // A zero time in other leaves the current time in place.
      if (other.TimeInSeconds != 0D) {
        TimeInSeconds = other.TimeInSeconds;
      }
      if (other.MsLevel != 0) {
        MsLevel = other.MsLevel;
      }
      if (other.Polarity != global::Com.Alretro.Batmass.Io.Ms.Api.Polarity.Types.Type.Unknown) {
        Polarity = other.Polarity;
      }
      // Both lists are appended, not replaced. Merging the same metadata twice doubles their
      // entries.
      fragmentationInfo_.Add(other.fragmentationInfo_);
      cv_.Add(other.cv_);
      if (other.FilterString.Length != 0) {
        FilterString = other.FilterString;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 9 carries the time as 8 fixed bytes.
          case 9: {
            TimeInSeconds = input.ReadDouble();
            break;
          }
          case 16: {
            MsLevel = input.ReadInt32();
            break;
          }
          case 24: {
            // Cast without a range check, so undeclared polarity numbers are kept.
            Polarity = (global::Com.Alretro.Batmass.Io.Ms.Api.Polarity.Types.Type) input.ReadEnum();
            break;
          }
          case 34: {
            fragmentationInfo_.AddEntriesFrom(ref input, _repeated_fragmentationInfo_codec);
            break;
          }
          // Accepts both encodings of cv. Tag 42 is the packed form and tag 41 (5 shifted left 3,
          // ORed with 1) is one unpacked double per tag. AddEntriesFrom reads either into the same
          // list.
          case 42:
          case 41: {
            cv_.AddEntriesFrom(ref input, _repeated_cv_codec);
            break;
          }
          case 50: {
            // The last tag 50 read wins.
            FilterString = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Has no fields of its own and holds the nested Type enum that MsFrameMetaStandard uses. An
  /// instance serializes only the unknown fields it carries.
  /// </summary>
  public sealed class Polarity : pb::IMessage<Polarity>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<Polarity> _parser = new pb::MessageParser<Polarity>(() => new Polarity());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<Polarity> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[29]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Polarity() {
    }

    public Polarity(Polarity other) : this() {
      // Copies only the unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public Polarity Clone() {
      return new Polarity(this);
    }

    public override bool Equals(object other) {
      return Equals(other as Polarity);
    }

    public bool Equals(Polarity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on unknown fields.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(Polarity other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Every tag is stored as unknown.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the Polarity message type.</summary>
    public static class Types {
      /// <summary>
      /// Unknown (0) is the default and the value left out when writing a polarity.
      /// </summary>
      public enum Type {
        [pbr::OriginalName("UNKNOWN")] Unknown = 0,
        [pbr::OriginalName("POSITIVE")] Positive = 1,
        [pbr::OriginalName("NEGATIVE")] Negative = 2,
      }

    }
    #endregion

  }

  /// <summary>
  /// A pair of doubles for a low and a high bound. Nothing here checks that MzLo is at most MzHi.
  /// </summary>
  public sealed class MzRange : pb::IMessage<MzRange>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<MzRange> _parser = new pb::MessageParser<MzRange>(() => new MzRange());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MzRange> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[30]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MzRange() {
    }

    public MzRange(MzRange other) : this() {
      // Both bounds are copied by value.
      mzLo_ = other.mzLo_;
      mzHi_ = other.mzHi_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MzRange Clone() {
      return new MzRange(this);
    }

    /// <summary>Field number for the "mz_lo" field.</summary>
    public const int MzLoFieldNumber = 1;
    /// <summary>
    /// Default 0, which is not written and which merges skip.
    /// </summary>
    private double mzLo_;
    public double MzLo {
      get { return mzLo_; }
      set {
        mzLo_ = value;
      }
    }

    /// <summary>Field number for the "mz_hi" field.</summary>
    public const int MzHiFieldNumber = 2;
    private double mzHi_;
    public double MzHi {
      get { return mzHi_; }
      set {
        mzHi_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MzRange);
    }

    public bool Equals(MzRange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Bitwise comparison, so NaN equals an identical NaN and 0.0 differs from -0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MzLo, other.MzLo)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MzHi, other.MzHi)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Hashes with the bitwise comparer, in step with Equals.
      if (MzLo != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MzLo);
      if (MzHi != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MzHi);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (MzLo != 0D) {
        // Tag 9 is field 1 as a 64-bit fixed value.
        output.WriteRawTag(9);
        output.WriteDouble(MzLo);
      }
      if (MzHi != 0D) {
        // Tag 17 is field 2 shifted left 3, ORed with 1.
        output.WriteRawTag(17);
        output.WriteDouble(MzHi);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MzLo != 0D) {
        size += 1 + 8;
      }
      if (MzHi != 0D) {
        // Worked example: both bounds set cost 9 + 9 = 18 bytes.
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(MzRange other) {
      if (other == null) {
        return;
      }
      // A bound of 0 in other leaves the current bound. A merge cannot set a bound back to 0.
      if (other.MzLo != 0D) {
        MzLo = other.MzLo;
      }
      if (other.MzHi != 0D) {
        MzHi = other.MzHi;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 9: {
            MzLo = input.ReadDouble();
            break;
          }
          case 17: {
            // The last tag 17 read wins.
            MzHi = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Extra per-frame metadata as a free-form string-to-string map.
  /// </summary>
  public sealed class MsFrameMetaExtras : pb::IMessage<MsFrameMetaExtras>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<MsFrameMetaExtras> _parser = new pb::MessageParser<MsFrameMetaExtras>(() => new MsFrameMetaExtras());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MsFrameMetaExtras> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[31]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MsFrameMetaExtras() {
    }

    public MsFrameMetaExtras(MsFrameMetaExtras other) : this() {
      // The map is cloned so each instance owns its pairs.
      info_ = other.info_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MsFrameMetaExtras Clone() {
      return new MsFrameMetaExtras(this);
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 1;
    /// <summary>
    /// The map is at field 1, so each entry is written under tag 10.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_info_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 10);
    private readonly pbc::MapField<string, string> info_ = new pbc::MapField<string, string>();
    public pbc::MapField<string, string> Info {
      get { return info_; }
    }

    public override bool Equals(object other) {
      return Equals(other as MsFrameMetaExtras);
    }

    public bool Equals(MsFrameMetaExtras other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The maps are compared regardless of key order.
      if (!Info.Equals(other.Info)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= Info.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // One tag-10 entry per pair.
      info_.WriteTo(ref output, _map_info_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += info_.CalculateSize(_map_info_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(MsFrameMetaExtras other) {
      if (other == null) {
        return;
      }
      // Pairs from other are added, and other's values win on shared keys.
      info_.MergeFrom(other.info_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated key keeps the value read last.
            info_.AddEntriesFrom(ref input, _map_info_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Describes one fragmentation step: an integer level, a list of IsolationRange, a string
  /// parameter map and an integer master scan number.
  /// </summary>
  public sealed class FragmentationInfo : pb::IMessage<FragmentationInfo>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<FragmentationInfo> _parser = new pb::MessageParser<FragmentationInfo>(() => new FragmentationInfo());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<FragmentationInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[32]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public FragmentationInfo() {
    }

    public FragmentationInfo(FragmentationInfo other) : this() {
      msLevel_ = other.msLevel_;
      // The list and the map are both cloned, the list element by element.
      isolationRanges_ = other.isolationRanges_.Clone();
      parameters_ = other.parameters_.Clone();
      masterScanNumber_ = other.masterScanNumber_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public FragmentationInfo Clone() {
      return new FragmentationInfo(this);
    }

    /// <summary>Field number for the "ms_level" field.</summary>
    public const int MsLevelFieldNumber = 1;
    private int msLevel_;
    public int MsLevel {
      get { return msLevel_; }
      set {
        msLevel_ = value;
      }
    }

    /// <summary>Field number for the "isolation_ranges" field.</summary>
    public const int IsolationRangesFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left 3, ORed with 2. One record per range.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Alretro.Batmass.Io.Ms.Api.IsolationRange> _repeated_isolationRanges_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Alretro.Batmass.Io.Ms.Api.IsolationRange.Parser);
    private readonly pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.IsolationRange> isolationRanges_ = new pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.IsolationRange>();
    public pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.IsolationRange> IsolationRanges {
      get { return isolationRanges_; }
    }

    /// <summary>Field number for the "parameters" field.</summary>
    public const int ParametersFieldNumber = 3;
    /// <summary>
    /// The map is at field 3, so entries use tag 26 (3 shifted left 3, ORed with 2).
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_parameters_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 26);
    private readonly pbc::MapField<string, string> parameters_ = new pbc::MapField<string, string>();
    public pbc::MapField<string, string> Parameters {
      get { return parameters_; }
    }

    /// <summary>Field number for the "master_scan_number" field.</summary>
    public const int MasterScanNumberFieldNumber = 4;
    /// <summary>
    /// Default 0, which is not written, so a scan number of 0 and a missing one look the same.
    /// </summary>
    private int masterScanNumber_;
    public int MasterScanNumber {
      get { return masterScanNumber_; }
      set {
        masterScanNumber_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as FragmentationInfo);
    }

    public bool Equals(FragmentationInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MsLevel != other.MsLevel) return false;
      if(!isolationRanges_.Equals(other.isolationRanges_)) return false;
      // Order-insensitive map comparison.
      if (!Parameters.Equals(other.Parameters)) return false;
      if (MasterScanNumber != other.MasterScanNumber) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (MsLevel != 0) hash ^= MsLevel.GetHashCode();
      hash ^= isolationRanges_.GetHashCode();
      hash ^= Parameters.GetHashCode();
      if (MasterScanNumber != 0) hash ^= MasterScanNumber.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (MsLevel != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MsLevel);
      }
      // Wire order follows field numbers 1 to 4: level, ranges, parameters, master scan number,
      // then unknown fields.
      isolationRanges_.WriteTo(ref output, _repeated_isolationRanges_codec);
      parameters_.WriteTo(ref output, _map_parameters_codec);
      if (MasterScanNumber != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MasterScanNumber);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MsLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MsLevel);
      }
      size += isolationRanges_.CalculateSize(_repeated_isolationRanges_codec);
      // Map size sums each entry's tag, length varint and key-plus-value body.
      size += parameters_.CalculateSize(_map_parameters_codec);
      if (MasterScanNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MasterScanNumber);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(FragmentationInfo other) {
      if (other == null) {
        return;
      }
      if (other.MsLevel != 0) {
        MsLevel = other.MsLevel;
      }
      // Ranges are appended and parameters are merged key by key, so a merge adds to both
      // collections and never removes from them.
      isolationRanges_.Add(other.isolationRanges_);
      parameters_.MergeFrom(other.parameters_);
      if (other.MasterScanNumber != 0) {
        MasterScanNumber = other.MasterScanNumber;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            MsLevel = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag 18 appends one parsed IsolationRange.
            isolationRanges_.AddEntriesFrom(ref input, _repeated_isolationRanges_codec);
            break;
          }
          case 26: {
            // Each tag 26 adds one parameter pair, with the later value winning for a repeated
            // key.
            parameters_.AddEntriesFrom(ref input, _map_parameters_codec);
            break;
          }
          case 32: {
            MasterScanNumber = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Declares no fields. It serializes only the unknown fields it was parsed with.
  /// </summary>
  public sealed class Ions : pb::IMessage<Ions>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<Ions> _parser = new pb::MessageParser<Ions>(() => new Ions());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<Ions> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[33]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Ions() {
    }

    public Ions(Ions other) : this() {
      // Copies the unknown fields only.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public Ions Clone() {
      return new Ions(this);
    }

    public override bool Equals(object other) {
      return Equals(other as Ions);
    }

    public bool Equals(Ions other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal when the unknown fields match.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(Ions other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Nothing is declared, so every tag is kept as unknown.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

  }

  /// <summary>
  /// A low and a high bound plus lists of target Ion entries and Activation entries.
  /// </summary>
  public sealed class IsolationRange : pb::IMessage<IsolationRange>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<IsolationRange> _parser = new pb::MessageParser<IsolationRange>(() => new IsolationRange());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<IsolationRange> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[34]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public IsolationRange() {
    }

    public IsolationRange(IsolationRange other) : this() {
      mzLo_ = other.mzLo_;
      mzHi_ = other.mzHi_;
      // Both lists are cloned together with their elements.
      targets_ = other.targets_.Clone();
      activation_ = other.activation_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public IsolationRange Clone() {
      return new IsolationRange(this);
    }

    /// <summary>Field number for the "mz_lo" field.</summary>
    public const int MzLoFieldNumber = 1;
    private double mzLo_;
    public double MzLo {
      get { return mzLo_; }
      set {
        mzLo_ = value;
      }
    }

    /// <summary>Field number for the "mz_hi" field.</summary>
    public const int MzHiFieldNumber = 2;
    private double mzHi_;
    public double MzHi {
      get { return mzHi_; }
      set {
        mzHi_ = value;
      }
    }

    /// <summary>Field number for the "targets" field.</summary>
    public const int TargetsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 shifted left 3, ORed with 2. One record per target Ion.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Alretro.Batmass.Io.Ms.Api.Ion> _repeated_targets_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Alretro.Batmass.Io.Ms.Api.Ion.Parser);
    private readonly pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.Ion> targets_ = new pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.Ion>();
    public pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.Ion> Targets {
      get { return targets_; }
    }

    /// <summary>Field number for the "activation" field.</summary>
    public const int ActivationFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 shifted left 3, ORed with 2. One record per Activation.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Alretro.Batmass.Io.Ms.Api.Activation> _repeated_activation_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Alretro.Batmass.Io.Ms.Api.Activation.Parser);
    private readonly pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.Activation> activation_ = new pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.Activation>();
    public pbc::RepeatedField<global::Com.Alretro.Batmass.Io.Ms.Api.Activation> Activation {
      get { return activation_; }
    }

    public override bool Equals(object other) {
      return Equals(other as IsolationRange);
    }

    public bool Equals(IsolationRange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both bounds are compared by bit pattern, then the two lists in order.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MzLo, other.MzLo)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MzHi, other.MzHi)) return false;
      if(!targets_.Equals(other.targets_)) return false;
      if(!activation_.Equals(other.activation_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (MzLo != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MzLo);
      if (MzHi != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MzHi);
      hash ^= targets_.GetHashCode();
      hash ^= activation_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (MzLo != 0D) {
        output.WriteRawTag(9);
        output.WriteDouble(MzLo);
      }
      if (MzHi != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(MzHi);
      }
      // Targets are written before activations, keeping field order.
      targets_.WriteTo(ref output, _repeated_targets_codec);
      activation_.WriteTo(ref output, _repeated_activation_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MzLo != 0D) {
        // Each set bound costs 9 bytes: a tag byte plus 8 fixed bytes.
        size += 1 + 8;
      }
      if (MzHi != 0D) {
        size += 1 + 8;
      }
      size += targets_.CalculateSize(_repeated_targets_codec);
      size += activation_.CalculateSize(_repeated_activation_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(IsolationRange other) {
      if (other == null) {
        return;
      }
      if (other.MzLo != 0D) {
        MzLo = other.MzLo;
      }
      if (other.MzHi != 0D) {
        MzHi = other.MzHi;
      }
      // Both lists are appended, so merging keeps every target and activation from both sides.
      targets_.Add(other.targets_);
      activation_.Add(other.activation_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 9: {
            // Tag 9 carries the low bound as 8 fixed bytes.
            MzLo = input.ReadDouble();
            break;
          }
          case 17: {
            MzHi = input.ReadDouble();
            break;
          }
          case 26: {
            // Each tag 26 appends one parsed Ion.
            targets_.AddEntriesFrom(ref input, _repeated_targets_codec);
            break;
          }
          case 34: {
            // Each tag 34 appends one parsed Activation.
            activation_.AddEntriesFrom(ref input, _repeated_activation_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// An activation described by a free-text type string and a string parameter map. ActivationType
  /// takes any text and is not limited to the names of the nested enum.
  /// </summary>
  public sealed class Activation : pb::IMessage<Activation>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<Activation> _parser = new pb::MessageParser<Activation>(() => new Activation());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<Activation> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[35]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Activation() {
    }

    public Activation(Activation other) : this() {
      activationType_ = other.activationType_;
      // The map is cloned, while the immutable type string is shared.
      parameters_ = other.parameters_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public Activation Clone() {
      return new Activation(this);
    }

    /// <summary>Field number for the "activation_type" field.</summary>
    public const int ActivationTypeFieldNumber = 1;
    /// <summary>
    /// Empty by default and not written when empty.
    /// </summary>
    private string activationType_ = "";
    public string ActivationType {
      get { return activationType_; }
      set {
        activationType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "parameters" field.</summary>
    public const int ParametersFieldNumber = 2;
    /// <summary>
    /// The map is at field 2, so entries use tag 18, the same byte as the value tag inside each
    /// entry at a lower nesting level.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_parameters_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 18);
    private readonly pbc::MapField<string, string> parameters_ = new pbc::MapField<string, string>();
    public pbc::MapField<string, string> Parameters {
      get { return parameters_; }
    }

    public override bool Equals(object other) {
      return Equals(other as Activation);
    }

    public bool Equals(Activation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal string comparison of the type, then order-insensitive comparison of the maps.
      if (ActivationType != other.ActivationType) return false;
      if (!Parameters.Equals(other.Parameters)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ActivationType.Length != 0) hash ^= ActivationType.GetHashCode();
      hash ^= Parameters.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (ActivationType.Length != 0) {
        // Tag 10 is field 1 as a length-delimited string.
        output.WriteRawTag(10);
        output.WriteString(ActivationType);
      }
      parameters_.WriteTo(ref output, _map_parameters_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ActivationType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActivationType);
      }
      size += parameters_.CalculateSize(_map_parameters_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(Activation other) {
      if (other == null) {
        return;
      }
      if (other.ActivationType.Length != 0) {
        ActivationType = other.ActivationType;
      }
      // Parameters from other are merged in, with other's values winning on shared keys.
      parameters_.MergeFrom(other.parameters_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // The last tag 10 read wins.
            ActivationType = input.ReadString();
            break;
          }
          case 18: {
            parameters_.AddEntriesFrom(ref input, _map_parameters_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the Activation message type.</summary>
    public static class Types {
      /// <summary>
      /// Declares named values 0 to 4, with Unknown as the zero default.
      /// </summary>
      public enum TypicalTypes {
        [pbr::OriginalName("UNKNOWN")] Unknown = 0,
        [pbr::OriginalName("CID")] Cid = 1,
        [pbr::OriginalName("HCD")] Hcd = 2,
        [pbr::OriginalName("ECD")] Ecd = 3,
        [pbr::OriginalName("ETD")] Etd = 4,
      }

    }
    #endregion

  }

  /// <summary>
  /// An ion given by a double value and an integer charge.
  /// </summary>
  public sealed class Ion : pb::IMessage<Ion>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<Ion> _parser = new pb::MessageParser<Ion>(() => new Ion());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<Ion> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[36]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Ion() {
    }

    public Ion(Ion other) : this() {
      // Both fields are copied by value.
      mz_ = other.mz_;
      charge_ = other.charge_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public Ion Clone() {
      return new Ion(this);
    }

    /// <summary>Field number for the "mz" field.</summary>
    public const int MzFieldNumber = 1;
    /// <summary>
    /// Default 0, which is not written and which merges skip.
    /// </summary>
    private double mz_;
    public double Mz {
      get { return mz_; }
      set {
        mz_ = value;
      }
    }

    /// <summary>Field number for the "charge" field.</summary>
    public const int ChargeFieldNumber = 2;
    /// <summary>
    /// Default 0. A negative charge is valid input but costs more on the wire.
    /// </summary>
    private int charge_;
    public int Charge {
      get { return charge_; }
      set {
        charge_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Ion);
    }

    public bool Equals(Ion other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Bitwise comparison of the double, then integer comparison of the charge.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Mz, other.Mz)) return false;
      if (Charge != other.Charge) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Mz != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Mz);
      if (Charge != 0) hash ^= Charge.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Mz != 0D) {
        // Tag 9 is field 1 as 8 fixed bytes.
        output.WriteRawTag(9);
        output.WriteDouble(Mz);
      }
      if (Charge != 0) {
        output.WriteRawTag(16);
        // Tag 16 is field 2 as a varint.
        output.WriteInt32(Charge);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Mz != 0D) {
        size += 1 + 8;
      }
      if (Charge != 0) {
        // Worked example: charge 2 costs 1 + 1 = 2 bytes, while charge -2 is sign-extended and
        // costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Charge);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(Ion other) {
      if (other == null) {
        return;
      }
      // Zero values in other are skipped, so a merge cannot zero either field.
      if (other.Mz != 0D) {
        Mz = other.Mz;
      }
      if (other.Charge != 0) {
        Charge = other.Charge;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 9: {
            Mz = input.ReadDouble();
            break;
          }
          case 16: {
            // The last tag 16 read wins.
            Charge = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds the spectra of one frame: a tri-state profile flag, a spectrum count, a per-spectrum
  /// length list and two raw byte blobs for intensities and masses, each with a data type, sharing
  /// one byte order. The class only stores the bytes; turning them into numbers by type and byte
  /// order happens outside it.
  /// </summary>
  public sealed class MsFrameData : pb::IMessage<MsFrameData>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<MsFrameData> _parser = new pb::MessageParser<MsFrameData>(() => new MsFrameData());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MsFrameData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[37]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MsFrameData() {
    }

    public MsFrameData(MsFrameData other) : this() {
      isProfile_ = other.isProfile_;
      countSpectra_ = other.countSpectra_;
      // The lengths list is cloned. The two ByteStrings are shared, and since ByteString is
      // immutable, neither instance can change the other's bytes.
      spectraLengths_ = other.spectraLengths_.Clone();
      intensities_ = other.intensities_;
      intensitiesDataType_ = other.intensitiesDataType_;
      masses_ = other.masses_;
      massesDataType_ = other.massesDataType_;
      byteOrder_ = other.byteOrder_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MsFrameData Clone() {
      return new MsFrameData(this);
    }

    /// <summary>Field number for the "is_profile" field.</summary>
    public const int IsProfileFieldNumber = 1;
    /// <summary>
    /// Defaults to Unknown, which is not written.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.TriState isProfile_ = global::Com.Alretro.Batmass.Io.Ms.Api.TriState.Unknown;
    public global::Com.Alretro.Batmass.Io.Ms.Api.TriState IsProfile {
      get { return isProfile_; }
      set {
        isProfile_ = value;
      }
    }

    /// <summary>Field number for the "count_spectra" field.</summary>
    public const int CountSpectraFieldNumber = 2;
    /// <summary>
    /// Nothing here checks that CountSpectra equals the number of entries in SpectraLengths.
    /// </summary>
    private int countSpectra_;
    public int CountSpectra {
      get { return countSpectra_; }
      set {
        countSpectra_ = value;
      }
    }

    /// <summary>Field number for the "spectra_lengths" field.</summary>
    public const int SpectraLengthsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 shifted left 3, ORed with 2, so lengths are written packed as one record
    /// of varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_spectraLengths_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> spectraLengths_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> SpectraLengths {
      get { return spectraLengths_; }
    }

    /// <summary>Field number for the "intensities" field.</summary>
    public const int IntensitiesFieldNumber = 4;
    /// <summary>
    /// Starts as ByteString.Empty and the setter refuses null. An empty blob is not written.
    /// </summary>
    private pb::ByteString intensities_ = pb::ByteString.Empty;
    public pb::ByteString Intensities {
      get { return intensities_; }
      set {
        intensities_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "intensities_data_type" field.</summary>
    public const int IntensitiesDataTypeFieldNumber = 5;
    /// <summary>
    /// Defaults to Double, which is not written. Only a non-default data type shows up on the wire.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.DataType intensitiesDataType_ = global::Com.Alretro.Batmass.Io.Ms.Api.DataType.Double;
    public global::Com.Alretro.Batmass.Io.Ms.Api.DataType IntensitiesDataType {
      get { return intensitiesDataType_; }
      set {
        intensitiesDataType_ = value;
      }
    }

    /// <summary>Field number for the "masses" field.</summary>
    public const int MassesFieldNumber = 6;
    /// <summary>
    /// Raw mass bytes, handled the same way as the intensities blob.
    /// </summary>
    private pb::ByteString masses_ = pb::ByteString.Empty;
    public pb::ByteString Masses {
      get { return masses_; }
      set {
        masses_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "masses_data_type" field.</summary>
    public const int MassesDataTypeFieldNumber = 7;
    private global::Com.Alretro.Batmass.Io.Ms.Api.DataType massesDataType_ = global::Com.Alretro.Batmass.Io.Ms.Api.DataType.Double;
    public global::Com.Alretro.Batmass.Io.Ms.Api.DataType MassesDataType {
      get { return massesDataType_; }
      set {
        massesDataType_ = value;
      }
    }

    /// <summary>Field number for the "byte_order" field.</summary>
    public const int ByteOrderFieldNumber = 8;
    /// <summary>
    /// Defaults to Le, which is not written.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.ByteOrder byteOrder_ = global::Com.Alretro.Batmass.Io.Ms.Api.ByteOrder.Le;
    public global::Com.Alretro.Batmass.Io.Ms.Api.ByteOrder ByteOrder {
      get { return byteOrder_; }
      set {
        byteOrder_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MsFrameData);
    }

    public bool Equals(MsFrameData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsProfile != other.IsProfile) return false;
      if (CountSpectra != other.CountSpectra) return false;
      if(!spectraLengths_.Equals(other.spectraLengths_)) return false;
      // ByteString comparison checks the content, not the reference.
      if (Intensities != other.Intensities) return false;
      if (IntensitiesDataType != other.IntensitiesDataType) return false;
      if (Masses != other.Masses) return false;
      if (MassesDataType != other.MassesDataType) return false;
      if (ByteOrder != other.ByteOrder) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (IsProfile != global::Com.Alretro.Batmass.Io.Ms.Api.TriState.Unknown) hash ^= IsProfile.GetHashCode();
      if (CountSpectra != 0) hash ^= CountSpectra.GetHashCode();
      hash ^= spectraLengths_.GetHashCode();
      // The hash covers blob content only when the blob is non-empty.
      if (Intensities.Length != 0) hash ^= Intensities.GetHashCode();
      if (IntensitiesDataType != global::Com.Alretro.Batmass.Io.Ms.Api.DataType.Double) hash ^= IntensitiesDataType.GetHashCode();
      if (Masses.Length != 0) hash ^= Masses.GetHashCode();
      if (MassesDataType != global::Com.Alretro.Batmass.Io.Ms.Api.DataType.Double) hash ^= MassesDataType.GetHashCode();
      if (ByteOrder != global::Com.Alretro.Batmass.Io.Ms.Api.ByteOrder.Le) hash ^= ByteOrder.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (IsProfile != global::Com.Alretro.Batmass.Io.Ms.Api.TriState.Unknown) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 as a varint enum.
        output.WriteEnum((int) IsProfile);
      }
      if (CountSpectra != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CountSpectra);
      }
      // The packed lengths record comes right after the count.
      spectraLengths_.WriteTo(ref output, _repeated_spectraLengths_codec);
      if (Intensities.Length != 0) {
        output.WriteRawTag(34);
        // Tag 34 is field 4. WriteBytes writes the length varint and then the raw bytes unchanged.
        output.WriteBytes(Intensities);
      }
      if (IntensitiesDataType != global::Com.Alretro.Batmass.Io.Ms.Api.DataType.Double) {
        output.WriteRawTag(40);
        output.WriteEnum((int) IntensitiesDataType);
      }
      if (Masses.Length != 0) {
        output.WriteRawTag(50);
        // Tag 50 is field 6, written the same way as the intensities blob.
        output.WriteBytes(Masses);
      }
      if (MassesDataType != global::Com.Alretro.Batmass.Io.Ms.Api.DataType.Double) {
        output.WriteRawTag(56);
        output.WriteEnum((int) MassesDataType);
      }
      if (ByteOrder != global::Com.Alretro.Batmass.Io.Ms.Api.ByteOrder.Le) {
        output.WriteRawTag(64);
        // Tag 64 is field 8 as a varint. It appears only when the byte order is not Le.
        output.WriteEnum((int) ByteOrder);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (IsProfile != global::Com.Alretro.Batmass.Io.Ms.Api.TriState.Unknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) IsProfile);
      }
      if (CountSpectra != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CountSpectra);
      }
      // Worked example: the lengths [3, 200] pack to 1 + 2 = 3 bytes of varints, so the record
      // costs 1 tag + 1 length + 3 = 5.
      size += spectraLengths_.CalculateSize(_repeated_spectraLengths_codec);
      if (Intensities.Length != 0) {
        // Worked example: 800 bytes of intensities need a 2-byte length, so 1 + 2 + 800 = 803
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Intensities);
      }
      if (IntensitiesDataType != global::Com.Alretro.Batmass.Io.Ms.Api.DataType.Double) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) IntensitiesDataType);
      }
      if (Masses.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Masses);
      }
      if (MassesDataType != global::Com.Alretro.Batmass.Io.Ms.Api.DataType.Double) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MassesDataType);
      }
      if (ByteOrder != global::Com.Alretro.Batmass.Io.Ms.Api.ByteOrder.Le) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ByteOrder);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(MsFrameData other) {
      if (other == null) {
        return;
      }
      // Non-default scalars in other replace the current values.
      if (other.IsProfile != global::Com.Alretro.Batmass.Io.Ms.Api.TriState.Unknown) {
        IsProfile = other.IsProfile;
      }
      if (other.CountSpectra != 0) {
        CountSpectra = other.CountSpectra;
      }
      // Lengths are appended, while the blobs below are replaced as a whole when other's blob is
      // non-empty, not joined end to end.
      spectraLengths_.Add(other.spectraLengths_);
      if (other.Intensities.Length != 0) {
        Intensities = other.Intensities;
      }
      if (other.IntensitiesDataType != global::Com.Alretro.Batmass.Io.Ms.Api.DataType.Double) {
        IntensitiesDataType = other.IntensitiesDataType;
      }
      if (other.Masses.Length != 0) {
        Masses = other.Masses;
      }
      if (other.MassesDataType != global::Com.Alretro.Batmass.Io.Ms.Api.DataType.Double) {
        MassesDataType = other.MassesDataType;
      }
      if (other.ByteOrder != global::Com.Alretro.Batmass.Io.Ms.Api.ByteOrder.Le) {
        ByteOrder = other.ByteOrder;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Cast without a range check, keeping undeclared numbers.
            IsProfile = (global::Com.Alretro.Batmass.Io.Ms.Api.TriState) input.ReadEnum();
            break;
          }
          case 16: {
            CountSpectra = input.ReadInt32();
            break;
          }
          // Accepts both the packed form (tag 26) and one varint per tag (24, which is 3 shifted
          // left 3, ORed with 0).
          case 26:
          case 24: {
            spectraLengths_.AddEntriesFrom(ref input, _repeated_spectraLengths_codec);
            break;
          }
          case 34: {
            // The last tag 34 read wins. Blobs are never concatenated while parsing.
            Intensities = input.ReadBytes();
            break;
          }
          case 40: {
            IntensitiesDataType = (global::Com.Alretro.Batmass.Io.Ms.Api.DataType) input.ReadEnum();
            break;
          }
          case 50: {
            Masses = input.ReadBytes();
            break;
          }
          case 56: {
            MassesDataType = (global::Com.Alretro.Batmass.Io.Ms.Api.DataType) input.ReadEnum();
            break;
          }
          case 64: {
            // The last tag 64 read wins.
            ByteOrder = (global::Com.Alretro.Batmass.Io.Ms.Api.ByteOrder) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Describes an instrument with five strings: type, make, model, software version and other text.
  /// An empty string means the value was not given.
  /// </summary>
  public sealed class InstrumentInfo : pb::IMessage<InstrumentInfo>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<InstrumentInfo> _parser = new pb::MessageParser<InstrumentInfo>(() => new InstrumentInfo());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// DebuggerNonUserCode makes the debugger step over these members by default, so stepping
    /// through user code does not stop inside serialization.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<InstrumentInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 19 of the shared descriptor list.
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public InstrumentInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public InstrumentInfo(InstrumentInfo other) : this() {
      // All five strings are immutable and shared by reference.
      instrumentType_ = other.instrumentType_;
      make_ = other.make_;
      model_ = other.model_;
      softwareVersion_ = other.softwareVersion_;
      otherText_ = other.otherText_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public InstrumentInfo Clone() {
      return new InstrumentInfo(this);
    }

    /// <summary>Field number for the "instrument_type" field.</summary>
    public const int InstrumentTypeFieldNumber = 1;
    /// <summary>
    /// Empty by default. Each of the five string setters rejects null.
    /// </summary>
    private string instrumentType_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string InstrumentType {
      get { return instrumentType_; }
      set {
        instrumentType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "make" field.</summary>
    public const int MakeFieldNumber = 2;
    private string make_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Make {
      get { return make_; }
      set {
        make_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "model" field.</summary>
    public const int ModelFieldNumber = 3;
    private string model_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Model {
      get { return model_; }
      set {
        model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "software_version" field.</summary>
    public const int SoftwareVersionFieldNumber = 4;
    private string softwareVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string SoftwareVersion {
      get { return softwareVersion_; }
      set {
        softwareVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "other_text" field.</summary>
    public const int OtherTextFieldNumber = 5;
    private string otherText_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string OtherText {
      get { return otherText_; }
      set {
        otherText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as InstrumentInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(InstrumentInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The five strings are compared ordinally in field order, then the unknown fields.
      if (InstrumentType != other.InstrumentType) return false;
      if (Make != other.Make) return false;
      if (Model != other.Model) return false;
      if (SoftwareVersion != other.SoftwareVersion) return false;
      if (OtherText != other.OtherText) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-empty strings join the hash.
      if (InstrumentType.Length != 0) hash ^= InstrumentType.GetHashCode();
      if (Make.Length != 0) hash ^= Make.GetHashCode();
      if (Model.Length != 0) hash ^= Model.GetHashCode();
      if (SoftwareVersion.Length != 0) hash ^= SoftwareVersion.GetHashCode();
      if (OtherText.Length != 0) hash ^= OtherText.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (InstrumentType.Length != 0) {
        // Tags 10, 18, 26, 34 and 42 are fields 1 to 5, each length-delimited.
        output.WriteRawTag(10);
        output.WriteString(InstrumentType);
      }
      if (Make.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Make);
      }
      if (Model.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Model);
      }
      if (SoftwareVersion.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(SoftwareVersion);
      }
      if (OtherText.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(OtherText);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (InstrumentType.Length != 0) {
        // Worked example: a 5-character ASCII model costs 1 + 1 + 5 = 7 bytes, while non-ASCII
        // characters count as several UTF-8 bytes each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InstrumentType);
      }
      if (Make.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Make);
      }
      if (Model.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
      }
      if (SoftwareVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SoftwareVersion);
      }
      if (OtherText.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OtherText);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(InstrumentInfo other) {
      if (other == null) {
        return;
      }
      // Empty strings in other leave the current values untouched.
      if (other.InstrumentType.Length != 0) {
        InstrumentType = other.InstrumentType;
      }
      if (other.Make.Length != 0) {
        Make = other.Make;
      }
      if (other.Model.Length != 0) {
        Model = other.Model;
      }
      if (other.SoftwareVersion.Length != 0) {
        SoftwareVersion = other.SoftwareVersion;
      }
      if (other.OtherText.Length != 0) {
        OtherText = other.OtherText;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // This loop has no separate end-group check, so a tag with wire type 4 goes to the default
      // branch like any other unlisted tag.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // For each of the five strings, the last occurrence read wins.
            InstrumentType = input.ReadString();
            break;
          }
          case 18: {
            Make = input.ReadString();
            break;
          }
          case 26: {
            Model = input.ReadString();
            break;
          }
          case 34: {
            SoftwareVersion = input.ReadString();
            break;
          }
          case 42: {
            OtherText = input.ReadString();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Reply carrying an optional error and an optional InstrumentInfo.
  /// </summary>
  public sealed class InstrumentInfoResponse : pb::IMessage<InstrumentInfoResponse>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<InstrumentInfoResponse> _parser = new pb::MessageParser<InstrumentInfoResponse>(() => new InstrumentInfoResponse());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<InstrumentInfoResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 20 of the shared descriptor list.
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public InstrumentInfoResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public InstrumentInfoResponse(InstrumentInfoResponse other) : this() {
      error_ = other.error_ != null ? other.error_.Clone() : null;
      // Both sub-messages are cloned when present, giving the copy its own instances.
      instrumentInfo_ = other.instrumentInfo_ != null ? other.instrumentInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public InstrumentInfoResponse Clone() {
      return new InstrumentInfoResponse(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    private global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus error_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    /// <summary>Field number for the "instrument_info" field.</summary>
    public const int InstrumentInfoFieldNumber = 2;
    /// <summary>
    /// Null means no instrument details were returned. An empty InstrumentInfo is a different,
    /// present value.
    /// </summary>
    private global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfo instrumentInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfo InstrumentInfo {
      get { return instrumentInfo_; }
      set {
        instrumentInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as InstrumentInfoResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(InstrumentInfoResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Error, other.Error)) return false;
      // Compared with object.Equals, so null matches only null.
      if (!object.Equals(InstrumentInfo, other.InstrumentInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (error_ != null) hash ^= Error.GetHashCode();
      if (instrumentInfo_ != null) hash ^= InstrumentInfo.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (error_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
      if (instrumentInfo_ != null) {
        // Tag 18 is field 2 holding the InstrumentInfo body.
        output.WriteRawTag(18);
        output.WriteMessage(InstrumentInfo);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (error_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (instrumentInfo_ != null) {
        // Worked example: an InstrumentInfo of size 7 adds 1 + 1 + 7 = 9 bytes here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InstrumentInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(InstrumentInfoResponse other) {
      if (other == null) {
        return;
      }
      if (other.error_ != null) {
        if (error_ == null) {
          Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
        }
        Error.MergeFrom(other.Error);
      }
      // Merges other's non-empty strings into this instance's InstrumentInfo, which is created
      // first if it was null.
      if (other.instrumentInfo_ != null) {
        if (instrumentInfo_ == null) {
          InstrumentInfo = new global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfo();
        }
        InstrumentInfo.MergeFrom(other.InstrumentInfo);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Tags 10 and 18 create their sub-message on first sight and merge any later occurrence into
      // it.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (error_ == null) {
              Error = new global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus();
            }
            input.ReadMessage(Error);
            break;
          }
          case 18: {
            if (instrumentInfo_ == null) {
              InstrumentInfo = new global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfo();
            }
            input.ReadMessage(InstrumentInfo);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Request for a frame count, with no declared fields. Its bytes contain only the unknown fields
  /// it carries.
  /// </summary>
  public sealed class FramesCountRequest : pb::IMessage<FramesCountRequest>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<FramesCountRequest> _parser = new pb::MessageParser<FramesCountRequest>(() => new FramesCountRequest());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<FramesCountRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 21 of the shared descriptor list.
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public FramesCountRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public FramesCountRequest(FramesCountRequest other) : this() {
      // Only the unknown-field set is cloned.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public FramesCountRequest Clone() {
      return new FramesCountRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as FramesCountRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(FramesCountRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Instances are equal exactly when their unknown-field sets are equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Returns 0 for an instance without unknown fields.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(FramesCountRequest other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Every tag read ends up in the unknown set, since no field is declared.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
