using System;

namespace DokManClient
{
  /// <summary>
  /// Base for the configuration dialog. The constructor builds the whole widget tree and wires the
  /// buttons to the abstract handlers, so a subclass only supplies the click logic and reads the
  /// protected entry fields.
  /// </summary>
  public abstract class IEinstellungen : DlgUtils.IUIGetter<Gtk.Dialog>, DlgUtils.IUIGetterWD, IDisposable
  {
    public Gtk.Dialog ui;

    /// <summary>
    /// Hides the window before releasing it. Call this only after the constructor has finished,
    /// because ui is assigned as the last step there.
    /// </summary>
    public void Dispose()
    {
      ui.Hide();
      ui.Dispose();
    }

    public Gtk.Dialog UI()
    {
      return ui;
    }

    public Gtk.Widget UI_WD()
    {
      return ui;
    }

    /// <summary>
    /// These handlers are subscribed in the base constructor, before any subclass constructor body
    /// runs. They only execute on a click, so subclass fields are set up by then.
    /// </summary>
    protected abstract void on_btnBerechtigungenEintragen_clicked(Object s, EventArgs a);
    protected abstract void on_btnMandantAnlegen_clicked(Object s, EventArgs a);
    protected abstract void on_btnMandantenListe_clicked(Object s, EventArgs a);
    protected abstract void on_btnPasswortSetzen_clicked(Object s, EventArgs a);
    protected abstract void on_btnVerbindungTesten_clicked(Object s, EventArgs a);

    protected Gtk.Alignment ob15 = null;
    protected Gtk.Box dialog1_VBox = null;
    protected Gtk.Box ob20 = null;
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
    protected Gtk.Frame ob14 = null;
    protected Gtk.Frame ob8 = null;
    protected Gtk.Grid ob16 = null;
    protected Gtk.Grid ob9 = null;
    protected Gtk.Image img_PasswortAendern = null;
    protected Gtk.Image imgBerechtigungenEintragen = null;
    protected Gtk.Image imgMandantAnlegen = null;
    protected Gtk.Image imgMandantenListe = null;
    protected Gtk.Image imgVerbindungTesten = null;
    protected Gtk.Label ob10 = null;
    protected Gtk.Label ob11 = null;
    protected Gtk.Label ob12 = null;
    protected Gtk.Label ob13 = null;
    protected Gtk.Label ob17 = null;
    protected Gtk.Label ob18 = null;
    protected Gtk.Label ob19 = null;
    protected Gtk.Label ob21 = null;
    protected Gtk.Label ob22 = null;

    /// <summary>
    /// Builds and shows the dialog. ShowAll at the end runs inside the base constructor, so the
    /// window can appear before a subclass constructor has filled the entries.
    /// </summary>
    protected IEinstellungen()
    {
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
      this.dialog1_ActionArea.LayoutStyle = Gtk.ButtonBoxStyle.End;
      // Container child dialog1_ActionArea
      this.buttonCancel = new Gtk.Button("gtk-cancel");
      this.buttonCancel.CanFocus = true;
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.CanDefault = true;
      this.buttonCancel.ReceivesDefault = false;
      this.buttonCancel.TooltipText = "Eingabe abbrechen";
      // -6 is the GTK response id for Cancel. Run() returns it when this button is pressed or the
      // dialog is cancelled, and callers compare against that value.
      this.Einstellungen.AddActionWidget(this.buttonCancel, -6);
      this.dialog1_ActionArea.SetChildPacking(this.buttonCancel, false, false, 0u, Gtk.PackType.Start);
      // Container child dialog1_ActionArea
      this.buttonOk = new Gtk.Button("gtk-ok");
      this.buttonOk.CanFocus = true;
      this.buttonOk.Name = "buttonOk";
      this.buttonOk.CanDefault = true;
      this.buttonOk.ReceivesDefault = false;
      this.buttonOk.TooltipText = "Eingaben bestätigen";
      // -5 is the GTK response id for Ok. It is the value Run() returns when the user confirms the
      // input.
      this.Einstellungen.AddActionWidget(this.buttonOk, -5);
      this.dialog1_ActionArea.SetChildPacking(this.buttonOk, false, false, 0u, Gtk.PackType.Start);
      // Packing without expand keeps the button row at its natural height, so the frames above it
      // receive any extra space.
      this.dialog1_VBox.SetChildPacking(this.dialog1_ActionArea, false, false, 0u, Gtk.PackType.End);
      // Container child dialog1_VBox
      this.ob8 = new Gtk.Frame();
      this.ob8.Name = "ob8";
      this.ob8.Visible = true;
      this.ob8.CanFocus = false;
      this.ob8.Hexpand = true;
      this.ob8.LabelXalign = 0F;
      // Container child ob8
      this.ob9 = new Gtk.Grid();
      this.ob9.Name = "ob9";
      this.ob9.Visible = true;
      this.ob9.CanFocus = false;
      this.ob9.MarginBottom = 4;
      this.ob9.Hexpand = true;
      this.ob9.Vexpand = true;
      this.ob9.RowSpacing = 6u;
      // Container child ob9
      this.ob10 = new Gtk.Label("Server:");
      this.ob10.Name = "ob10";
      this.ob10.Visible = true;
      this.ob10.CanFocus = false;
      this.ob10.Halign = Gtk.Align.End;
      // Grid.Attach takes (column, row, width, height). Labels go in column 0 and the matching
      // entries in column 1 of the same row.
      this.ob9.Attach(this.ob10, 0, 0, 1, 1);
      // Container child ob9
      this.ob11 = new Gtk.Label("Port:");
      this.ob11.Name = "ob11";
      this.ob11.Visible = true;
      this.ob11.CanFocus = false;
      this.ob11.Halign = Gtk.Align.End;
      this.ob9.Attach(this.ob11, 0, 1, 1, 1);
      // Container child ob9
      this.ob12 = new Gtk.Label("Mandant:");
      this.ob12.Name = "ob12";
      this.ob12.Visible = true;
      this.ob12.CanFocus = false;
      this.ob12.Halign = Gtk.Align.End;
      this.ob9.Attach(this.ob12, 0, 2, 1, 1);
      // Container child ob9
      this.eServer = new Gtk.Entry();
      this.eServer.Name = "eServer";
      this.eServer.Visible = true;
      this.eServer.CanFocus = true;
      this.eServer.Hexpand = true;
      this.ob9.Attach(this.eServer, 1, 0, 1, 1);
      // Container child ob9
      this.ePort = new Gtk.Entry();
      this.ePort.Name = "ePort";
      this.ePort.Visible = true;
      this.ePort.CanFocus = true;
      this.ePort.Hexpand = true;
      // Digits is only an input-method hint and does not restrict the characters typed. The port
      // text can still be empty or non-numeric and has to be parsed by the reader.
      this.ePort.InputPurpose = Gtk.InputPurpose.Digits;
      this.ob9.Attach(this.ePort, 1, 1, 1, 1);
      // Container child ob9
      this.eMandant = new Gtk.Entry();
      this.eMandant.Name = "eMandant";
      this.eMandant.Visible = true;
      this.eMandant.CanFocus = true;
      this.eMandant.Hexpand = true;
      this.ob9.Attach(this.eMandant, 1, 2, 1, 1);
      this.ob8.Add(this.ob9);
      // Container child ob8
      this.ob13 = new Gtk.Label("Verbindungsdaten");
      this.ob13.Name = "ob13";
      this.ob13.Visible = true;
      this.ob13.CanFocus = false;
      // A fresh attribute list is needed before inserting the bold weight. The frame uses this
      // label as its bold caption.
      this.ob13.Attributes = new Pango.AttrList();
      this.ob13.Attributes.Insert(new Pango.AttrWeight(Pango.Weight.Bold));
      this.ob8.LabelWidget = this.ob13;
      this.dialog1_VBox.Add(this.ob8);
      // With expand false and fill true, the frame keeps its natural height inside the vertical
      // box instead of stretching.
      this.dialog1_VBox.SetChildPacking(this.ob8, false, true, 0u, Gtk.PackType.Start);
      // Container child dialog1_VBox
      this.ob14 = new Gtk.Frame();
      this.ob14.Name = "ob14";
      this.ob14.Visible = true;
      this.ob14.CanFocus = false;
      this.ob14.LabelXalign = 0F;
      // Container child ob14
      this.ob15 = new Gtk.Alignment(0F, 0F, 1F, 1F);
      this.ob15.Name = "ob15";
      this.ob15.Visible = true;
      this.ob15.CanFocus = false;
      this.ob15.LeftPadding = 12u;
      // Container child ob15
      this.ob16 = new Gtk.Grid();
      this.ob16.Name = "ob16";
      this.ob16.Visible = true;
      this.ob16.CanFocus = false;
      this.ob16.MarginBottom = 4;
      this.ob16.RowSpacing = 6u;
      // Homogeneous columns give the label or button column the same width as the entry column.
      // Both halves of each row therefore line up.
      this.ob16.ColumnHomogeneous = true;
      // Container child ob16
      this.ob17 = new Gtk.Label("Login:");
      this.ob17.Name = "ob17";
      this.ob17.Visible = true;
      this.ob17.CanFocus = false;
      this.ob17.Halign = Gtk.Align.End;
      this.ob16.Attach(this.ob17, 0, 0, 1, 1);
      // Container child ob16
      this.ob18 = new Gtk.Label("Passwort:");
      this.ob18.Name = "ob18";
      this.ob18.Visible = true;
      this.ob18.CanFocus = false;
      this.ob18.Halign = Gtk.Align.End;
      this.ob16.Attach(this.ob18, 0, 1, 1, 1);
      // Container child ob16
      this.enCreateLogin = new Gtk.Entry();
      this.enCreateLogin.TooltipText = "Geben Sie hier den Benutzernamen für die Anmeldung am Server ein.";
      this.enCreateLogin.CanFocus = true;
      this.enCreateLogin.Name = "enCreateLogin";
      this.enCreateLogin.Visible = true;
      this.enCreateLogin.Hexpand = true;
      this.ob16.Attach(this.enCreateLogin, 1, 0, 1, 1);
      // Container child ob16
      this.enCreatePasswort = new Gtk.Entry();
      this.enCreatePasswort.TooltipText = "Geben Sie hier das Passwort für die Anmeldung am Server ein.";
      this.enCreatePasswort.CanFocus = true;
      this.enCreatePasswort.Name = "enCreatePasswort";
      this.enCreatePasswort.Visible = true;
      // Visibility false masks the typed password. The Password purpose additionally tells input
      // methods not to offer completion.
      this.enCreatePasswort.Visibility = false;
      this.enCreatePasswort.Hexpand = true;
      this.enCreatePasswort.InputPurpose = Gtk.InputPurpose.Password;
      this.ob16.Attach(this.enCreatePasswort, 1, 1, 1, 1);
      // Container child ob16
      this.btnBerechtigungenEintragen = new Gtk.Button();
      this.btnBerechtigungenEintragen.CanFocus = true;
      this.btnBerechtigungenEintragen.Name = "btnBerechtigungenEintragen";
      this.btnBerechtigungenEintragen.Visible = true;
      this.btnBerechtigungenEintragen.Label = "Berechtigungen eintragen";
      // AlwaysShowImage forces the icon to show even when GTK settings hide button images. The
      // password-change and tenant-list buttons do not set it, so their icons depend on those
      // settings.
      this.btnBerechtigungenEintragen.Image = this.imgBerechtigungenEintragen;
      this.btnBerechtigungenEintragen.AlwaysShowImage = true;
      this.btnBerechtigungenEintragen.TooltipText = "Verknüpfung der Programm-Anwender mit dem Dokumenten-Server.";
      this.btnBerechtigungenEintragen.ReceivesDefault = true;
      this.btnBerechtigungenEintragen.Hexpand = true;
      this.btnBerechtigungenEintragen.Clicked += new EventHandler(this.on_btnBerechtigungenEintragen_clicked);
      // The row follows the second Attach argument, not the order of creation. The rows are: 0
      // login, 1 password, 2 new password pair, 3 test and change, 4 create and list tenants, 5
      // permissions and the all-passwords checkbox.
      this.ob16.Attach(this.btnBerechtigungenEintragen, 0, 5, 1, 1);
      // Container child ob16
      this.chkAllePassworte = new Gtk.CheckButton();
      this.chkAllePassworte.CanFocus = true;
      this.chkAllePassworte.Name = "chkAllePassworte";
      this.chkAllePassworte.Visible = true;
      this.chkAllePassworte.Label = "alle Passworte übertragen";
      this.chkAllePassworte.DrawIndicator = true;
      this.chkAllePassworte.ReceivesDefault = false;
      // The subclass reads this checkbox's state in its permissions handler. The widget itself
      // triggers no action when toggled.
      this.chkAllePassworte.TooltipText = "Aktivieren Sie diesen Schalter, um alle Passworte auf den Dokumentenserver zu übertragen";
      this.chkAllePassworte.Halign = Gtk.Align.Center;
      this.ob16.Attach(this.chkAllePassworte, 1, 5, 1, 1);
      // Container child ob16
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
      this.ob16.Attach(this.btnMandantAnlegen, 0, 4, 1, 1);
      // Container child ob16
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
      this.ob16.Attach(this.btnVerbindungTesten, 0, 3, 1, 1);
      // Container child ob16
      this.ob19 = new Gtk.Label("neues Passwort:");
      this.ob19.Name = "ob19";
      this.ob19.Visible = true;
      this.ob19.CanFocus = false;
      this.ob19.Halign = Gtk.Align.End;
      this.ob16.Attach(this.ob19, 0, 2, 1, 1);
      // Container child ob16
      this.btnPasswortSetzen = new Gtk.Button();
      this.btnPasswortSetzen.CanFocus = true;
      this.btnPasswortSetzen.Name = "btnPasswortSetzen";
      this.btnPasswortSetzen.Visible = true;
      this.btnPasswortSetzen.Label = "Passwort ändern";
      this.btnPasswortSetzen.Image = this.img_PasswortAendern;
      this.btnPasswortSetzen.ReceivesDefault = true;
      this.btnPasswortSetzen.Clicked += new EventHandler(this.on_btnPasswortSetzen_clicked);
      // This button sits in column 1 next to the connection test. It shares row 3 with that button
      // rather than sitting beside the password entries in row 2.
      this.ob16.Attach(this.btnPasswortSetzen, 1, 3, 1, 1);
      // Container child ob16
      this.btnMandantenListe = new Gtk.Button();
      this.btnMandantenListe.CanFocus = true;
      this.btnMandantenListe.Name = "btnMandantenListe";
      this.btnMandantenListe.Visible = true;
      this.btnMandantenListe.Label = "Mandanten-Liste";
      this.btnMandantenListe.Image = this.imgMandantenListe;
      this.btnMandantenListe.TooltipText = "Auswahlliste der Mandanten öffnen";
      this.btnMandantenListe.ReceivesDefault = true;
      this.btnMandantenListe.Clicked += new EventHandler(this.on_btnMandantenListe_clicked);
      this.ob16.Attach(this.btnMandantenListe, 1, 4, 1, 1);
      // Container child ob16
      this.ob20 = new Gtk.Box(Gtk.Orientation.Horizontal, 0);
      this.ob20.Name = "ob20";
      this.ob20.Visible = true;
      this.ob20.CanFocus = false;
      // Container child ob20
      this.enNewPasswort = new Gtk.Entry();
      this.enNewPasswort.TooltipText = "Geben Sie hier das neue Passwort für den Server ein.";
      this.enNewPasswort.CanFocus = true;
      this.enNewPasswort.Name = "enNewPasswort";
      this.enNewPasswort.Visible = true;
      this.enNewPasswort.Visibility = false;
      this.enNewPasswort.Hexpand = true;
      this.enNewPasswort.InputPurpose = Gtk.InputPurpose.Password;
      this.ob20.Add(this.enNewPasswort);
      // Expand false keeps the two entries at their natural width inside the box, even though
      // Hexpand is set on them.
      this.ob20.SetChildPacking(this.enNewPasswort, false, true, 0u, Gtk.PackType.Start);
      // Container child ob20
      this.ob21 = new Gtk.Label(" / ");
      this.ob21.Name = "ob21";
      this.ob21.Visible = true;
      this.ob21.CanFocus = false;
      this.ob20.Add(this.ob21);
      this.ob20.SetChildPacking(this.ob21, false, true, 0u, Gtk.PackType.Start);
      // Container child ob20
      this.enNewPasswort2 = new Gtk.Entry();
      this.enNewPasswort2.TooltipText = "Wiederholen Sie hier die Eingabe des neuen Passwortes.";
      this.enNewPasswort2.CanFocus = true;
      this.enNewPasswort2.Name = "enNewPasswort2";
      this.enNewPasswort2.Visible = true;
      this.enNewPasswort2.Visibility = false;
      this.enNewPasswort2.Hexpand = true;
      this.enNewPasswort2.InputPurpose = Gtk.InputPurpose.Password;
      this.ob20.Add(this.enNewPasswort2);
      this.ob20.SetChildPacking(this.enNewPasswort2, false, true, 0u, Gtk.PackType.Start);
      this.ob16.Attach(this.ob20, 1, 2, 1, 1);
      this.ob15.Add(this.ob16);
      this.ob14.Add(this.ob15);
      // Container child ob14
      this.ob22 = new Gtk.Label("Administration");
      this.ob22.Name = "ob22";
      this.ob22.Visible = true;
      this.ob22.CanFocus = false;
      this.ob22.Attributes = new Pango.AttrList();
      this.ob22.Attributes.Insert(new Pango.AttrWeight(Pango.Weight.Bold));
      this.ob14.LabelWidget = this.ob22;
      this.dialog1_VBox.Add(this.ob14);
      this.dialog1_VBox.SetChildPacking(this.ob14, false, true, 0u, Gtk.PackType.Start);
      // ui is assigned last, so UI() and UI_WD() return null until construction has completed.
      // Both getters return the same dialog instance.
      this.ui = this.Einstellungen;
      this.ui.ShowAll();
    }
  }
}
