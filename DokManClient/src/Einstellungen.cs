/*
 * Settings dialog for a DMClient connection: it shows port, host and ConInfo in entry fields and
 * writes them back into the same client object. Anzeigen is the entry point. It fills the fields,
 * runs the dialog modally, saves on OK, then logs the client out, disconnects it and disposes the
 * dialog. Each action button first copies the fields into the client and connects through
 * DoConnect, then runs one server request and disconnects again. Results and errors go to message
 * dialogs, and errors also go to the console.
 */
using System;
using Gtk;
using Grpc.Core;
using Utils;
using DlgUtils;

namespace DokManClient
{
  public class Einstellungen : IEinstellungen
  {
    /// <summary>
    /// Must be set before LoadConfig or any button handler runs; Anzeigen assigns it right after
    /// construction. It is the caller's own client object, not a copy.
    /// </summary>
    private DMClient cl;
    private IUserDaten[] userListe;
    /// <summary>
    /// Passed to every LogIn call in this class; it is static, so one value serves all dialogs.
    /// </summary>
    public static string LicString;

    public Einstellungen()
    {
      HilfeSystem.SetHelp(UI());
    }

    /// <summary>
    /// Returns true only for an OK response; Cancel or closing the dialog returns false without
    /// SaveConfig. In every case the caller's client ends up logged out and disconnected.
    /// </summary>
    public static bool Anzeigen(DMClient cl, IUserDaten[] userListe)
    {
      Einstellungen dlg = new Einstellungen();
      dlg.cl= cl;
      dlg.userListe= userListe;
      dlg.LoadConfig();

      Dialog ui= dlg.ui;
      ui.Show();
      // Run blocks in a nested main loop until a response arrives, so the button handlers execute
      // while this line waits.
      ResponseType respid= (ResponseType)ui.Run();
      if (respid == ResponseType.Ok) {
        dlg.SaveConfig();
      }
      if (dlg.cl != null) {
        dlg.cl.LogOut();
        dlg.cl.Disconnect();
        dlg.cl= null;
      }
      dlg.Dispose();
      return respid == ResponseType.Ok;
    } // Anzeigen

    private void LoadConfig()
    {
      // A stored port of 0 is shown as "3000"; any other port is shown as its number.
      ePort.Text= cl.Port == 0 ? "3000" : cl.Port.ToString();
      eServer.Text= cl.HostName;
      eMandant.Text= cl.ConInfo;
    } // LoadConfig

    private void SaveConfig()
    {
      // Writes straight into the shared client. DoConnect also calls this, so after any button
      // press the edited settings stay in the client even if the dialog is later cancelled.
      cl.Port= Tools.GetInt(ePort.Text);
      cl.HostName= eServer.Text;
      cl.ConInfo= eMandant.Text;
    } // SaveConfig

    /// <summary>
    /// On failure, the exception is shown to the user and false is returned, so callers only need
    /// to branch on the result.
    /// </summary>
    private bool DoConnect()
    {
      SaveConfig();
      try {
        cl.Connect();
        return true;
      } catch (Exception exp) {
        Console.WriteLine("Fehler: {0}\n{1}", exp.Message, exp.StackTrace);
        Dlg.Hinweis(this, "Beim Verbinden mit dem Server ist ein Fehler aufgetreten: {0}", exp.Message);
        return false;
      }
    } // DoConnect

    /// <summary>
    /// Checks that both new-password entries match before any connection is made; a blank or
    /// whitespace-only new password asks first whether to remove password protection.
    /// ChangePassword receives the login and old password directly, with no LogIn call.
    /// </summary>
    protected override void on_btnPasswortSetzen_clicked(object s, EventArgs a)
    {
      string login= enCreateLogin.Text;
      string passwort= enCreatePasswort.Text;
      string neuesPasswort= enNewPasswort.Text;

      if (!Tools.Gleich(enNewPasswort.Text, enNewPasswort2.Text)) {
        Dlg.Hinweis(this, "Die Wiederholung des Passwortes ist nicht korrekt");
        return;
      }
      if (String.IsNullOrWhiteSpace(neuesPasswort)) {
        if (!Dlg.Frage(this, "Passwortschutz aufheben?")) return;
      }

      if (DoConnect()) {
        try {
          string msg;
          if (cl.ChangePassword(login, passwort, neuesPasswort, out msg)) {
            Dlg.Hinweis(this, "Passwort geändert");
          } else {
            Dlg.Hinweis(this, "Passwort kann nicht geändert werden: {0}", msg);
          }
        } catch (Exception exp) {
          Console.WriteLine("Fehler: {0}\n{1}", exp.Message, exp.StackTrace);
          Dlg.Hinweis(this, "Beim Ändern des Passwortes ist ein Fehler aufgetreten: {0}", exp.Message);
        }
      } else {
        Dlg.Hinweis(this, "Verbindung zum Server fehlgeschlagen");
      }
      cl.Disconnect();
    } // on_btnPasswortSetzen_clicked

    protected override void on_btnMandantAnlegen_clicked(object s, EventArgs a)
    {
      string login= enCreateLogin.Text;
      string passwort= enCreatePasswort.Text;

      if (DoConnect()) {
        try {
          string msg;
          if (cl.CreateMandant(login, passwort, out msg)) {
            Dlg.Hinweis(this, "Mandant angelegt");
          } else {
            Dlg.Hinweis(this, "Mandant kann nicht angelegt werden: {0}", msg);
          }
        } catch (Exception exp) {
          Console.WriteLine("Fehler: {0}\n{1}", exp.Message, exp.StackTrace);
          Dlg.Hinweis(this, "Beim Anlegen des Mandanten ist ein Fehler aufgetreten: {0}", exp.Message);
        }
      } else {
        Dlg.Hinweis(this, "Verbindung zum Server fehlgeschlagen");
      }
      cl.Disconnect();
    } // on_btnMandantAnlegen_clicked

    /// <summary>
    /// The chosen Mandant only goes into the entry; it reaches the client on OK or on the next
    /// DoConnect.
    /// </summary>
    protected override void on_btnMandantenListe_clicked(object s, EventArgs a)
    {
      if (DoConnect()) {
        try {
          string[] mandanten= cl.ListMandanten();
          string mandant;
          if (Dlg.ListenFrage(this, "Mandanten-Auswahl", "Wählen Sie den Mandanten aus der Liste", out mandant, mandanten)) {
            eMandant.Text= mandant;
          }
        } catch (Exception exp) {
          Console.WriteLine("Fehler: {0}\n{1}", exp.Message, exp.StackTrace);
          Dlg.Hinweis(this, "Beim Abfragen der Mandanten-Liste ist ein Fehler aufgetreten: {0}", exp.Message);
        }
      } else {
        Dlg.Hinweis(this, "Verbindung zum Server fehlgeschlagen");
      }
      cl.Disconnect();
    } // on_btnMandantenListe_clicked

    /// <summary>
    /// Reports success only when both LogIn and LogOut succeed; the final Disconnect runs after
    /// success, after an exception, or after a failed connect.
    /// </summary>
    protected override void on_btnVerbindungTesten_clicked(object s, EventArgs a)
    {
      string login= this.enCreateLogin.Text;
      string passwort= this.enCreatePasswort.Text;

      if (DoConnect()) {
        try {
          if (!cl.LogIn(login, passwort, LicString)) {
            Dlg.Hinweis(this, "Login fehlgeschlagen");
            // This early return skips Disconnect at the end of the method, so it disconnects first.
            cl.Disconnect();
            return;
          }
          if (!cl.LogOut()) {
            Dlg.Hinweis(this, "Logout fehlgeschlagen");
            cl.Disconnect();
            return;
          }
          Dlg.Hinweis(this, "Anmeldetest erfolgreich");
        } catch (Exception exp) {
          Console.WriteLine("Fehler: {0}\n{1}", exp.Message, exp.StackTrace);
          Dlg.Hinweis(this, "Beim Test der Verbindung ist ein Fehler aufgetreten: {0}", exp.Message);
        }
      } else {
        Dlg.Hinweis(this, "Verbindung zum Server fehlgeschlagen");
      }
      cl.Disconnect();
    } // on_btnVerbindungTesten_clicked

    protected override void on_btnBerechtigungenEintragen_clicked(object s, EventArgs a)
    {
      string login= this.enCreateLogin.Text;
      string passwort= this.enCreatePasswort.Text;
      bool setAll= this.chkAllePassworte.Active;

      if (DoConnect()) {
        try {
          if (!cl.LogIn(login, passwort, LicString)) {
            Dlg.Hinweis(this, "Login fehlgeschlagen");
            cl.Disconnect();
            return;
          }
          // Builds a set of the server's existing logins so each local user can be checked for
          // membership.
          Set<string> users= new Set<string>(cl.ListUser());
          bool isSetHera= false;
          // New users are created and receive their password if it is not blank, plus a SetAccess
          // call. Existing users get their password reset only if setAll is checked or the login
          // is "hera", and only when the password is not blank. A token is fetched for every user
          // in the list.
          foreach (IUserDaten user in userListe) {
            if (!users.Contains(user.Login)) {
              cl.CreateUser(user.Login, user.NameVorname, user.IsAdmin);
              if (!string.IsNullOrWhiteSpace(user.Passwort)) cl.SetPassword(user.Login, user.Passwort);
              cl.SetAccess("", user.Login, true, true);
            } else if ((setAll || (user.Login == "hera")) && !string.IsNullOrWhiteSpace(user.Passwort)) {
              // This flag is set for any user whose password is reset in this branch, not only
              // "hera". For example, with setAll checked, an existing user "anna" with a password
              // sets it and so keeps "hera" from being dropped.
              isSetHera= true;
              cl.SetPassword(user.Login, user.Passwort);
            }
            user.DokManTok= cl.GetToken(user.Login, false);
          } // user

          // "hera" is dropped only when it exists on the server and no existing user's password
          // was reset. For example, with setAll unchecked and "hera" given a blank password, it is
          // removed.
          if (!isSetHera && users.Contains("hera")) cl.DropUser("hera");
          Dlg.Hinweis(this, "Zugangsdaten übertragen");
        } catch (Exception exp) {
          Console.WriteLine("Fehler: {0}\n{1}", exp.Message, exp.StackTrace);
          Dlg.Hinweis(this, "Beim Eintragen der Berechtigungen ist ein Fehler aufgetreten: {0}", exp.Message);
        } finally {
          // LogOut is in finally because every path after a successful login must end the session.
          // The early return on a failed login also runs it; that path disconnects before it
          // returns, as Disconnect below is skipped there.
          cl.LogOut();
        }
      }
      cl.Disconnect();
    } // on_btnBerechtigungenEintragen_clicked

  }
}
