// Stand-in for the maker's dialog helper library "DlgUtils", which is not available here.
// Only the members that DokManClient calls, written from its callers, on GTK 3 through GtkSharp.
using System;
using System.IO;
using Gtk;
using Utils;

namespace DlgUtils
{
  /// <summary>
  /// liefert die Oberfläche eines Fensters oder Dialogs
  /// </summary>
  public interface IUIGetter<T>
  {
    T UI();
  }

  /// <summary>
  /// liefert die Oberfläche als Widget, Besitzer für Dialoge
  /// </summary>
  public interface IUIGetterWD
  {
    Gtk.Widget UI_WD();
  }

  /// <summary>
  /// modale Dialoge, immer über dem Fenster des Besitzers
  /// </summary>
  public static class Dlg
  {
    static Gtk.Window Fenster(Gtk.Widget wd)
    {
      return wd == null ? null : wd.Toplevel as Gtk.Window;
    }

    static int Zeige(Gtk.Dialog dlg)
    {
      dlg.Modal = true;
      int ret = dlg.Run();
      dlg.Destroy();
      return ret;
    }

    /// <summary>
    /// Meldung mit OK; text ist nur mit args ein Format
    /// </summary>
    public static void Hinweis(IUIGetterWD owner, string text, params object[] args)
    {
      Hinweis(owner.UI_WD(), text, args);
    }

    internal static void Hinweis(Gtk.Widget owner, string text, params object[] args)
    {
      MessageDialog dlg = new MessageDialog(Fenster(owner), DialogFlags.Modal | DialogFlags.DestroyWithParent, MessageType.Info, ButtonsType.Ok, "");
      dlg.Text = args.Length > 0 ? String.Format(text, args) : text;
      Zeige(dlg);
    }

    /// <summary>
    /// Ja/Nein-Frage, true für Ja
    /// </summary>
    public static bool Frage(IUIGetterWD owner, string text)
    {
      MessageDialog dlg = new MessageDialog(Fenster(owner.UI_WD()), DialogFlags.Modal | DialogFlags.DestroyWithParent, MessageType.Question, ButtonsType.None, "");
      dlg.Text = text;
      dlg.AddButton("_Ja", ResponseType.Yes);
      dlg.AddButton("_Nein", ResponseType.No);
      return Zeige(dlg) == (int)ResponseType.Yes;
    }

    /// <summary>
    /// Dateiauswahl zum Öffnen oder Speichern; filter kommt als Paare (Bezeichnung, Endung).
    /// addExt hängt die Endung des ersten Filters an, wenn der gewählte Name keine hat.
    /// </summary>
    public static bool DateiAuswahl(IUIGetterWD owner, string title, string folder, bool open, bool addExt, string name, out string file, params string[] filter)
    {
      FileChooserDialog dlg = new FileChooserDialog(title, Fenster(owner.UI_WD()), open ? FileChooserAction.Open : FileChooserAction.Save,
        "_Abbrechen", ResponseType.Cancel, open ? "_Öffnen" : "_Speichern", ResponseType.Accept);
      dlg.DoOverwriteConfirmation = !open;
      if (!String.IsNullOrEmpty(folder)) dlg.SetCurrentFolder(folder);
      if (!open && !String.IsNullOrEmpty(name)) dlg.CurrentName = name;
      for (int i = 0; i + 1 < filter.Length; i += 2)
      {
        FileFilter f = new FileFilter();
        f.Name = String.Format("{0} (*.{1})", filter[i], filter[i + 1]);
        f.AddPattern("*." + filter[i + 1]);
        dlg.AddFilter(f);
      }
      dlg.Modal = true;
      bool ok = dlg.Run() == (int)ResponseType.Accept;
      file = ok ? dlg.Filename : null;
      dlg.Destroy();
      if (ok && addExt && filter.Length > 1 && !Path.HasExtension(file))
        file = file + "." + filter[1];
      return ok && !String.IsNullOrEmpty(file);
    }

    /// <summary>
    /// Text und eine Liste zur Auswahl, true mit dem gewählten Eintrag bei OK
    /// </summary>
    public static bool ListenFrage(IUIGetterWD owner, string title, string text, out string choice, string[] items)
    {
      Dialog dlg = new Dialog(title, Fenster(owner.UI_WD()), DialogFlags.Modal | DialogFlags.DestroyWithParent,
        "_Abbrechen", ResponseType.Cancel, "_OK", ResponseType.Ok);
      ListStore ls = new ListStore(typeof(string));
      foreach (string s in items) ls.AppendValues(s);
      TreeView tv = new TreeView(ls);
      tv.HeadersVisible = false;
      TreeEditLink.AddTextViewCol(tv, "", 0);
      tv.RowActivated += (o, a) => dlg.Respond(ResponseType.Ok);
      ScrolledWindow sw = new ScrolledWindow();
      sw.HeightRequest = 200;
      sw.Add(tv);
      dlg.ContentArea.PackStart(new Label(text), false, false, 4);
      dlg.ContentArea.PackStart(sw, true, true, 0);
      dlg.ShowAll();
      choice = null;
      dlg.Modal = true;
      if (dlg.Run() == (int)ResponseType.Ok)
      {
        TreeIter it = TreeIter.Zero;
        if (DlgTools.GetIter(tv, ref it)) choice = (string)ls.GetValue(it, 0);
      }
      dlg.Destroy();
      return choice != null;
    }
  }

  public static class DlgTools
  {
    /// <summary>
    /// Sanduhr-Cursor auf dem Fenster des Besitzers, solange on gilt
    /// </summary>
    public static void Sanduhr(IUIGetterWD owner, bool on)
    {
      Gdk.Window w = owner.UI_WD().Window;
      if (w == null) return;
      w.Cursor = on ? new Gdk.Cursor(w.Display, Gdk.CursorType.Watch) : null;
      w.Display.Flush();
    }

    /// <summary>
    /// gibt den Besitzer frei, wenn die Hauptschleife wieder frei ist, also nach dem Klick-Handler
    /// </summary>
    public static void LaterDestroy(IDisposable owner)
    {
      GLib.Idle.Add(() => { owner.Dispose(); return false; });
    }

    /// <summary>
    /// Zeile unter dem Cursor, false wenn keine
    /// </summary>
    public static bool GetIter(TreeView tv, ref TreeIter it)
    {
      TreePath path;
      TreeViewColumn col;
      tv.GetCursor(out path, out col);
      return path != null && tv.Model.GetIter(out it, path);
    }
  }

  public static class TreeEditLink
  {
    /// <summary>
    /// hängt eine nur lesbare Textspalte an, die die Spalte column des Modells zeigt
    /// </summary>
    public static void AddTextViewCol(TreeView tv, string title, int column)
    {
      tv.AppendColumn(title, new CellRendererText { Editable = false }, "text", column);
    }

    /// <summary>
    /// neue Kindzeile unter parent, oder eine Zeile der obersten Ebene bei TreeIter.Zero;
    /// ein null-Wert lässt seine Spalte leer
    /// </summary>
    public static TreeIter AddTreeLine(this TreeIter parent, TreeStore ts, params object[] values)
    {
      TreeIter it = parent.Equals(TreeIter.Zero) ? ts.AppendNode() : ts.AppendNode(parent);
      for (int i = 0; i < values.Length; i++)
        if (values[i] != null) ts.SetValue(it, i, values[i]);
      return it;
    }

    public static TreeIter AddTreeLine(this TreeStore ts, params object[] values)
    {
      return TreeIter.Zero.AddTreeLine(ts, values);
    }
  }

  /// <summary>
  /// F1 öffnet Hilfe/&lt;Name des Widgets&gt;.html neben dem Programm
  /// </summary>
  public static class HilfeSystem
  {
    public static void SetHelp(IUIGetterWD owner)
    {
      SetHelp(owner.UI_WD());
    }

    public static void SetHelp(Gtk.Widget wd)
    {
      wd.KeyPressEvent += OnKeyPress;
    }

    [GLib.ConnectBefore]
    static void OnKeyPress(object o, KeyPressEventArgs a)
    {
      if (a.Event.Key != Gdk.Key.F1) return;
      Gtk.Widget wd = (Gtk.Widget)o;
      string datei = Path.Combine(AppContext.BaseDirectory, "Hilfe", wd.Name + ".html");
      if (File.Exists(datei)) Tools.OpenFile(datei, true);
      else Dlg.Hinweis(wd, "Für '{0}' gibt es keine Hilfe", wd.Name);
      a.RetVal = true;
    }
  }
}
