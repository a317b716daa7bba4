#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace DokMan {
  /// <summary>
  /// So erzeugt man Protos
  /// protoc --proto_path=proto/ --csharp_out=DokMan --grpc_out=DokMan --plugin=protoc-gen-grpc=grpc_csharp_plugin DokMan.proto
  /// </summary>
  public static class DokumentService
  {
    /// <summary>
    /// The client and the server must both use this exact "package.Service" name. Changing it on
    /// only one side makes every call fail as unknown.
    /// </summary>
    static readonly string __ServiceName = "DokMan.DokumentService";

    /// <summary>
    /// Each marshaller pairs the shared serializer with the parser of one message type. The request
    /// or response type of a method must match its marshaller exactly.
    /// </summary>
    static readonly grpc::Marshaller<global::DokMan.mToken> __Marshaller_DokMan_mToken = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mToken.Parser));
    static readonly grpc::Marshaller<global::DokMan.rStatus> __Marshaller_DokMan_rStatus = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.rStatus.Parser));
    static readonly grpc::Marshaller<global::DokMan.mLogIn> __Marshaller_DokMan_mLogIn = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mLogIn.Parser));
    static readonly grpc::Marshaller<global::DokMan.rToken> __Marshaller_DokMan_rToken = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.rToken.Parser));
    static readonly grpc::Marshaller<global::DokMan.mLogOut> __Marshaller_DokMan_mLogOut = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mLogOut.Parser));
    static readonly grpc::Marshaller<global::DokMan.mCreateMandant> __Marshaller_DokMan_mCreateMandant = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mCreateMandant.Parser));
    static readonly grpc::Marshaller<global::DokMan.mChangePassword> __Marshaller_DokMan_mChangePassword = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mChangePassword.Parser));
    static readonly grpc::Marshaller<global::DokMan.mListMandanten> __Marshaller_DokMan_mListMandanten = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mListMandanten.Parser));
    static readonly grpc::Marshaller<global::DokMan.rName> __Marshaller_DokMan_rName = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.rName.Parser));
    static readonly grpc::Marshaller<global::DokMan.mCreateUser> __Marshaller_DokMan_mCreateUser = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mCreateUser.Parser));
    static readonly grpc::Marshaller<global::DokMan.mSetPass> __Marshaller_DokMan_mSetPass = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mSetPass.Parser));
    static readonly grpc::Marshaller<global::DokMan.mGetTok> __Marshaller_DokMan_mGetTok = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mGetTok.Parser));
    static readonly grpc::Marshaller<global::DokMan.mString> __Marshaller_DokMan_mString = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mString.Parser));
    static readonly grpc::Marshaller<global::DokMan.mSetAdmin> __Marshaller_DokMan_mSetAdmin = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mSetAdmin.Parser));
    static readonly grpc::Marshaller<global::DokMan.mId> __Marshaller_DokMan_mId = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mId.Parser));
    static readonly grpc::Marshaller<global::DokMan.rDirInfo> __Marshaller_DokMan_rDirInfo = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.rDirInfo.Parser));
    static readonly grpc::Marshaller<global::DokMan.rDok> __Marshaller_DokMan_rDok = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.rDok.Parser));
    static readonly grpc::Marshaller<global::DokMan.mDirInfo> __Marshaller_DokMan_mDirInfo = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mDirInfo.Parser));
    static readonly grpc::Marshaller<global::DokMan.rNamedID> __Marshaller_DokMan_rNamedID = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.rNamedID.Parser));
    static readonly grpc::Marshaller<global::DokMan.mGetDir> __Marshaller_DokMan_mGetDir = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mGetDir.Parser));
    static readonly grpc::Marshaller<global::DokMan.mAddParent> __Marshaller_DokMan_mAddParent = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mAddParent.Parser));
    static readonly grpc::Marshaller<global::DokMan.mRemoveParent> __Marshaller_DokMan_mRemoveParent = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mRemoveParent.Parser));
    static readonly grpc::Marshaller<global::DokMan.mChangeParent> __Marshaller_DokMan_mChangeParent = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mChangeParent.Parser));
    static readonly grpc::Marshaller<global::DokMan.mGetAccess> __Marshaller_DokMan_mGetAccess = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mGetAccess.Parser));
    static readonly grpc::Marshaller<global::DokMan.rGetAccess> __Marshaller_DokMan_rGetAccess = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.rGetAccess.Parser));
    static readonly grpc::Marshaller<global::DokMan.mSetAccess> __Marshaller_DokMan_mSetAccess = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mSetAccess.Parser));
    static readonly grpc::Marshaller<global::DokMan.mDocCreate> __Marshaller_DokMan_mDocCreate = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mDocCreate.Parser));
    static readonly grpc::Marshaller<global::DokMan.mDocVersion> __Marshaller_DokMan_mDocVersion = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.mDocVersion.Parser));
    static readonly grpc::Marshaller<global::DokMan.rBytes> __Marshaller_DokMan_rBytes = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::DokMan.rBytes.Parser));

    /// <summary>
    /// Ping takes the session token and answers with a status. It is a unary call: one request, one
    /// response.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mToken, global::DokMan.rStatus> __Method_Ping = new grpc::Method<global::DokMan.mToken, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Ping",
        __Marshaller_DokMan_mToken,
        __Marshaller_DokMan_rStatus);

    /// <summary>
    /// LogIn is the only call that returns a token without taking one. The summary on the client
    /// method requires it to be sent before any other call.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mLogIn, global::DokMan.rToken> __Method_LogIn = new grpc::Method<global::DokMan.mLogIn, global::DokMan.rToken>(
        grpc::MethodType.Unary,
        __ServiceName,
        "LogIn",
        __Marshaller_DokMan_mLogIn,
        __Marshaller_DokMan_rToken);

    /// <summary>
    /// LogOut has its own request type rather than the bare token used by Ping, Commit and
    /// Rollback.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mLogOut, global::DokMan.rStatus> __Method_LogOut = new grpc::Method<global::DokMan.mLogOut, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "LogOut",
        __Marshaller_DokMan_mLogOut,
        __Marshaller_DokMan_rStatus);

    static readonly grpc::Method<global::DokMan.mCreateMandant, global::DokMan.rStatus> __Method_CreateMandant = new grpc::Method<global::DokMan.mCreateMandant, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CreateMandant",
        __Marshaller_DokMan_mCreateMandant,
        __Marshaller_DokMan_rStatus);

    static readonly grpc::Method<global::DokMan.mChangePassword, global::DokMan.rStatus> __Method_ChangePassword = new grpc::Method<global::DokMan.mChangePassword, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangePassword",
        __Marshaller_DokMan_mChangePassword,
        __Marshaller_DokMan_rStatus);

    /// <summary>
    /// ListMandanten streams one rName per tenant. The client must read the stream to its end or
    /// dispose the call.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mListMandanten, global::DokMan.rName> __Method_ListMandanten = new grpc::Method<global::DokMan.mListMandanten, global::DokMan.rName>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ListMandanten",
        __Marshaller_DokMan_mListMandanten,
        __Marshaller_DokMan_rName);

    /// <summary>
    /// Commit and Rollback share the token-in, status-out shape. Only the method name tells them
    /// apart on the wire.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mToken, global::DokMan.rStatus> __Method_Commit = new grpc::Method<global::DokMan.mToken, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Commit",
        __Marshaller_DokMan_mToken,
        __Marshaller_DokMan_rStatus);

    static readonly grpc::Method<global::DokMan.mToken, global::DokMan.rStatus> __Method_Rollback = new grpc::Method<global::DokMan.mToken, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Rollback",
        __Marshaller_DokMan_mToken,
        __Marshaller_DokMan_rStatus);

    /// <summary>
    /// ListUser takes only the token, so the list it streams comes from the session behind that
    /// token.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mToken, global::DokMan.rName> __Method_ListUser = new grpc::Method<global::DokMan.mToken, global::DokMan.rName>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ListUser",
        __Marshaller_DokMan_mToken,
        __Marshaller_DokMan_rName);

    static readonly grpc::Method<global::DokMan.mCreateUser, global::DokMan.rStatus> __Method_CreateUser = new grpc::Method<global::DokMan.mCreateUser, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CreateUser",
        __Marshaller_DokMan_mCreateUser,
        __Marshaller_DokMan_rStatus);

    static readonly grpc::Method<global::DokMan.mSetPass, global::DokMan.rStatus> __Method_SetPassword = new grpc::Method<global::DokMan.mSetPass, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetPassword",
        __Marshaller_DokMan_mSetPass,
        __Marshaller_DokMan_rStatus);

    /// <summary>
    /// GetToken returns the same rToken type as LogIn, so a client can use either token the same
    /// way.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mGetTok, global::DokMan.rToken> __Method_GetToken = new grpc::Method<global::DokMan.mGetTok, global::DokMan.rToken>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetToken",
        __Marshaller_DokMan_mGetTok,
        __Marshaller_DokMan_rToken);

    /// <summary>
    /// DropUser and IsAdmin both take a plain mString, so the request type alone does not say what
    /// the string names.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mString, global::DokMan.rStatus> __Method_DropUser = new grpc::Method<global::DokMan.mString, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DropUser",
        __Marshaller_DokMan_mString,
        __Marshaller_DokMan_rStatus);

    static readonly grpc::Method<global::DokMan.mString, global::DokMan.rStatus> __Method_IsAdmin = new grpc::Method<global::DokMan.mString, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "IsAdmin",
        __Marshaller_DokMan_mString,
        __Marshaller_DokMan_rStatus);

    static readonly grpc::Method<global::DokMan.mSetAdmin, global::DokMan.rStatus> __Method_SetAdmin = new grpc::Method<global::DokMan.mSetAdmin, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetAdmin",
        __Marshaller_DokMan_mSetAdmin,
        __Marshaller_DokMan_rStatus);

    /// <summary>
    /// GetDirs and GetDocs both take an mId and stream their results. An empty stream is a normal
    /// result, not an error.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mId, global::DokMan.rDirInfo> __Method_GetDirs = new grpc::Method<global::DokMan.mId, global::DokMan.rDirInfo>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "GetDirs",
        __Marshaller_DokMan_mId,
        __Marshaller_DokMan_rDirInfo);

    static readonly grpc::Method<global::DokMan.mId, global::DokMan.rDok> __Method_GetDocs = new grpc::Method<global::DokMan.mId, global::DokMan.rDok>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "GetDocs",
        __Marshaller_DokMan_mId,
        __Marshaller_DokMan_rDok);

    /// <summary>
    /// CreateDir returns an rNamedID, so the caller learns the identifier the server assigned to
    /// the new folder.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mDirInfo, global::DokMan.rNamedID> __Method_CreateDir = new grpc::Method<global::DokMan.mDirInfo, global::DokMan.rNamedID>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CreateDir",
        __Marshaller_DokMan_mDirInfo,
        __Marshaller_DokMan_rNamedID);

    /// <summary>
    /// UpdateDir uses the same mDirInfo request type as CreateDir. The server decides from the
    /// content whether a request creates or updates.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mDirInfo, global::DokMan.rStatus> __Method_UpdateDir = new grpc::Method<global::DokMan.mDirInfo, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "UpdateDir",
        __Marshaller_DokMan_mDirInfo,
        __Marshaller_DokMan_rStatus);

    /// <summary>
    /// GetDirInfo and GetDir both return rDirInfo, but GetDir takes its own request type, mGetDir,
    /// with extra options.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mId, global::DokMan.rDirInfo> __Method_GetDirInfo = new grpc::Method<global::DokMan.mId, global::DokMan.rDirInfo>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetDirInfo",
        __Marshaller_DokMan_mId,
        __Marshaller_DokMan_rDirInfo);

    static readonly grpc::Method<global::DokMan.mGetDir, global::DokMan.rDirInfo> __Method_GetDir = new grpc::Method<global::DokMan.mGetDir, global::DokMan.rDirInfo>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetDir",
        __Marshaller_DokMan_mGetDir,
        __Marshaller_DokMan_rDirInfo);

    /// <summary>
    /// AddParent, RemoveParent and ChangeParent each edit one link between a folder and a parent. A
    /// folder may hold several such links.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mAddParent, global::DokMan.rStatus> __Method_AddParent = new grpc::Method<global::DokMan.mAddParent, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AddParent",
        __Marshaller_DokMan_mAddParent,
        __Marshaller_DokMan_rStatus);

    static readonly grpc::Method<global::DokMan.mRemoveParent, global::DokMan.rStatus> __Method_RemoveParent = new grpc::Method<global::DokMan.mRemoveParent, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RemoveParent",
        __Marshaller_DokMan_mRemoveParent,
        __Marshaller_DokMan_rStatus);

    static readonly grpc::Method<global::DokMan.mChangeParent, global::DokMan.rStatus> __Method_ChangeParent = new grpc::Method<global::DokMan.mChangeParent, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeParent",
        __Marshaller_DokMan_mChangeParent,
        __Marshaller_DokMan_rStatus);

    /// <summary>
    /// GetParents streams one rNamedID per parent, because a folder can have more than one.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mId, global::DokMan.rNamedID> __Method_GetParents = new grpc::Method<global::DokMan.mId, global::DokMan.rNamedID>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "GetParents",
        __Marshaller_DokMan_mId,
        __Marshaller_DokMan_rNamedID);

    static readonly grpc::Method<global::DokMan.mGetAccess, global::DokMan.rGetAccess> __Method_GetAccess = new grpc::Method<global::DokMan.mGetAccess, global::DokMan.rGetAccess>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetAccess",
        __Marshaller_DokMan_mGetAccess,
        __Marshaller_DokMan_rGetAccess);

    static readonly grpc::Method<global::DokMan.mSetAccess, global::DokMan.rStatus> __Method_SetAccess = new grpc::Method<global::DokMan.mSetAccess, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetAccess",
        __Marshaller_DokMan_mSetAccess,
        __Marshaller_DokMan_rStatus);

    /// <summary>
    /// RemoveDir and CanRemoveDir use the same request and response types. The second lets a client
    /// check a deletion before doing it.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mId, global::DokMan.rStatus> __Method_RemoveDir = new grpc::Method<global::DokMan.mId, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RemoveDir",
        __Marshaller_DokMan_mId,
        __Marshaller_DokMan_rStatus);

    static readonly grpc::Method<global::DokMan.mId, global::DokMan.rStatus> __Method_CanRemoveDir = new grpc::Method<global::DokMan.mId, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CanRemoveDir",
        __Marshaller_DokMan_mId,
        __Marshaller_DokMan_rStatus);

    /// <summary>
    /// CreateDoc and CreateVersion both return an rNamedID for the new record.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mDocCreate, global::DokMan.rNamedID> __Method_CreateDoc = new grpc::Method<global::DokMan.mDocCreate, global::DokMan.rNamedID>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CreateDoc",
        __Marshaller_DokMan_mDocCreate,
        __Marshaller_DokMan_rNamedID);

    static readonly grpc::Method<global::DokMan.mDocVersion, global::DokMan.rNamedID> __Method_CreateVersion = new grpc::Method<global::DokMan.mDocVersion, global::DokMan.rNamedID>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CreateVersion",
        __Marshaller_DokMan_mDocVersion,
        __Marshaller_DokMan_rNamedID);

    static readonly grpc::Method<global::DokMan.mId, global::DokMan.rDok> __Method_GetDocInfo = new grpc::Method<global::DokMan.mId, global::DokMan.rDok>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetDocInfo",
        __Marshaller_DokMan_mId,
        __Marshaller_DokMan_rDok);

    /// <summary>
    /// GetDocData returns the whole stored data in a single unary rBytes message. Its size is
    /// therefore bounded by the channel's maximum message size.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mId, global::DokMan.rBytes> __Method_GetDocData = new grpc::Method<global::DokMan.mId, global::DokMan.rBytes>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetDocData",
        __Marshaller_DokMan_mId,
        __Marshaller_DokMan_rBytes);

    /// <summary>
    /// GetVorgaenger streams rDok entries. Its summary says the chain is followed until no
    /// predecessor is left.
    /// </summary>
    static readonly grpc::Method<global::DokMan.mId, global::DokMan.rDok> __Method_GetVorgaenger = new grpc::Method<global::DokMan.mId, global::DokMan.rDok>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "GetVorgaenger",
        __Marshaller_DokMan_mId,
        __Marshaller_DokMan_rDok);

    static readonly grpc::Method<global::DokMan.mId, global::DokMan.rStatus> __Method_RemoveDoc = new grpc::Method<global::DokMan.mId, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RemoveDoc",
        __Marshaller_DokMan_mId,
        __Marshaller_DokMan_rStatus);

    static readonly grpc::Method<global::DokMan.mId, global::DokMan.rStatus> __Method_CanRemoveDoc = new grpc::Method<global::DokMan.mId, global::DokMan.rStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CanRemoveDoc",
        __Marshaller_DokMan_mId,
        __Marshaller_DokMan_rStatus);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 0 assumes this service is the first one declared in the descriptor. If another
      // service is declared before it, this returns the wrong descriptor.
      get { return global::DokMan.DokManReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of DokumentService</summary>
    [grpc::BindServiceMethod(typeof(DokumentService), "BindService")]
    public abstract class DokumentServiceBase
    {
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> Ping(global::DokMan.mToken request, grpc::ServerCallContext context)
      {
        // A method that a server subclass does not override answers with Unimplemented, not with a
        // default status.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rToken> LogIn(global::DokMan.mLogIn request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> LogOut(global::DokMan.mLogOut request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> CreateMandant(global::DokMan.mCreateMandant request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> ChangePassword(global::DokMan.mChangePassword request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task ListMandanten(global::DokMan.mListMandanten request, grpc::IServerStreamWriter<global::DokMan.rName> responseStream, grpc::ServerCallContext context)
      {
        // For streaming methods, the default implementation fails before anything is written to
        // the response stream.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> Commit(global::DokMan.mToken request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> Rollback(global::DokMan.mToken request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task ListUser(global::DokMan.mToken request, grpc::IServerStreamWriter<global::DokMan.rName> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> CreateUser(global::DokMan.mCreateUser request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> SetPassword(global::DokMan.mSetPass request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rToken> GetToken(global::DokMan.mGetTok request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> DropUser(global::DokMan.mString request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> IsAdmin(global::DokMan.mString request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> SetAdmin(global::DokMan.mSetAdmin request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task GetDirs(global::DokMan.mId request, grpc::IServerStreamWriter<global::DokMan.rDirInfo> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task GetDocs(global::DokMan.mId request, grpc::IServerStreamWriter<global::DokMan.rDok> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rNamedID> CreateDir(global::DokMan.mDirInfo request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> UpdateDir(global::DokMan.mDirInfo request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rDirInfo> GetDirInfo(global::DokMan.mId request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rDirInfo> GetDir(global::DokMan.mGetDir request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> AddParent(global::DokMan.mAddParent request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> RemoveParent(global::DokMan.mRemoveParent request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> ChangeParent(global::DokMan.mChangeParent request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task GetParents(global::DokMan.mId request, grpc::IServerStreamWriter<global::DokMan.rNamedID> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rGetAccess> GetAccess(global::DokMan.mGetAccess request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> SetAccess(global::DokMan.mSetAccess request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> RemoveDir(global::DokMan.mId request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> CanRemoveDir(global::DokMan.mId request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rNamedID> CreateDoc(global::DokMan.mDocCreate request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rNamedID> CreateVersion(global::DokMan.mDocVersion request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rDok> GetDocInfo(global::DokMan.mId request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rBytes> GetDocData(global::DokMan.mId request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task GetVorgaenger(global::DokMan.mId request, grpc::IServerStreamWriter<global::DokMan.rDok> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> RemoveDoc(global::DokMan.mId request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::DokMan.rStatus> CanRemoveDoc(global::DokMan.mId request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for DokumentService</summary>
    public class DokumentServiceClient : grpc::ClientBase<DokumentServiceClient>
    {
      /// <summary>Creates a new client for DokumentService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public DokumentServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for DokumentService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public DokumentServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected DokumentServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected DokumentServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>Ein Ping
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus Ping(global::DokMan.mToken request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // This overload only bundles the headers, deadline and cancellation token into CallOptions
        // and passes them on. Any behaviour change belongs in the overload that takes CallOptions.
        return Ping(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>Ein Ping
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus Ping(global::DokMan.mToken request, grpc::CallOptions options)
      {
        // The host is passed as null, so the channel's own target is used. This call blocks the
        // calling thread until the response or a failure arrives.
        return CallInvoker.BlockingUnaryCall(__Method_Ping, null, options, request);
      }
      /// <summary>Ein Ping
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> PingAsync(global::DokMan.mToken request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PingAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>Ein Ping
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> PingAsync(global::DokMan.mToken request, grpc::CallOptions options)
      {
        // The asynchronous variant returns at once. Failures surface as an RpcException when the
        // response is awaited.
        return CallInvoker.AsyncUnaryCall(__Method_Ping, null, options, request);
      }
      /// <summary>
      /// Nicht eingeloggt / Länder - 
      /// Anmelden - muss als erste RPC- Nachricht abgesetzt werden
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rToken LogIn(global::DokMan.mLogIn request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // A LogIn that fails throws an RpcException from the blocking call, rather than returning
        // a token.
        return LogIn(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Nicht eingeloggt / Länder - 
      /// Anmelden - muss als erste RPC- Nachricht abgesetzt werden
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rToken LogIn(global::DokMan.mLogIn request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_LogIn, null, options, request);
      }
      /// <summary>
      /// Nicht eingeloggt / Länder - 
      /// Anmelden - muss als erste RPC- Nachricht abgesetzt werden
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rToken> LogInAsync(global::DokMan.mLogIn request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return LogInAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Nicht eingeloggt / Länder - 
      /// Anmelden - muss als erste RPC- Nachricht abgesetzt werden
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rToken> LogInAsync(global::DokMan.mLogIn request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_LogIn, null, options, request);
      }
      /// <summary>
      /// Abmelden - sollte abgesetzt werden, wenn es nicht mehr benötigt wird
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus LogOut(global::DokMan.mLogOut request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return LogOut(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Abmelden - sollte abgesetzt werden, wenn es nicht mehr benötigt wird
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus LogOut(global::DokMan.mLogOut request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_LogOut, null, options, request);
      }
      /// <summary>
      /// Abmelden - sollte abgesetzt werden, wenn es nicht mehr benötigt wird
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> LogOutAsync(global::DokMan.mLogOut request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return LogOutAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Abmelden - sollte abgesetzt werden, wenn es nicht mehr benötigt wird
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> LogOutAsync(global::DokMan.mLogOut request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_LogOut, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus CreateMandant(global::DokMan.mCreateMandant request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateMandant(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus CreateMandant(global::DokMan.mCreateMandant request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CreateMandant, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> CreateMandantAsync(global::DokMan.mCreateMandant request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateMandantAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> CreateMandantAsync(global::DokMan.mCreateMandant request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CreateMandant, null, options, request);
      }
      /// <summary>
      /// Passwort des angemeldeten Benutzers ändern
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus ChangePassword(global::DokMan.mChangePassword request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangePassword(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Passwort des angemeldeten Benutzers ändern
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus ChangePassword(global::DokMan.mChangePassword request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ChangePassword, null, options, request);
      }
      /// <summary>
      /// Passwort des angemeldeten Benutzers ändern
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> ChangePasswordAsync(global::DokMan.mChangePassword request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangePasswordAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Passwort des angemeldeten Benutzers ändern
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> ChangePasswordAsync(global::DokMan.mChangePassword request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ChangePassword, null, options, request);
      }
      /// <summary>
      /// Liste der verfügbaren Mandanten (nur für Admin)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::DokMan.rName> ListMandanten(global::DokMan.mListMandanten request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListMandanten(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Liste der verfügbaren Mandanten (nur für Admin)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::DokMan.rName> ListMandanten(global::DokMan.mListMandanten request, grpc::CallOptions options)
      {
        // The call object owns the response stream. It must be disposed, or read to its end, to
        // release the call.
        return CallInvoker.AsyncServerStreamingCall(__Method_ListMandanten, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus Commit(global::DokMan.mToken request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Commit(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus Commit(global::DokMan.mToken request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Commit, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> CommitAsync(global::DokMan.mToken request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CommitAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> CommitAsync(global::DokMan.mToken request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Commit, null, options, request);
      }
      /// <summary>
      /// Aenderungen zurückweisen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus Rollback(global::DokMan.mToken request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Rollback(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Aenderungen zurückweisen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus Rollback(global::DokMan.mToken request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Rollback, null, options, request);
      }
      /// <summary>
      /// Aenderungen zurückweisen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> RollbackAsync(global::DokMan.mToken request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RollbackAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Aenderungen zurückweisen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> RollbackAsync(global::DokMan.mToken request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Rollback, null, options, request);
      }
      /// <summary>
      /// Liste der User
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::DokMan.rName> ListUser(global::DokMan.mToken request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUser(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Liste der User
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::DokMan.rName> ListUser(global::DokMan.mToken request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_ListUser, null, options, request);
      }
      /// <summary>
      /// Neuen Benutzer anlegen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus CreateUser(global::DokMan.mCreateUser request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateUser(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Neuen Benutzer anlegen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus CreateUser(global::DokMan.mCreateUser request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CreateUser, null, options, request);
      }
      /// <summary>
      /// Neuen Benutzer anlegen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> CreateUserAsync(global::DokMan.mCreateUser request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateUserAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Neuen Benutzer anlegen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> CreateUserAsync(global::DokMan.mCreateUser request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CreateUser, null, options, request);
      }
      /// <summary>
      /// Passwort setzen, wenn Admin
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus SetPassword(global::DokMan.mSetPass request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetPassword(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Passwort setzen, wenn Admin
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus SetPassword(global::DokMan.mSetPass request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetPassword, null, options, request);
      }
      /// <summary>
      /// Passwort setzen, wenn Admin
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> SetPasswordAsync(global::DokMan.mSetPass request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetPasswordAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Passwort setzen, wenn Admin
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> SetPasswordAsync(global::DokMan.mSetPass request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetPassword, null, options, request);
      }
      /// <summary>
      /// Token holen, um sich für andere Mandanten als Admin anzumelden
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rToken GetToken(global::DokMan.mGetTok request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetToken(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Token holen, um sich für andere Mandanten als Admin anzumelden
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rToken GetToken(global::DokMan.mGetTok request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetToken, null, options, request);
      }
      /// <summary>
      /// Token holen, um sich für andere Mandanten als Admin anzumelden
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rToken> GetTokenAsync(global::DokMan.mGetTok request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetTokenAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Token holen, um sich für andere Mandanten als Admin anzumelden
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rToken> GetTokenAsync(global::DokMan.mGetTok request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetToken, null, options, request);
      }
      /// <summary>
      /// Benutzer löschen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus DropUser(global::DokMan.mString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DropUser(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Benutzer löschen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus DropUser(global::DokMan.mString request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_DropUser, null, options, request);
      }
      /// <summary>
      /// Benutzer löschen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> DropUserAsync(global::DokMan.mString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DropUserAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Benutzer löschen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> DropUserAsync(global::DokMan.mString request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_DropUser, null, options, request);
      }
      /// <summary>
      /// Ist der Benuter Admin
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus IsAdmin(global::DokMan.mString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return IsAdmin(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Ist der Benuter Admin
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus IsAdmin(global::DokMan.mString request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_IsAdmin, null, options, request);
      }
      /// <summary>
      /// Ist der Benuter Admin
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> IsAdminAsync(global::DokMan.mString request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return IsAdminAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Ist der Benuter Admin
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> IsAdminAsync(global::DokMan.mString request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_IsAdmin, null, options, request);
      }
      /// <summary>
      /// Admin- Status setzen (unter MANDANT), nur für Admin
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus SetAdmin(global::DokMan.mSetAdmin request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetAdmin(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Admin- Status setzen (unter MANDANT), nur für Admin
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus SetAdmin(global::DokMan.mSetAdmin request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetAdmin, null, options, request);
      }
      /// <summary>
      /// Admin- Status setzen (unter MANDANT), nur für Admin
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> SetAdminAsync(global::DokMan.mSetAdmin request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetAdminAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Admin- Status setzen (unter MANDANT), nur für Admin
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> SetAdminAsync(global::DokMan.mSetAdmin request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetAdmin, null, options, request);
      }
      /// <summary>
      /// Liste der Verzeichnisse
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::DokMan.rDirInfo> GetDirs(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDirs(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Liste der Verzeichnisse
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::DokMan.rDirInfo> GetDirs(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_GetDirs, null, options, request);
      }
      /// <summary>
      /// Liste der Documente
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::DokMan.rDok> GetDocs(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDocs(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Liste der Documente
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::DokMan.rDok> GetDocs(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_GetDocs, null, options, request);
      }
      /// <summary>
      /// Verzeichnis anlegen - fügt sich am Schluß an alle Verzeichnisse an. ID = 0
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rNamedID CreateDir(global::DokMan.mDirInfo request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateDir(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Verzeichnis anlegen - fügt sich am Schluß an alle Verzeichnisse an. ID = 0
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rNamedID CreateDir(global::DokMan.mDirInfo request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CreateDir, null, options, request);
      }
      /// <summary>
      /// Verzeichnis anlegen - fügt sich am Schluß an alle Verzeichnisse an. ID = 0
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rNamedID> CreateDirAsync(global::DokMan.mDirInfo request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateDirAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Verzeichnis anlegen - fügt sich am Schluß an alle Verzeichnisse an. ID = 0
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rNamedID> CreateDirAsync(global::DokMan.mDirInfo request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CreateDir, null, options, request);
      }
      /// <summary>
      /// Verzeichnis aktualisieren (GUID bleibt immer gleich)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus UpdateDir(global::DokMan.mDirInfo request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UpdateDir(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Verzeichnis aktualisieren (GUID bleibt immer gleich)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus UpdateDir(global::DokMan.mDirInfo request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_UpdateDir, null, options, request);
      }
      /// <summary>
      /// Verzeichnis aktualisieren (GUID bleibt immer gleich)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> UpdateDirAsync(global::DokMan.mDirInfo request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UpdateDirAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Verzeichnis aktualisieren (GUID bleibt immer gleich)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> UpdateDirAsync(global::DokMan.mDirInfo request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_UpdateDir, null, options, request);
      }
      /// <summary>
      /// Details zu einer  ID holen GUID
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rDirInfo GetDirInfo(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDirInfo(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Details zu einer  ID holen GUID
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rDirInfo GetDirInfo(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetDirInfo, null, options, request);
      }
      /// <summary>
      /// Details zu einer  ID holen GUID
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rDirInfo> GetDirInfoAsync(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDirInfoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Details zu einer  ID holen GUID
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rDirInfo> GetDirInfoAsync(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetDirInfo, null, options, request);
      }
      /// <summary>
      /// Details zu einer  ID holen, ohne rekursive Auflösung der Children, onlyParents && onRead für 1-level- Tree (Parents)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rDirInfo GetDir(global::DokMan.mGetDir request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDir(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Details zu einer  ID holen, ohne rekursive Auflösung der Children, onlyParents && onRead für 1-level- Tree (Parents)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rDirInfo GetDir(global::DokMan.mGetDir request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetDir, null, options, request);
      }
      /// <summary>
      /// Details zu einer  ID holen, ohne rekursive Auflösung der Children, onlyParents && onRead für 1-level- Tree (Parents)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rDirInfo> GetDirAsync(global::DokMan.mGetDir request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDirAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Details zu einer  ID holen, ohne rekursive Auflösung der Children, onlyParents && onRead für 1-level- Tree (Parents)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rDirInfo> GetDirAsync(global::DokMan.mGetDir request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetDir, null, options, request);
      }
      /// <summary>
      /// Ein Verzeichnis einem Parent hinzufügen (onDir und onParent schon vorhanden?)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus AddParent(global::DokMan.mAddParent request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddParent(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Ein Verzeichnis einem Parent hinzufügen (onDir und onParent schon vorhanden?)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus AddParent(global::DokMan.mAddParent request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_AddParent, null, options, request);
      }
      /// <summary>
      /// Ein Verzeichnis einem Parent hinzufügen (onDir und onParent schon vorhanden?)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> AddParentAsync(global::DokMan.mAddParent request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AddParentAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Ein Verzeichnis einem Parent hinzufügen (onDir und onParent schon vorhanden?)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> AddParentAsync(global::DokMan.mAddParent request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_AddParent, null, options, request);
      }
      /// <summary>
      /// Die Verknüpfung eines Verzeichnisses mit einem Parent wird gelöst
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus RemoveParent(global::DokMan.mRemoveParent request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveParent(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Die Verknüpfung eines Verzeichnisses mit einem Parent wird gelöst
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus RemoveParent(global::DokMan.mRemoveParent request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RemoveParent, null, options, request);
      }
      /// <summary>
      /// Die Verknüpfung eines Verzeichnisses mit einem Parent wird gelöst
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> RemoveParentAsync(global::DokMan.mRemoveParent request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveParentAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Die Verknüpfung eines Verzeichnisses mit einem Parent wird gelöst
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> RemoveParentAsync(global::DokMan.mRemoveParent request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RemoveParent, null, options, request);
      }
      /// <summary>
      /// Das Verzeichnis erhält einen anderen Vater. onDir ist die DirId des Eltems, NewParentDirId der zukünftige Parent
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus ChangeParent(global::DokMan.mChangeParent request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeParent(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Das Verzeichnis erhält einen anderen Vater. onDir ist die DirId des Eltems, NewParentDirId der zukünftige Parent
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus ChangeParent(global::DokMan.mChangeParent request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ChangeParent, null, options, request);
      }
      /// <summary>
      /// Das Verzeichnis erhält einen anderen Vater. onDir ist die DirId des Eltems, NewParentDirId der zukünftige Parent
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> ChangeParentAsync(global::DokMan.mChangeParent request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeParentAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Das Verzeichnis erhält einen anderen Vater. onDir ist die DirId des Eltems, NewParentDirId der zukünftige Parent
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> ChangeParentAsync(global::DokMan.mChangeParent request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ChangeParent, null, options, request);
      }
      /// <summary>
      /// Liste der verbundenen Parents  (Kasten innen)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::DokMan.rNamedID> GetParents(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetParents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Liste der verbundenen Parents  (Kasten innen)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::DokMan.rNamedID> GetParents(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_GetParents, null, options, request);
      }
      /// <summary>
      /// Berechtigungen im aktuellen Mandanten holen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rGetAccess GetAccess(global::DokMan.mGetAccess request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetAccess(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Berechtigungen im aktuellen Mandanten holen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rGetAccess GetAccess(global::DokMan.mGetAccess request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetAccess, null, options, request);
      }
      /// <summary>
      /// Berechtigungen im aktuellen Mandanten holen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rGetAccess> GetAccessAsync(global::DokMan.mGetAccess request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetAccessAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Berechtigungen im aktuellen Mandanten holen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rGetAccess> GetAccessAsync(global::DokMan.mGetAccess request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetAccess, null, options, request);
      }
      /// <summary>
      /// Berechtigungen im aktuellen Mandanten setzen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus SetAccess(global::DokMan.mSetAccess request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetAccess(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Berechtigungen im aktuellen Mandanten setzen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus SetAccess(global::DokMan.mSetAccess request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetAccess, null, options, request);
      }
      /// <summary>
      /// Berechtigungen im aktuellen Mandanten setzen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> SetAccessAsync(global::DokMan.mSetAccess request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetAccessAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Berechtigungen im aktuellen Mandanten setzen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> SetAccessAsync(global::DokMan.mSetAccess request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetAccess, null, options, request);
      }
      /// <summary>
      /// Ein Verzeichnis löschen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus RemoveDir(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveDir(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Ein Verzeichnis löschen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus RemoveDir(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RemoveDir, null, options, request);
      }
      /// <summary>
      /// Ein Verzeichnis löschen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> RemoveDirAsync(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveDirAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Ein Verzeichnis löschen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> RemoveDirAsync(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RemoveDir, null, options, request);
      }
      /// <summary>
      /// Kann ein Verzeichnis gelöscht werden? - Verzeichnis muss leer sein!
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus CanRemoveDir(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CanRemoveDir(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Kann ein Verzeichnis gelöscht werden? - Verzeichnis muss leer sein!
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus CanRemoveDir(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CanRemoveDir, null, options, request);
      }
      /// <summary>
      /// Kann ein Verzeichnis gelöscht werden? - Verzeichnis muss leer sein!
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> CanRemoveDirAsync(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CanRemoveDirAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Kann ein Verzeichnis gelöscht werden? - Verzeichnis muss leer sein!
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> CanRemoveDirAsync(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CanRemoveDir, null, options, request);
      }
      /// <summary>
      /// Ein neues Dokument anlegen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rNamedID CreateDoc(global::DokMan.mDocCreate request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateDoc(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Ein neues Dokument anlegen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rNamedID CreateDoc(global::DokMan.mDocCreate request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CreateDoc, null, options, request);
      }
      /// <summary>
      /// Ein neues Dokument anlegen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rNamedID> CreateDocAsync(global::DokMan.mDocCreate request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateDocAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Ein neues Dokument anlegen
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rNamedID> CreateDocAsync(global::DokMan.mDocCreate request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CreateDoc, null, options, request);
      }
      /// <summary>
      /// Neue Version LastVersion(90) holen  / Neues Dokument anlegen ohne LastVersion Parameter
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rNamedID CreateVersion(global::DokMan.mDocVersion request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateVersion(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Neue Version LastVersion(90) holen  / Neues Dokument anlegen ohne LastVersion Parameter
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rNamedID CreateVersion(global::DokMan.mDocVersion request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CreateVersion, null, options, request);
      }
      /// <summary>
      /// Neue Version LastVersion(90) holen  / Neues Dokument anlegen ohne LastVersion Parameter
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rNamedID> CreateVersionAsync(global::DokMan.mDocVersion request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateVersionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Neue Version LastVersion(90) holen  / Neues Dokument anlegen ohne LastVersion Parameter
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rNamedID> CreateVersionAsync(global::DokMan.mDocVersion request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CreateVersion, null, options, request);
      }
      /// <summary>
      /// Holt die Infos zu einem Dokument
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rDok GetDocInfo(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDocInfo(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Holt die Infos zu einem Dokument
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rDok GetDocInfo(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetDocInfo, null, options, request);
      }
      /// <summary>
      /// Holt die Infos zu einem Dokument
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rDok> GetDocInfoAsync(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDocInfoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Holt die Infos zu einem Dokument
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rDok> GetDocInfoAsync(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetDocInfo, null, options, request);
      }
      /// <summary>
      /// Holt die Blob- Daten zu einem Dokument
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rBytes GetDocData(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDocData(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Holt die Blob- Daten zu einem Dokument
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rBytes GetDocData(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetDocData, null, options, request);
      }
      /// <summary>
      /// Holt die Blob- Daten zu einem Dokument
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rBytes> GetDocDataAsync(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDocDataAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Holt die Blob- Daten zu einem Dokument
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rBytes> GetDocDataAsync(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetDocData, null, options, request);
      }
      /// <summary>
      /// Liste aller Vorgänger - gleiches Dokument - bis kein Vorgänger mehr existiert
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::DokMan.rDok> GetVorgaenger(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetVorgaenger(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Liste aller Vorgänger - gleiches Dokument - bis kein Vorgänger mehr existiert
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::DokMan.rDok> GetVorgaenger(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_GetVorgaenger, null, options, request);
      }
      /// <summary>
      /// Ein Dokument vollständig löschen 
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus RemoveDoc(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveDoc(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Ein Dokument vollständig löschen 
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus RemoveDoc(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RemoveDoc, null, options, request);
      }
      /// <summary>
      /// Ein Dokument vollständig löschen 
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> RemoveDocAsync(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveDocAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Ein Dokument vollständig löschen 
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> RemoveDocAsync(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RemoveDoc, null, options, request);
      }
      /// <summary>
      /// Prüft, ob ein Dokument gelöscht werden kann
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus CanRemoveDoc(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CanRemoveDoc(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Prüft, ob ein Dokument gelöscht werden kann
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::DokMan.rStatus CanRemoveDoc(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CanRemoveDoc, null, options, request);
      }
      /// <summary>
      /// Prüft, ob ein Dokument gelöscht werden kann
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> CanRemoveDocAsync(global::DokMan.mId request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CanRemoveDocAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Prüft, ob ein Dokument gelöscht werden kann
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::DokMan.rStatus> CanRemoveDocAsync(global::DokMan.mId request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CanRemoveDoc, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override DokumentServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase uses this to make configured copies of the client. A subclass must override
        // it, or those copies come back as this base type.
        return new DokumentServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(DokumentServiceBase serviceImpl)
    {
      // Every method from the table above must be added here once, with matching request and
      // response types. A method missing here is not served at all.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_Ping, serviceImpl.Ping)
          .AddMethod(__Method_LogIn, serviceImpl.LogIn)
          .AddMethod(__Method_LogOut, serviceImpl.LogOut)
          .AddMethod(__Method_CreateMandant, serviceImpl.CreateMandant)
          .AddMethod(__Method_ChangePassword, serviceImpl.ChangePassword)
          .AddMethod(__Method_ListMandanten, serviceImpl.ListMandanten)
          .AddMethod(__Method_Commit, serviceImpl.Commit)
          .AddMethod(__Method_Rollback, serviceImpl.Rollback)
          .AddMethod(__Method_ListUser, serviceImpl.ListUser)
          .AddMethod(__Method_CreateUser, serviceImpl.CreateUser)
          .AddMethod(__Method_SetPassword, serviceImpl.SetPassword)
          .AddMethod(__Method_GetToken, serviceImpl.GetToken)
          .AddMethod(__Method_DropUser, serviceImpl.DropUser)
          .AddMethod(__Method_IsAdmin, serviceImpl.IsAdmin)
          .AddMethod(__Method_SetAdmin, serviceImpl.SetAdmin)
          .AddMethod(__Method_GetDirs, serviceImpl.GetDirs)
          .AddMethod(__Method_GetDocs, serviceImpl.GetDocs)
          .AddMethod(__Method_CreateDir, serviceImpl.CreateDir)
          .AddMethod(__Method_UpdateDir, serviceImpl.UpdateDir)
          .AddMethod(__Method_GetDirInfo, serviceImpl.GetDirInfo)
          .AddMethod(__Method_GetDir, serviceImpl.GetDir)
          .AddMethod(__Method_AddParent, serviceImpl.AddParent)
          .AddMethod(__Method_RemoveParent, serviceImpl.RemoveParent)
          .AddMethod(__Method_ChangeParent, serviceImpl.ChangeParent)
          .AddMethod(__Method_GetParents, serviceImpl.GetParents)
          .AddMethod(__Method_GetAccess, serviceImpl.GetAccess)
          .AddMethod(__Method_SetAccess, serviceImpl.SetAccess)
          .AddMethod(__Method_RemoveDir, serviceImpl.RemoveDir)
          .AddMethod(__Method_CanRemoveDir, serviceImpl.CanRemoveDir)
          .AddMethod(__Method_CreateDoc, serviceImpl.CreateDoc)
          .AddMethod(__Method_CreateVersion, serviceImpl.CreateVersion)
          .AddMethod(__Method_GetDocInfo, serviceImpl.GetDocInfo)
          .AddMethod(__Method_GetDocData, serviceImpl.GetDocData)
          .AddMethod(__Method_GetVorgaenger, serviceImpl.GetVorgaenger)
          .AddMethod(__Method_RemoveDoc, serviceImpl.RemoveDoc)
          .AddMethod(__Method_CanRemoveDoc, serviceImpl.CanRemoveDoc).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, DokumentServiceBase serviceImpl)
    {
      // A null serviceImpl still registers every method, but with no handler. A binder can then
      // list the methods without an implementation behind them.
      serviceBinder.AddMethod(__Method_Ping, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mToken, global::DokMan.rStatus>(serviceImpl.Ping));
      serviceBinder.AddMethod(__Method_LogIn, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mLogIn, global::DokMan.rToken>(serviceImpl.LogIn));
      serviceBinder.AddMethod(__Method_LogOut, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mLogOut, global::DokMan.rStatus>(serviceImpl.LogOut));
      serviceBinder.AddMethod(__Method_CreateMandant, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mCreateMandant, global::DokMan.rStatus>(serviceImpl.CreateMandant));
      serviceBinder.AddMethod(__Method_ChangePassword, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mChangePassword, global::DokMan.rStatus>(serviceImpl.ChangePassword));
      serviceBinder.AddMethod(__Method_ListMandanten, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::DokMan.mListMandanten, global::DokMan.rName>(serviceImpl.ListMandanten));
      serviceBinder.AddMethod(__Method_Commit, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mToken, global::DokMan.rStatus>(serviceImpl.Commit));
      serviceBinder.AddMethod(__Method_Rollback, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mToken, global::DokMan.rStatus>(serviceImpl.Rollback));
      serviceBinder.AddMethod(__Method_ListUser, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::DokMan.mToken, global::DokMan.rName>(serviceImpl.ListUser));
      serviceBinder.AddMethod(__Method_CreateUser, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mCreateUser, global::DokMan.rStatus>(serviceImpl.CreateUser));
      serviceBinder.AddMethod(__Method_SetPassword, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mSetPass, global::DokMan.rStatus>(serviceImpl.SetPassword));
      serviceBinder.AddMethod(__Method_GetToken, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mGetTok, global::DokMan.rToken>(serviceImpl.GetToken));
      serviceBinder.AddMethod(__Method_DropUser, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mString, global::DokMan.rStatus>(serviceImpl.DropUser));
      serviceBinder.AddMethod(__Method_IsAdmin, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mString, global::DokMan.rStatus>(serviceImpl.IsAdmin));
      serviceBinder.AddMethod(__Method_SetAdmin, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mSetAdmin, global::DokMan.rStatus>(serviceImpl.SetAdmin));
      serviceBinder.AddMethod(__Method_GetDirs, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::DokMan.mId, global::DokMan.rDirInfo>(serviceImpl.GetDirs));
      serviceBinder.AddMethod(__Method_GetDocs, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::DokMan.mId, global::DokMan.rDok>(serviceImpl.GetDocs));
      serviceBinder.AddMethod(__Method_CreateDir, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mDirInfo, global::DokMan.rNamedID>(serviceImpl.CreateDir));
      serviceBinder.AddMethod(__Method_UpdateDir, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mDirInfo, global::DokMan.rStatus>(serviceImpl.UpdateDir));
      serviceBinder.AddMethod(__Method_GetDirInfo, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mId, global::DokMan.rDirInfo>(serviceImpl.GetDirInfo));
      serviceBinder.AddMethod(__Method_GetDir, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mGetDir, global::DokMan.rDirInfo>(serviceImpl.GetDir));
      serviceBinder.AddMethod(__Method_AddParent, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mAddParent, global::DokMan.rStatus>(serviceImpl.AddParent));
      serviceBinder.AddMethod(__Method_RemoveParent, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mRemoveParent, global::DokMan.rStatus>(serviceImpl.RemoveParent));
      serviceBinder.AddMethod(__Method_ChangeParent, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mChangeParent, global::DokMan.rStatus>(serviceImpl.ChangeParent));
      serviceBinder.AddMethod(__Method_GetParents, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::DokMan.mId, global::DokMan.rNamedID>(serviceImpl.GetParents));
      serviceBinder.AddMethod(__Method_GetAccess, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mGetAccess, global::DokMan.rGetAccess>(serviceImpl.GetAccess));
      serviceBinder.AddMethod(__Method_SetAccess, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mSetAccess, global::DokMan.rStatus>(serviceImpl.SetAccess));
      serviceBinder.AddMethod(__Method_RemoveDir, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mId, global::DokMan.rStatus>(serviceImpl.RemoveDir));
      serviceBinder.AddMethod(__Method_CanRemoveDir, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mId, global::DokMan.rStatus>(serviceImpl.CanRemoveDir));
      serviceBinder.AddMethod(__Method_CreateDoc, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mDocCreate, global::DokMan.rNamedID>(serviceImpl.CreateDoc));
      serviceBinder.AddMethod(__Method_CreateVersion, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mDocVersion, global::DokMan.rNamedID>(serviceImpl.CreateVersion));
      serviceBinder.AddMethod(__Method_GetDocInfo, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mId, global::DokMan.rDok>(serviceImpl.GetDocInfo));
      serviceBinder.AddMethod(__Method_GetDocData, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mId, global::DokMan.rBytes>(serviceImpl.GetDocData));
      serviceBinder.AddMethod(__Method_GetVorgaenger, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::DokMan.mId, global::DokMan.rDok>(serviceImpl.GetVorgaenger));
      serviceBinder.AddMethod(__Method_RemoveDoc, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mId, global::DokMan.rStatus>(serviceImpl.RemoveDoc));
      serviceBinder.AddMethod(__Method_CanRemoveDoc, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::DokMan.mId, global::DokMan.rStatus>(serviceImpl.CanRemoveDoc));
    }

    // Method for Google.Protobuf binary serializer code generation
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, global::Grpc.Core.SerializationContext context)
    {
        // See also issue 13330: https://github.com/dotnet/corefx/issues/13330
        // and https://github.com/grpc/grpc/blob/master/src/csharp/Grpc.Core/Internal/MarshalUtils.cs
        if (message is global::Google.Protobuf.IBufferMessage) {
            // The length is announced before anything is written, so the transport can size its
            // buffer. It must equal what WriteTo then writes; otherwise the frame and the message
            // disagree.
            context.SetPayloadLength(message.CalculateSize());
            // This writes straight into the buffer writer that the context provides, so no
            // intermediate byte array is made.
            global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
            // Complete() with no arguments closes the payload that was written through the buffer
            // writer. Calling the overload that takes an array here as well would try to finish
            // the payload twice.
            context.Complete();
            // This return keeps the buffered path from falling through to the array path below.
            return;
        }
        // This is the fallback for messages that cannot write to a buffer writer. The whole
        // message is copied into one array, and the call finishes the payload in one step.
        context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    // Helper class to cache IsBufferMessage values per type
    static class __Helper_MessageCache<T>
    {
        /// <summary>
        /// The type check runs once per message type, because each closed generic class has its own
        /// static field. Deserialization then pays no reflection cost per call.
        /// </summary>
        public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    // Method for Google.Protobuf binary deserializer code generation
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T: global::Google.Protobuf.IMessage<T>
    {
        // The choice of parse path depends only on T, so every message of one type is always read
        // the same way.
        if (__Helper_MessageCache<T>.IsBufferMessage) {
            // Parsing from the read-only sequence reads the received segments in place, without
            // joining them into one array.
            return parser.ParseFrom(context.PayloadAsReadOnlySequence());
        }
        // PayloadAsNewBuffer copies the whole payload into a fresh array before parsing. For large
        // document data this doubles the memory held during the call.
        return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

  }
}
#endregion
