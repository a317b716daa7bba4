using System;
using DlgUtils;
using Gtk;

namespace DokManClient
{
  /// <summary>
  /// Builds the document window in code: a frame titled "Dokumente" around a scrollable tree, then
  /// a separator, then a right-aligned row of six buttons. Subclasses supply every event handler.
  /// </summary>
  public abstract class IDokumentFenster : IDisposable, IUIGetter<Gtk.Window>, IUIGetterWD
  {
    public Gtk.Window ui;

    protected abstract void on_btnLöschen_clicked(object s, EventArgs a);
    protected abstract void on_btnNeu_clicked(object s, EventArgs a);
    protected abstract void on_btnOeffnen_clicked(object s, EventArgs a);
    protected abstract void on_btnSchliessen_clicked(object s, EventArgs a);
    protected abstract void on_btnSpeichern_clicked(object s, EventArgs a);
    protected abstract void on_btnZip_clicked(object s, EventArgs a);
    protected abstract void on_DokumentFenster_delete_event(object s, DeleteEventArgs a);
    protected abstract void on_tv_button_press_event(object s, ButtonPressEventArgs a);
    protected abstract void on_tv_cursor_changed(object s, EventArgs a);
    protected abstract void on_tv_drag_data_received(object s, DragDataReceivedArgs a);
    protected abstract void on_tv_row_expanded(object s, RowExpandedArgs a);

    /// <summary>
    /// Hide comes before Dispose so the window leaves the screen before its native resources are
    /// freed. Only ui is disposed; its child widgets go with it.
    /// </summary>
    public void Dispose()
    {
      ui.Hide();
      ui.Dispose();
    } // Dispose

    /// <summary>
    /// UI and UI_WD both return the same toplevel window, one typed as Gtk.Window and one as
    /// Gtk.Widget.
    /// </summary>
    public Gtk.Window UI()
    {
      return ui;
    }

    public Gtk.Widget UI_WD()
    {
      return ui;
    }
    #region DokToolKit

    protected Gtk.Alignment ob3 = null;
    protected Gtk.Box ob1 = null;
    protected Gtk.Button btnLöschen = null;
    protected Gtk.Button btnNeu = null;
    protected Gtk.Button btnOeffnen = null;
    protected Gtk.Button btnSchliessen = null;
    protected Gtk.Button btnSpeichern = null;
    protected Gtk.Button btnZip = null;
    protected Gtk.ButtonBox ob7 = null;
    protected Gtk.Frame ob2 = null;
    protected Gtk.Image imgZip = null;
    protected Gtk.Label ob5 = null;
    protected Gtk.ScrolledWindow ob4 = null;
    protected Gtk.Separator ob6 = null;
    protected Gtk.TreeView tv = null;
    protected Gtk.Window DokumentFenster = null;

    protected IDokumentFenster()
    {
      // imgZip is created first because btnZip takes it as its image further down, in place of a
      // stock icon.
      imgZip = new Gtk.Image ();
      imgZip.Name = "imgZip";
      imgZip.Visible = true;
      imgZip.CanFocus = false;
      imgZip.IconName = "media-tape";
      DokumentFenster = new Gtk.Window (Gtk.WindowType.Toplevel);
      DokumentFenster.Name = "DokumentFenster";
      DokumentFenster.CanFocus = false;
      // The delete handler is wired here, so closing the window through the window manager goes to
      // the subclass.
      DokumentFenster.DeleteEvent += new Gtk.DeleteEventHandler (on_DokumentFenster_delete_event);
      ob1 = new Gtk.Box (Gtk.Orientation.Vertical, 0);
      ob1.Name = "ob1";
      ob1.Visible = true;
      ob1.CanFocus = false;
      ob2 = new Gtk.Frame ();
      ob2.Name = "ob2";
      // HeightRequest of 300 sets the frame's minimum height. Hexpand and Vexpand let it take up
      // extra space when the window grows.
      ob2.HeightRequest = 300;
      ob2.Visible = true;
      ob2.CanFocus = false;
      ob2.Hexpand = true;
      ob2.Vexpand = true;
      ob2.LabelXalign = 0F;
      // The alignment fills the whole frame, with scale 1 on both axes. The left padding of 12
      // indents the tree beneath the bold label.
      ob3 = new Gtk.Alignment ((float)(0F), (float)(0F), (float)(1F), (float)(1F));
      ob3.Name = "ob3";
      ob3.Visible = true;
      ob3.CanFocus = false;
      ob3.LeftPadding = ((uint)(12));
      ob4 = new Gtk.ScrolledWindow ();
      ob4.Name = "ob4";
      ob4.Visible = true;
      ob4.CanFocus = true;
      ob4.ShadowType = Gtk.ShadowType.EtchedIn;
      tv = new Gtk.TreeView ();
      tv.Name = "tv";
      tv.Visible = true;
      tv.CanFocus = true;
      tv.HeadersClickable = false;
      tv.RulesHint = true;
      tv.RubberBanding = true;
      tv.EnableGridLines = Gtk.TreeViewGridLines.Horizontal;
      tv.EnableTreeLines = true;
      // The four tree handlers are attached before the tree goes into its containers, so no event
      // reaches a tree that has no handlers.
      tv.ButtonPressEvent += new Gtk.ButtonPressEventHandler (on_tv_button_press_event);
      tv.CursorChanged += new System.EventHandler (on_tv_cursor_changed);
      tv.DragDataReceived += new Gtk.DragDataReceivedHandler (on_tv_drag_data_received);
      tv.RowExpanded += new Gtk.RowExpandedHandler (on_tv_row_expanded);
      ob4.Add (tv);
      ob3.Add (ob4);
      ob2.Add (ob3);
      ob5 = new Gtk.Label ("Dokumente");
      ob5.Name = "ob5";
      ob5.Visible = true;
      ob5.CanFocus = false;
      ob5.Attributes = new Pango.AttrList ();
      ob5.Attributes.Insert (new Pango.AttrWeight (Pango.Weight.Bold));
      ob2.LabelWidget = ob5;
      ob1.Add (ob2);
      // Only the frame expands inside the vertical box. The separator and button box keep their
      // natural height, so the tree takes any resize.
      ((Gtk.Box.BoxChild)ob1[ob2]).Expand = true;
      ((Gtk.Box.BoxChild)ob1[ob2]).Fill = true;
      ((Gtk.Box.BoxChild)ob1[ob2]).Padding = ((uint)(0));
      ob6 = new Gtk.Separator (Gtk.Orientation.Horizontal);
      ob6.Name = "ob6";
      ob6.Visible = true;
      ob6.CanFocus = false;
      ob1.Add (ob6);
      ((Gtk.Box.BoxChild)ob1[ob6]).Expand = false;
      ((Gtk.Box.BoxChild)ob1[ob6]).Fill = true;
      // A padding of 3 puts a small gap above and below the separator.
      ((Gtk.Box.BoxChild)ob1[ob6]).Padding = ((uint)(3));
      ob7 = new Gtk.ButtonBox (Gtk.Orientation.Horizontal);
      ob7.Name = "ob7";
      ob7.Visible = true;
      ob7.CanFocus = false;
      // With the End layout the buttons gather at the right edge, in the order they are added:
      // new, open, save, zip, delete, close.
      ob7.LayoutStyle= Gtk.ButtonBoxStyle.End;
      // These labels are stock ids, and AlwaysShowImage makes the stock icon show next to the
      // text.
      btnNeu = new Gtk.Button ("gtk-new");
      btnNeu.Name = "btnNeu";
      btnNeu.Visible= true;
      btnNeu.CanFocus= true;
      btnNeu.ReceivesDefault= true;
      btnNeu.TooltipText ="Neues Dokument einlesen";
      btnNeu.AlwaysShowImage= true;
      btnNeu.Clicked += new System.EventHandler (on_btnNeu_clicked);
      ob7.Add (btnNeu);
      ((Gtk.Box.BoxChild)ob7[btnNeu]).Expand = true;
      ((Gtk.Box.BoxChild)ob7[btnNeu]).Fill = true;
      ((Gtk.Box.BoxChild)ob7[btnNeu]).Padding = ((uint)(0));
      btnOeffnen = new Gtk.Button ("gtk-open");
      btnOeffnen.Name = "btnOeffnen";
      btnOeffnen.Visible= true;
      btnOeffnen.CanFocus= true;
      btnOeffnen.ReceivesDefault= true;
      btnOeffnen.TooltipText ="Dokument in der Zugeordneten Anwendung öffnen";
      btnOeffnen.AlwaysShowImage= true;
      btnOeffnen.Clicked += new System.EventHandler (on_btnOeffnen_clicked);
      ob7.Add (btnOeffnen);
      ((Gtk.Box.BoxChild)ob7[btnOeffnen]).Expand = true;
      ((Gtk.Box.BoxChild)ob7[btnOeffnen]).Fill = true;
      ((Gtk.Box.BoxChild)ob7[btnOeffnen]).Padding = ((uint)(0));
      btnSpeichern = new Gtk.Button ("gtk-save-as");
      btnSpeichern.Name = "btnSpeichern";
      btnSpeichern.Visible= true;
      btnSpeichern.CanFocus= true;
      btnSpeichern.ReceivesDefault= true;
      btnSpeichern.TooltipText ="Dokument auf Festplatte speichern";
      btnSpeichern.AlwaysShowImage= true;
      btnSpeichern.Clicked += new System.EventHandler (on_btnSpeichern_clicked);
      ob7.Add (btnSpeichern);
      ((Gtk.Box.BoxChild)ob7[btnSpeichern]).Expand = true;
      ((Gtk.Box.BoxChild)ob7[btnSpeichern]).Fill = true;
      ((Gtk.Box.BoxChild)ob7[btnSpeichern]).Padding = ((uint)(0));
      // The zip button has no stock id, so it gets a plain label and the image made at the start.
      btnZip = new Gtk.Button ();
      btnZip.Name = "btnZip";
      btnZip.Label = "Packen";
      btnZip.Visible= true;
      btnZip.CanFocus= true;
      btnZip.ReceivesDefault= true;
      btnZip.TooltipText ="Dokumente als ZIP-Datei speichern";
      btnZip.Image = imgZip;
      btnZip.Clicked += new System.EventHandler (on_btnZip_clicked);
      ob7.Add (btnZip);
      ((Gtk.Box.BoxChild)ob7[btnZip]).Expand = true;
      ((Gtk.Box.BoxChild)ob7[btnZip]).Fill = true;
      ((Gtk.Box.BoxChild)ob7[btnZip]).Padding = ((uint)(0));
      btnLöschen = new Gtk.Button ("gtk-delete");
      btnLöschen.Name = "btnLöschen";
      btnLöschen.Visible= true;
      btnLöschen.CanFocus= true;
      btnLöschen.ReceivesDefault= true;
      btnLöschen.TooltipText ="Dokument(e) oder Verzeichniss(e) löschen";
      btnLöschen.AlwaysShowImage= true;
      btnLöschen.Clicked += new System.EventHandler (on_btnLöschen_clicked);
      ob7.Add (btnLöschen);
      ((Gtk.Box.BoxChild)ob7[btnLöschen]).Expand = true;
      ((Gtk.Box.BoxChild)ob7[btnLöschen]).Fill = true;
      ((Gtk.Box.BoxChild)ob7[btnLöschen]).Padding = ((uint)(0));
      btnSchliessen = new Gtk.Button ("gtk-close");
      btnSchliessen.Name = "btnSchliessen";
      btnSchliessen.Visible= true;
      btnSchliessen.CanFocus= true;
      btnSchliessen.ReceivesDefault= true;
      btnSchliessen.TooltipText ="Dokumentfenster schließen";
      btnSchliessen.AlwaysShowImage= true;
      btnSchliessen.Clicked += new System.EventHandler (on_btnSchliessen_clicked);
      ob7.Add (btnSchliessen);
      ((Gtk.Box.BoxChild)ob7[btnSchliessen]).Expand = true;
      ((Gtk.Box.BoxChild)ob7[btnSchliessen]).Fill = true;
      ((Gtk.Box.BoxChild)ob7[btnSchliessen]).Padding = ((uint)(0));
      ob1.Add (ob7);
      ((Gtk.Box.BoxChild)ob1[ob7]).Expand = false;
      ((Gtk.Box.BoxChild)ob1[ob7]).Fill = true;
      ((Gtk.Box.BoxChild)ob1[ob7]).Padding = ((uint)(0));
      // ui and DokumentFenster point to the same window; Dispose and UI work through ui.
      this.DokumentFenster.Add (ob1);
      ui= this.DokumentFenster;

      // Und anzeigen
      ui.ShowAll ();
    }
#endregion
  } // type IDokumentFenster
}
