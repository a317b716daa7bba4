/*
 * Drives the settings dialog through `Einstellungen.Anzeigen` and checks the client fields and
 * server state it leaves behind. Each test queues a list of answers; the `Gui` timer applies them
 * in order to whichever dialog is open. Message dialogs go before the settings dialog, so a note
 * raised by a button press is handled before the next action on that dialog. Messages shown during
 * a call are read back from `Gui.Meldungen`.
 */
using System;
using DokManClient;
using Gtk;
using Xunit;

namespace DokMan.Tests
{
  /// <summary>
  /// der Einstellungen-Dialog über Einstellungen.Anzeigen gegen den Server-Stand-in
  /// </summary>
  public class EinstellungenTests
  {
    /// <summary>
    /// Plain settable implementation, so a test can change passwords between runs and read back the
    /// `DokManTok` that the transfer writes in.
    /// </summary>
    class Benutzer : IUserDaten
    {
      public string Login { get; set; }
      public string NameVorname { get; set; }
      public string Passwort { get; set; }
      public bool IsAdmin { get; set; }
      public string DokManTok { get; set; }
    }

    readonly string mandant;
    readonly DMClient cl;

    /// <summary>
    /// The test works only through `cl`, a separate client for the same mandant.
    /// </summary>
    public EinstellungenTests()
    {
      Umgebung.Mandant(out mandant).LogOut();
      cl = Umgebung.Client(mandant);
      Einstellungen.LicString = "";
    }

    /// <summary>
    /// `Gui.Finde` returns null for an unknown widget name, so a misspelt name fails here with a
    /// `NullReferenceException`.
    /// </summary>
    static void Setze(Dialog d, string name, string text)
    {
      Gui.Finde<Entry>(d, name).Text = text;
    }

    /// <summary>
    /// Anmeldedaten eintragen und den Knopf drücken
    /// </summary>
    static Func<Dialog, bool> Druecke(string knopf, string login = "admin", string passwort = "geheim", Action<Dialog> vorher = null)
    {
      // The answer only matches the dialog named "Einstellungen", which `Gui.Beantworte` never
      // marks as answered, so one dialog can take several of these in a row. `Gui.Klick` runs the
      // click in a later main-loop turn, so the timer can answer the dialog the click opens.
      return Gui.Einstellungen(d =>
      {
        Setze(d, "enCreateLogin", login);
        Setze(d, "enCreatePasswort", passwort);
        vorher?.Invoke(d);
        Gui.Klick(Gui.Finde<Button>(d, knopf));
      });
    }

    /// <summary>
    /// Ends the dialog with the given response; a test closes with Cancel when it expects false and
    /// with Ok when it expects true.
    /// </summary>
    static Func<Dialog, bool> Schliesse(ResponseType antwort)
    {
      return Gui.Einstellungen(d => d.Respond(antwort));
    }

    /// <summary>
    /// The answers must be queued before the call so the timer finds them. `Gui.Run` rethrows any
    /// exception from the GTK thread, including failed assertions, and gives up after 60 seconds.
    /// The result is carried out of the closure.
    /// </summary>
    bool Anzeigen(IUserDaten[] users, params Func<Dialog, bool>[] antworten)
    {
      bool ok = false;
      Gui.Run(() =>
      {
        Gui.Antworten(antworten);
        ok = Einstellungen.Anzeigen(cl, users);
        Gui.AllesBeantwortet();
      });
      return ok;
    }

    bool Anzeigen(params Func<Dialog, bool>[] antworten)
    {
      return Anzeigen(new IUserDaten[0], antworten);
    }

    [Fact]
    public void ZeigtUndSpeichertDieVerbindungsdaten()
    {
      // With port 0 on the client, the dialog is expected to show 3000.
      cl.HostName = "localhost";
      cl.Port = 0;
      string[] gezeigt = null;
      Assert.True(Anzeigen(Gui.Einstellungen(d =>
      {
        gezeigt = new[] { Gui.Finde<Entry>(d, "eServer").Text, Gui.Finde<Entry>(d, "ePort").Text, Gui.Finde<Entry>(d, "eMandant").Text };
        Setze(d, "ePort", "3100");
        Setze(d, "eMandant", "Neu");
        d.Respond(ResponseType.Ok);
      })));
      Assert.Equal(new[] { "localhost", "3000", mandant }, gezeigt);
      // Ok writes the edited fields back: port 3100 and mandant "Neu".
      Assert.Equal((3100, "Neu"), (cl.Port, cl.ConInfo));

      // Cancel must keep all three values, even with the non-numeric port "abc" entered.
      Assert.False(Anzeigen(Gui.Einstellungen(d =>
      {
        Setze(d, "eServer", "anderer");
        Setze(d, "ePort", "abc");
        d.Respond(ResponseType.Cancel);
      })));
      Assert.Equal(("localhost", 3100, "Neu"), (cl.HostName, cl.Port, cl.ConInfo));
    }

    [Fact]
    public void VerbindungTesten()
    {
      cl.HostName = "localhost";
      cl.Port = Umgebung.Port;
      // The first press uses the password "geheim", the second uses "falsch". Each is followed by
      // the note it produces.
      Anzeigen(Druecke("btnVerbindungTesten"), Gui.Hinweis(),
        Druecke("btnVerbindungTesten", passwort: "falsch"), Gui.Hinweis(), Schliesse(ResponseType.Cancel));
      Assert.Equal(new[] { "Anmeldetest erfolgreich", "Login fehlgeschlagen" }, Gui.Meldungen);
    }

    [Fact]
    public void MandantAnlegen()
    {
      cl.HostName = "localhost";
      cl.Port = Umgebung.Port;
      // "N" plus a GUID in "N" format gives a mandant name that no earlier run has used.
      string neu = "N" + Guid.NewGuid().ToString("N");
      // The second press does not set `eMandant` again, so it relies on the field still holding
      // the new name and gets the duplicate error.
      Anzeigen(Druecke("btnMandantAnlegen", "chefin", "start", d => Setze(d, "eMandant", neu)), Gui.Hinweis(),
        Druecke("btnMandantAnlegen", "chefin", "start"), Gui.Hinweis(), Schliesse(ResponseType.Cancel));
      Assert.Equal(new[] { "Mandant angelegt", "Mandant kann nicht angelegt werden: Mandant existiert bereits" }, Gui.Meldungen);
      Assert.True(Umgebung.Anmelden(neu, "chefin", "start").LogOut());
    }

    [Fact]
    public void PasswortAendern()
    {
      cl.HostName = "localhost";
      cl.Port = Umgebung.Port;
      // Local helper that fills the new password and its repetition.
      Action<Dialog> neu(string p1, string p2) => d => { Setze(d, "enNewPasswort", p1); Setze(d, "enNewPasswort2", p2); };
      // Steps: change "geheim" to "neu"; fail with the mismatched "x"/"y"; then clear the
      // password, which needs a yes to the confirmation question first.
      Anzeigen(Druecke("btnPasswortSetzen", vorher: neu("neu", "neu")), Gui.Hinweis(),
        Druecke("btnPasswortSetzen", passwort: "neu", vorher: neu("x", "y")), Gui.Hinweis(),
        Druecke("btnPasswortSetzen", passwort: "neu", vorher: neu("", "")), Gui.Frage(true), Gui.Hinweis(),
        Schliesse(ResponseType.Cancel));
      Assert.Equal(new[] { "Passwort geändert", "Die Wiederholung des Passwortes ist nicht korrekt",
        "Passwortschutz aufheben?", "Passwort geändert" }, Gui.Meldungen);
      // After the last step the admin logs in with an empty password.
      Assert.True(Umgebung.Anmelden(mandant, "admin", "").LogOut());
    }

    [Fact]
    public void MandantAusDerListe()
    {
      cl.HostName = "localhost";
      cl.Port = Umgebung.Port;
      // Cleared so the assertion below can only pass if the list selection is written into
      // `ConInfo`.
      cl.ConInfo = "";
      // `Gui.Liste` puts the cursor on the row whose first column equals the mandant and confirms.
      Assert.True(Anzeigen(Druecke("btnMandantenListe"), Gui.Liste(mandant), Schliesse(ResponseType.Ok)));
      Assert.Equal(mandant, cl.ConInfo);
    }

    [Fact]
    public void BerechtigungenEintragen()
    {
      cl.HostName = "localhost";
      cl.Port = Umgebung.Port;
      Benutzer anna = new Benutzer { Login = "anna", NameVorname = "Anna", Passwort = "a1" };
      Benutzer chef = new Benutzer { Login = "chef", NameVorname = "Chef", Passwort = "", IsAdmin = true };
      // Both users go over in one press: "anna" with a password and "chef" as admin with an empty
      // one.
      Anzeigen(new IUserDaten[] { anna, chef }, Druecke("btnBerechtigungenEintragen"), Gui.Hinweis(), Schliesse(ResponseType.Ok));
      Assert.Equal("Zugangsdaten übertragen", Gui.Meldungen[0]);

      DMClient a = Umgebung.Anmelden(mandant, "anna", "a1");
      Assert.True(a.IsRead("") && a.IsWrite(""));
      DMClient admin = Umgebung.Anmelden(mandant, "admin", "geheim");
      // The transfer writes each server token back into the passed objects.
      Assert.NotEmpty(anna.DokManTok);
      Assert.Equal(anna.DokManTok, admin.GetToken("anna", false));
      Assert.Equal(chef.DokManTok, admin.GetToken("chef", false));
      Assert.True(Umgebung.Anmelden(mandant, "chef", "").LogOut());
    }

    [Fact]
    public void VorhandeneBenutzerBekommenIhrPasswortNurMitSchalterOderAlsHera()
    {
      cl.HostName = "localhost";
      cl.Port = Umgebung.Port;
      Benutzer anna = new Benutzer { Login = "anna", NameVorname = "Anna", Passwort = "a1" };
      Benutzer hera = new Benutzer { Login = "hera", NameVorname = "Hera", Passwort = "h1" };
      IUserDaten[] users = { anna, hera };
      // The first transfer creates both accounts with "a1" and "h1".
      Anzeigen(users, Druecke("btnBerechtigungenEintragen"), Gui.Hinweis(), Schliesse(ResponseType.Ok));

      anna.Passwort = "a2";
      hera.Passwort = "h2";
      // Without the switch, anna keeps "a1" but hera already gets "h2".
      Anzeigen(users, Druecke("btnBerechtigungenEintragen"), Gui.Hinweis(), Schliesse(ResponseType.Ok));
      Assert.True(Umgebung.Anmelden(mandant, "anna", "a1").LogOut());
      Assert.True(Umgebung.Anmelden(mandant, "hera", "h2").LogOut());

      // With `chkAllePassworte` set, anna's password changes to "a2" too.
      Anzeigen(users, Druecke("btnBerechtigungenEintragen", vorher: d => Gui.Finde<CheckButton>(d, "chkAllePassworte").Active = true),
        Gui.Hinweis(), Schliesse(ResponseType.Ok));
      Assert.True(Umgebung.Anmelden(mandant, "anna", "a2").LogOut());
    }
  }
}
