// Example host program for DokManClient: hands in its users, fills DMClient and opens the
// settings dialog and the document window.
// Start: dotnet run --project example [-- host [port [tenant]]]
using System;
using DlgUtils;
using DokManClient;
using Gtk;

namespace Beispiel
{
  /// <summary>
  /// ein Benutzer des Host-Programms
  /// </summary>
  class Benutzer : IUserDaten
  {
    public string Login { get; set; }
    public string NameVorname { get; set; }
    public string Passwort { get; set; }
    public bool IsAdmin { get; set; }
    public string DokManTok { get; set; }
  }

  class Hauptfenster : IUIGetterWD
  {
    static readonly IUserDaten[] users =
    {
      new Benutzer { Login = "anna", NameVorname = "Anna Beispiel", Passwort = "anna1", IsAdmin = false },
      new Benutzer { Login = "chef", NameVorname = "Chef Beispiel", Passwort = "", IsAdmin = true }
    };

    readonly Window win = new Window("DokMan-Beispiel");
    readonly DMClient cl = DMClient.GlobalClient;

    public Gtk.Widget UI_WD()
    {
      return win;
    }

    Hauptfenster(string[] args)
    {
      cl.HostName = args.Length > 0 ? args[0] : "localhost";
      cl.Port = args.Length > 1 ? int.Parse(args[1]) : 3000;
      cl.ConInfo = args.Length > 2 ? args[2] : "Beispiel";
      // der Lizenztext des Hosts; das Beispiel hat keinen
      Einstellungen.LicString = "";

      Button btnEinstellungen = new Button("Einstellungen");
      btnEinstellungen.Clicked += (s, a) => EinstellungenZeigen();
      Button btnDokumente = new Button("Dokumente");
      btnDokumente.Clicked += (s, a) => Dokumente();
      Box box = new Box(Orientation.Horizontal, 6) { BorderWidth = 12 };
      box.PackStart(btnEinstellungen, true, true, 0);
      box.PackStart(btnDokumente, true, true, 0);
      win.Add(box);
      win.DeleteEvent += (s, a) => Application.Quit();
      win.ShowAll();
    }

    /// <summary>
    /// der Dialog bekommt einen eigenen Client, denn er meldet ihn am Ende ab; die Verbindungsdaten
    /// gehen nur nach OK an cl zurück
    /// </summary>
    void EinstellungenZeigen()
    {
      DMClient dlgCl = new DMClient { HostName = cl.HostName, Port = cl.Port, ConInfo = cl.ConInfo };
      if (Einstellungen.Anzeigen(dlgCl, users))
      {
        cl.HostName = dlgCl.HostName;
        cl.Port = dlgCl.Port;
        cl.ConInfo = dlgCl.ConInfo;
      }
    }

    void Dokumente()
    {
      try
      {
        cl.Connect();
        if (!cl.LogIn(users[0].Login, users[0].Passwort, Einstellungen.LicString))
        {
          Dlg.Hinweis(this, "Anmeldung von '{0}' am Dokumenten-Server fehlgeschlagen", users[0].Login);
          return;
        }
        cl.GetPath("Beispiel", "Archiv");
        cl.Commit();
        DokumentFenster.Anzeigen("Dokumente", cl, "");
      }
      catch (Exception x)
      {
        Dlg.Hinweis(this, "Fehler beim Dokumenten-Server: {0}", x.Message);
      }
    }

    static void Main(string[] args)
    {
      Application.Init();
      new Hauptfenster(args);
      Application.Run();
    }
  }
}
