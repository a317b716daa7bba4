// Stand-in for the DokMan server, which is not available here: an in-memory implementation of
// DokMan.DokumentService with the RPCs that DokManClient calls, worked out from its callers.
// Tenants, users, folders, documents and access rights live only while the process runs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using DokMan;
using Google.Protobuf;
using Grpc.Core;

namespace DokManServer
{
  public class DokumentServiceImpl : DokumentService.DokumentServiceBase
  {
    class User { public string Login, NameVorname, Password = "", Token; public bool IsAdmin; }
    class Link { public string ParentId, Name; }
    class Dir { public string Id, IDName, Name; public List<Link> Parents = new List<Link>(); }
    class Doc
    {
      public string Id, Titel, Autor, Typ, DateiDatum, CreatorLogin, CreatorName, Erstellung, Vorgaenger, Nachfolger;
      public byte[] Data;
      public List<string> Folders = new List<string>();
    }
    class Mandant
    {
      public Dictionary<string, User> Users = new Dictionary<string, User>();
      public Dictionary<string, Dir> Dirs = new Dictionary<string, Dir>();
      public Dictionary<string, Doc> Docs = new Dictionary<string, Doc>();
      public Dictionary<(string, string), rGetAccess> Access = new Dictionary<(string, string), rGetAccess>();
    }
    /// <summary>
    /// Undo nimmt die Änderungen an Ordnern und Dokumenten seit dem letzten Commit zurück
    /// </summary>
    class Session { public Mandant M; public User U; public List<Action> Undo = new List<Action>(); }

    const string KeinRecht = "Keine Berechtigung";

    readonly object sperre = new object();
    readonly Dictionary<string, Mandant> mandanten = new Dictionary<string, Mandant>();
    readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();

    #region Hilfen

    static string NeueId()
    {
      return Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
    }

    static rStatus Status(bool ok, string msg = "")
    {
      return new rStatus { Ok = ok, Msg = msg };
    }

    static RpcException Fehler(StatusCode code, string msg)
    {
      return new RpcException(new Grpc.Core.Status(code, msg));
    }

    static async Task Schreibe<T>(IServerStreamWriter<T> stream, List<T> werte)
    {
      foreach (T w in werte) await stream.WriteAsync(w);
    }

    Session Sitzung(string token)
    {
      Session s;
      if (token == null || !sessions.TryGetValue(token, out s))
        throw Fehler(StatusCode.Unauthenticated, "Nicht angemeldet");
      return s;
    }

    /// <summary>
    /// Mandant und Benutzer zu Name und Passwort, sonst eine Fehlermeldung
    /// </summary>
    string Pruefe(string conInfo, string login, string passwort, out Mandant m, out User u)
    {
      u = null;
      if (!mandanten.TryGetValue(conInfo, out m)) return "Mandant unbekannt";
      if (!m.Users.TryGetValue(login, out u)) return "Benutzer unbekannt";
      if (u.Password != passwort) return "Passwort falsch";
      return null;
    }

    /// <summary>
    /// Recht des Benutzers auf dem Ordner: der Eintrag dort, sonst der nächste die Eltern hinauf bis "".
    /// Administratoren dürfen alles.
    /// </summary>
    static rGetAccess Recht(Mandant m, string dirId, string login)
    {
      User u;
      if (!m.Users.TryGetValue(login, out u)) return new rGetAccess();
      if (u.IsAdmin) return new rGetAccess { Lesen = true, Schreiben = true };

      Queue<string> offen = new Queue<string>();
      HashSet<string> gesehen = new HashSet<string>();
      offen.Enqueue(dirId);
      while (offen.Count > 0)
      {
        string id = offen.Dequeue();
        if (!gesehen.Add(id)) continue;
        rGetAccess r;
        if (m.Access.TryGetValue((id, login), out r)) return r;
        Dir d;
        if (m.Dirs.TryGetValue(id, out d))
          foreach (Link l in d.Parents) offen.Enqueue(l.ParentId);
      }
      return new rGetAccess();
    }

    static bool Darf(Session s, string dirId, bool schreiben)
    {
      rGetAccess r = Recht(s.M, dirId, s.U.Login);
      return schreiben ? r.Schreiben : r.Lesen;
    }

    static void Verlange(Session s, string dirId, bool schreiben)
    {
      if (!Darf(s, dirId, schreiben)) throw Fehler(StatusCode.PermissionDenied, KeinRecht);
    }

    /// <summary>
    /// ein Dokument (auch eine Vorversion) gehört zu den Ordnern seiner aktuellen Version
    /// </summary>
    static bool DarfDok(Session s, Doc d, bool schreiben)
    {
      while (d.Nachfolger != null) d = s.M.Docs[d.Nachfolger];
      return d.Folders.Any(f => Darf(s, f, schreiben));
    }

    static Dir Verz(Mandant m, string id)
    {
      Dir d;
      if (!m.Dirs.TryGetValue(id, out d)) throw Fehler(StatusCode.NotFound, "Verzeichnis unbekannt");
      return d;
    }

    static Doc Dok(Mandant m, string id)
    {
      Doc d;
      if (!m.Docs.TryGetValue(id, out d)) throw Fehler(StatusCode.NotFound, "Dokument unbekannt");
      return d;
    }

    static rDirInfo Info(Dir d, string name = "")
    {
      return new rDirInfo { Id = d.Id, IDName = d.IDName, Name = name == "" ? d.Name : name };
    }

    static rDok Info(Doc d)
    {
      return new rDok { Id = d.Id, Titel = d.Titel, Autor = d.Autor, Typ = d.Typ, DateiDatum = d.DateiDatum,
        CreatorLogin = d.CreatorLogin, CreatorName = d.CreatorName, Erstellung = d.Erstellung };
    }

    static List<rDirInfo> Unterordner(Mandant m, string id)
    {
      return m.Dirs.Values.SelectMany(d => d.Parents.Where(l => l.ParentId == id).Select(l => Info(d, l.Name))).ToList();
    }

    static List<Doc> Dokumente(Mandant m, string id)
    {
      return m.Docs.Values.Where(d => d.Folders.Contains(id)).ToList();
    }

    /// <summary>
    /// liegt id im Teilbaum von dirId (oder ist es selbst)?
    /// </summary>
    static bool ImTeilbaum(Mandant m, string dirId, string id)
    {
      Stack<string> offen = new Stack<string>();
      HashSet<string> gesehen = new HashSet<string>();
      offen.Push(id);
      while (offen.Count > 0)
      {
        string x = offen.Pop();
        if (x == dirId) return true;
        Dir d;
        if (gesehen.Add(x) && m.Dirs.TryGetValue(x, out d))
          foreach (Link l in d.Parents) offen.Push(l.ParentId);
      }
      return false;
    }

    static string LeerMsg(Mandant m, string id)
    {
      return Unterordner(m, id).Count > 0 || Dokumente(m, id).Count > 0 ? "Verzeichnis ist nicht leer" : null;
    }

    static void Zurueck(Session s)
    {
      for (int i = s.Undo.Count - 1; i >= 0; i--) s.Undo[i]();
      s.Undo.Clear();
    }

    /// <summary>
    /// das Dokument und seine Vorversionen, neueste zuerst
    /// </summary>
    static List<Doc> Kette(Mandant m, Doc d)
    {
      List<Doc> l = new List<Doc>();
      for (; d != null; d = d.Vorgaenger == null ? null : m.Docs[d.Vorgaenger]) l.Add(d);
      return l;
    }

    #endregion

    #region Sitzung und Mandanten

    public override Task<rStatus> Ping(mToken request, ServerCallContext context)
    {
      return Task.FromResult(Status(true));
    }

    public override Task<rToken> LogIn(mLogIn request, ServerCallContext context)
    {
      lock (sperre)
      {
        Mandant m;
        User u;
        // Die Lizenz reicht der Client nur durch; was gültig ist, sagt das Projekt nicht.
        if (Pruefe(request.ConInfo, request.Name, request.Password, out m, out u) != null)
          return Task.FromResult(new rToken { Ok = false });
        string token = NeueId();
        sessions[token] = new Session { M = m, U = u };
        return Task.FromResult(new rToken { Ok = true, Token = token });
      }
    }

    public override Task<rStatus> LogOut(mLogOut request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        Zurueck(s);
        sessions.Remove(request.Token);
        return Task.FromResult(Status(true));
      }
    }

    public override Task<rStatus> CreateMandant(mCreateMandant request, ServerCallContext context)
    {
      lock (sperre)
      {
        if (String.IsNullOrWhiteSpace(request.ConInfo)) return Task.FromResult(Status(false, "Kein Mandant angegeben"));
        if (mandanten.ContainsKey(request.ConInfo)) return Task.FromResult(Status(false, "Mandant existiert bereits"));
        Mandant m = new Mandant();
        m.Users[request.Login] = new User { Login = request.Login, NameVorname = request.Login, Password = request.Password, IsAdmin = true };
        mandanten[request.ConInfo] = m;
        return Task.FromResult(Status(true));
      }
    }

    public override Task<rStatus> ChangePassword(mChangePassword request, ServerCallContext context)
    {
      lock (sperre)
      {
        Mandant m;
        User u;
        string msg = Pruefe(request.ConInfo, request.Login, request.Password, out m, out u);
        if (msg != null) return Task.FromResult(Status(false, msg));
        u.Password = request.NewPassword;
        return Task.FromResult(Status(true));
      }
    }

    public override Task ListMandanten(mListMandanten request, IServerStreamWriter<rName> responseStream, ServerCallContext context)
    {
      List<rName> l;
      lock (sperre) l = mandanten.Keys.Select(n => new rName { Name = n }).ToList();
      return Schreibe(responseStream, l);
    }

    public override Task<rStatus> Commit(mToken request, ServerCallContext context)
    {
      lock (sperre)
      {
        Sitzung(request.Token).Undo.Clear();
        return Task.FromResult(Status(true));
      }
    }

    public override Task<rStatus> Rollback(mToken request, ServerCallContext context)
    {
      lock (sperre)
      {
        Zurueck(Sitzung(request.Token));
        return Task.FromResult(Status(true));
      }
    }

    #endregion

    #region Benutzer und Rechte

    public override Task ListUser(mToken request, IServerStreamWriter<rName> responseStream, ServerCallContext context)
    {
      List<rName> l;
      lock (sperre) l = Sitzung(request.Token).M.Users.Keys.Select(n => new rName { Name = n }).ToList();
      return Schreibe(responseStream, l);
    }

    public override Task<rStatus> CreateUser(mCreateUser request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        if (!s.U.IsAdmin) return Task.FromResult(Status(false, KeinRecht));
        if (s.M.Users.ContainsKey(request.Login)) return Task.FromResult(Status(false, "Benutzer existiert bereits"));
        s.M.Users[request.Login] = new User { Login = request.Login, NameVorname = request.NameVorname, IsAdmin = request.IsAdmin };
        return Task.FromResult(Status(true));
      }
    }

    public override Task<rStatus> SetPassword(mSetPass request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        if (!s.U.IsAdmin && s.U.Login != request.Login) return Task.FromResult(Status(false, KeinRecht));
        User u;
        if (!s.M.Users.TryGetValue(request.Login, out u)) return Task.FromResult(Status(false, "Benutzer unbekannt"));
        u.Password = request.Password;
        return Task.FromResult(Status(true));
      }
    }

    public override Task<rToken> GetToken(mGetTok request, ServerCallContext context)
    {
      lock (sperre)
      {
        User u;
        if (!Sitzung(request.Token).M.Users.TryGetValue(request.Login, out u)) return Task.FromResult(new rToken { Ok = false });
        if (u.Token == null || request.Recreate) u.Token = NeueId();
        return Task.FromResult(new rToken { Ok = true, Token = u.Token });
      }
    }

    public override Task<rStatus> DropUser(mString request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        if (!s.U.IsAdmin) return Task.FromResult(Status(false, KeinRecht));
        if (!s.M.Users.Remove(request.Daten)) return Task.FromResult(Status(false, "Benutzer unbekannt"));
        foreach (var k in s.M.Access.Keys.Where(k => k.Item2 == request.Daten).ToList()) s.M.Access.Remove(k);
        return Task.FromResult(Status(true));
      }
    }

    public override Task<rGetAccess> GetAccess(mGetAccess request, ServerCallContext context)
    {
      lock (sperre) return Task.FromResult(Recht(Sitzung(request.Token).M, request.Id, request.User));
    }

    public override Task<rStatus> SetAccess(mSetAccess request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        if (!s.U.IsAdmin) return Task.FromResult(Status(false, KeinRecht));
        if (!s.M.Users.ContainsKey(request.User)) return Task.FromResult(Status(false, "Benutzer unbekannt"));
        if (request.Id != "" && !s.M.Dirs.ContainsKey(request.Id)) return Task.FromResult(Status(false, "Verzeichnis unbekannt"));
        s.M.Access[(request.Id, request.User)] = new rGetAccess { Lesen = request.Lesen, Schreiben = request.Schreiben };
        return Task.FromResult(Status(true));
      }
    }

    #endregion

    #region Ordner

    public override Task GetDirs(mId request, IServerStreamWriter<rDirInfo> responseStream, ServerCallContext context)
    {
      List<rDirInfo> l;
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        Verlange(s, request.Id, false);
        l = Unterordner(s.M, request.Id);
      }
      return Schreibe(responseStream, l);
    }

    public override Task<rNamedID> CreateDir(mDirInfo request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        if (request.Id != "") Verz(s.M, request.Id);
        Verlange(s, request.Id, true);
        Dir d = new Dir { Id = NeueId(), IDName = request.IDName, Name = request.Name };
        d.Parents.Add(new Link { ParentId = request.Id, Name = "" });
        s.M.Dirs[d.Id] = d;
        s.Undo.Add(() => s.M.Dirs.Remove(d.Id));
        return Task.FromResult(new rNamedID { Id = d.Id, Name = d.Name });
      }
    }

    public override Task<rStatus> UpdateDir(mDirInfo request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        Dir d = Verz(s.M, request.Id);
        if (!Darf(s, d.Id, true)) return Task.FromResult(Status(false, KeinRecht));
        string idName = d.IDName, name = d.Name;
        d.IDName = request.IDName;
        d.Name = request.Name;
        s.Undo.Add(() => { d.IDName = idName; d.Name = name; });
        return Task.FromResult(Status(true));
      }
    }

    public override Task<rDirInfo> GetDirInfo(mId request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        Dir d = Verz(s.M, request.Id);
        Verlange(s, d.Id, false);
        return Task.FromResult(Info(d));
      }
    }

    public override Task<rDirInfo> GetDir(mGetDir request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        Verlange(s, request.Parent, false);
        return Task.FromResult(Unterordner(s.M, request.Parent).FirstOrDefault(d => d.IDName == request.IdName) ?? new rDirInfo());
      }
    }

    public override Task<rStatus> AddParent(mAddParent request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        Dir d = Verz(s.M, request.DirId);
        if (request.ParentId != "") Verz(s.M, request.ParentId);
        if (!Darf(s, request.ParentId, true)) return Task.FromResult(Status(false, KeinRecht));
        if (ImTeilbaum(s.M, d.Id, request.ParentId)) return Task.FromResult(Status(false, "Ziel liegt im eigenen Teilbaum"));
        if (d.Parents.Any(l => l.ParentId == request.ParentId)) return Task.FromResult(Status(false, "Verzeichnis liegt bereits dort"));
        Link link = new Link { ParentId = request.ParentId, Name = request.Name };
        d.Parents.Add(link);
        s.Undo.Add(() => d.Parents.Remove(link));
        return Task.FromResult(Status(true));
      }
    }

    public override Task<rStatus> CanRemoveDir(mId request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        Dir d = Verz(s.M, request.Id);
        if (!Darf(s, d.Id, true)) return Task.FromResult(Status(false, KeinRecht));
        string msg = LeerMsg(s.M, d.Id);
        return Task.FromResult(Status(msg == null, msg ?? ""));
      }
    }

    public override Task<rStatus> RemoveDir(mId request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        Dir d = Verz(s.M, request.Id);
        if (!Darf(s, d.Id, true)) return Task.FromResult(Status(false, KeinRecht));
        string msg = LeerMsg(s.M, d.Id);
        if (msg != null) return Task.FromResult(Status(false, msg));
        s.M.Dirs.Remove(d.Id);
        s.Undo.Add(() => s.M.Dirs[d.Id] = d);
        return Task.FromResult(Status(true));
      }
    }

    #endregion

    #region Dokumente

    public override Task GetDocs(mId request, IServerStreamWriter<rDok> responseStream, ServerCallContext context)
    {
      List<rDok> l;
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        Verlange(s, request.Id, false);
        l = Dokumente(s.M, request.Id).Select(Info).ToList();
      }
      return Schreibe(responseStream, l);
    }

    Doc NeuesDok(Session s, string titel, string autor, string dateidatum, string doktyp, ByteString data, bool rueckdat)
    {
      return new Doc { Id = NeueId(), Titel = titel, Autor = autor, Typ = doktyp.TrimStart('.'), DateiDatum = dateidatum,
        CreatorLogin = s.U.Login, CreatorName = s.U.NameVorname, Erstellung = rueckdat ? dateidatum : DateTime.UtcNow.ToString("R"),
        Data = data.ToByteArray() };
    }

    public override Task<rNamedID> CreateDoc(mDocCreate request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        if (request.DirId == "") throw Fehler(StatusCode.InvalidArgument, "Auf der Hauptebene können keine Dokumente abgelegt werden");
        Verz(s.M, request.DirId);
        Verlange(s, request.DirId, true);
        Doc d = NeuesDok(s, request.Titel, request.Autor, request.Dateidatum, request.Doktyp, request.Data, request.Rueckdat);
        d.Folders.Add(request.DirId);
        s.M.Docs[d.Id] = d;
        s.Undo.Add(() => s.M.Docs.Remove(d.Id));
        return Task.FromResult(new rNamedID { Id = d.Id, Name = d.Titel });
      }
    }

    public override Task<rNamedID> CreateVersion(mDocVersion request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        Doc alt = Dok(s.M, request.DocId);
        if (!DarfDok(s, alt, true)) throw Fehler(StatusCode.PermissionDenied, KeinRecht);
        if (alt.Nachfolger != null) throw Fehler(StatusCode.FailedPrecondition, "Dokument ist nicht die aktuelle Version");
        Doc d = NeuesDok(s, request.Titel, request.Autor, request.Dateidatum, request.Doktyp, request.Data, false);
        d.Vorgaenger = alt.Id;
        d.Folders = alt.Folders;
        alt.Folders = new List<string>();
        alt.Nachfolger = d.Id;
        s.M.Docs[d.Id] = d;
        s.Undo.Add(() => { s.M.Docs.Remove(d.Id); alt.Folders = d.Folders; alt.Nachfolger = null; });
        return Task.FromResult(new rNamedID { Id = d.Id, Name = d.Titel });
      }
    }

    public override Task<rDok> GetDocInfo(mId request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        Doc d = Dok(s.M, request.Id);
        if (!DarfDok(s, d, false)) throw Fehler(StatusCode.PermissionDenied, KeinRecht);
        return Task.FromResult(Info(d));
      }
    }

    public override Task<rBytes> GetDocData(mId request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        Doc d = Dok(s.M, request.Id);
        if (!DarfDok(s, d, false)) throw Fehler(StatusCode.PermissionDenied, KeinRecht);
        return Task.FromResult(new rBytes { Typ = d.Typ, Data = ByteString.CopyFrom(d.Data) });
      }
    }

    public override Task GetVorgaenger(mId request, IServerStreamWriter<rDok> responseStream, ServerCallContext context)
    {
      List<rDok> l;
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        Doc d = Dok(s.M, request.Id);
        if (!DarfDok(s, d, false)) throw Fehler(StatusCode.PermissionDenied, KeinRecht);
        l = Kette(s.M, d).Skip(1).Select(Info).ToList();
      }
      return Schreibe(responseStream, l);
    }

    public override Task<rStatus> CanRemoveDoc(mId request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        Doc d;
        if (!s.M.Docs.TryGetValue(request.Id, out d)) return Task.FromResult(Status(false, "Dokument unbekannt"));
        return Task.FromResult(DarfDok(s, d, true) ? Status(true) : Status(false, KeinRecht));
      }
    }

    public override Task<rStatus> RemoveDoc(mId request, ServerCallContext context)
    {
      lock (sperre)
      {
        Session s = Sitzung(request.Token);
        Doc d;
        if (!s.M.Docs.TryGetValue(request.Id, out d)) return Task.FromResult(Status(false, "Dokument unbekannt"));
        if (!DarfDok(s, d, true)) return Task.FromResult(Status(false, KeinRecht));
        // eine Vorversion geht allein, die neuere Version bekommt ihren Vorgänger;
        // die aktuelle Version nimmt ihre Vorversionen mit
        Doc neuer = d.Nachfolger == null ? null : s.M.Docs[d.Nachfolger];
        Doc aelter = d.Vorgaenger == null ? null : s.M.Docs[d.Vorgaenger];
        List<Doc> kette = neuer == null ? Kette(s.M, d) : new List<Doc> { d };
        foreach (Doc k in kette) s.M.Docs.Remove(k.Id);
        if (neuer != null) neuer.Vorgaenger = d.Vorgaenger;
        if (neuer != null && aelter != null) aelter.Nachfolger = neuer.Id;
        s.Undo.Add(() =>
        {
          foreach (Doc k in kette) s.M.Docs[k.Id] = k;
          if (neuer != null) neuer.Vorgaenger = d.Id;
          if (neuer != null && aelter != null) aelter.Nachfolger = d.Id;
        });
        return Task.FromResult(Status(true));
      }
    }

    #endregion
  }
}
