// Stand-in for the maker's helper library "Utils", which is not available here.
// Only the members that DokManClient calls, written from its callers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace Utils
{
  /// <summary>
  /// Menge ohne doppelte Einträge
  /// </summary>
  public class Set<T> : HashSet<T>
  {
    public Set()
    {
    }

    public Set(IEnumerable<T> werte) : base(werte)
    {
    }
  }

  public static class Tools
  {
    /// <summary>
    /// liest den RFC-1123-Text (GMT) von DateTime.ToUniversalTime().ToString("R") in lokaler Zeit;
    /// leer oder unlesbar gibt DateTime.MinValue
    /// </summary>
    public static DateTime ParseRFCDate(string text)
    {
      DateTime d;
      if (DateTime.TryParseExact(text, "R", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out d))
        return d;
      return DateTime.MinValue;
    }

    /// <summary>
    /// "dd.MM.yyyy HH:mm" in lokaler Zeit, DateTime.MinValue gibt ""
    /// </summary>
    public static string DateTime2Str(DateTime d)
    {
      if (d == DateTime.MinValue)
        return "";
      if (d.Kind == DateTimeKind.Utc)
        d = d.ToLocalTime();
      return d.ToString("dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture);
    }

    public static bool GetBool(object wert)
    {
      return wert != null && (bool)wert;
    }

    public static string GetString(object wert)
    {
      return wert == null ? "" : wert.ToString();
    }

    /// <summary>
    /// leer oder keine Zahl gibt 0
    /// </summary>
    public static int GetInt(string text)
    {
      int i;
      return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : 0;
    }

    /// <summary>
    /// Vergleich zweier Texte, null zählt als ""
    /// </summary>
    public static bool Gleich(string a, string b)
    {
      return (a ?? "") == (b ?? "");
    }

    /// <summary>
    /// Dokumenten-Ordner des Anwenders, sonst sein Home-Verzeichnis
    /// </summary>
    public static string DokumentVerzeichnis
    {
      get
      {
        string dir = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        if (String.IsNullOrEmpty(dir) || !Directory.Exists(dir))
          dir = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
        return dir;
      }
    }

    /// <summary>
    /// Pfad in einem neuen Verzeichnis unter dem Temp-Verzeichnis, Name ist der Titel mit "." + typ,
    /// wenn der Titel nicht schon darauf endet
    /// </summary>
    public static string GetTempFileName(string titel, string typ)
    {
      string name = titel;
      if (!String.IsNullOrEmpty(typ) && !titel.EndsWith("." + typ, StringComparison.CurrentCultureIgnoreCase))
        name = titel + "." + typ;
      return Path.Combine(Directory.CreateTempSubdirectory().FullName, name);
    }

    /// <summary>
    /// öffnet die Datei in der zugeordneten Anwendung; mit nichtWarten kehrt der Aufruf sofort zurück
    /// </summary>
    public static void OpenFile(string pfad, bool nichtWarten)
    {
      Process p = Process.Start(new ProcessStartInfo("xdg-open", new[] { pfad }) { UseShellExecute = false });
      if (!nichtWarten)
        p.WaitForExit();
    }

    public static T[] SubArray<T>(this T[] feld, int start, int anzahl)
    {
      T[] ret = new T[anzahl];
      Array.Copy(feld, start, ret, 0, anzahl);
      return ret;
    }

    /// <summary>
    /// Text vor dem ersten sep; fehlt sep, gibt ganzWennFehlt den ganzen Text, sonst ""
    /// </summary>
    public static string Vor(this string text, string sep, bool ganzWennFehlt)
    {
      int i = text.IndexOf(sep, StringComparison.Ordinal);
      return i < 0 ? (ganzWennFehlt ? text : "") : text.Substring(0, i);
    }

    /// <summary>
    /// Text nach dem ersten sep; fehlt sep, gibt ganzWennFehlt den ganzen Text, sonst ""
    /// </summary>
    public static string Nach(this string text, string sep, bool ganzWennFehlt)
    {
      int i = text.IndexOf(sep, StringComparison.Ordinal);
      return i < 0 ? (ganzWennFehlt ? text : "") : text.Substring(i + sep.Length);
    }
  }
}
