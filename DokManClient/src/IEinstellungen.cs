/*
 * Builds a modal GTK settings dialog entirely in code and leaves the reaction to its buttons to
 * subclasses. The dialog has a connection frame with server, port and Mandant entries, and an
 * administration frame with login and password entries, a doubled new-password entry, five buttons
 * and a check box. The constructor creates each widget and nests it into the dialog's content
 * area. It then wires the Clicked events of the five buttons in the administration frame to the
 * abstract handlers, stores the dialog in ui and shows it. Callers reach the dialog through UI()
 * or UI_WD(), which return the same object, read input through the protected fields, and release
 * it with Dispose().
 */
using System;

namespace DokManClient
{
  /// <summary>
  /// Abstract base that owns the widget tree; a subclass only supplies the five click handlers and
  /// works with the protected widget fields the constructor fills.
  /// </summary>
  public abstract class IEinstellungen : DlgUtils.IUIGetter<Gtk.Dialog>, DlgUtils.IUIGetterWD, IDisposable
  {
    /// <summary>
    /// Set at the end of the constructor to the same dialog as Einstellungen; UI(), UI_WD() and
    /// Dispose() all go through this field, so assigning another dialog here changes what they act
    /// on while Einstellungen keeps the first one.
    /// </summary>
    public Gtk.Dialog ui;

    /// <summary>
    /// Hides the dialog before disposing it, so the window leaves the screen before its wrapper is
    /// released; it depends on ui being non-null, which the constructor guarantees once it has
    /// finished.
    /// </summary>
    public void Dispose()
    {
      ui.Hide();
      ui.Dispose();
    }

    /// <summary>
    /// Returns the dialog typed as Gtk.Dialog for the IUIGetter&lt;Gtk.Dialog&gt; contract.
    /// </summary>
    public Gtk.Dialog UI()
    {
      return ui;
    }

    /// <summary>
    /// Returns the same dialog as UI(), only typed as Gtk.Widget for the IUIGetterWD contract.
    /// </summary>
    public Gtk.Widget UI_WD()
    {
      return ui;
    }

    /// <summary>
    /// Each handler is bound to a Clicked event inside the base constructor; since the delegate
    /// targets a virtual method, a click calls the subclass override, and clicks can only arrive
    /// after the subclass constructor has also run.
    /// </summary>
    protected abstract void on_btnBerechtigungenEintragen_clicked(Object s, EventArgs a);
    protected abstract void on_btnMandantAnlegen_clicked(Object s, EventArgs a);
    protected abstract void on_btnMandantenListe_clicked(Object s, EventArgs a);
    protected abstract void on_btnPasswortSetzen_clicked(Object s, EventArgs a);
    protected abstract void on_btnVerbindungTesten_clicked(Object s, EventArgs a);

    /// <summary>
    /// Every widget field starts as null and is assigned in the constructor, so subclasses may use
    /// them from their own constructor on.
    /// </summary>
    protected Gtk.Alignment alignAdministration = null;
    protected Gtk.Box dialog1_VBox = null;
    protected Gtk.Box boxNeuesPasswort = null;
    protected Gtk.Button btnBerechtigungenEintragen = null;
    protected Gtk.Button btnMandantAnlegen = null;
    protected Gtk.Button btnMandantenListe = null;
    protected Gtk.Button btnPasswortSetzen = null;
    protected Gtk.Button btnVerbindungTesten = null;
    protected Gtk.Button buttonCancel = null;
    protected Gtk.Button buttonOk = null;
    protected Gtk.ButtonBox dialog1_ActionArea = null;
    protected Gtk.CheckButton chkAllePassworte = null;
    protected Gtk.Dialog Einstellungen = null;
    protected Gtk.Entry eMandant = null;
    protected Gtk.Entry enCreateLogin = null;
    protected Gtk.Entry enCreatePasswort = null;
    protected Gtk.Entry enNewPasswort = null;
    protected Gtk.Entry enNewPasswort2 = null;
    protected Gtk.Entry ePort = null;
    protected Gtk.Entry eServer = null;
    protected Gtk.Frame frmAdministration = null;
    protected Gtk.Frame frmVerbindung = null;
    protected Gtk.Grid gridAdministration = null;
    protected Gtk.Grid gridVerbindung = null;
    protected Gtk.Image img_PasswortAendern = null;
    protected Gtk.Image imgBerechtigungenEintragen = null;
    protected Gtk.Image imgMandantAnlegen = null;
    protected Gtk.Image imgMandantenListe = null;
    protected Gtk.Image imgVerbindungTesten = null;
    protected Gtk.Label lblServer = null;
    protected Gtk.Label lblPort = null;
    protected Gtk.Label lblMandant = null;
    protected Gtk.Label lblVerbindung = null;
    protected Gtk.Label lblLogin = null;
    protected Gtk.Label lblPasswort = null;
    protected Gtk.Label lblNeuesPasswort = null;
    protected Gtk.Label lblTrenner = null;
    protected Gtk.Label lblAdministration = null;

    protected IEinstellungen()
    {
      // Images are created first because the buttons below take them through their Image property;
      // each uses a themed icon name, so the picture depends on the installed icon theme.
      this.img_PasswortAendern = new Gtk.Image();
      this.img_PasswortAendern.Name = "img_PasswortAendern";
      this.img_PasswortAendern.Visible = true;
      this.img_PasswortAendern.CanFocus = false;
      this.img_PasswortAendern.IconName = "emblem-system";
      this.imgBerechtigungenEintragen = new Gtk.Image();
      this.imgBerechtigungenEintragen.Name = "imgBerechtigungenEintragen";
      this.imgBerechtigungenEintragen.Visible = true;
      this.imgBerechtigungenEintragen.CanFocus = false;
      this.imgBerechtigungenEintragen.IconName = "address-book-new";
      this.imgMandantAnlegen = new Gtk.Image();
      this.imgMandantAnlegen.Name = "imgMandantAnlegen";
      this.imgMandantAnlegen.Visible = true;
      this.imgMandantAnlegen.CanFocus = false;
      this.imgMandantAnlegen.IconName = "document-new";
      this.imgMandantenListe = new Gtk.Image();
      this.imgMandantenListe.Name = "imgMandantenListe";
      this.imgMandantenListe.Visible = true;
      this.imgMandantenListe.CanFocus = false;
      this.imgMandantenListe.IconName = "x-office-spreadsheet";
      this.imgVerbindungTesten = new Gtk.Image();
      this.imgVerbindungTesten.Name = "imgVerbindungTesten";
      this.imgVerbindungTesten.Visible = true;
      this.imgVerbindungTesten.CanFocus = false;
      this.imgVerbindungTesten.IconName = "network-server";
      // Modal keeps input away from the application's other windows while this dialog is open.
      this.Einstellungen = new Gtk.Dialog();
      this.Einstellungen.Name = "Einstellungen";
      this.Einstellungen.CanFocus = false;
      this.Einstellungen.Title = "Dokument-Manager-Konfiguration";
      this.Einstellungen.Modal = true;
      this.Einstellungen.WindowPosition = Gtk.WindowPosition.Center;
      this.Einstellungen.IconName = "preferences-desktop-peripherals";
      this.Einstellungen.TypeHint = Gdk.WindowTypeHint.Normal;
      // Internal child Einstellungen.VBox
      this.dialog1_VBox = this.Einstellungen.ContentArea;
      // The content area is the dialog's built-in box, so these settings adjust it rather than a
      // new widget; a 2 pixel margin is left on every side.
      this.dialog1_VBox.Name = "dialog1_VBox";
      this.dialog1_VBox.CanFocus = false;
      this.dialog1_VBox.MarginLeft = 2;
      this.dialog1_VBox.MarginRight = 2;
      this.dialog1_VBox.MarginTop = 2;
      this.dialog1_VBox.MarginBottom = 2;
      this.dialog1_VBox.Orientation = Gtk.Orientation.Vertical;
      // Internal child Einstellungen.ActionArea
      this.dialog1_ActionArea = this.Einstellungen.ActionArea;
      this.dialog1_ActionArea.Name = "dialog1_ActionArea";
      this.dialog1_ActionArea.CanFocus = false;
      this.dialog1_ActionArea.MarginLeft = 5;
      this.dialog1_ActionArea.MarginRight = 5;
      this.dialog1_ActionArea.MarginTop = 5;
      this.dialog1_ActionArea.MarginBottom = 5;
      // End packing pushes Cancel and Ok to the trailing edge of the button row.
      this.dialog1_ActionArea.LayoutStyle = Gtk.ButtonBoxStyle.End;
      // Container child dialog1_ActionArea
      this.buttonCancel = new Gtk.Button("gtk-cancel");
      this.buttonCancel.CanFocus = true;
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.CanDefault = true;
      this.buttonCancel.ReceivesDefault = false;
      this.buttonCancel.TooltipText = "Eingabe abbrechen";
      // Run() returns ResponseType.Cancel when this button is pressed or the dialog is cancelled,
      // and callers compare against that value.
      this.Einstellungen.AddActionWidget(this.buttonCancel, Gtk.ResponseType.Cancel);
      // Packing is set after AddActionWidget because the button must already be a child of the
      // action area; packing both at Start keeps Cancel before Ok.
      this.dialog1_ActionArea.SetChildPacking(this.buttonCancel, false, false, 0u, Gtk.PackType.Start);
      // Container child dialog1_ActionArea
      this.buttonOk = new Gtk.Button("gtk-ok");
      this.buttonOk.CanFocus = true;
      this.buttonOk.Name = "buttonOk";
      this.buttonOk.CanDefault = true;
      this.buttonOk.ReceivesDefault = false;
      this.buttonOk.TooltipText = "Eingaben bestätigen";
      // ResponseType.Ok is the value Run() returns when the user confirms the input.
      this.Einstellungen.AddActionWidget(this.buttonOk, Gtk.ResponseType.Ok);
      this.dialog1_ActionArea.SetChildPacking(this.buttonOk, false, false, 0u, Gtk.PackType.Start);
      // Keeps the button row at the bottom of the content box without letting it take extra
      // height.
      this.dialog1_VBox.SetChildPacking(this.dialog1_ActionArea, false, false, 0u, Gtk.PackType.End);
      // Container child dialog1_VBox
      this.frmVerbindung = new Gtk.Frame();
      this.frmVerbindung.Name = "frmVerbindung";
      this.frmVerbindung.Visible = true;
      this.frmVerbindung.CanFocus = false;
      this.frmVerbindung.Hexpand = true;
      // Places the frame's heading at its left edge.
      this.frmVerbindung.LabelXalign = 0F;
      // Container child frmVerbindung
      this.gridVerbindung = new Gtk.Grid();
      this.gridVerbindung.Name = "gridVerbindung";
      this.gridVerbindung.Visible = true;
      this.gridVerbindung.CanFocus = false;
      this.gridVerbindung.MarginBottom = 4;
      this.gridVerbindung.Hexpand = true;
      this.gridVerbindung.Vexpand = true;
      // Six pixels between rows; column spacing stays at its default, so labels sit directly
      // beside their entries.
      this.gridVerbindung.RowSpacing = 6u;
      // Container child gridVerbindung
      this.lblServer = new Gtk.Label("Server:");
      this.lblServer.Name = "lblServer";
      this.lblServer.Visible = true;
      this.lblServer.CanFocus = false;
      // Right-aligns the label so its text ends next to the entry in column 1.
      this.lblServer.Halign = Gtk.Align.End;
      // Attach takes left column, top row, width and height: the labels go to column 0, rows 0 to
      // 2 for Server, Port and Mandant, and the entries mirror them in column 1.
      this.gridVerbindung.Attach(this.lblServer, 0, 0, 1, 1);
      // Container child gridVerbindung
      this.lblPort = new Gtk.Label("Port:");
      this.lblPort.Name = "lblPort";
      this.lblPort.Visible = true;
      this.lblPort.CanFocus = false;
      this.lblPort.Halign = Gtk.Align.End;
      this.gridVerbindung.Attach(this.lblPort, 0, 1, 1, 1);
      // Container child gridVerbindung
      this.lblMandant = new Gtk.Label("Mandant:");
      this.lblMandant.Name = "lblMandant";
      this.lblMandant.Visible = true;
      this.lblMandant.CanFocus = false;
      this.lblMandant.Halign = Gtk.Align.End;
      this.gridVerbindung.Attach(this.lblMandant, 0, 2, 1, 1);
      // Container child gridVerbindung
      this.eServer = new Gtk.Entry();
      this.eServer.Name = "eServer";
      this.eServer.Visible = true;
      this.eServer.CanFocus = true;
      this.eServer.Hexpand = true;
      this.gridVerbindung.Attach(this.eServer, 1, 0, 1, 1);
      // Container child gridVerbindung
      this.ePort = new Gtk.Entry();
      this.ePort.Name = "ePort";
      this.ePort.Visible = true;
      this.ePort.CanFocus = true;
      this.ePort.Hexpand = true;
      // The Digits purpose is only a hint to input methods and does not restrict what can be
      // typed, so the port text still has to be parsed by whoever reads it.
      this.ePort.InputPurpose = Gtk.InputPurpose.Digits;
      this.gridVerbindung.Attach(this.ePort, 1, 1, 1, 1);
      // Container child gridVerbindung
      this.eMandant = new Gtk.Entry();
      this.eMandant.Name = "eMandant";
      this.eMandant.Visible = true;
      this.eMandant.CanFocus = true;
      this.eMandant.Hexpand = true;
      this.gridVerbindung.Attach(this.eMandant, 1, 2, 1, 1);
      // The grid becomes the frame's single child; the heading label is set separately as
      // LabelWidget below.
      this.frmVerbindung.Add(this.gridVerbindung);
      // Container child frmVerbindung
      this.lblVerbindung = new Gtk.Label("Verbindungsdaten");
      this.lblVerbindung.Name = "lblVerbindung";
      this.lblVerbindung.Visible = true;
      this.lblVerbindung.CanFocus = false;
      // A fresh attribute list with a bold weight makes the frame heading bold; the same is done
      // for the administration heading.
      this.lblVerbindung.Attributes = new Pango.AttrList();
      this.lblVerbindung.Attributes.Insert(new Pango.AttrWeight(Pango.Weight.Bold));
      this.frmVerbindung.LabelWidget = this.lblVerbindung;
      this.dialog1_VBox.Add(this.frmVerbindung);
      // Expand false and fill true: the frame takes its natural height, and extra vertical space
      // is not handed to it.
      this.dialog1_VBox.SetChildPacking(this.frmVerbindung, false, true, 0u, Gtk.PackType.Start);
      // Container child dialog1_VBox
      this.frmAdministration = new Gtk.Frame();
      this.frmAdministration.Name = "frmAdministration";
      this.frmAdministration.Visible = true;
      this.frmAdministration.CanFocus = false;
      this.frmAdministration.LabelXalign = 0F;
      // Container child frmAdministration
      this.alignAdministration = new Gtk.Alignment(0F, 0F, 1F, 1F);
      this.alignAdministration.Name = "alignAdministration";
      this.alignAdministration.Visible = true;
      this.alignAdministration.CanFocus = false;
      this.alignAdministration.LeftPadding = 12u;
      // Container child alignAdministration
      this.gridAdministration = new Gtk.Grid();
      this.gridAdministration.Name = "gridAdministration";
      this.gridAdministration.Visible = true;
      this.gridAdministration.CanFocus = false;
      this.gridAdministration.MarginBottom = 4;
      this.gridAdministration.RowSpacing = 6u;
      // Homogeneous columns give column 0 and column 1 the same width, so the left-hand buttons
      // and the right-hand widgets line up at half the grid each.
      this.gridAdministration.ColumnHomogeneous = true;
      // Container child gridAdministration
      this.lblLogin = new Gtk.Label("Login:");
      this.lblLogin.Name = "lblLogin";
      this.lblLogin.Visible = true;
      this.lblLogin.CanFocus = false;
      // Right-aligned like the connection labels, so the text ends at the border between the two
      // equal columns.
      this.lblLogin.Halign = Gtk.Align.End;
      this.gridAdministration.Attach(this.lblLogin, 0, 0, 1, 1);
      // Container child gridAdministration
      this.lblPasswort = new Gtk.Label("Passwort:");
      this.lblPasswort.Name = "lblPasswort";
      this.lblPasswort.Visible = true;
      this.lblPasswort.CanFocus = false;
      this.lblPasswort.Halign = Gtk.Align.End;
      this.gridAdministration.Attach(this.lblPasswort, 0, 1, 1, 1);
      // Container child gridAdministration
      this.enCreateLogin = new Gtk.Entry();
      this.enCreateLogin.TooltipText = "Geben Sie hier den Benutzernamen für die Anmeldung am Server ein.";
      this.enCreateLogin.CanFocus = true;
      this.enCreateLogin.Name = "enCreateLogin";
      this.enCreateLogin.Visible = true;
      this.enCreateLogin.Hexpand = true;
      this.gridAdministration.Attach(this.enCreateLogin, 1, 0, 1, 1);
      // Container child gridAdministration
      this.enCreatePasswort = new Gtk.Entry();
      this.enCreatePasswort.TooltipText = "Geben Sie hier das Passwort für die Anmeldung am Server ein.";
      this.enCreatePasswort.CanFocus = true;
      this.enCreatePasswort.Name = "enCreatePasswort";
      this.enCreatePasswort.Visible = true;
      // Visibility false masks the typed characters; the Password purpose is again only a hint to
      // input methods.
      this.enCreatePasswort.Visibility = false;
      this.enCreatePasswort.Hexpand = true;
      this.enCreatePasswort.InputPurpose = Gtk.InputPurpose.Password;
      this.gridAdministration.Attach(this.enCreatePasswort, 1, 1, 1, 1);
      // Container child gridAdministration
      this.btnBerechtigungenEintragen = new Gtk.Button();
      this.btnBerechtigungenEintragen.CanFocus = true;
      this.btnBerechtigungenEintragen.Name = "btnBerechtigungenEintragen";
      this.btnBerechtigungenEintragen.Visible = true;
      this.btnBerechtigungenEintragen.Label = "Berechtigungen eintragen";
      this.btnBerechtigungenEintragen.Image = this.imgBerechtigungenEintragen;
      this.btnBerechtigungenEintragen.AlwaysShowImage = true;
      this.btnBerechtigungenEintragen.TooltipText = "Verknüpfung der Programm-Anwender mit dem Dokumenten-Server.";
      this.btnBerechtigungenEintragen.ReceivesDefault = true;
      this.btnBerechtigungenEintragen.Hexpand = true;
      // Clicks reach the subclass override of the abstract handler; this button sits at column 0,
      // row 5.
      this.btnBerechtigungenEintragen.Clicked += new EventHandler(this.on_btnBerechtigungenEintragen_clicked);
      this.gridAdministration.Attach(this.btnBerechtigungenEintragen, 0, 5, 1, 1);
      // Container child gridAdministration
      this.chkAllePassworte = new Gtk.CheckButton();
      this.chkAllePassworte.CanFocus = true;
      this.chkAllePassworte.Name = "chkAllePassworte";
      this.chkAllePassworte.Visible = true;
      this.chkAllePassworte.Label = "alle Passworte übertragen";
      this.chkAllePassworte.DrawIndicator = true;
      this.chkAllePassworte.ReceivesDefault = false;
      this.chkAllePassworte.TooltipText = "Aktivieren Sie diesen Schalter, um alle Passworte auf den Dokumentenserver zu übertragen";
      this.chkAllePassworte.Halign = Gtk.Align.Center;
      // No Toggled handler is attached here; the box's Active state can be read through
      // chkAllePassworte, and Center keeps it in the middle of its half-width cell.
      this.gridAdministration.Attach(this.chkAllePassworte, 1, 5, 1, 1);
      // Container child gridAdministration
      this.btnMandantAnlegen = new Gtk.Button();
      this.btnMandantAnlegen.CanFocus = true;
      this.btnMandantAnlegen.Name = "btnMandantAnlegen";
      this.btnMandantAnlegen.Visible = true;
      this.btnMandantAnlegen.Label = "Mandant anlegen";
      this.btnMandantAnlegen.Image = this.imgMandantAnlegen;
      this.btnMandantAnlegen.AlwaysShowImage = true;
      this.btnMandantAnlegen.TooltipText = "Anlegen eines neuen Mandanten am Server";
      this.btnMandantAnlegen.ReceivesDefault = true;
      this.btnMandantAnlegen.Hexpand = true;
      this.btnMandantAnlegen.Clicked += new EventHandler(this.on_btnMandantAnlegen_clicked);
      // Placed at row 4 under the connection test button, although it is created before that
      // button.
      this.gridAdministration.Attach(this.btnMandantAnlegen, 0, 4, 1, 1);
      // Container child gridAdministration
      this.btnVerbindungTesten = new Gtk.Button();
      this.btnVerbindungTesten.CanFocus = true;
      this.btnVerbindungTesten.Name = "btnVerbindungTesten";
      this.btnVerbindungTesten.Visible = true;
      this.btnVerbindungTesten.Label = "Verbindung testen";
      this.btnVerbindungTesten.Image = this.imgVerbindungTesten;
      this.btnVerbindungTesten.AlwaysShowImage = true;
      this.btnVerbindungTesten.TooltipText = "Verbindungs-Test mit den angegebenen Anmeldedaten";
      this.btnVerbindungTesten.ReceivesDefault = true;
      this.btnVerbindungTesten.Hexpand = true;
      this.btnVerbindungTesten.Clicked += new EventHandler(this.on_btnVerbindungTesten_clicked);
      // Row 3, column 0; its neighbour in column 1 is the change-password button.
      this.gridAdministration.Attach(this.btnVerbindungTesten, 0, 3, 1, 1);
      // Container child gridAdministration
      this.lblNeuesPasswort = new Gtk.Label("neues Passwort:");
      this.lblNeuesPasswort.Name = "lblNeuesPasswort";
      this.lblNeuesPasswort.Visible = true;
      this.lblNeuesPasswort.CanFocus = false;
      this.lblNeuesPasswort.Halign = Gtk.Align.End;
      // Labels the new-password pair, which sits in the same row in column 1.
      this.gridAdministration.Attach(this.lblNeuesPasswort, 0, 2, 1, 1);
      // Container child gridAdministration
      this.btnPasswortSetzen = new Gtk.Button();
      this.btnPasswortSetzen.CanFocus = true;
      this.btnPasswortSetzen.Name = "btnPasswortSetzen";
      this.btnPasswortSetzen.Visible = true;
      this.btnPasswortSetzen.Label = "Passwort ändern";
      this.btnPasswortSetzen.Image = this.img_PasswortAendern;
      this.btnPasswortSetzen.ReceivesDefault = true;
      // Unlike the three buttons with AlwaysShowImage, this button and the Mandant list button
      // leave showing their image to the GTK settings.
      this.btnPasswortSetzen.Clicked += new EventHandler(this.on_btnPasswortSetzen_clicked);
      this.gridAdministration.Attach(this.btnPasswortSetzen, 1, 3, 1, 1);
      // Container child gridAdministration
      this.btnMandantenListe = new Gtk.Button();
      this.btnMandantenListe.CanFocus = true;
      this.btnMandantenListe.Name = "btnMandantenListe";
      this.btnMandantenListe.Visible = true;
      this.btnMandantenListe.Label = "Mandanten-Liste";
      this.btnMandantenListe.Image = this.imgMandantenListe;
      this.btnMandantenListe.TooltipText = "Auswahlliste der Mandanten öffnen";
      this.btnMandantenListe.ReceivesDefault = true;
      this.btnMandantenListe.Clicked += new EventHandler(this.on_btnMandantenListe_clicked);
      this.gridAdministration.Attach(this.btnMandantenListe, 1, 4, 1, 1);
      // Container child gridAdministration
      this.boxNeuesPasswort = new Gtk.Box(Gtk.Orientation.Horizontal, 0);
      this.boxNeuesPasswort.Name = "boxNeuesPasswort";
      this.boxNeuesPasswort.Visible = true;
      this.boxNeuesPasswort.CanFocus = false;
      // Container child boxNeuesPasswort
      this.enNewPasswort = new Gtk.Entry();
      // The second entry, enNewPasswort2, repeats this input so the two texts can be compared.
      this.enNewPasswort.TooltipText = "Geben Sie hier das neue Passwort für den Server ein.";
      this.enNewPasswort.CanFocus = true;
      this.enNewPasswort.Name = "enNewPasswort";
      this.enNewPasswort.Visible = true;
      this.enNewPasswort.Visibility = false;
      this.enNewPasswort.Hexpand = true;
      this.enNewPasswort.InputPurpose = Gtk.InputPurpose.Password;
      this.boxNeuesPasswort.Add(this.enNewPasswort);
      // Expand false and fill true, packed at Start, so the entry, the separator and the second
      // entry follow each other from the left.
      this.boxNeuesPasswort.SetChildPacking(this.enNewPasswort, false, true, 0u, Gtk.PackType.Start);
      // Container child boxNeuesPasswort
      this.lblTrenner = new Gtk.Label(" / ");
      this.lblTrenner.Name = "lblTrenner";
      this.lblTrenner.Visible = true;
      this.lblTrenner.CanFocus = false;
      this.boxNeuesPasswort.Add(this.lblTrenner);
      this.boxNeuesPasswort.SetChildPacking(this.lblTrenner, false, true, 0u, Gtk.PackType.Start);
      // Container child boxNeuesPasswort
      this.enNewPasswort2 = new Gtk.Entry();
      this.enNewPasswort2.TooltipText = "Wiederholen Sie hier die Eingabe des neuen Passwortes.";
      this.enNewPasswort2.CanFocus = true;
      this.enNewPasswort2.Name = "enNewPasswort2";
      this.enNewPasswort2.Visible = true;
      this.enNewPasswort2.Visibility = false;
      this.enNewPasswort2.Hexpand = true;
      this.enNewPasswort2.InputPurpose = Gtk.InputPurpose.Password;
      this.boxNeuesPasswort.Add(this.enNewPasswort2);
      this.boxNeuesPasswort.SetChildPacking(this.enNewPasswort2, false, true, 0u, Gtk.PackType.Start);
      // The whole pair occupies column 1, row 2, next to lblNeuesPasswort.
      this.gridAdministration.Attach(this.boxNeuesPasswort, 1, 2, 1, 1);
      this.alignAdministration.Add(this.gridAdministration);
      // Nesting is grid inside alignment inside frame, so the indent from the alignment applies to
      // every row of the grid.
      this.frmAdministration.Add(this.alignAdministration);
      // Container child frmAdministration
      this.lblAdministration = new Gtk.Label("Administration");
      this.lblAdministration.Name = "lblAdministration";
      this.lblAdministration.Visible = true;
      this.lblAdministration.CanFocus = false;
      this.lblAdministration.Attributes = new Pango.AttrList();
      this.lblAdministration.Attributes.Insert(new Pango.AttrWeight(Pango.Weight.Bold));
      this.frmAdministration.LabelWidget = this.lblAdministration;
      this.dialog1_VBox.Add(this.frmAdministration);
      // Same packing as the connection frame; added after it, so it appears below in the vertical
      // content box.
      this.dialog1_VBox.SetChildPacking(this.frmAdministration, false, true, 0u, Gtk.PackType.Start);
      this.ui = this.Einstellungen;
      // ShowAll also makes Cancel and Ok visible, which set no Visible flag themselves; because it
      // runs in the base constructor, the dialog is shown before any subclass constructor body
      // executes.
      this.ui.ShowAll();
    }
  }
}
