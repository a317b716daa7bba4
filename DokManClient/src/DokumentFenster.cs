using DlgUtils;
using Gdk;
using Gtk;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Utils;

namespace DokManClient
{
    /// <summary>
    /// Liste von Dokumenten anzeigen und warten
    /// </summary>
    public class DokumentFenster : IDokumentFenster
    {
		#region statische Variablen

		/// <summary>
		/// Daten für Drop aus anderen Anwendungen
		/// </summary>
		private static readonly TargetEntry[] targetTable = new[]
		{
			new TargetEntry("text/plain", TargetFlags.OtherApp, 0),
			new TargetEntry("text/uri-list", TargetFlags.OtherApp, 1)
		};

		static DokumentFenster()
		{
			// DotNetZip schreibt die Namen im ZIP mit IBM437; unter .NET gibt es die Codepage nur über diesen Provider
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
		}
		#endregion
		#region Private Variablen

		TreeStore ts;
		string rootId;
		DMClient cl;

		const int cTitel = 0;   // Ordner-Name oder Dokument-Titel
		const int cId = 1;      // Dokument-ID
		const int cIsDir = 2;   // ist ein Verzeichnis?
		const int cIsExpand = 3;// ist er bereits expandiert
		const int cDatum = 4;   // Metadaten-Datum des Dokuments
		const int cAblageDatum = 5; // Ablage-Datum des Dokuments



		#endregion

		#region private Variablen, die allen Menüpunkten zur Verfügung stehen

		/// <summary>
		/// Referenz auf das aktuelle Fenster.
		/// static ist nicht schön, aber ich hab sonst keine bessere Idee.
		/// </summary>
		static DokumentFenster win;
		#endregion

		public DokumentFenster() 
		{
			HilfeSystem.SetHelp(this);

			// die Spalten unserer Doppel-Liste - Name ist für die Text-Spalte vorgesehen
			ts = new TreeStore(typeof(string), typeof(string), typeof(bool), typeof(bool), typeof(string), typeof(string));

			tv.Model = ts;
			tv.Selection.Mode = SelectionMode.Multiple;

			// Spalte für Name und ID und IsDir
			TreeEditLink.AddTextViewCol(tv, "Name", cTitel);
			TreeEditLink.AddTextViewCol(tv, "Datei-Datum", cDatum);
			TreeEditLink.AddTextViewCol(tv, "Ablage-Datum", cAblageDatum);

			// Dropping is accepted only from other applications, as set in targetTable.
			Gtk.Drag.DestSet(tv, DestDefaults.All, targetTable, DragAction.Copy);
		}

		private void SetData(string titel, DMClient cl, string rootId)
		{
			this.rootId = rootId;
			this.cl = cl;
			ui.Title = titel;

			// Die Tabelle füllen
			ts.Clear();
			LoadDir(rootId, TreeIter.Zero, true);
		}


		/// <summary>
		/// Dokumenliste anzeigen 
		/// </summary>
		public static void Anzeigen(string titel, DMClient cl, string rootId)
		{
			// hol Dir ein neues Fenster
			if (win == null) win = new DokumentFenster();

			win.SetData(titel, cl, rootId);

			win.ui.Maximize();
			win.ui.Present();
		}
		private void AddVersionen(TreeIter it, string dId)
		{
			foreach (DocEntry doc in cl.GetVorgaender(dId))
			{
				// Earlier versions are stored as leaf rows marked expanded, so CheckExpand never
				// tries to load anything beneath them.
				ts.AppendValues(it, string.Format("Vorversion {0}", Tools.DateTime2Str(doc.Erstellung)), doc.Id, 
							false, true, Tools.DateTime2Str(doc.DateiDatum), Tools.DateTime2Str(doc.Erstellung));
			}
		}
		/// <summary>
		/// lädt die Ordner und Unterordner in den Baum
		/// </summary>
		private void LoadDir(string dirId, TreeIter it, bool expandSub)
		{
			foreach (DirEntry d in cl.ListDirs(dirId))
			{
				// The cIsExpand value records whether the children of this row were loaded;
				// CheckExpand relies on it to avoid loading twice.
				TreeIter it1 = it.AddTreeLine(ts, d.Name, d.Id, true, expandSub, null, null);
				// Only one extra level is loaded eagerly; deeper levels are filled on demand in
				// CheckExpand.
				if (expandSub) LoadDir(d.Id, it1, false);
			}
			foreach (DocEntry d in cl.ListDocs(dirId))
			{
				var it1 = it.AddTreeLine(ts, d.Titel, d.Id, false, expandSub, Tools.DateTime2Str(d.DateiDatum), Tools.DateTime2Str(d.Erstellung));
				if (expandSub) AddVersionen(it1, d.Id);

			}
		}

		private void NeuesDokument(string fName)
		{
			// prüfen, ob und in welchen Ordner ablegen?
			string target;
			TreeIter parent;
			bool aktualisieren = false;
			if (GetFirstSelected(out TreeIter sel))
			{
				if (!Tools.GetBool(tv.Model.GetValue(sel, cIsDir)))
				{
					// kein Verzeichnis. Frage nach Aktualisierung
					if (tv.Model.IterParent(out parent, sel)) target = Tools.GetString(ts.GetValue(parent, cId));
					else target = rootId;
					if (Dlg.Frage(this, "Dokument-Aktualisierung erzeugen?"))
					{
						aktualisieren = true;
						target = Tools.GetString(ts.GetValue(sel, cId));
						// The old row is removed because the new version is appended as a fresh
						// row; its earlier versions are reloaded from the server.
						ts.Remove(ref sel);
					}
				}
				else
				{
					parent = sel;
					target = Tools.GetString(ts.GetValue(sel, cId));
				}
			}
			else
			{
				target = rootId;
				parent = TreeIter.Zero;
			}

			// An empty target means the root has no id, and the server level above folders cannot
			// hold documents.
			if (string.IsNullOrWhiteSpace(target))
			{
				Dlg.Hinweis(this, "Auf der Hauptebene können keine Dokumente abgelegt werden");
				return;
			}
			// einfach komplett einlesen - das sollte nicht so riesig sein
			byte[] data = File.ReadAllBytes(fName);
			string docId;
			DateTime dDate = File.GetLastWriteTime(fName);

			// neues Dokument oder neue Version eines vorhandenen Dokuments
			if (aktualisieren)
			{
				docId = cl.AddVersion(target, Path.GetFileName(fName), "", dDate, Path.GetExtension(fName), data);
				cl.ReloadVorgaenger(docId);
			}
			else
			{
				docId = cl.AddDok(target, Path.GetFileName(fName), "", dDate, false, Path.GetExtension(fName), data);
			}
			// Documents without a parent row (filed at root level, or a new version of a top-level
			// document) are added as top-level rows; all others go under the parent row found above.
			if (parent.Equals(TreeIter.Zero))
			{
				sel = ts.AddTreeLine(Path.GetFileName(fName), docId, false, false, Tools.DateTime2Str(dDate), Tools.DateTime2Str(DateTime.Now));
			}
			else
			{
				sel = ts.AppendValues(parent, Path.GetFileName(fName), docId, false, false, Tools.DateTime2Str(dDate), Tools.DateTime2Str(DateTime.Now));
			}

			// Änderungen speichern
			cl.Commit();

			// DSelektiere die Zeilen und markiere dafür die neue
			tv.SetCursor(ts.GetPath(sel), tv.Columns[0], false);

		}

		private void DokumentÖffnen()
		{
			if (GetFirstSelected(out TreeIter it))
			{
				bool isDir = Tools.GetBool(tv.Model.GetValue(it, cIsDir));
				if (isDir)
				{
					Dlg.Hinweis(this, "Öffnen ist nur für Dokumente möglich, nicht für Ordner");
				}
				else
				{
					// Daten rausholen, mit dem richtigen Dokumenten-Namen in ein temp-Verzeichnis ablegen
					// und aufrufen. Das heißt der Gegenstelle vertrauen :-)
					DocEntry d = cl.GetDokInfo(Tools.GetString(tv.Model.GetValue(it, cId)));
					string fName = Tools.GetTempFileName(d.Titel, d.Typ);
					File.WriteAllBytes(fName, cl.GetDoc(d.Id));
					Tools.OpenFile(fName, true);
				}
			}
			else
			{
				Dlg.Hinweis(this, "Bitte ein Dokument auswählen");
			}
		}

		protected override void on_btnNeu_clicked(object s, EventArgs a)
		{
			string fName;
			if (Dlg.DateiAuswahl(this, "Dokument einspeichern", Tools.DokumentVerzeichnis, true, false, null, out fName))
			{
				NeuesDokument(fName);
			}

		}

		protected override void on_btnOeffnen_clicked(object s, EventArgs a)
		{
			// wirklich öffnen und anzeigen wäre hübsch, ist aber nicht das was sich unser Anwender wünscht. Der will die
			// Datei nämlich weiter bearbeiten
			DokumentÖffnen();
		}

		protected override void on_btnSpeichern_clicked(object s, EventArgs a)
		{
			if (GetFirstSelected(out TreeIter it))
			{
				bool isDir = Tools.GetBool(tv.Model.GetValue(it, cIsDir));
				if (isDir)
				{
					Dlg.Hinweis(this, "Speichern ist nur für Dokumente möglich, nicht für Ordner");
				}
				else
				{
					// Titel des Doks raussuchen 
					string id = Tools.GetString(ts.GetValue(it, cId));
					DocEntry d = cl.GetDokInfo(id);


					if (Dlg.DateiAuswahl(this, "Speichern des Dokumentes", Tools.DokumentVerzeichnis, 
						false, false, d.Titel.EndsWith(d.Typ, StringComparison.CurrentCultureIgnoreCase) ? d.Titel : string.Format("{0}.{1}",d.Titel,d.Typ), out string fName, 
						string.Format("{0}-Dateien",d.Typ),d.Typ))
					{
						File.WriteAllBytes(fName, cl.GetDoc(d.Id));
					}

				}
			}
			else
			{
				Dlg.Hinweis(this, "Bitte ein Dokument auswählen");
			}
		}


		private bool GetFirstSelected(out TreeIter it)
		{
			var l = tv.Selection.GetSelectedRows();
			if (l == null || l.Length == 0)
			{
				it = TreeIter.Zero;
				return false;
			}
			else
			{
				// Only the first selected row is used; with multiple selection the rest are
				// ignored for open, save and new.
				return tv.Model.GetIter(out it, l[0]);
			}
		}
		protected override void on_btnLöschen_clicked(object s, EventArgs a)
		{
			// alle selektierten Zeilen entfernen - aber erst sammeln und dann löschen, sonst
			// wird die Selektionsliste ungültig und das Ergebnis ist absolut undefiniert :-(

			// jetzt alle markierten Zeilen merken
			List<string> docs = new List<string>();
			List<string> dirs = new List<string>();
			List<TreeIter> remove = new List<TreeIter>();

			foreach (TreePath tp in tv.Selection.GetSelectedRows())
			{
				if (tv.Model.GetIter(out TreeIter it, tp))
				{
					remove.Add(it);
					var id = Tools.GetString(ts.GetValue(it, cId));
					if (Tools.GetBool(ts.GetValue(it, cIsDir)))
					{
						// prüfen, ob das Verzeichnis leer ist
						if (!cl.CanRemoveDir(id, out string msg)) 
						{
							Dlg.Hinweis(this, "'{0}': {1} ", Tools.GetString(ts.GetValue(it, cTitel)), msg);
							// One entry that cannot be removed cancels the whole deletion before
							// anything is changed, so nothing is deleted partially by the check
							// phase.
							return;	// Ärger! Ist nicht leer!
						}
						dirs.Add(id);
					}
					else
					{
						// prüfen, ob das Dokument gelöscht werden kann
						if (!cl.CanRemoveDocument(id,out string msg))
						{
							Dlg.Hinweis(this, "'{0}': {1} ", Tools.GetString(ts.GetValue(it, cTitel)), msg);
							return; // kann nicht gelöscht werden
						}
						docs.Add(id);
					}
				}
			}
			if (docs.Count == 0 && dirs.Count == 0) Dlg.Hinweis(this, "Bitte Eintragungen zum Löschen markieren");
			else
			{
				// Verifikation unbedingt notwendig, weil das schlimme Folgen haben kann
				StringBuilder msg = new StringBuilder();
				// The question is built to match the counts, e.g. 2 documents and 1 folder give
				// "Sollen die 2 markierten Dokumente und das markierte Verzeichnis gelöscht
				// werden?".
				if (dirs.Count + docs.Count > 1) msg.Append("Sollen"); else msg.Append("Soll");
				if (docs.Count == 1) msg.Append(" das markierte Dokument");
				else if (docs.Count > 1) msg.AppendFormat(" die {0} markierten Dokumente", docs.Count);
				if (docs.Count > 0 && dirs.Count > 0) msg.Append(" und");
				if (dirs.Count == 1) msg.Append(" das markierte Verzeichnis");
				else if (dirs.Count > 1) msg.AppendFormat(" die {0} markierten Verzeichnisse", dirs.Count);
				msg.Append(" gelöscht werden?");

				if (!Dlg.Frage(this, msg.ToString())) return;

				foreach (var id in dirs)
				{
					cl.RemoveDir(id, out _);
				}
				foreach (var id in docs)
				{
					cl.RemoveDocument(id, out _);
				}
				// Tree rows are removed only after every server-side removal, and only from the
				// iterators collected before any change, because removing rows while walking the
				// selection invalidates it.
				foreach (var it in remove)
				{
					TreeIter it1 = it;
					ts.Remove(ref it1);
				}
				// speichern der Änderung
				cl.Commit();
			}


		}

		protected override void on_btnZip_clicked(object s, EventArgs a)
		{
			var l = tv.Selection.GetSelectedRows();
			if (l == null || l.Length == 0)
			{
				Dlg.Hinweis(this, "Bitte Eintragungen auswählen");
			}
			else
			{
				if (!Dlg.DateiAuswahl(this, "Dokumenten-Export", Tools.DokumentVerzeichnis, false, true, null,
						out string fName, "ZIP-Archive", "zip"))
				{
					return;
				}

				try
				{
					DlgTools.Sanduhr(this, true);
					// Das File anlegen
					using ZipOutputStream zo = new ZipOutputStream(fName);  // Compress Method Default & Level Default by Default :))
					// wir führen eine Liste, damit die Einträge uniq sind
					Set<string> idx = new Set<string>();
					// für jeden Tree-Eintrag rekursiv
					foreach (var tp in l)
					{
						if (tv.Model.GetIter(out TreeIter it, tp))
						{
							var id = Tools.GetString(ts.GetValue(it, cId));
							// idx is shared across all selected entries, so names stay unique
							// across the whole archive.
							if (Tools.GetBool(ts.GetValue(it, cIsDir))) PackDir(zo, idx, "", id);
							else PackItem(zo, idx, "", id);
						}
					}

					// Closing writes the archive directory; an exception before this leaves the
					// using block to dispose the stream.
					zo.Close();
				}
				finally
				{
					DlgTools.Sanduhr(this, false);
				}
				// This runs only when no exception escaped, so the message confirms a finished
				// archive.
				Dlg.Hinweis(this, "Erstellung von '{0}' abgeschlossen", fName);
			}
		}
		/// <summary>
		/// Komprimiert ein Dokument in eine ZIP-Datei
		/// </summary>
		private void PackItem(ZipOutputStream zo, Set<string> idx, String prefix, String dId)
		{
			byte[] data = cl.GetDoc(dId);
			DocEntry d = cl.GetDokInfo(dId);
			string fName;
			int cnt = 0;
			// evtl. muss das Dokument mehrfach eingepackt werden, wenn es aus mehreren Ordnern objektmäßig kommt
			do
			{
				// A document reached from several folders gets a unique entry name by adding
				// "(n)": for title "Bericht" and type "pdf", the names are "Bericht.pdf", then
				// "Bericht(1).pdf", "Bericht(2).pdf". If the title already ends with the type, the
				// type is not appended again and "(n)" goes before it: "b.txt", then "b(1).txt".
				if (d.Titel.EndsWith(d.Typ, StringComparison.CurrentCultureIgnoreCase))
					fName = cnt > 0 ? d.Titel.Insert(d.Titel.Length - Path.GetExtension(d.Titel).Length, string.Format("({0})", cnt)) : d.Titel;
					else fName = string.Format(cnt > 0 ? "{0}({2}).{1}" : "{0}.{1}", d.Titel, d.Typ, cnt);
				// Slashes would open subfolders inside the archive and ".." would climb out of it,
				// so both are flattened before the name is checked against idx.
				fName = fName.Replace("/", "_").Replace("..", ".");
				if (!string.IsNullOrWhiteSpace(prefix)) fName = string.Format("{0}/{1}", prefix, fName);
				cnt++;
			}
			while (idx.Contains(fName));
			// The name is only registered after the loop, so idx holds exactly the names written
			// to the archive.
			idx.Add(fName);
			// Datei raus schreiben (Pfad immer relativ)
			var ze = zo.PutNextEntry(fName);
			// All three entry times are set to the file date, so unpacked files show the date of
			// the filed document, not the export time.
			ze.SetEntryTimes(d.DateiDatum, d.DateiDatum, d.DateiDatum);
			zo.Write(data, 0, data.Length);
		}
		/// <summary>
		/// Komprimiert ein oder mehrere Verzeichnisse in eine ZIP-Datei
		/// </summary>
		private void PackDir(ZipOutputStream zo, Set<string> idx, String prefix, String dId)
		{
			// erstmal alle Dokumente des Verzeichnisses packen
			foreach (var d in cl.ListDocs(dId)) PackItem(zo, idx, prefix, d.Id);
			// jetzt alle Verzeichnisse rekursiv
			foreach (var d in cl.ListDirs(dId))
			{
				// A slash in a folder name would otherwise split it into two archive levels.
				string sub = d.Name.Replace("/", "_");  // Gefahr, dass der User eine bescheuerten Namen gewählt hat
				if (!string.IsNullOrWhiteSpace(prefix)) sub = string.Format("{0}/{1}", prefix, sub);
				PackDir(zo, idx, sub, d.Id);
			}
		}

		/// <summary>
		/// Dokumentenfenster schließen.
		/// </summary>
		protected override void on_btnSchliessen_clicked(object s, EventArgs a)
		{
			DlgTools.LaterDestroy(this);
			// The static reference is cleared so the next Anzeigen call builds a fresh window.
			win = null;
		}

		protected override void on_tv_drag_data_received(object o, DragDataReceivedArgs args)
		{
			// Other applications may deliver plain text; a uri list is decoded from the raw bytes
			// as UTF-8.
			string uri = args.SelectionData.Text;
			// eigene Daten
			if (args.SelectionData.DataType.Name == "text/uri-list")
				uri = Encoding.UTF8.GetString(args.SelectionData.Data);

			foreach (string uriS in uri.Split('\n', '\r'))
				if (!string.IsNullOrWhiteSpace(uriS) && uriS.StartsWith("file://"))
				{
					Uri fileU = new Uri(uriS);
					if (fileU.IsFile) NeuesDokument(fileU.LocalPath);
				}
		}

		protected override void on_DokumentFenster_delete_event(object s, DeleteEventArgs a)
		{
			win = null;
		}

		// wenn Expandieren möglich ist, die Teilbäume dazumischen.
		// expandiert wird beim Stoppen des Cursors auf ansonsten nicht expandierten Entries
		private void CheckExpand(TreeIter it)
		{
			// einmal expandieren reicht :-)
			if (Tools.GetBool(ts.GetValue(it, cIsExpand)))
			{
				// A row that is already expanded shows its children, so their own children are
				// loaded now; this keeps one level ahead of what the user sees, so expander arrows
				// appear in time.
				if (ts.IterChildren(out TreeIter sub, it))
				{
					do
					{
						// Children already marked as expanded are skipped, otherwise their
						// subtrees would be appended a second time.
						if (!Tools.GetBool(ts.GetValue(sub, cIsExpand))) // drei-fach-Expand verhindern
						{
							string id = Tools.GetString(ts.GetValue(sub, cId));
							if (Tools.GetBool(ts.GetValue(sub, cIsDir)))
							{
								LoadDir(id, sub, false);
							}
							else
							{
								AddVersionen(sub, id);
							}
							ts.SetValue(sub, cIsExpand, true);
						}
					}
					while (ts.IterNext(ref sub));
				}
			}
			else
			{
				string id = Tools.GetString(ts.GetValue(it, cId));
				if (Tools.GetBool(ts.GetValue(it, cIsDir)))
				{
					// A row not yet expanded loads its contents with expandSub true, which also
					// fills the next level beneath it.
					LoadDir(id, it, true);
				}
				else
				{
					AddVersionen(it, id);
				}
				ts.SetValue(it, cIsExpand, true);
			}
		}

		protected override void on_tv_cursor_changed(object s, EventArgs a)
		{
			TreeIter it = TreeIter.Zero;
			if (DlgTools.GetIter(tv, ref it)) CheckExpand(it);
		}

		protected override void on_tv_row_expanded(object s, RowExpandedArgs a)
		{
			CheckExpand(a.Iter);
		}

		protected override void on_tv_button_press_event(object s, ButtonPressEventArgs a)
		{
			if (a.Event.Type == Gdk.EventType.TwoButtonPress) DokumentÖffnen();
		}
	}
}
