/*
 * Defines four protobuf message classes: three carry a token, a directory id and parent-related
 * string ids, and one carries two booleans. Each class keeps its values in private fields and
 * exposes them through properties. MergeFrom(CodedInputStream) turns wire tags into fields,
 * WriteTo emits them again in field-number order, and CalculateSize predicts how many bytes
 * WriteTo will write. The static Parser supplies an empty instance for each parse. Fields holding
 * their default ("" or false) are never written, merged or hashed, so an unset field and a default
 * field look the same. Tags a class has no case for are kept in _unknownFields and written back
 * out unchanged.
 */
using Google.Protobuf;

using Grpc.Core;


namespace DokMan
{
    /// <summary>
    /// Message with four string fields numbered 1 to 4. Each starts as "" and, through the property
    /// setters, can never become null, so the size, write and hash code can test Length directly.
    /// </summary>
    public sealed class mAddParent : Google.Protobuf.IMessage<mAddParent>, Google.Protobuf.IMessage, System.IEquatable<mAddParent>, Google.Protobuf.IDeepCloneable<mAddParent>
    {
        /// <summary>
        /// Holds wire fields whose tags this class has no case for. It stays null until such a
        /// field arrives, and every member that reads it checks for null first.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        /// <summary>
        /// Shared parser whose factory yields a fresh empty mAddParent, which ParseFrom then fills
        /// through MergeFrom(CodedInputStream).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<mAddParent> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Looks the descriptor up by position in DokManReflection's message list, so entry 24
            // must stay in step with the order of message types there.
            get { return DokManReflection.Descriptor.MessageTypes[24]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }


        /// <summary>
        /// Field numbers fix the wire tags: a string is length-delimited (wire type 2), so tag =
        /// number * 8 + 2. Field 1 gives 10 and field 4 gives 34, the values used in WriteTo and
        /// MergeFrom.
        /// </summary>
        public const int TokenFieldNumber = 1;
        private string token_ = "";

        public const int DirIdFieldNumber = 2;
        private string dirId_ = "";

        public const int ParentIdFieldNumber = 3;
        private string parentId_ = "";

        public const int NameFieldNumber = 4;
        private string name_ = "";

        [System.Diagnostics.DebuggerNonUserCode]
        public mAddParent()
        {
        }

        /// <summary>
        /// Copy constructor behind Clone. Strings are immutable, so copying references is enough,
        /// while the unknown-field set is cloned so the copy can be merged into without touching
        /// the source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public mAddParent(mAddParent other) : this()
        {
            token_ = other.token_;
            dirId_ = other.dirId_;
            parentId_ = other.parentId_;
            name_ = other.name_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public mAddParent Clone()
        {
            return new mAddParent(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string Token {
            get { return token_; }
            set {
                // CheckNotNull throws ArgumentNullException for null, so clearing a field means
                // assigning "" rather than null.
                token_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string DirId {
            get { return dirId_; }
            set {
                dirId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string ParentId {
            get { return parentId_; }
            set {
                parentId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string Name {
            get { return name_; }
            set {
                name_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as mAddParent);
        }

        /// <summary>
        /// Compares fields with ordinal string equality in field order and returns at the first
        /// mismatch. Unknown fields count too, and object.Equals treats two null sets as equal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(mAddParent other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (Token != other.Token)
                return false;
            if (DirId != other.DirId)
                return false;
            if (ParentId != other.ParentId)
                return false;
            if (Name != other.Name)
                return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in the hash of each non-empty field. Empty fields are skipped,
            // so a fresh instance hashes to 1, which agrees with Equals treating such instances as
            // equal.
            int hash = 1;
            if (Token.Length != 0)
                hash ^= Token.GetHashCode();
            if (DirId.Length != 0)
                hash ^= DirId.GetHashCode();
            if (ParentId.Length != 0)
                hash ^= ParentId.GetHashCode();
            if (Name.Length != 0)
                hash ^= Name.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            // Renders the message as JSON text for logs and debugging.
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes each non-empty field as its tag followed by a length-prefixed UTF-8 string, in
        /// ascending field number, then appends unknown fields. An all-default message writes zero
        /// bytes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            if (Token.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(Token);
            }
            if (DirId.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(DirId);
            }
            if (ParentId.Length != 0)
            {
                output.WriteRawTag(26);
                output.WriteString(ParentId);
            }
            if (Name.Length != 0)
            {
                output.WriteRawTag(34);
                output.WriteString(Name);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Must match WriteTo byte for byte, since callers such as ToByteArray size their
            // buffer from this. Each present field costs one tag byte plus ComputeStringSize,
            // which includes the length prefix: Token "abc" gives 1 + (1 + 3) = 5.
            int size = 0;
            if (Token.Length != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Token);
            }
            if (DirId.Length != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(DirId);
            }
            if (ParentId.Length != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(ParentId);
            }
            if (Name.Length != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Name);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Copies only non-empty fields from other, so a "" in other never clears a value here.
        /// Merging null changes nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(mAddParent other)
        {
            if (other == null)
            {
                return;
            }
            if (other.Token.Length != 0)
            {
                Token = other.Token;
            }
            if (other.DirId.Length != 0)
            {
                DirId = other.DirId;
            }
            if (other.ParentId.Length != 0)
            {
                ParentId = other.ParentId;
            }
            if (other.Name.Length != 0)
            {
                Name = other.Name;
            }
            // UnknownFieldSet.MergeFrom returns the combined set, which may be a new object when
            // this side was null, so the result must be stored back.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            // Reads tags until ReadTag returns 0 at the end of input. A field that appears twice
            // keeps its last value, and assigning through the property keeps the non-null rule.
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag) {
                    default:
                        // Skips an unrecognised field into _unknownFields together with its
                        // payload, so it survives a parse followed by WriteTo.
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10: {
                        Token = input.ReadString();
                        break;
                    }
                    case 18: {
                        DirId = input.ReadString();
                        break;
                    }
                    case 26: {
                        ParentId = input.ReadString();
                        break;
                    }
                    case 34: {
                        Name = input.ReadString();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Created once per type; the lambda is how Parser gets a new empty instance for every
        /// parse.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<mAddParent> _parser = new Google.Protobuf.MessageParser<mAddParent>(() => new mAddParent());
    }

    /// <summary>
    /// Message with three string fields, numbered 1 to 3, following the same rules as mAddParent. A
    /// tag 34 arriving here has no case, so it lands in _unknownFields instead of a property.
    /// </summary>
    public sealed class mRemoveParent : Google.Protobuf.IMessage<mRemoveParent>, Google.Protobuf.IMessage, System.IEquatable<mRemoveParent>, Google.Protobuf.IDeepCloneable<mRemoveParent>
    {
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<mRemoveParent> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Position 25 in DokManReflection's message list must match this type.
            get { return DokManReflection.Descriptor.MessageTypes[25]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }


        /// <summary>
        /// Tags follow number * 8 + 2 for strings: 10, 18 and 26 for fields 1, 2 and 3.
        /// </summary>
        public const int TokenFieldNumber = 1;
        private string token_ = "";

        public const int DirIdFieldNumber = 2;
        private string dirId_ = "";

        public const int ParentIdFieldNumber = 3;
        private string parentId_ = "";

        [System.Diagnostics.DebuggerNonUserCode]
        public mRemoveParent()
        {
        }

        /// <summary>
        /// Copy constructor used by Clone: string references are shared, and the unknown-field set
        /// is cloned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public mRemoveParent(mRemoveParent other) : this()
        {
            token_ = other.token_;
            dirId_ = other.dirId_;
            parentId_ = other.parentId_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public mRemoveParent Clone()
        {
            return new mRemoveParent(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string Token {
            get { return token_; }
            set {
                token_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string DirId {
            get { return dirId_; }
            set {
                dirId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string ParentId {
            get { return parentId_; }
            set {
                parentId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as mRemoveParent);
        }

        /// <summary>
        /// Checks Token, DirId and ParentId in turn, then compares unknown fields, where two null
        /// sets are equal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(mRemoveParent other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (Token != other.Token)
                return false;
            if (DirId != other.DirId)
                return false;
            if (ParentId != other.ParentId)
                return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // XOR of non-empty field hashes over a seed of 1. An all-empty instance yields 1.
            int hash = 1;
            if (Token.Length != 0)
                hash ^= Token.GetHashCode();
            if (DirId.Length != 0)
                hash ^= DirId.GetHashCode();
            if (ParentId.Length != 0)
                hash ^= ParentId.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Example: with only DirId "d1" set, the output is tag 18, length 2, then the two
        /// characters, 4 bytes in all.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            if (Token.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(Token);
            }
            if (DirId.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(DirId);
            }
            if (ParentId.Length != 0)
            {
                output.WriteRawTag(26);
                output.WriteString(ParentId);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Same accounting as WriteTo: three one-character fields cost 3 × (1 tag + 1 length +
            // 1 byte) = 9.
            int size = 0;
            if (Token.Length != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Token);
            }
            if (DirId.Length != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(DirId);
            }
            if (ParentId.Length != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(ParentId);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Non-empty fields of other overwrite these; empty ones leave the current value in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(mRemoveParent other)
        {
            if (other == null)
            {
                return;
            }
            if (other.Token.Length != 0)
            {
                Token = other.Token;
            }
            if (other.DirId.Length != 0)
            {
                DirId = other.DirId;
            }
            if (other.ParentId.Length != 0)
            {
                ParentId = other.ParentId;
            }
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            // A tag is matched on both field number and wire type. Field 1 sent as a varint
            // carries tag 8, not 10, so it falls to default and is kept as unknown.
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag) {
                    default:
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10: {
                        Token = input.ReadString();
                        break;
                    }
                    case 18: {
                        DirId = input.ReadString();
                        break;
                    }
                    case 26: {
                        ParentId = input.ReadString();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Per-type parser factory producing an empty mRemoveParent.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<mRemoveParent> _parser = new Google.Protobuf.MessageParser<mRemoveParent>(() => new mRemoveParent());
    }

    /// <summary>
    /// Message with four string fields: Token and DirId as in the other messages, plus OldId and
    /// NewId at numbers 3 and 4.
    /// </summary>
    public sealed class mChangeParent : Google.Protobuf.IMessage<mChangeParent>, Google.Protobuf.IMessage, System.IEquatable<mChangeParent>, Google.Protobuf.IDeepCloneable<mChangeParent>
    {
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<mChangeParent> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Index 26 in DokManReflection's message list must stay aligned with this type.
            get { return DokManReflection.Descriptor.MessageTypes[26]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }


        public const int TokenFieldNumber = 1;
        private string token_ = "";

        public const int DirIdFieldNumber = 2;
        private string dirId_ = "";

        /// <summary>
        /// OldId is written with tag 3 * 8 + 2 = 26 and NewId with 4 * 8 + 2 = 34.
        /// </summary>
        public const int OldIdFieldNumber = 3;
        private string oldId_ = "";

        public const int NewIdFieldNumber = 4;
        private string newId_ = "";

        [System.Diagnostics.DebuggerNonUserCode]
        public mChangeParent()
        {
        }

        /// <summary>
        /// Copies all four string references and clones the unknown-field set, so Clone yields an
        /// independent message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public mChangeParent(mChangeParent other) : this()
        {
            token_ = other.token_;
            dirId_ = other.dirId_;
            oldId_ = other.oldId_;
            newId_ = other.newId_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public mChangeParent Clone()
        {
            return new mChangeParent(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string Token {
            get { return token_; }
            set {
                token_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string DirId {
            get { return dirId_; }
            set {
                dirId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string OldId {
            get { return oldId_; }
            set {
                oldId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string NewId {
            get { return newId_; }
            set {
                newId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as mChangeParent);
        }

        /// <summary>
        /// OldId and NewId are compared separately, so two messages whose values are swapped
        /// between those fields are not equal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(mChangeParent other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (Token != other.Token)
                return false;
            if (DirId != other.DirId)
                return false;
            if (OldId != other.OldId)
                return false;
            if (NewId != other.NewId)
                return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // XOR does not depend on which field a value sits in. Swapping OldId and NewId gives
            // the same hash, and equal OldId and NewId cancel each other out; Equals still decides
            // equality.
            int hash = 1;
            if (Token.Length != 0)
                hash ^= Token.GetHashCode();
            if (DirId.Length != 0)
                hash ^= DirId.GetHashCode();
            if (OldId.Length != 0)
                hash ^= OldId.GetHashCode();
            if (NewId.Length != 0)
                hash ^= NewId.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Emits fields 1 to 4 in order, skipping empty ones, then the unknown fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            if (Token.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(Token);
            }
            if (DirId.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(DirId);
            }
            if (OldId.Length != 0)
            {
                output.WriteRawTag(26);
                output.WriteString(OldId);
            }
            if (NewId.Length != 0)
            {
                output.WriteRawTag(34);
                output.WriteString(NewId);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Example: OldId "a" and NewId "bc" alone give (1 + 1 + 1) + (1 + 1 + 2) = 7 bytes.
            int size = 0;
            if (Token.Length != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Token);
            }
            if (DirId.Length != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(DirId);
            }
            if (OldId.Length != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(OldId);
            }
            if (NewId.Length != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(NewId);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Merging a message that sets only NewId replaces NewId and keeps this message's Token,
        /// DirId and OldId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(mChangeParent other)
        {
            if (other == null)
            {
                return;
            }
            if (other.Token.Length != 0)
            {
                Token = other.Token;
            }
            if (other.DirId.Length != 0)
            {
                DirId = other.DirId;
            }
            if (other.OldId.Length != 0)
            {
                OldId = other.OldId;
            }
            if (other.NewId.Length != 0)
            {
                NewId = other.NewId;
            }
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            // Loops until tag 0. Cases 26 and 34 route to OldId and NewId, and anything else is
            // preserved as unknown.
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag) {
                    default:
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10: {
                        Token = input.ReadString();
                        break;
                    }
                    case 18: {
                        DirId = input.ReadString();
                        break;
                    }
                    case 26: {
                        OldId = input.ReadString();
                        break;
                    }
                    case 34: {
                        NewId = input.ReadString();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Per-type parser factory producing an empty mChangeParent.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<mChangeParent> _parser = new Google.Protobuf.MessageParser<mChangeParent>(() => new mChangeParent());
    }

    /// <summary>
    /// Message with two bool fields, Lesen and Schreiben, both false by default.
    /// </summary>
    public sealed class rGetAccess : Google.Protobuf.IMessage<rGetAccess>, Google.Protobuf.IMessage, System.IEquatable<rGetAccess>, Google.Protobuf.IDeepCloneable<rGetAccess>
    {
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<rGetAccess> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Index 27 in DokManReflection's message list must stay aligned with this type.
            get { return DokManReflection.Descriptor.MessageTypes[27]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }


        /// <summary>
        /// Bools travel as varints (wire type 0), so the tags are 1 * 8 + 0 = 8 for Lesen and 2 * 8
        /// + 0 = 16 for Schreiben.
        /// </summary>
        public const int LesenFieldNumber = 1;
        private bool lesen_;

        public const int SchreibenFieldNumber = 2;
        private bool schreiben_;

        [System.Diagnostics.DebuggerNonUserCode]
        public rGetAccess()
        {
        }

        /// <summary>
        /// Bools are copied by value; only the unknown-field set needs Clone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public rGetAccess(rGetAccess other) : this()
        {
            lesen_ = other.lesen_;
            schreiben_ = other.schreiben_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public rGetAccess Clone()
        {
            return new rGetAccess(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Lesen {
            get { return lesen_; }
            set {
                // No null check is needed for a bool, unlike the string setters in the other
                // messages.
                lesen_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Schreiben {
            get { return schreiben_; }
            set {
                schreiben_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as rGetAccess);
        }

        /// <summary>
        /// Compares Lesen, then Schreiben, then the unknown fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(rGetAccess other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (Lesen != other.Lesen)
                return false;
            if (Schreiben != other.Schreiben)
                return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // bool.GetHashCode gives 1 for true. Only Lesen set yields 1 ^ 1 = 0, and both set
            // yields 1 again, the same as neither, while Equals still tells them apart.
            int hash = 1;
            if (Lesen != false)
                hash ^= Lesen.GetHashCode();
            if (Schreiben != false)
                hash ^= Schreiben.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Each true flag is written as its tag plus the single varint byte 1. False flags are
        /// omitted, so an all-false message writes nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            if (Lesen != false)
            {
                output.WriteRawTag(8);
                output.WriteBool(Lesen);
            }
            if (Schreiben != false)
            {
                output.WriteRawTag(16);
                output.WriteBool(Schreiben);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            // One tag byte plus one value byte per true flag: both true gives 4 bytes.
            int size = 0;
            if (Lesen != false)
            {
                size += 1 + 1;
            }
            if (Schreiben != false)
            {
                size += 1 + 1;
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// A false in other never resets a true flag here, so merging can only switch flags on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(rGetAccess other)
        {
            if (other == null)
            {
                return;
            }
            if (other.Lesen != false)
            {
                Lesen = other.Lesen;
            }
            if (other.Schreiben != false)
            {
                Schreiben = other.Schreiben;
            }
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            // Reads tags until 0; any other tag goes to _unknownFields.
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag) {
                    default:
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                        // ReadBool reads a varint and treats any nonzero value as true. A repeated
                        // tag leaves its last value.
                        Lesen = input.ReadBool();
                        break;
                    }
                    case 16: {
                        Schreiben = input.ReadBool();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Per-type parser factory producing an empty rGetAccess.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<rGetAccess> _parser = new Google.Protobuf.MessageParser<rGetAccess>(() => new rGetAccess());
    }
}
