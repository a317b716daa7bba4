/*
 * Exercises the document window through `DokumentFenster.Anzeigen`: tree contents, new documents
 * and versions, opening, saving, zipping, deleting and closing. Documents are set up through the
 * test's client, and results are checked in the tree and through a fresh admin login. Each GUI
 * step runs on the GTK thread via `Gui.Run`. Answers for the dialogs a button opens are queued
 * with `Gui.Antworten` before the click and checked with `Gui.AllesBeantwortet` afterwards.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using DokManClient;
using Gtk;
using Xunit;

namespace DokMan.Tests
{
  /// <summary>
  /// das Dokumentenfenster über DokumentFenster.Anzeigen gegen den Server-Stand-in
  /// </summary>
  public class FensterTests
  {
    /// <summary>
    /// Column indices in the tree model: title, document id and the formatted date.
    /// </summary>
    const int cTitel = 0, cId = 1, cDatum = 4;

    readonly string mandant;
    readonly DMClient cl;
    /// <summary>
    /// A new temporary directory for each test instance, used for files handed to the file chooser.
    /// </summary>
    readonly string tmp = Directory.CreateTempSubdirectory().FullName;

    public FensterTests()
    {
      cl = Umgebung.Mandant(out mandant);
    }

    string Datei(string name, string inhalt)
    {
      string pfad = Path.Combine(tmp, name);
      File.WriteAllText(pfad, inhalt);
      return pfad;
    }

    /// <summary>
    /// öffnet das Fenster mit der obersten Ebene (oder dem Ordner rootId) und liefert den Baum
    /// </summary>
    static TreeView Anzeigen(DMClient cl, string rootId = "")
    {
      DokumentFenster.Anzeigen("Dokumente", cl, rootId);
      TreeView tv = Gui.Finde<TreeView>(Gui.Fenster("DokumentFenster"), "tv");
      tv.Selection.UnselectAll();
      return tv;
    }

    /// <summary>
    /// Clicks directly inside the current step rather than through `Gui.Klick`, so answers must
    /// already be queued when this is called.
    /// </summary>
    static void Klick(string name)
    {
      Gui.Finde<Button>(Gui.Fenster("DokumentFenster"), name).Click();
    }

    /// <summary>
    /// die Zeile zum Pfad der Titel, von oben
    /// </summary>
    static TreeIter Zeile(TreeView tv, params string[] titel)
    {
      TreeIter it = TreeIter.Zero;
      foreach (string t in titel)
      {
        TreeIter kind;
        bool ok = it.Equals(TreeIter.Zero) ? tv.Model.GetIterFirst(out kind) : tv.Model.IterChildren(out kind, it);
        while (ok && (string)tv.Model.GetValue(kind, cTitel) != t) ok = tv.Model.IterNext(ref kind);
        Assert.True(ok, "keine Zeile " + t);
        it = kind;
      }
      return it;
    }

    /// <summary>
    /// Titles of the rows the model currently holds below `it`, in model order.
    /// </summary>
    static string[] Kinder(TreeView tv, TreeIter it)
    {
      return Enumerable.Range(0, tv.Model.IterNChildren(it))
        .Select(i => { tv.Model.IterNthChild(out TreeIter k, it, i); return (string)tv.Model.GetValue(k, cTitel); }).ToArray();
    }

    /// <summary>
    /// Each row's parents are expanded before it is selected; passing several rows builds a
    /// multi-selection.
    /// </summary>
    static void Waehle(TreeView tv, params TreeIter[] zeilen)
    {
      tv.Selection.UnselectAll();
      foreach (TreeIter it in zeilen)
      {
        tv.ExpandToPath(tv.Model.GetPath(it));
        tv.Selection.SelectIter(it);
      }
    }

    /// <summary>
    /// legt A/notiz.txt an, wählt es im Fenster und drückt den Knopf; die Dialoge bekommen die Antworten
    /// </summary>
    void NotizMitKnopf(string inhalt, string knopf, params Func<Dialog, bool>[] antworten)
    {
      cl.AddDok(cl.GetPath("A"), "notiz.txt", "", DateTime.Now, false, ".txt", Umgebung.Bytes(inhalt));
      cl.Commit();
      Gui.Run(() =>
      {
        TreeView tv = Anzeigen(cl);
        Waehle(tv, Zeile(tv, "A", "notiz.txt"));
        Gui.Antworten(antworten);
        Klick(knopf);
        Gui.AllesBeantwortet();
      });
    }

    /// <summary>
    /// Lists through a new admin login, so the result reflects the server rather than the window's
    /// client.
    /// </summary>
    DocEntry[] Dokumente(string dirId)
    {
      return Umgebung.Anmelden(mandant, "admin", "geheim").ListDocs(dirId);
    }

    [Fact]
    public void BaumMitDatumUndVorversionen()
    {
      string b = cl.GetPath("A", "B");
      // The first version is dated 06.05.2024 07:08, the added version 07.06.2024 08:09.
      string v1 = cl.AddDok(b, "d.txt", "", new DateTime(2024, 5, 6, 7, 8, 0), false, ".txt", Umgebung.Bytes("1"));
      cl.AddVersion(v1, "d.txt", "", new DateTime(2024, 6, 7, 8, 9, 0), ".txt", Umgebung.Bytes("2"));
      cl.Commit();
      Assert.True(cl.LogIn("admin", "geheim", ""));

      Gui.Run(() =>
      {
        TreeView tv = Anzeigen(cl);
        Assert.Equal("Dokumente", Gui.Fenster("DokumentFenster").Title);
        TreeIter a = Zeile(tv, "A");
        // Before any expansion, A already lists its subfolder B, but B has no rows yet.
        Assert.Equal(new[] { "B" }, Kinder(tv, a));
        Assert.Empty(Kinder(tv, Zeile(tv, "A", "B")));

        // Once A is expanded, B holds "d.txt", which shows the newest version's date but no
        // children yet.
        tv.ExpandRow(tv.Model.GetPath(a), false);
        TreeIter d = Zeile(tv, "A", "B", "d.txt");
        Assert.Equal("07.06.2024 08:09", tv.Model.GetValue(d, cDatum));
        Assert.Empty(Kinder(tv, d));

        // Once B is expanded, "d.txt" gets a single "Vorversion …" child carrying the first
        // version's date.
        tv.ExpandRow(tv.Model.GetPath(Zeile(tv, "A", "B")), false);
        TreeIter vor = Zeile(tv, "A", "B", "d.txt");
        Assert.StartsWith("Vorversion ", Assert.Single(Kinder(tv, vor)));
        tv.Model.IterChildren(out TreeIter vorversion, vor);
        Assert.Equal("06.05.2024 07:08", tv.Model.GetValue(vorversion, cDatum));
      });
    }

    [Fact]
    public void NeuesDokumentUndNeueVersion()
    {
      string b = cl.GetPath("A", "B");
      cl.Commit();
      string brief = Datei("brief.txt", "eins");

      Gui.Run(() =>
      {
        TreeView tv = Anzeigen(cl);
        Waehle(tv, Zeile(tv, "A", "B"));
        // The chooser is the only dialog when a folder is selected; the document lands below B.
        Gui.Antworten(Gui.Datei(brief));
        Klick("btnNeu");
        Gui.AllesBeantwortet();
        Assert.Equal(new[] { "brief.txt" }, Kinder(tv, Zeile(tv, "A", "B")));
      });
      DocEntry alt = Assert.Single(Dokumente(b));
      Assert.Equal("brief.txt", alt.Titel);

      File.WriteAllText(brief, "zwei");
      Gui.Run(() =>
      {
        TreeView tv = Anzeigen(cl);
        tv.ExpandAll();
        Waehle(tv, Zeile(tv, "A", "B", "brief.txt"));
        // With a document selected, `btnNeu` also asks whether to create an update, answered yes.
        // The server then holds one document whose single predecessor is the old id.
        Gui.Antworten(Gui.Datei(brief), Gui.Frage(true));
        Klick("btnNeu");
        Gui.AllesBeantwortet();
        Assert.Equal("Dokument-Aktualisierung erzeugen?", Gui.Meldungen.Single());
      });
      DokManClient.DMClient admin = Umgebung.Anmelden(mandant, "admin", "geheim");
      DocEntry neu = Assert.Single(admin.ListDocs(b));
      Assert.Equal("zwei", Encoding.UTF8.GetString(admin.GetDoc(neu.Id)));
      Assert.Equal(alt.Id, Assert.Single(admin.GetVorgaender(neu.Id)).Id);

      // das Fenster beginnt beim Ordner: die neue Version eines Dokuments der obersten Ebene bleibt dort
      File.WriteAllText(brief, "drei");
      Gui.Run(() =>
      {
        // The window is rooted at folder B, so "brief.txt" is a top-level row. After the update
        // that level still has exactly one row, and it carries the new server id.
        TreeView tv = Anzeigen(cl, b);
        Waehle(tv, Zeile(tv, "brief.txt"));
        Gui.Antworten(Gui.Datei(brief), Gui.Frage(true));
        Klick("btnNeu");
        Gui.AllesBeantwortet();
        Assert.Equal(1, tv.Model.IterNChildren());
        Assert.Equal(Assert.Single(Dokumente(b)).Id, tv.Model.GetValue(Zeile(tv, "brief.txt"), cId));
      });
    }

    [Fact]
    public void HauptebeneNimmtKeinDokument()
    {
      cl.GetPath("A");
      cl.Commit();
      string brief = Datei("brief.txt", "eins");
      Gui.Run(() =>
      {
        // Nothing is selected, so the new document would go to the top level, which answers with
        // the note.
        Anzeigen(cl);
        Gui.Antworten(Gui.Datei(brief), Gui.Hinweis());
        Klick("btnNeu");
        Gui.AllesBeantwortet();
        Assert.Equal("Auf der Hauptebene können keine Dokumente abgelegt werden", Gui.Meldungen.Single());
      });
    }

    [Fact]
    public void OeffnenInDerZugeordnetenAnwendung()
    {
      // die Zuordnung für text/plain zeigt auf einen Rekorder, der die geöffnete Datei kopiert
      string xdg = Directory.CreateTempSubdirectory().FullName;
      string rekorder = Path.Combine(xdg, "rekorder.sh"), erhalten = Path.Combine(xdg, "erhalten");
      Directory.CreateDirectory(Path.Combine(xdg, "data", "applications"));
      Directory.CreateDirectory(Path.Combine(xdg, "config"));
      File.WriteAllText(rekorder, "#!/bin/sh\ncp \"$1\" \"" + erhalten + "\"\n");
      File.SetUnixFileMode(rekorder, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
      File.WriteAllText(Path.Combine(xdg, "data", "applications", "rekorder.desktop"),
        "[Desktop Entry]\nType=Application\nName=Rekorder\nExec=" + rekorder + " %f\nMimeType=text/plain;\n");
      File.WriteAllText(Path.Combine(xdg, "config", "mimeapps.list"), "[Default Applications]\ntext/plain=rekorder.desktop\n");
      Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(xdg, "data"));
      Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(xdg, "config"));
      Environment.SetEnvironmentVariable("XDG_CURRENT_DESKTOP", null);

      NotizMitKnopf("Inhalt der Notiz", "btnOeffnen");
      // The script runs on its own, so the test waits up to 100 × 100 ms = 10 s for the copy.
      for (int i = 0; i < 100 && !File.Exists(erhalten); i++) Thread.Sleep(100);
      Assert.Equal("Inhalt der Notiz", File.ReadAllText(erhalten));
    }

    [Fact]
    public void SpeichernInEineDatei()
    {
      string ziel = Path.Combine(tmp, "kopie.txt");
      Func<Dialog, bool> datei = Gui.Datei(ziel);
      string vorschlag = null;
      // `Gui.Datei` may be called several times until the chooser reports the path, so `??=` keeps
      // the name proposed on the first call.
      NotizMitKnopf("gespeichert", "btnSpeichern", d => { vorschlag ??= (d as FileChooserDialog)?.CurrentName; return datei(d); });
      Assert.Equal("gespeichert", File.ReadAllText(ziel));
      // der Titel endet schon auf den Typ
      Assert.Equal("notiz.txt", vorschlag);
    }

    [Fact]
    public void PackenInEineZipDatei()
    {
      // The target has no extension; the message and the file show ".zip" appended.
      string ziel = Path.Combine(tmp, "export");
      NotizMitKnopf("gepackt", "btnZip", Gui.Datei(ziel), Gui.Hinweis());
      Assert.Equal("Erstellung von '" + ziel + ".zip' abgeschlossen", Gui.Meldungen.Single());
      using ZipArchive zip = ZipFile.OpenRead(ziel + ".zip");
      ZipArchiveEntry e = Assert.Single(zip.Entries);
      Assert.Equal("notiz.txt", e.FullName);
      Assert.Equal("gepackt", new StreamReader(e.Open()).ReadToEnd());
    }

    [Fact]
    public void ZipMitOrdnerpfadenUndEindeutigenNamen()
    {
      string a = cl.GetPath("A"), u = cl.GetPath("A", "U"), b = cl.GetPath("B");
      cl.AddDok(a, "b.txt", "", DateTime.Now, false, ".txt", Umgebung.Bytes("aus A"));
      cl.AddDok(u, "c.txt", "", DateTime.Now, false, ".txt", Umgebung.Bytes("aus U"));
      cl.AddDok(b, "b.txt", "", DateTime.Now, false, ".txt", Umgebung.Bytes("aus B"));
      cl.Commit();
      string ziel = Path.Combine(tmp, "export.zip");

      Gui.Run(() =>
      {
        TreeView tv = Anzeigen(cl);
        // Folders A and B are both selected.
        Waehle(tv, Zeile(tv, "A"), Zeile(tv, "B"));
        Gui.Antworten(Gui.Datei(ziel), Gui.Hinweis());
        Klick("btnZip");
        Gui.AllesBeantwortet();
      });
      using ZipArchive zip = ZipFile.OpenRead(ziel);
      // Entry paths are relative to the selected folder ("U/c.txt", not "A/U/c.txt"). The two
      // "b.txt" files get distinct names, one of them "b(1).txt". In ordinal order "U" (0x55)
      // sorts before "b" (0x62).
      Assert.Equal(new[] { "U/c.txt", "b(1).txt", "b.txt" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n, StringComparer.Ordinal));
      // Which "b" entry holds which content is not fixed, so the contents are compared sorted.
      Assert.Equal(new[] { "aus A", "aus B" }, zip.Entries.Where(e => e.Name.StartsWith("b"))
        .Select(e => new StreamReader(e.Open()).ReadToEnd()).OrderBy(s => s));
    }

    [Fact]
    public void LoeschenNachRueckfrage()
    {
      string a = cl.GetPath("A");
      cl.AddDok(a, "weg.txt", "", DateTime.Now, false, ".txt", Umgebung.Bytes("x"));
      cl.Commit();

      Gui.Run(() =>
      {
        TreeView tv = Anzeigen(cl);
        Waehle(tv, Zeile(tv, "A", "weg.txt"));
        // A no leaves the document in the tree; the yes below removes it from the tree and from
        // the server.
        Gui.Antworten(Gui.Frage(false));
        Klick("btnLöschen");
        Gui.AllesBeantwortet();
        Assert.Equal("Soll das markierte Dokument gelöscht werden?", Gui.Meldungen.Single());
        Assert.Equal(new[] { "weg.txt" }, Kinder(tv, Zeile(tv, "A")));

        Gui.Antworten(Gui.Frage(true));
        Klick("btnLöschen");
        Gui.AllesBeantwortet();
        Assert.Empty(Kinder(tv, Zeile(tv, "A")));
      });
      Assert.Empty(Dokumente(a));
    }

    [Fact]
    public void NichtLeererOrdnerStopptLoeschen()
    {
      string a = cl.GetPath("A");
      string leer = cl.GetPath("Leer");
      cl.AddDok(a, "bleibt.txt", "", DateTime.Now, false, ".txt", Umgebung.Bytes("x"));
      cl.Commit();

      Gui.Run(() =>
      {
        TreeView tv = Anzeigen(cl);
        // "Leer" is selected before the non-empty "A". The single note names A, and "Leer" is
        // still in the tree and on the server afterwards.
        Waehle(tv, Zeile(tv, "Leer"), Zeile(tv, "A"));
        Gui.Antworten(Gui.Hinweis());
        Klick("btnLöschen");
        Gui.AllesBeantwortet();
        Assert.Equal("'A': Verzeichnis ist nicht leer ", Gui.Meldungen.Single());
        Zeile(tv, "Leer");
      });
      Assert.NotNull(Umgebung.Anmelden(mandant, "admin", "geheim").GetDir("", "Leer"));
    }

    [Fact]
    public void SchliessenUndNeuOeffnen()
    {
      Gui.Run(() =>
      {
        Anzeigen(cl);
        Window alt = Gui.Fenster("DokumentFenster");
        Klick("btnSchliessen");
        // Processes pending main-loop events so the closed window is gone before the lookup.
        Gui.Warte();
        Assert.Null(Gui.Fenster("DokumentFenster"));

        Anzeigen(cl);
        // Reopening yields a new window instance.
        Assert.NotSame(alt, Gui.Fenster("DokumentFenster"));
      });
    }
  }
}
