#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DokMan {

  /// <summary>Holder for reflection information generated from DokMan.proto</summary>
  public static partial class DokManReflection {

    #region Descriptor
    /// <summary>
    /// Any read of this property makes the runtime run the static constructor first, so callers
    /// never see the field before it is assigned. If the constructor throws, this access and every
    /// later one raise TypeInitializationException rather than returning null.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the same instance on every call, because the field is written only once, by the
      // static constructor.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only inside the static constructor, and nowhere else in this class, so it acts as a
    /// write-once value after type initialization.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor once per application domain and makes other threads wait
    /// until it finishes. Decoding must come before FromGeneratedCode, because the decoded bytes
    /// are its first argument. A failure at either step leaves the class unusable for the rest of
    /// the process.
    /// </summary>
    static DokManReflection() {
      // The fragments are joined with string.Concat before decoding, so a single fragment need not
      // be valid Base64 on its own, but the joined text must be. Editing any fragment changes the
      // decoded bytes, and FromBase64String throws FormatException when the joined text is not
      // valid Base64. The bytes and the type table below must describe the same messages in the
      // same order, so a change to one needs a matching change to the other.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxEb2tNYW4ucHJvdG8SBkRva01hbiIhCg5tTGlzdE1hbmRhbnRlbhIPCgdD",
            "b25JbmZvGAEgASgJIkIKDm1DcmVhdGVNYW5kYW50Eg8KB0NvbkluZm8YASAB",
            "KAkSDQoFTG9naW4YAiABKAkSEAoIUGFzc3dvcmQYAyABKAkiWAoPbUNoYW5n",
            "ZVBhc3N3b3JkEg8KB0NvbkluZm8YASABKAkSDQoFTG9naW4YAiABKAkSEAoI",
            "UGFzc3dvcmQYAyABKAkSEwoLTmV3UGFzc3dvcmQYBCABKAkiUQoLbUNyZWF0",
            "ZVVzZXISDQoFdG9rZW4YASABKAkSDQoFbG9naW4YAiABKAkSEwoLTmFtZVZv",
            "cm5hbWUYAyABKAkSDwoHSXNBZG1pbhgEIAEoCCI5CgdtR2V0VG9rEg0KBXRv",
            "a2VuGAEgASgJEg0KBWxvZ2luGAIgASgJEhAKCHJlY3JlYXRlGAMgASgIIhcK",
            "Bm1Ub2tlbhINCgV0b2tlbhgBIAEoCSInCgdtU3RyaW5nEg0KBXRva2VuGAEg",
            "ASgJEg0KBWRhdGVuGAIgASgJIiAKA21JZBINCgV0b2tlbhgBIAEoCRIKCgJp",
            "ZBgCIAEoCSIzCgltSWRTdHJpbmcSDQoFdG9rZW4YASABKAkSCgoCaWQYAiAB",
            "KAkSCwoDc3RyGAMgASgJIiQKCHJOYW1lZElEEgwKBE5hbWUYASABKAkSCgoC",
            "aWQYAiABKAkiFQoFck5hbWUSDAoETmFtZRgBIAEoCSIiCgdyU3RhdHVzEgoK",
            "Am9rGAEgASgIEgsKA21zZxgCIAEoCSKQAQoEckRvaxIKCgJpZBgBIAEoCRIN",
            "CgVUaXRlbBgCIAEoCRINCgVBdXRvchgDIAEoCRILCgNUeXAYBCABKAkSEgoK",
            "RGF0ZWlEYXR1bRgFIAEoCRIUCgxDcmVhdG9yTG9naW4YBiABKAkSEwoLQ3Jl",
            "YXRvck5hbWUYByABKAkSEgoKRXJzdGVsbHVuZxgIIAEoCSIjCgZyQnl0ZXMS",
            "CwoDVHlwGAEgASgJEgwKBGRhdGEYAiABKAwiOgoIbVNldFBhc3MSDQoFdG9r",
            "ZW4YASABKAkSDQoFbG9naW4YAiABKAkSEAoIUGFzc3dvcmQYAyABKAkiOgoJ",
            "bVNldEFkbWluEg0KBXRva2VuGAEgASgJEg0KBWxvZ2luGAIgASgJEg8KB2lz",
            "QWRtaW4YAyABKAgijQEKCm1Eb2NDcmVhdGUSDQoFdG9rZW4YASABKAkSDgoG",
            "ZGlyX2lkGAIgASgJEg0KBXRpdGVsGAMgASgJEg0KBWF1dG9yGAQgASgJEhIK",
            "CmRhdGVpZGF0dW0YBSABKAkSDgoGZG9rdHlwGAYgASgJEgwKBGRhdGEYByAB",
            "KAwSEAoIcnVlY2tkYXQYCCABKAgifAoLbURvY1ZlcnNpb24SDQoFdG9rZW4Y",
            "ASABKAkSDgoGZG9jX2lkGAIgASgJEg0KBXRpdGVsGAMgASgJEg0KBWF1dG9y",
            "GAQgASgJEhIKCmRhdGVpZGF0dW0YBSABKAkSDgoGZG9rdHlwGAYgASgJEgwK",
            "BGRhdGEYByABKAwiSQoGbUxvZ0luEg8KB2NvbkluZm8YASABKAkSDAoETmFt",
            "ZRgCIAEoCRIQCghQYXNzd29yZBgDIAEoCRIOCgZMaXplbnoYBCABKAkiIwoG",
            "clRva2VuEgoKAm9rGAEgASgIEg0KBXRva2VuGAIgASgJIhgKB21Mb2dPdXQS",
            "DQoFdG9rZW4YASABKAkiOAoHbUdldERpchINCgV0b2tlbhgBIAEoCRIOCgZw",
            "YXJlbnQYAiABKAkSDgoGaWROYW1lGAMgASgJIkMKCG1EaXJJbmZvEg0KBXRv",
            "a2VuGAEgASgJEgoKAmlkGAIgASgJEg4KBklETmFtZRgDIAEoCRIMCgROYW1l",
            "GAQgASgJIjQKCHJEaXJJbmZvEgoKAmlkGAEgASgJEg4KBklETmFtZRgCIAEo",
            "CRIMCgROYW1lGAMgASgJIkwKCm1BZGRQYXJlbnQSDQoFdG9rZW4YASABKAkS",
            "DgoGZGlyX2lkGAIgASgJEhEKCXBhcmVudF9pZBgDIAEoCRIMCgROYW1lGAQg",
            "ASgJIkEKDW1SZW1vdmVQYXJlbnQSDQoFdG9rZW4YASABKAkSDgoGZGlyX2lk",
            "GAIgASgJEhEKCXBhcmVudF9pZBgDIAEoCSJOCg1tQ2hhbmdlUGFyZW50Eg0K",
            "BXRva2VuGAEgASgJEg4KBmRpcl9pZBgCIAEoCRIOCgZvbGRfaWQYAyABKAkS",
            "DgoGbmV3X2lkGAQgASgJIi4KCnJHZXRBY2Nlc3MSDQoFbGVzZW4YASABKAgS",
            "EQoJc2NocmVpYmVuGAIgASgIIlcKCm1TZXRBY2Nlc3MSDQoFdG9rZW4YASAB",
            "KAkSCgoCaWQYAiABKAkSDAoEdXNlchgDIAEoCRINCgVsZXNlbhgEIAEoCBIR",
            "CglzY2hyZWliZW4YBSABKAgiNQoKbUdldEFjY2VzcxINCgV0b2tlbhgBIAEo",
            "CRIKCgJpZBgCIAEoCRIMCgR1c2VyGAMgASgJMsgNCg9Eb2t1bWVudFNlcnZp",
            "Y2USJwoEUGluZxIOLkRva01hbi5tVG9rZW4aDy5Eb2tNYW4uclN0YXR1cxIn",
            "CgVMb2dJbhIOLkRva01hbi5tTG9nSW4aDi5Eb2tNYW4uclRva2VuEioKBkxv",
            "Z091dBIPLkRva01hbi5tTG9nT3V0Gg8uRG9rTWFuLnJTdGF0dXMSOAoNQ3Jl",
            "YXRlTWFuZGFudBIWLkRva01hbi5tQ3JlYXRlTWFuZGFudBoPLkRva01hbi5y",
            "U3RhdHVzEjoKDkNoYW5nZVBhc3N3b3JkEhcuRG9rTWFuLm1DaGFuZ2VQYXNz",
            "d29yZBoPLkRva01hbi5yU3RhdHVzEjgKDUxpc3RNYW5kYW50ZW4SFi5Eb2tN",
            "YW4ubUxpc3RNYW5kYW50ZW4aDS5Eb2tNYW4uck5hbWUwARIpCgZDb21taXQS",
            "Di5Eb2tNYW4ubVRva2VuGg8uRG9rTWFuLnJTdGF0dXMSKwoIUm9sbGJhY2sS",
            "Di5Eb2tNYW4ubVRva2VuGg8uRG9rTWFuLnJTdGF0dXMSKwoITGlzdFVzZXIS",
            "Di5Eb2tNYW4ubVRva2VuGg0uRG9rTWFuLnJOYW1lMAESMgoKQ3JlYXRlVXNl",
            "chITLkRva01hbi5tQ3JlYXRlVXNlchoPLkRva01hbi5yU3RhdHVzEjAKC1Nl",
            "dFBhc3N3b3JkEhAuRG9rTWFuLm1TZXRQYXNzGg8uRG9rTWFuLnJTdGF0dXMS",
            "KwoIR2V0VG9rZW4SDy5Eb2tNYW4ubUdldFRvaxoOLkRva01hbi5yVG9rZW4S",
            "LAoIRHJvcFVzZXISDy5Eb2tNYW4ubVN0cmluZxoPLkRva01hbi5yU3RhdHVz",
            "EisKB0lzQWRtaW4SDy5Eb2tNYW4ubVN0cmluZxoPLkRva01hbi5yU3RhdHVz",
            "Ei4KCFNldEFkbWluEhEuRG9rTWFuLm1TZXRBZG1pbhoPLkRva01hbi5yU3Rh",
            "dHVzEioKB0dldERpcnMSCy5Eb2tNYW4ubUlkGhAuRG9rTWFuLnJEaXJJbmZv",
            "MAESJgoHR2V0RG9jcxILLkRva01hbi5tSWQaDC5Eb2tNYW4uckRvazABEi8K",
            "CUNyZWF0ZURpchIQLkRva01hbi5tRGlySW5mbxoQLkRva01hbi5yTmFtZWRJ",
            "RBIuCglVcGRhdGVEaXISEC5Eb2tNYW4ubURpckluZm8aDy5Eb2tNYW4uclN0",
            "YXR1cxIrCgpHZXREaXJJbmZvEgsuRG9rTWFuLm1JZBoQLkRva01hbi5yRGly",
            "SW5mbxIrCgZHZXREaXISDy5Eb2tNYW4ubUdldERpchoQLkRva01hbi5yRGly",
            "SW5mbxIwCglBZGRQYXJlbnQSEi5Eb2tNYW4ubUFkZFBhcmVudBoPLkRva01h",
            "bi5yU3RhdHVzEjYKDFJlbW92ZVBhcmVudBIVLkRva01hbi5tUmVtb3ZlUGFy",
            "ZW50Gg8uRG9rTWFuLnJTdGF0dXMSNgoMQ2hhbmdlUGFyZW50EhUuRG9rTWFu",
            "Lm1DaGFuZ2VQYXJlbnQaDy5Eb2tNYW4uclN0YXR1cxItCgpHZXRQYXJlbnRz",
            "EgsuRG9rTWFuLm1JZBoQLkRva01hbi5yTmFtZWRJRDABEjMKCUdldEFjY2Vz",
            "cxISLkRva01hbi5tR2V0QWNjZXNzGhIuRG9rTWFuLnJHZXRBY2Nlc3MSMAoJ",
            "U2V0QWNjZXNzEhIuRG9rTWFuLm1TZXRBY2Nlc3MaDy5Eb2tNYW4uclN0YXR1",
            "cxIpCglSZW1vdmVEaXISCy5Eb2tNYW4ubUlkGg8uRG9rTWFuLnJTdGF0dXMS",
            "LAoMQ2FuUmVtb3ZlRGlyEgsuRG9rTWFuLm1JZBoPLkRva01hbi5yU3RhdHVz",
            "EjEKCUNyZWF0ZURvYxISLkRva01hbi5tRG9jQ3JlYXRlGhAuRG9rTWFuLnJO",
            "YW1lZElEEjYKDUNyZWF0ZVZlcnNpb24SEy5Eb2tNYW4ubURvY1ZlcnNpb24a",
            "EC5Eb2tNYW4uck5hbWVkSUQSJwoKR2V0RG9jSW5mbxILLkRva01hbi5tSWQa",
            "DC5Eb2tNYW4uckRvaxIpCgpHZXREb2NEYXRhEgsuRG9rTWFuLm1JZBoOLkRv",
            "a01hbi5yQnl0ZXMSLAoNR2V0Vm9yZ2FlbmdlchILLkRva01hbi5tSWQaDC5E",
            "b2tNYW4uckRvazABEikKCVJlbW92ZURvYxILLkRva01hbi5tSWQaDy5Eb2tN",
            "YW4uclN0YXR1cxIsCgxDYW5SZW1vdmVEb2MSCy5Eb2tNYW4ubUlkGg8uRG9r",
            "TWFuLnJTdGF0dXNiBnByb3RvMw=="));
      // The empty FileDescriptor array means the descriptor is built with no dependency files. The
      // outer GeneratedClrTypeInfo passes null for file-level enums and extensions and lists 30
      // message entries. Entries are matched to the descriptor's top-level messages by position,
      // so the first entry binds to the first message, the second to the second, and so on. In
      // each entry, the property names are matched to that message's fields in declaration order.
      // For example, rStatus lists "Ok" then "Msg", so its first field maps to the Ok property and
      // its second to Msg. The four trailing nulls in each entry mean that message has no oneofs,
      // nested enums, extensions or nested messages. Adding, removing or reordering an entry or a
      // property name without the same change in the descriptor bytes breaks the binding when this
      // constructor runs. Each Parser reference points reflection at the static parser of that
      // type, so parsing through the descriptor builds the matching DokMan class.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mListMandanten), global::DokMan.mListMandanten.Parser, new[]{ "ConInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mCreateMandant), global::DokMan.mCreateMandant.Parser, new[]{ "ConInfo", "Login", "Password" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mChangePassword), global::DokMan.mChangePassword.Parser, new[]{ "ConInfo", "Login", "Password", "NewPassword" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mCreateUser), global::DokMan.mCreateUser.Parser, new[]{ "Token", "Login", "NameVorname", "IsAdmin" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mGetTok), global::DokMan.mGetTok.Parser, new[]{ "Token", "Login", "Recreate" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mToken), global::DokMan.mToken.Parser, new[]{ "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mString), global::DokMan.mString.Parser, new[]{ "Token", "Daten" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mId), global::DokMan.mId.Parser, new[]{ "Token", "Id" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mIdString), global::DokMan.mIdString.Parser, new[]{ "Token", "Id", "Str" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.rNamedID), global::DokMan.rNamedID.Parser, new[]{ "Name", "Id" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.rName), global::DokMan.rName.Parser, new[]{ "Name" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.rStatus), global::DokMan.rStatus.Parser, new[]{ "Ok", "Msg" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.rDok), global::DokMan.rDok.Parser, new[]{ "Id", "Titel", "Autor", "Typ", "DateiDatum", "CreatorLogin", "CreatorName", "Erstellung" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.rBytes), global::DokMan.rBytes.Parser, new[]{ "Typ", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mSetPass), global::DokMan.mSetPass.Parser, new[]{ "Token", "Login", "Password" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mSetAdmin), global::DokMan.mSetAdmin.Parser, new[]{ "Token", "Login", "IsAdmin" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mDocCreate), global::DokMan.mDocCreate.Parser, new[]{ "Token", "DirId", "Titel", "Autor", "Dateidatum", "Doktyp", "Data", "Rueckdat" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mDocVersion), global::DokMan.mDocVersion.Parser, new[]{ "Token", "DocId", "Titel", "Autor", "Dateidatum", "Doktyp", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mLogIn), global::DokMan.mLogIn.Parser, new[]{ "ConInfo", "Name", "Password", "Lizenz" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.rToken), global::DokMan.rToken.Parser, new[]{ "Ok", "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mLogOut), global::DokMan.mLogOut.Parser, new[]{ "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mGetDir), global::DokMan.mGetDir.Parser, new[]{ "Token", "Parent", "IdName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mDirInfo), global::DokMan.mDirInfo.Parser, new[]{ "Token", "Id", "IDName", "Name" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.rDirInfo), global::DokMan.rDirInfo.Parser, new[]{ "Id", "IDName", "Name" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mAddParent), global::DokMan.mAddParent.Parser, new[]{ "Token", "DirId", "ParentId", "Name" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mRemoveParent), global::DokMan.mRemoveParent.Parser, new[]{ "Token", "DirId", "ParentId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mChangeParent), global::DokMan.mChangeParent.Parser, new[]{ "Token", "DirId", "OldId", "NewId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.rGetAccess), global::DokMan.rGetAccess.Parser, new[]{ "Lesen", "Schreiben" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mSetAccess), global::DokMan.mSetAccess.Parser, new[]{ "Token", "Id", "User", "Lesen", "Schreiben" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DokMan.mGetAccess), global::DokMan.mGetAccess.Parser, new[]{ "Token", "Id", "User" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
