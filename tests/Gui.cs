using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using Gtk;
using Action = System.Action;

namespace DokMan.Tests
{
  /// <summary>
  /// GTK läuft in einem eigenen Thread; die Tests schicken ihre Schritte dorthin. Modale Dialoge
  /// beantwortet ein GLib.Timeout der Reihe nach mit den vorgemerkten Antworten.
  /// </summary>
  public static class Gui
  {
    static readonly List<Func<Dialog, bool>> antworten = new List<Func<Dialog, bool>>();

    /// <summary>
    /// beantwortete Dialoge; eine Dateiauswahl schließt erst nach ihrer eigenen Prüfung
    /// </summary>
    static readonly List<Dialog> beantwortet = new List<Dialog>();

    /// <summary>
    /// die Texte der beantworteten Hinweise und Fragen
    /// </summary>
    public static readonly List<string> Meldungen = new List<string>();

    /// <summary>
    /// Dialoge, für die keine Antwort vorgemerkt war; sie werden geschlossen
    /// </summary>
    public static readonly List<string> Unerwartet = new List<string>();

    static Gui()
    {
      ManualResetEventSlim bereit = new ManualResetEventSlim();
      Thread t = new Thread(() =>
      {
        Application.Init();
        GLib.ExceptionManager.UnhandledException += a =>
        {
          Unerwartet.Add(a.ExceptionObject.ToString());
          a.ExitApplication = false;
        };
        GLib.Timeout.Add(30, Beantworte);
        bereit.Set();
        Application.Run();
      }) { IsBackground = true };
      t.Start();
      bereit.Wait();
    }

    public static void Run(Action schritt)
    {
      Exception fehler = null;
      ManualResetEventSlim fertig = new ManualResetEventSlim();
      Application.Invoke((s, e) =>
      {
        try { schritt(); } catch (Exception x) { fehler = x; } finally { fertig.Set(); }
      });
      if (!fertig.Wait(TimeSpan.FromSeconds(60))) throw new TimeoutException("GTK-Schritt hängt");
      if (fehler != null) ExceptionDispatchInfo.Capture(fehler).Throw();
    }

    /// <summary>
    /// merkt die Antworten für die nächsten Dialoge vor
    /// </summary>
    public static void Antworten(params Func<Dialog, bool>[] liste)
    {
      Meldungen.Clear();
      Unerwartet.Clear();
      antworten.Clear();
      antworten.AddRange(liste);
    }

    /// <summary>
    /// alle vorgemerkten Antworten gegeben, kein unerwarteter Dialog
    /// </summary>
    public static void AllesBeantwortet()
    {
      Xunit.Assert.Empty(Unerwartet);
      Xunit.Assert.Empty(antworten);
    }

    static bool Beantworte()
    {
      Dialog d = Window.ListToplevels().OfType<Dialog>().Where(w => w.Visible && !beantwortet.Contains(w))
        .OrderBy(w => w.Name == "Einstellungen" ? 1 : 0).FirstOrDefault();
      if (d == null) return true;
      if (antworten.Count == 0)
      {
        Unerwartet.Add(d is MessageDialog m ? m.Text : d.Title);
        d.Respond(ResponseType.DeleteEvent);
      }
      else if (antworten[0](d))
      {
        antworten.RemoveAt(0);
        if (d.Name != "Einstellungen") beantwortet.Add(d);
      }
      return true;
    }

    /// <summary>
    /// verarbeitet, was in der Hauptschleife ansteht (z.B. ein LaterDestroy)
    /// </summary>
    public static void Warte()
    {
      while (Application.EventsPending()) Application.RunIteration();
    }

    /// <summary>
    /// klickt aus der Hauptschleife heraus, damit der Beantworter die Dialoge des Klicks sieht
    /// </summary>
    public static void Klick(Button b)
    {
      GLib.Timeout.Add(0, () => { b.Click(); return false; });
    }

    public static T Finde<T>(Widget w, string name = null) where T : Widget
    {
      if (w is T t && (name == null || w.Name == name)) return t;
      if (w is Container c)
        foreach (Widget k in c.Children)
        {
          T r = Finde<T>(k, name);
          if (r != null) return r;
        }
      return null;
    }

    public static Window Fenster(string name)
    {
      return Window.ListToplevels().FirstOrDefault(w => w.Name == name && w.Visible);
    }

    #region Antworten

    static Func<Dialog, bool> Meldung(MessageType typ, ResponseType antwort)
    {
      return d =>
      {
        if (!(d is MessageDialog m) || m.MessageType != typ) return false;
        Meldungen.Add(m.Text);
        m.Respond(antwort);
        return true;
      };
    }

    public static Func<Dialog, bool> Hinweis()
    {
      return Meldung(MessageType.Info, ResponseType.Ok);
    }

    public static Func<Dialog, bool> Frage(bool ja)
    {
      return Meldung(MessageType.Question, ja ? ResponseType.Yes : ResponseType.No);
    }

    /// <summary>
    /// wählt in der Dateiauswahl den Pfad und bestätigt, sobald die Auswahl ihn meldet
    /// </summary>
    public static Func<Dialog, bool> Datei(string pfad)
    {
      bool gesetzt = false;
      return d =>
      {
        if (!(d is FileChooserDialog f)) return false;
        if (!gesetzt)
        {
          if (f.Action == FileChooserAction.Save)
          {
            f.SetCurrentFolder(System.IO.Path.GetDirectoryName(pfad));
            f.CurrentName = System.IO.Path.GetFileName(pfad);
          }
          else f.SetFilename(pfad);
          gesetzt = true;
        }
        if (f.Filename != pfad) return false;
        f.Respond(ResponseType.Accept);
        return true;
      };
    }

    /// <summary>
    /// wählt in der Listen-Frage den Eintrag und bestätigt
    /// </summary>
    public static Func<Dialog, bool> Liste(string eintrag)
    {
      return d =>
      {
        TreeView tv = d is MessageDialog || d is FileChooserDialog ? null : Finde<TreeView>(d);
        if (tv == null) return false;
        int i = 0;
        foreach (object[] zeile in (ListStore)tv.Model)
        {
          if ((string)zeile[0] == eintrag) tv.SetCursor(new TreePath(new[] { i }), null, false);
          i++;
        }
        d.Respond(ResponseType.Ok);
        return true;
      };
    }

    /// <summary>
    /// handelt im Einstellungen-Dialog
    /// </summary>
    public static Func<Dialog, bool> Einstellungen(Action<Dialog> aktion)
    {
      return d =>
      {
        if (d.Name != "Einstellungen") return false;
        aktion(d);
        return true;
      };
    }

    #endregion
  }
}
