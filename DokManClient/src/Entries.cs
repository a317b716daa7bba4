/*
 * Plain data holders for a directory and a document as returned by the client, with ToString for
 * display.
 */
using System;

namespace DokManClient
{
  public class DirEntry
  {
    public String Id;
    public String Name;
    /// <summary>
    /// Key that GetDir and GetPath match under a parent, apart from the display Name.
    /// </summary>
    public String IDName;

    public override string ToString()
    {
      return String.Format("Dir: {0} ({1})", Name, IDName);
    }
  }

  public class DocEntry
  {
    public String Id;
    public String Titel;
    public String Autor;
    public String Typ;
    public DateTime DateiDatum;
    public String CreatorLogin;
    public String CreatorName;
    public DateTime Erstellung;

    public override string ToString()
    {
      return String.Format("Dok: {0} ({1})", Titel, Id);
    }
  }
}
