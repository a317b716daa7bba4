using DlgUtils;
using Utils;


/// <summary>
/// Beschreibt die User-Informationen über Zugang und die notwendigen Rechte
/// </summary>
namespace DokManClient
{
	/// <summary>
	/// Schnittstelle für das Holen der Daten für die Anmeldung beim DokManServer
	/// </summary>
	public interface IUserDaten
	{
		/// <summary>
		/// Zugang
		/// </summary>
		string Login { get; }

		/// <summary>
		/// Name des Users
		/// </summary>
		string NameVorname { get; }

		/// <summary>
		/// das Passwort im Klartext
		/// </summary>
		string Passwort { get; }

		/// <summary>
		/// Flag für die Adminstrator-Rechte
		/// </summary>
		bool IsAdmin { get; }

		/// <summary>
		/// hier wird der Token abgelegt, wenn die Server-Verbindung hergestellt wird
		/// </summary>
		string DokManTok { get; set; }
	}
}
