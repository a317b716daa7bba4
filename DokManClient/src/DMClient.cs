/*
 * Wraps a gRPC document-service stub in blocking calls for one session: Connect builds the
 * channel, LogIn stores the session token that most later requests carry, and LogOut or Disconnect
 * drop it. Directory lists, document lists, predecessor lists and single documents are cached in
 * four dictionaries. Each mutating call either evicts the one affected key or empties all caches.
 * Server-streamed lists are read inside Task.Run and waited on synchronously. Many calls turn
 * exceptions into false or empty results, while others let them propagate.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Google.Protobuf;
using Grpc.Core;
using Utils;

namespace DokManClient
{
  public class DMClient
  {
    /// <summary>
    /// Shared instance created when the class is first used; all callers using it share one
    /// connection, session token and cache.
    /// </summary>
    public static DMClient GlobalClient = new DMClient();

    /// <summary>
    /// Null until Connect and again after Disconnect; while null, calls throw or, where caught,
    /// return false or empty results.
    /// </summary>
    DokMan.DokumentService.DokumentServiceClient cl = null;

    /// <summary>
    /// HostName and Port are joined as "host:port" when Connect builds the channel, so they must be
    /// set before Connect.
    /// </summary>
    public string HostName;
    public int Port;
    /// <summary>
    /// Sent by LogIn, ChangePassword, ListMandanten and CreateMandant in place of a session token.
    /// </summary>
    public string ConInfo;

    public string LogInUser;

    Grpc.Core.Channel chan;
    /// <summary>
    /// Set by a successful LogIn and sent as Token in every session-bound request; cleared by
    /// Connect and Disconnect.
    /// </summary>
    string SesTok;

    /// <summary>
    /// Subdirectories keyed by parent directory id; filled by ListDirs, evicted per key by GetPath
    /// and AddParent.
    /// </summary>
    Dictionary<String, List<DirEntry>> idxDirList = new Dictionary<String, List<DirEntry>>();
    /// <summary>
    /// Documents keyed by parent directory id; filled by ListDocs, evicted per key by AddDok.
    /// </summary>
    Dictionary<String, List<DocEntry>> idxDocList = new Dictionary<String, List<DocEntry>>();
    /// <summary>
    /// Predecessor documents keyed by document id; filled by GetVorgaender, evicted per key by
    /// ReloadVorgaenger.
    /// </summary>
    Dictionary<String, List<DocEntry>> idxVorgaenger = new Dictionary<String, List<DocEntry>>();
    /// <summary>
    /// Single documents keyed by id; filled by ListDocs, GetVorgaender and GetDokInfo, and emptied
    /// only by ClearIndex.
    /// </summary>
    Dictionary<String, DocEntry> idxDok = new Dictionary<string, DocEntry>();

    void ClearIndex()
    {
      idxDirList.Clear();
      idxDocList.Clear();
      idxVorgaenger.Clear();
      idxDok.Clear();
    }

    public void Connect()
    {
      // Builds a channel without TLS credentials and a fresh stub; reconnecting also drops the
      // cache and any session, so LogIn is needed again.
      chan = new Grpc.Core.Channel(String.Format("{0}:{1}", HostName, Port), Grpc.Core.ChannelCredentials.Insecure);
      cl = new DokMan.DokumentService.DokumentServiceClient(chan);
      ClearIndex();
      SesTok = null;
      LogInUser = null;
    }

    /// <summary>
    /// True only when a stub exists, a token is stored and the server answers Ping with Ok; any
    /// exception, such as an unreachable server, yields false.
    /// </summary>
    public bool IsLoggedId()
    {
      try
      {
        return cl != null && !String.IsNullOrWhiteSpace(SesTok) && cl.Ping(new DokMan.mToken { Token = "x" }).Ok;
      }
      catch (Exception)
      {
        return false;
      }  
    }

    /// <summary>
    /// Starts channel shutdown without waiting for it; can be called repeatedly because the channel
    /// is checked for null.
    /// </summary>
    public void Disconnect()
    {
      if (chan != null)
      {
        chan.ShutdownAsync();
        chan = null;
      }
      cl = null;
      SesTok = null;
      LogInUser = null;
      ClearIndex();
    }

    /// <summary>
    /// Connects on demand. On success the token and user are kept; on failure the previous session
    /// stays. Caches are cleared either way, and exceptions from the call are not caught.
    /// </summary>
    public bool LogIn(String user, String pass, String lic)
    {
      if (cl == null)
        Connect();

      DokMan.rToken ret = cl.LogIn(new DokMan.mLogIn { ConInfo = ConInfo, Name = user, Password = pass, Lizenz = lic });
      if (ret.Ok)
      {
        SesTok = ret.Token;
        LogInUser = user;
      }
      ClearIndex();
      return ret.Ok;
    }

    /// <summary>
    /// Returns false without a server call when no session exists. Once the LogOut call completes,
    /// the client disconnects even if the server reported failure; a transport exception leaves the
    /// session in place.
    /// </summary>
    public bool LogOut()
    {
      if (String.IsNullOrWhiteSpace(SesTok))
        return false;

      try
      {
        DokMan.rStatus ret = cl.LogOut(new DokMan.mLogOut { Token = SesTok });
        Disconnect();
        return ret.Ok;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Collects streamed names on a worker task and blocks until the stream ends; errors are not
    /// caught and surface from Wait as an AggregateException.
    /// </summary>
    public String[] ListUser()
    {
      List<String> lst = new List<string>();
      Task t = Task.Run(async () =>
      {
        using (var call = cl.ListUser(new DokMan.mToken { Token = SesTok }))
        {
          while (await call.ResponseStream.MoveNext())
          {
            lst.Add(call.ResponseStream.Current.Name);
          }
        }
      });
      t.Wait();
      return lst.ToArray();
    }

    public bool CreateUser(String login, String nameVorname, bool isAdmin)
    {
      try
      {
        DokMan.rStatus ret = cl.CreateUser(new DokMan.mCreateUser { Token = SesTok, Login = login, NameVorname = nameVorname, IsAdmin = isAdmin });
        return ret.Ok;
      }
      catch (Exception)
      {
        return false;
      }
    }

    public bool SetPassword(String login, String passwort)
    {
      try
      {
        DokMan.rStatus ret = cl.SetPassword(new DokMan.mSetPass { Token = SesTok, Login = login, Password = passwort });
        return ret.Ok;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// True means the call completed, with the login's read and write flags on the directory; on
    /// any exception both flags are false.
    /// </summary>
    public bool GetAccess(String dirId, String login, out bool lesen, out bool schreiben)
    {
      try
      {
        DokMan.rGetAccess ret = cl.GetAccess(new DokMan.mGetAccess { Token = SesTok, Id = dirId, User = login });
        lesen = ret.Lesen;
        schreiben = ret.Schreiben;
        return true;
      }
      catch (Exception)
      {
        lesen = false;
        schreiben = false;
        return false;
      }
    }

    /// <summary>
    /// False both when read access is denied and when the query fails.
    /// </summary>
    public bool IsRead(String dirId)
    {
      bool lesen, schreiben;
      return GetAccess(dirId, LogInUser, out lesen, out schreiben) && lesen;
    }

    public bool IsWrite(String dirId)
    {
      bool lesen, schreiben;
      return GetAccess(dirId, LogInUser, out lesen, out schreiben) && schreiben;
    }

    public bool SetAccess(String dirId, String login, bool lesen, bool schreiben)
    {
      try
      {
        DokMan.rStatus ret = cl.SetAccess(new DokMan.mSetAccess { Token = SesTok, Id = dirId, User = login, Lesen = lesen, Schreiben = schreiben });
        return ret.Ok;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// An exception yields an empty string instead of a token.
    /// </summary>
    public string GetToken(String login, Boolean recreate)
    {
      try
      {
        DokMan.rToken ret = cl.GetToken(new DokMan.mGetTok { Token = SesTok, Login = login, Recreate = recreate });
        return ret.Token;
      }
      catch (Exception)
      {
        return "";
      }
    }

    public bool DropUser(String login)
    {
      try
      {
        DokMan.rStatus ret = cl.DropUser(new DokMan.mString { Token = SesTok, Daten = login });
        return ret.Ok;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Uses ConInfo instead of the session, so no LogIn is needed, but a stub from Connect is;
    /// exceptions propagate.
    /// </summary>
    public bool ChangePassword(string login, string pass, string nPass, out string msg)
    {
      DokMan.rStatus ret = cl.ChangePassword(new DokMan.mChangePassword { ConInfo = ConInfo, Login = login, Password = pass, NewPassword = nPass });
      msg = ret.Msg;
      return ret.Ok;
    }

    /// <summary>
    /// Needs no session; errors propagate as AggregateException, as in ListUser.
    /// </summary>
    public String[] ListMandanten()
    {
      List<String> lst = new List<string>();
      Task t = Task.Run(async () =>
      {
        using (var call = cl.ListMandanten(new DokMan.mListMandanten { ConInfo = ConInfo }))
        {
          while (await call.ResponseStream.MoveNext())
          {
            lst.Add(call.ResponseStream.Current.Name);
          }
        }
      });
      t.Wait();
      return lst.ToArray();
    }

    public bool CreateMandant(string login, string pass, out string msg)
    {
      DokMan.rStatus ret = cl.CreateMandant(new DokMan.mCreateMandant { ConInfo = ConInfo, Login = login, Password = pass });
      msg = ret.Msg;
      return ret.Ok;
    }

    /// <summary>
    /// On success all caches are emptied, since the directory may sit under several parents (see
    /// AddParent); on an exception the message is the exception text and caches stay.
    /// </summary>
    public bool RemoveDir(String dirId, out string msg)
    {
      try
      {
        DokMan.rStatus ret = cl.RemoveDir(new DokMan.mId { Token = SesTok, Id = dirId });
        ClearIndex();
        msg = ret.Msg;
        return ret.Ok;
      }
      catch (Exception x)
      {
        msg = x.Message;
        return false;
      }
    }

    public bool CanRemoveDir(String dirId, out string msg)
    {
      try
      {
        DokMan.rStatus ret = cl.CanRemoveDir(new DokMan.mId { Token = SesTok, Id = dirId });
        msg = ret.Msg;
        return ret.Ok;
      }
      catch (Exception x)
      {
        msg = x.Message;
        return false;
      }
    }

    /// <summary>
    /// Verzeichnispfad bestimmen. Wenn es das Verzeichnis nicht gibt, wird es angelegt.
    /// 
    /// Parameter:
    ///   baseId         ID des Basis-Verzeichnis.
    ///   created        true, wenn das Verzeichnis angelegt werden musste, sonst false.
    ///   dNamen         Liste von Verzeichnisnamen. Dabei kann jeder Verzeichnisname auch wieder
    ///                  die Form nutzen: [IDNAME|]Name.
    /// 
    /// Rückgabewert: die ID des Verzeichnis, bzw. das angelegten Verzeichnis.
    /// </summary>
    public string GetPath(string baseId, out bool created, params string[] dNamen)
    {
      // Resolves left to right by recursion: the prefix gives the parent id, then the last name is
      // found or created under it. Example: names "A", "X|B" from base "": "A" is resolved under
      // "", then "X|B" is split and looked up by IDName under A's id. created is true if any level
      // was created, because a found last level keeps the recursion's value.
      created = false;
      if (dNamen == null || dNamen.Length == 0)
        return baseId;

      string pid = dNamen.Length < 1 ? baseId : GetPath(baseId, out created, dNamen.SubArray(0, dNamen.Length - 1));
      string lastN = dNamen[dNamen.Length - 1];
      string idName = lastN, name = lastN;
      if (idName.Contains("|"))
      {
        idName = idName.Vor( "|", true );
        name = name.Nach( "|", true );
      }
      // Lookup uses IDName only, so an existing directory is reused even if its display name
      // differs.
      DirEntry ret = GetDir(pid, idName);
      if (ret != null)
        return ret.Id;

      DokMan.rNamedID nId = cl.CreateDir(new DokMan.mDirInfo { Token = SesTok, Id = pid, IDName = idName, Name = name });
      // Only the parent's child list is now stale; CreateDir exceptions propagate.
      idxDirList.Remove(pid);
      created = true;
      return nId.Id;
    }

    public string GetPath(params string[] dNamen)
    {
      bool created;
      return GetPath("", out created, dNamen);
    }

    /// <summary>
    /// Serves the cache when present; otherwise streams the children. A failure skips the store and
    /// returns an empty array. The array is new, but its DirEntry objects are shared with the
    /// cache.
    /// </summary>
    public DirEntry[] ListDirs(String idParent)
    {
      try
      {
        List<DirEntry> lst;
        if( ! idxDirList.TryGetValue(idParent, out lst) )
        {
          lst = new List<DirEntry>();
          Task t = Task.Run(async () =>
          {
            using (var call = cl.GetDirs(new DokMan.mId { Token = SesTok, Id = idParent }))
            {
              while (await call.ResponseStream.MoveNext())
              {
                var info = call.ResponseStream.Current;
                lst.Add(new DirEntry { Id = info.Id, Name = info.Name, IDName = info.IDName });
              }
            }
          });
          t.Wait();
          idxDirList[idParent] = lst;
        }
        return lst.ToArray();
      }
      catch (Exception)
      {
        return new DirEntry[0];
      }
    }

    /// <summary>
    /// Not cached; failures propagate.
    /// </summary>
    public DirEntry GetDirInfo(string dirId)
    {
      DokMan.rDirInfo info = cl.GetDirInfo(new DokMan.mId { Token = SesTok, Id = dirId });
      return new DirEntry { Name = info.Name, IDName = info.IDName, Id = info.Id };
    }

    /// <summary>
    /// An empty or whitespace id in the reply means no such directory and yields null.
    /// </summary>
    public DirEntry GetDir(String parentId, String idName)
    {
      DokMan.rDirInfo info = cl.GetDir(new DokMan.mGetDir { Token = SesTok, Parent = parentId, IdName = idName });
      if (String.IsNullOrWhiteSpace(info.Id))
        return null;

      return new DirEntry { Name = info.Name, IDName = info.IDName, Id = info.Id };
    }

    public bool UpdateDir(DirEntry en)
    {
      DokMan.rStatus ret = cl.UpdateDir(new DokMan.mDirInfo { Token = SesTok, Id = en.Id, IDName = en.IDName, Name = en.Name });
      return ret.Ok;
    }

    /// <summary>
    /// Reads current info, changes only Name and writes it back, so IDName is kept.
    /// </summary>
    public bool RenameDir(String dId, String name)
    {
      DirEntry dir = GetDirInfo(dId);
      dir.Name = name;
      return UpdateDir(dir);
    }

    /// <summary>
    /// Evicts the new parent's cached child list whatever the server answers.
    /// </summary>
    public bool AddParent(String dirId, String parentId, String name = "")
    {
      DokMan.rStatus ret = cl.AddParent(new DokMan.mAddParent { Token = SesTok, DirId = dirId, ParentId = parentId, Name = name });
      idxDirList.Remove(parentId);
      return ret.Ok;
    }

    /// <summary>
    /// Both date strings are parsed with Tools.ParseRFCDate.
    /// </summary>
    DocEntry DecodeDok(DokMan.rDok rd)
    {
      return new DocEntry { Id = rd.Id, Titel = rd.Titel, Autor = rd.Autor, Typ = rd.Typ,
        DateiDatum = Tools.ParseRFCDate(rd.DateiDatum), CreatorLogin = rd.CreatorLogin,
        CreatorName = rd.CreatorName, Erstellung = Tools.ParseRFCDate(rd.Erstellung) };
    }

    /// <summary>
    /// Caches like ListDirs; each streamed document also goes into idxDok, so a later GetDokInfo
    /// needs no call. After a failure, entries already added to idxDok remain.
    /// </summary>
    public DocEntry[] ListDocs(String idParent)
    {
      try
      {
        List<DocEntry> lst;
        if( ! idxDocList.TryGetValue(idParent, out lst) )
        {
          lst = new List<DocEntry>();
          Task t = Task.Run(async () =>
          {
            using (var call = cl.GetDocs(new DokMan.mId { Token = SesTok, Id = idParent }))
            {
              while (await call.ResponseStream.MoveNext())
              {
                DocEntry de = DecodeDok(call.ResponseStream.Current);
                lst.Add(de);
                idxDok[de.Id] = de;
              }
            }
          });
          t.Wait();
          idxDocList[idParent] = lst;
        }
        return lst.ToArray();
      }
      catch (Exception)
      {
        return new DocEntry[0];
      }
    }

    public byte[] GetDoc(String dId)
    {
      DokMan.rBytes rb = cl.GetDocData(new DokMan.mId { Token = SesTok, Id = dId });
      return rb.Data.ToByteArray();
    }

    /// <summary>
    /// Returns the cached object itself, so a caller's changes are seen by later callers until the
    /// caches are cleared.
    /// </summary>
    public DocEntry GetDokInfo(String dId)
    {
      DocEntry ret;
      if (idxDok.TryGetValue(dId, out ret))
        return ret;

      DocEntry de = DecodeDok(cl.GetDocInfo(new DokMan.mId { Token = SesTok, Id = dId }));
      idxDok[de.Id] = de;
      return de;
    }

    public string AddDok(String pId, String titel, String autor, DateTime dateiDatum, Boolean rueckDat, String dokTyp, byte[] data)
    {
      // The file date is sent as UTC in RFC 1123 ("R") format; only the target directory's list is
      // evicted.
      DokMan.rNamedID nId = cl.CreateDoc(new DokMan.mDocCreate { Token = SesTok, DirId = pId, Titel = titel, Autor = autor, 
        Dateidatum = dateiDatum.ToUniversalTime().ToString("R"), Rueckdat = rueckDat, Doktyp = dokTyp, Data = ByteString.CopyFrom(data)   });
      idxDocList.Remove(pId);
      return nId.Id;
    }

    public string AddVersion(String dId, String titel, String autor, DateTime dateiDatum, String dokTyp, byte[] data)
    {
      DokMan.rNamedID nId = cl.CreateVersion(new DokMan.mDocVersion { Token = SesTok, DocId = dId, Titel = titel, Autor = autor,
        Dateidatum = dateiDatum.ToUniversalTime().ToString("R"), Doktyp = dokTyp, Data = ByteString.CopyFrom(data)   });
      // All caches are emptied, since the lists holding dId are not known from its id alone.
      ClearIndex();
      return nId.Id;
    }

    /// <summary>
    /// No server call; the next GetVorgaender refetches.
    /// </summary>
    public void ReloadVorgaenger(String dokumentId)
    {
      idxVorgaenger.Remove(dokumentId);
    }

    /// <summary>
    /// Same pattern as ListDocs, keyed by document id; streamed predecessors also fill idxDok.
    /// </summary>
    public DocEntry[] GetVorgaender(String dokumentId)
    {
      try
      {
        List<DocEntry> lst;
        if (!idxVorgaenger.TryGetValue(dokumentId, out lst))
        {
          lst = new List<DocEntry>();
          Task t = Task.Run(async () =>
          {
            using (var call = cl.GetVorgaenger(new DokMan.mId { Token = SesTok, Id = dokumentId }))
            {
              while (await call.ResponseStream.MoveNext())
              {
                DocEntry de = DecodeDok(call.ResponseStream.Current);
                lst.Add(de);
                idxDok[de.Id] = de;
              }
            }
          });
          t.Wait();
          idxVorgaenger[dokumentId] = lst;
        }
        return lst.ToArray();
      }
      catch (Exception)
      {
        return new DocEntry[0];
      }
    }

    /// <summary>
    /// Like RemoveDir: caches emptied after the call, exception text as the message on failure.
    /// </summary>
    public bool RemoveDocument(String dokumentId, out string msg)
    {
      try
      {
        DokMan.rStatus ret = cl.RemoveDoc(new DokMan.mId { Token = SesTok, Id = dokumentId });
        ClearIndex();
        msg = ret.Msg;
        return ret.Ok;
      }
      catch (Exception x)
      {
        msg = x.Message;
        return false;
      }
    }

    public bool CanRemoveDocument(String dokumentId, out string msg)
    {
      try
      {
        DokMan.rStatus ret = cl.CanRemoveDoc(new DokMan.mId { Token = SesTok, Id = dokumentId });
        msg = ret.Msg;
        return ret.Ok;
      }
      catch (Exception x)
      {
        msg = x.Message;
        return false;
      }
    }

    /// <summary>
    /// Caches are kept, as they already hold the committed changes.
    /// </summary>
    public void Commit()
    {
      cl.Commit(new DokMan.mToken { Token = SesTok });
    }

    public void Rollback()
    {
      cl.Rollback(new DokMan.mToken { Token = SesTok });
      // Cached data may hold changes the server has undone, so everything is dropped.
      ClearIndex();
    }

  }
}
