/*
 * Runs the in-memory server in the test process and drives it through DMClient. Covers login,
 * users, tenants, access rights, folders, document versions, and commit or rollback. Each test
 * creates a tenant under a fresh name, so tests share the server but no data. Test parallelization
 * is switched off for the whole assembly.
 */
using System;
using System.Linq;
using System.Text;
using DokManClient;
using Grpc.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DokMan.Tests
{
  /// <summary>
  /// der Server-Stand-in im Testprozess auf einem freien Port; jeder Test legt seinen eigenen Mandanten an
  /// </summary>
  public static class Umgebung
  {
    /// <summary>
    /// The static initializer runs once, on first use of Umgebung; Start(0) binds a free port and
    /// returns the port actually bound, which every client then uses.
    /// </summary>
    public static readonly int Port = new DokManServer.Server().Start(0);

    public static DMClient Client(string mandant)
    {
      return new DMClient { HostName = "localhost", Port = Port, ConInfo = mandant };
    }

    /// <summary>
    /// neuer Mandant mit dem Administrator "admin" / "geheim", angemeldet
    /// </summary>
    public static DMClient Mandant(out string name)
    {
      // "M" plus a GUID in "N" format (32 hex digits) gives a new tenant name per call, so
      // CreateMandant never meets "Mandant existiert bereits".
      name = "M" + Guid.NewGuid().ToString("N");
      DMClient cl = Client(name);
      cl.Connect();
      // The server makes this login the tenant's first user with IsAdmin set, so the returned
      // client may manage users, rights and all folders.
      Assert.True(cl.CreateMandant("admin", "geheim", out string msg), msg);
      Assert.True(cl.LogIn("admin", "geheim", ""));
      return cl;
    }

    public static DMClient Anmelden(string mandant, string login, string passwort)
    {
      DMClient cl = Client(mandant);
      Assert.True(cl.LogIn(login, passwort, ""));
      return cl;
    }

    public static byte[] Bytes(string s)
    {
      return Encoding.UTF8.GetBytes(s);
    }
  }

  public class DMClientTests
  {
    [Fact]
    public void AnmeldenUndAbmelden()
    {
      DMClient cl = Umgebung.Mandant(out string m);
      Assert.True(cl.IsLoggedId());
      Assert.Equal("admin", cl.LogInUser);
      // On the server, LogOut first undoes every change not yet committed and then drops the
      // session token.
      Assert.True(cl.LogOut());
      Assert.False(cl.IsLoggedId());

      cl.Connect();
      Assert.True(cl.LogIn("admin", "geheim", ""));
      cl.Disconnect();
      Assert.False(cl.IsLoggedId());
      Assert.False(cl.LogOut());
    }

    [Fact]
    public void Benutzerverwaltung()
    {
      DMClient cl = Umgebung.Mandant(out string m);
      Assert.True(cl.CreateUser("anna", "Anna Alt", false));
      // The login already exists, so the server answers "Benutzer existiert bereits" and the
      // client reports false.
      Assert.False(cl.CreateUser("anna", "Anna Alt", false));
      // The server lists users from its dictionary keys, so the names are sorted before comparing.
      Assert.Equal(new[] { "admin", "anna" }, cl.ListUser().OrderBy(u => u));

      Assert.True(cl.SetPassword("anna", "pw"));
      // Before SetPassword, a new user's password is the empty string, which is the User default.
      Assert.True(Umgebung.Anmelden(m, "anna", "pw").LogOut());

      // The server stores the token on the user and hands back the same one until Recreate asks
      // for a new random id.
      string tok = cl.GetToken("anna", false);
      Assert.NotEmpty(tok);
      Assert.Equal(tok, cl.GetToken("anna", false));
      Assert.NotEqual(tok, cl.GetToken("anna", true));

      Assert.True(cl.DropUser("anna"));
      Assert.Equal(new[] { "admin" }, cl.ListUser());
      // DropUser also removes the user's access entries, and the later login fails at the
      // "Benutzer unbekannt" step.
      Assert.False(Umgebung.Client(m).LogIn("anna", "pw", ""));
    }

    [Fact]
    public void Mandantenverwaltung()
    {
      DMClient cl = Umgebung.Mandant(out string m);
      Assert.Contains(m, cl.ListMandanten());
      // The client still carries the tenant name from Mandant(), which already exists, so the call
      // fails with a message.
      Assert.False(cl.CreateMandant("x", "y", out string msg));
      Assert.NotEmpty(msg);

      Assert.True(cl.ChangePassword("admin", "geheim", "neu", out msg), msg);
      Assert.True(Umgebung.Anmelden(m, "admin", "neu").LogOut());
      // An empty new password is accepted; the later login matches it because the server compares
      // the strings exactly.
      Assert.True(cl.ChangePassword("admin", "neu", "", out msg), msg);
      Assert.True(Umgebung.Anmelden(m, "admin", "").LogOut());
    }

    [Fact]
    public void FalschesPasswort()
    {
      DMClient cl = Umgebung.Mandant(out string m);
      // Each of these three logins fails at a different check: wrong password, unknown user,
      // unknown tenant.
      Assert.False(Umgebung.Client(m).LogIn("admin", "falsch", ""));
      Assert.False(Umgebung.Client(m).LogIn("niemand", "geheim", ""));
      Assert.False(Umgebung.Client("gibt es nicht").LogIn("admin", "geheim", ""));
      Assert.False(cl.ChangePassword("admin", "falsch", "neu", out string msg));
      Assert.NotEmpty(msg);
      Assert.True(Umgebung.Anmelden(m, "admin", "geheim").LogOut());
    }

    [Fact]
    public void Zugriffsrechte()
    {
      DMClient cl = Umgebung.Mandant(out string m);
      string dir = cl.GetPath("Akten");
      Assert.True(cl.CreateUser("bert", "Bert", false));
      // Reading and writing are separate flags; here the user gets write without read.
      Assert.True(cl.SetAccess(dir, "bert", false, true));
      Assert.True(cl.GetAccess(dir, "bert", out bool lesen, out bool schreiben));
      Assert.False(lesen);
      Assert.True(schreiben);
      // For an administrator, the server grants both rights without looking at any entry.
      Assert.True(cl.IsRead(dir));
      Assert.True(cl.IsWrite(dir));

      DMClient bert = Umgebung.Anmelden(m, "bert", "");
      // The user's own entry on the folder is found first and used as stored, so write holds
      // without read.
      Assert.False(bert.IsRead(dir));
      Assert.True(bert.IsWrite(dir));
      // Only administrators may set rights; the server returns false with "Keine Berechtigung".
      Assert.False(bert.SetAccess(dir, "bert", true, true));
    }

    [Fact]
    public void RechteVomElternordner()
    {
      DMClient cl = Umgebung.Mandant(out string m);
      string archiv = cl.GetPath("Archiv");
      string jahr = cl.GetPath("Archiv", "2024");
      string anderes = cl.GetPath("Anderes");
      cl.CreateUser("leser", "Leser", false);
      // Rights are looked up by walking the parents upward, so the subfolder "2024" inherits read
      // from "Archiv".
      cl.SetAccess(archiv, "leser", true, false);
      // After Commit, a later Rollback or LogOut of this session no longer undoes the folders, the
      // user or the right.
      cl.Commit();

      DMClient leser = Umgebung.Anmelden(m, "leser", "");
      Assert.True(leser.IsRead(jahr));
      Assert.False(leser.IsWrite(jahr));
      // Neither this folder nor the root "" has an entry for the user, so both rights come out
      // false.
      Assert.False(leser.IsRead(anderes));
      // The server refuses GetDirs here with PermissionDenied, yet ListDirs is expected to return
      // an empty list.
      Assert.Empty(leser.ListDirs(anderes));
      // CreateDoc requires write on the folder, and the refusal reaches the caller as an
      // RpcException.
      RpcException x = Assert.Throws<RpcException>(() => leser.AddDok(jahr, "a.txt", "", DateTime.Now, false, ".txt", Umgebung.Bytes("a")));
      Assert.Equal(StatusCode.PermissionDenied, x.StatusCode);

      // An entry on the subfolder itself stops the upward walk, so it overrides the inherited
      // read-only; the parent keeps its own right.
      cl.SetAccess(jahr, "leser", true, true);
      Assert.True(leser.IsWrite(jahr));
      Assert.False(leser.IsWrite(archiv));
    }

    [Fact]
    public void Ordner()
    {
      DMClient cl = Umgebung.Mandant(out string m);
      // The part before "|" becomes the folder's IDName and the rest its Name, as the later test
      // checks.
      string meier = cl.GetPath("", out bool created, "Kunden", "K1|Meier");
      Assert.True(created);
      DirEntry kunden = cl.GetDir("", "Kunden");
      Assert.Equal("Kunden", kunden.Name);
      Assert.Equal(kunden.Id, Assert.Single(cl.ListDirs("")).Id);
      Assert.Equal(meier, Assert.Single(cl.ListDirs(kunden.Id)).Id);
      // The server's GetDir compares IDName, not Name, so looking up by the display name finds
      // nothing.
      Assert.Null(cl.GetDir(kunden.Id, "Meier"));

      Assert.True(cl.RenameDir(meier, "Meier GmbH"));
      Assert.Equal("Meier GmbH", cl.GetDirInfo(meier).Name);
      Assert.True(cl.UpdateDir(new DirEntry { Id = meier, IDName = "K2", Name = "Meier AG" }));
      Assert.Equal(meier, cl.GetDir(kunden.Id, "K2").Id);

      string verweise = cl.GetPath("Verweise");
      // The extra parent link has its own name, and listings under that parent show it in place of
      // the folder's Name.
      Assert.True(cl.AddParent(meier, verweise, "Hauptkunde"));
      DirEntry alias = Assert.Single(cl.ListDirs(verweise));
      Assert.Equal(meier, alias.Id);
      Assert.Equal("Hauptkunde", alias.Name);
      // Walking up from the target reaches "Kunden" itself, so the server refuses a link that
      // would form a cycle.
      Assert.False(cl.AddParent(kunden.Id, meier));

      string leer = cl.GetPath("Leer");
      Assert.True(cl.CanRemoveDir(leer, out string msg), msg);
      Assert.True(cl.RemoveDir(leer, out msg), msg);
      Assert.Null(cl.GetDir("", "Leer"));
    }

    [Fact]
    public void GetPathMitIdNameFindetDenOrdnerWieder()
    {
      DMClient cl = Umgebung.Mandant(out string m);
      string id = cl.GetPath("", out bool created, "Kunden", "K1|Meier");
      DirEntry d = cl.GetDirInfo(id);
      Assert.Equal("K1", d.IDName);
      Assert.Equal("Meier", d.Name);

      // GetPath finds the existing folder by IDName and does not create it again.
      Assert.Equal(id, cl.GetPath("", out created, "Kunden", "K1|Meier"));
      Assert.False(created);
      // A different Name after the same IDName still resolves to the same folder.
      Assert.Equal(id, cl.GetPath("Kunden", "K1|anderer Name"));
    }

    [Fact]
    public void NichtLeererOrdnerWirdNichtEntfernt()
    {
      DMClient cl = Umgebung.Mandant(out string m);
      string oben = cl.GetPath("Oben");
      string unten = cl.GetPath("Oben", "Unten");
      cl.AddDok(unten, "a.txt", "", DateTime.Now, false, ".txt", Umgebung.Bytes("a"));

      // "Oben" holds only a subfolder and "Unten" only a document; the server's check counts both,
      // so neither is empty.
      foreach (string dir in new[] { oben, unten })
      {
        Assert.False(cl.CanRemoveDir(dir, out string msg));
        Assert.Equal("Verzeichnis ist nicht leer", msg);
        Assert.False(cl.RemoveDir(dir, out msg));
      }
      Assert.NotNull(cl.GetDirInfo(unten));
    }

    [Fact]
    public void Dokumente()
    {
      DMClient cl = Umgebung.Mandant(out string m);
      string dir = cl.GetPath("Akten");
      DateTime datum = new DateTime(2024, 5, 6, 7, 8, 9);
      string id = cl.AddDok(dir, "brief.txt", "Autor", datum, false, ".txt", Umgebung.Bytes("eins"));
      Assert.Equal(id, Assert.Single(cl.ListDocs(dir)).Id);

      DocEntry d = cl.GetDokInfo(id);
      // The server strips the leading dot, so ".txt" is stored as "txt"; the creator login comes
      // from the session.
      Assert.Equal(("brief.txt", "Autor", "txt", datum, "admin"), (d.Titel, d.Autor, d.Typ, d.DateiDatum, d.CreatorLogin));
      Assert.Equal("eins", Encoding.UTF8.GetString(cl.GetDoc(id)));

      string v2 = cl.AddVersion(id, "brief.txt", "", DateTime.Now, ".txt", Umgebung.Bytes("zwei"));
      Assert.Equal("zwei", Encoding.UTF8.GetString(cl.GetDoc(v2)));
      // The new version takes over the folder list, and v1 becomes its predecessor.
      Assert.Equal(id, Assert.Single(cl.GetVorgaender(v2)).Id);

      // die Vorversion allein löschen
      Assert.True(cl.CanRemoveDocument(id, out string msg), msg);
      // Deleting an older version removes only that version, and its successor inherits its
      // predecessor, which here is none.
      Assert.True(cl.RemoveDocument(id, out msg), msg);
      Assert.Empty(cl.GetVorgaender(v2));

      // Deleting the current version removes it together with all its older versions.
      Assert.True(cl.RemoveDocument(v2, out msg), msg);
      cl.Commit();
      // Logging in again opens a new session that sees the committed state.
      Assert.True(cl.LogIn("admin", "geheim", ""));
      Assert.Empty(cl.ListDocs(dir));
    }

    [Fact]
    public void ListenNachAenderungenNeuGeholt()
    {
      DMClient cl = Umgebung.Mandant(out string m);
      string p = cl.GetPath("Kunden");
      Assert.Empty(cl.ListDirs(p));
      string k2 = cl.GetPath(p, out bool created, "K2|Kunde Zwei");
      Assert.Equal(k2, Assert.Single(cl.ListDirs(p)).Id);
      Assert.True(cl.RemoveDir(k2, out string msg), msg);
      Assert.Empty(cl.ListDirs(p));

      string v1 = cl.AddDok(p, "a.txt", "", DateTime.Now, false, ".txt", Umgebung.Bytes("1"));
      Assert.Equal(v1, Assert.Single(cl.ListDocs(p)).Id);
      // CreateVersion moves the folder membership to the new version, so the folder still lists
      // exactly one document.
      string v2 = cl.AddVersion(v1, "a.txt", "", DateTime.Now, ".txt", Umgebung.Bytes("2"));
      Assert.Equal(v2, Assert.Single(cl.ListDocs(p)).Id);
      Assert.True(cl.RemoveDocument(v2, out msg), msg);
      Assert.Empty(cl.ListDocs(p));

      cl.Commit();
      cl.GetPath(p, out created, "Neu");
      Assert.Single(cl.ListDirs(p));
      // Rollback runs the undo steps recorded since the last Commit in reverse, which removes only
      // "Neu".
      cl.Rollback();
      Assert.Empty(cl.ListDirs(p));
    }

    [Fact]
    public void VersionenUndVorgaenger()
    {
      DMClient cl = Umgebung.Mandant(out string m);
      string dir = cl.GetPath("Akten");
      string v1 = cl.AddDok(dir, "plan.txt", "", DateTime.Now, false, ".txt", Umgebung.Bytes("1"));
      string v2 = cl.AddVersion(v1, "plan.txt", "", DateTime.Now, ".txt", Umgebung.Bytes("2"));
      string v3 = cl.AddVersion(v2, "plan.txt", "", DateTime.Now, ".txt", Umgebung.Bytes("3"));

      // Older versions come back newest first and do not include v3 itself.
      Assert.Equal(new[] { v2, v1 }, cl.GetVorgaender(v3).Select(d => d.Id));
      Assert.True(cl.LogIn("admin", "geheim", ""));
      Assert.Equal(v3, Assert.Single(cl.ListDocs(dir)).Id);

      // eine gelöschte Version nimmt ihre Vorgänger mit
      Assert.True(cl.RemoveDocument(v3, out string msg), msg);
      // v1 went with v3, so the server answers NotFound.
      Assert.Throws<RpcException>(() => cl.GetDoc(v1));
    }

    [Fact]
    public void CommitUndRollback()
    {
      DMClient cl = Umgebung.Mandant(out string m);
      string dir = cl.GetPath("Akten");
      string a = cl.AddDok(dir, "a.txt", "", DateTime.Now, false, ".txt", Umgebung.Bytes("a"));
      cl.Commit();
      cl.AddDok(dir, "b.txt", "", DateTime.Now, false, ".txt", Umgebung.Bytes("b"));
      cl.Rollback();
      Assert.True(cl.LogIn("admin", "geheim", ""));
      Assert.Equal(a, Assert.Single(cl.ListDocs(dir)).Id);

      // Abmelden ohne Commit verwirft ebenfalls
      cl.AddDok(dir, "c.txt", "", DateTime.Now, false, ".txt", Umgebung.Bytes("c"));
      cl.GetPath("Neu");
      // LogOut undoes "c.txt" and "Neu" because neither was committed.
      Assert.True(cl.LogOut());
      cl = Umgebung.Anmelden(m, "admin", "geheim");
      Assert.Equal(a, Assert.Single(cl.ListDocs(dir)).Id);
      Assert.Null(cl.GetDir("", "Neu"));
    }
  }
}
