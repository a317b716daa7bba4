/*
 * Builds in code the widget tree of a top-level document window: a framed, scrolled tree view on
 * top, then a separator, then a row of six buttons. The constructor wires each button click, the
 * window's delete event and four tree-view events to abstract handlers. A derived class therefore
 * supplies all behaviour, while this base only lays out the widgets and exposes them through
 * protected fields. The finished window is stored in ui and shown before construction ends, and
 * Dispose hides and releases it.
 */
using System;
using DlgUtils;
using Gtk;

namespace DokManClient
{
  /// <summary>
  /// UI and UI_WD return the same window object, typed as Gtk.Window for one interface and as
  /// Gtk.Widget for the other.
  /// </summary>
  public abstract class IDokumentFenster : IDisposable, IUIGetter<Gtk.Window>, IUIGetterWD
  {
    /// <summary>
    /// Points to the same object as DokumentFenster once the constructor finishes; it is public, so
    /// callers can reach the window directly as well as through UI().
    /// </summary>
    public Gtk.Window ui;

    /// <summary>
    /// Each abstract handler is subscribed in the base constructor, so every derived class must
    /// implement all eleven even if a control needs no action.
    /// </summary>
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
    /// Hides the window before releasing it, so it leaves the screen before the GTK object is
    /// disposed.
    /// </summary>
    public void Dispose()
    {
      ui.Hide();
      ui.Dispose();
    } // Dispose

    public Gtk.Window UI()
    {
      return ui;
    }

    public Gtk.Widget UI_WD()
    {
      return ui;
    }
    #region DokToolKit

    /// <summary>
    /// Protected so derived classes can reach every widget; each starts null and is assigned in the
    /// constructor.
    /// </summary>
    protected Gtk.Alignment alignDokumente = null;
    protected Gtk.Box boxFenster = null;
    protected Gtk.Button btnLöschen = null;
    protected Gtk.Button btnNeu = null;
    protected Gtk.Button btnOeffnen = null;
    protected Gtk.Button btnSchliessen = null;
    protected Gtk.Button btnSpeichern = null;
    protected Gtk.Button btnZip = null;
    protected Gtk.ButtonBox boxKnoepfe = null;
    protected Gtk.Frame frmDokumente = null;
    protected Gtk.Image imgZip = null;
    protected Gtk.Label lblDokumente = null;
    protected Gtk.ScrolledWindow scrollDokumente = null;
    protected Gtk.Separator sepKnoepfe = null;
    protected Gtk.TreeView tv = null;
    protected Gtk.Window DokumentFenster = null;

    /// <summary>
    /// Creates each widget, then adds it to its parent from the inside out: tree view into scroll
    /// window, into alignment, into frame, into the vertical box, into the window.
    /// </summary>
    protected IDokumentFenster()
    {
      // Created first because btnZip takes it as its image further down; unlike the other buttons,
      // btnZip has no stock label that could supply an icon.
      imgZip = new Gtk.Image ();
      imgZip.Name = "imgZip";
      imgZip.Visible = true;
      imgZip.CanFocus = false;
      imgZip.IconName = "media-tape";
      // Closing the window through the window manager raises DeleteEvent, which goes to the
      // derived class's handler, so that class decides what closing means.
      DokumentFenster = new Gtk.Window (Gtk.WindowType.Toplevel);
      DokumentFenster.Name = "DokumentFenster";
      DokumentFenster.CanFocus = false;
      DokumentFenster.DeleteEvent += new Gtk.DeleteEventHandler (on_DokumentFenster_delete_event);
      boxFenster = new Gtk.Box (Gtk.Orientation.Vertical, 0);
      boxFenster.Name = "boxFenster";
      boxFenster.Visible = true;
      boxFenster.CanFocus = false;
      frmDokumente = new Gtk.Frame ();
      frmDokumente.Name = "frmDokumente";
      // A height request of 300 with Hexpand and Vexpand gives the frame a minimum height of 300
      // pixels and lets it take any extra space when the window grows.
      frmDokumente.HeightRequest = 300;
      frmDokumente.Visible = true;
      frmDokumente.CanFocus = false;
      frmDokumente.Hexpand = true;
      frmDokumente.Vexpand = true;
      frmDokumente.LabelXalign = 0F;
      // Alignment arguments are xalign, yalign, xscale and yscale; scales of 1 make the scroll
      // window fill the whole frame, and LeftPadding 12 indents it under the label.
      alignDokumente = new Gtk.Alignment (0F, 0F, 1F, 1F);
      alignDokumente.Name = "alignDokumente";
      alignDokumente.Visible = true;
      alignDokumente.CanFocus = false;
      alignDokumente.LeftPadding = 12u;
      scrollDokumente = new Gtk.ScrolledWindow ();
      scrollDokumente.Name = "scrollDokumente";
      scrollDokumente.Visible = true;
      scrollDokumente.CanFocus = true;
      scrollDokumente.ShadowType = Gtk.ShadowType.EtchedIn;
      // Headers cannot be clicked, so column headers do not trigger sorting; RulesHint and
      // horizontal grid lines visually separate rows. No model or columns are set in this
      // constructor.
      tv = new Gtk.TreeView ();
      tv.Name = "tv";
      tv.Visible = true;
      tv.CanFocus = true;
      tv.HeadersClickable = false;
      tv.RulesHint = true;
      tv.RubberBanding = true;
      tv.EnableGridLines = Gtk.TreeViewGridLines.Horizontal;
      tv.EnableTreeLines = true;
      // Button presses, cursor moves, drops onto the view and row expansion all reach the derived
      // class through these subscriptions.
      tv.ButtonPressEvent += new Gtk.ButtonPressEventHandler (on_tv_button_press_event);
      tv.CursorChanged += new System.EventHandler (on_tv_cursor_changed);
      tv.DragDataReceived += new Gtk.DragDataReceivedHandler (on_tv_drag_data_received);
      tv.RowExpanded += new Gtk.RowExpandedHandler (on_tv_row_expanded);
      scrollDokumente.Add (tv);
      alignDokumente.Add (scrollDokumente);
      frmDokumente.Add (alignDokumente);
      // The bold weight is applied through a Pango attribute list, and the label is set as the
      // frame's label widget instead of plain label text.
      lblDokumente = new Gtk.Label ("Dokumente");
      lblDokumente.Name = "lblDokumente";
      lblDokumente.Visible = true;
      lblDokumente.CanFocus = false;
      lblDokumente.Attributes = new Pango.AttrList ();
      lblDokumente.Attributes.Insert (new Pango.AttrWeight (Pango.Weight.Bold));
      frmDokumente.LabelWidget = lblDokumente;
      // Only the frame is packed with Expand true, so when the window resizes, all extra vertical
      // space goes to the document list while the separator and button row keep their natural
      // height.
      boxFenster.Add (frmDokumente);
      ((Gtk.Box.BoxChild)boxFenster[frmDokumente]).Expand = true;
      ((Gtk.Box.BoxChild)boxFenster[frmDokumente]).Fill = true;
      ((Gtk.Box.BoxChild)boxFenster[frmDokumente]).Padding = 0u;
      // Padding 3 puts 3 pixels of space on each side of the separator, between the list and the
      // buttons.
      sepKnoepfe = new Gtk.Separator (Gtk.Orientation.Horizontal);
      sepKnoepfe.Name = "sepKnoepfe";
      sepKnoepfe.Visible = true;
      sepKnoepfe.CanFocus = false;
      boxFenster.Add (sepKnoepfe);
      ((Gtk.Box.BoxChild)boxFenster[sepKnoepfe]).Expand = false;
      ((Gtk.Box.BoxChild)boxFenster[sepKnoepfe]).Fill = true;
      ((Gtk.Box.BoxChild)boxFenster[sepKnoepfe]).Padding = 3u;
      // The End layout style packs the buttons toward the right end of the row; they appear in the
      // order they are added: new, open, save, pack, delete, close.
      boxKnoepfe = new Gtk.ButtonBox (Gtk.Orientation.Horizontal);
      boxKnoepfe.Name = "boxKnoepfe";
      boxKnoepfe.Visible = true;
      boxKnoepfe.CanFocus = false;
      boxKnoepfe.LayoutStyle= Gtk.ButtonBoxStyle.End;
      // AlwaysShowImage keeps the button icon visible even when the desktop settings hide images
      // on buttons.
      btnNeu = new Gtk.Button ("gtk-new");
      btnNeu.Name = "btnNeu";
      btnNeu.Visible= true;
      btnNeu.CanFocus= true;
      btnNeu.ReceivesDefault= true;
      btnNeu.TooltipText ="Neues Dokument einlesen";
      btnNeu.AlwaysShowImage= true;
      btnNeu.Clicked += new System.EventHandler (on_btnNeu_clicked);
      // The child casts to Gtk.Box.BoxChild work because ButtonBox derives from Box, so the same
      // packing properties apply as in boxFenster.
      boxKnoepfe.Add (btnNeu);
      ((Gtk.Box.BoxChild)boxKnoepfe[btnNeu]).Expand = true;
      ((Gtk.Box.BoxChild)boxKnoepfe[btnNeu]).Fill = true;
      ((Gtk.Box.BoxChild)boxKnoepfe[btnNeu]).Padding = 0u;
      btnOeffnen = new Gtk.Button ("gtk-open");
      btnOeffnen.Name = "btnOeffnen";
      btnOeffnen.Visible= true;
      btnOeffnen.CanFocus= true;
      btnOeffnen.ReceivesDefault= true;
      btnOeffnen.TooltipText ="Dokument in der Zugeordneten Anwendung öffnen";
      btnOeffnen.AlwaysShowImage= true;
      btnOeffnen.Clicked += new System.EventHandler (on_btnOeffnen_clicked);
      boxKnoepfe.Add (btnOeffnen);
      ((Gtk.Box.BoxChild)boxKnoepfe[btnOeffnen]).Expand = true;
      ((Gtk.Box.BoxChild)boxKnoepfe[btnOeffnen]).Fill = true;
      ((Gtk.Box.BoxChild)boxKnoepfe[btnOeffnen]).Padding = 0u;
      btnSpeichern = new Gtk.Button ("gtk-save-as");
      btnSpeichern.Name = "btnSpeichern";
      btnSpeichern.Visible= true;
      btnSpeichern.CanFocus= true;
      btnSpeichern.ReceivesDefault= true;
      btnSpeichern.TooltipText ="Dokument auf Festplatte speichern";
      btnSpeichern.AlwaysShowImage= true;
      btnSpeichern.Clicked += new System.EventHandler (on_btnSpeichern_clicked);
      boxKnoepfe.Add (btnSpeichern);
      ((Gtk.Box.BoxChild)boxKnoepfe[btnSpeichern]).Expand = true;
      ((Gtk.Box.BoxChild)boxKnoepfe[btnSpeichern]).Fill = true;
      ((Gtk.Box.BoxChild)boxKnoepfe[btnSpeichern]).Padding = 0u;
      // Built differently from the other buttons: a plain text label "Packen" plus imgZip as its
      // image. AlwaysShowImage is not set, so the global button-image setting decides whether the
      // icon shows.
      btnZip = new Gtk.Button ();
      btnZip.Name = "btnZip";
      btnZip.Label = "Packen";
      btnZip.Visible= true;
      btnZip.CanFocus= true;
      btnZip.ReceivesDefault= true;
      btnZip.TooltipText ="Dokumente als ZIP-Datei speichern";
      btnZip.Image = imgZip;
      btnZip.Clicked += new System.EventHandler (on_btnZip_clicked);
      boxKnoepfe.Add (btnZip);
      ((Gtk.Box.BoxChild)boxKnoepfe[btnZip]).Expand = true;
      ((Gtk.Box.BoxChild)boxKnoepfe[btnZip]).Fill = true;
      ((Gtk.Box.BoxChild)boxKnoepfe[btnZip]).Padding = 0u;
      btnLöschen = new Gtk.Button ("gtk-delete");
      btnLöschen.Name = "btnLöschen";
      btnLöschen.Visible= true;
      btnLöschen.CanFocus= true;
      btnLöschen.ReceivesDefault= true;
      btnLöschen.TooltipText ="Dokument(e) oder Verzeichniss(e) löschen";
      btnLöschen.AlwaysShowImage= true;
      btnLöschen.Clicked += new System.EventHandler (on_btnLöschen_clicked);
      boxKnoepfe.Add (btnLöschen);
      ((Gtk.Box.BoxChild)boxKnoepfe[btnLöschen]).Expand = true;
      ((Gtk.Box.BoxChild)boxKnoepfe[btnLöschen]).Fill = true;
      ((Gtk.Box.BoxChild)boxKnoepfe[btnLöschen]).Padding = 0u;
      btnSchliessen = new Gtk.Button ("gtk-close");
      btnSchliessen.Name = "btnSchliessen";
      btnSchliessen.Visible= true;
      btnSchliessen.CanFocus= true;
      btnSchliessen.ReceivesDefault= true;
      btnSchliessen.TooltipText ="Dokumentfenster schließen";
      btnSchliessen.AlwaysShowImage= true;
      btnSchliessen.Clicked += new System.EventHandler (on_btnSchliessen_clicked);
      boxKnoepfe.Add (btnSchliessen);
      ((Gtk.Box.BoxChild)boxKnoepfe[btnSchliessen]).Expand = true;
      ((Gtk.Box.BoxChild)boxKnoepfe[btnSchliessen]).Fill = true;
      ((Gtk.Box.BoxChild)boxKnoepfe[btnSchliessen]).Padding = 0u;
      // Added last with Expand false, so the button row stays at the bottom with its natural
      // height.
      boxFenster.Add (boxKnoepfe);
      ((Gtk.Box.BoxChild)boxFenster[boxKnoepfe]).Expand = false;
      ((Gtk.Box.BoxChild)boxFenster[boxKnoepfe]).Fill = true;
      ((Gtk.Box.BoxChild)boxFenster[boxKnoepfe]).Padding = 0u;
      // A Gtk.Window holds a single child, so the vertical box carries the whole layout.
      this.DokumentFenster.Add (boxFenster);
      // ShowAll runs inside this base constructor, so the window is visible before any derived
      // constructor body has run.
      ui= this.DokumentFenster;

      // Und anzeigen
      ui.ShowAll ();
    }
#endregion
  } // type IDokumentFenster
}
