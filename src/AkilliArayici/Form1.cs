/*
 * Main window of a file-name search tool backed by the two XML lists that Arayici writes. On load,
 * if either file is missing, it builds the lists by scanning every logical drive, then loads both
 * into XDocuments and fills the grid with a first batch of entries. Arabutton_Click replaces the
 * grid with entries whose Adi equals the typed text, matching case-sensitively only when
 * Program.CasSen is "evet". When nothing matches, it uses LevMesafe to offer the closest name
 * through linkLabel1, and clicking that link runs the same search for it. Double-clicking a row
 * opens its path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml.Linq;
using System.IO;

namespace AkilliArayici
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Parsed once in Form1_Load from FileListe.xml and DirectoryListe.xml. Every later search
        /// queries these in-memory copies, so entries written to disk afterwards are not seen until
        /// the form loads again.
        /// </summary>
        XDocument filxml;
        XDocument dirxml;
        /// <summary>
        /// Used only to create loose rows with Adı and Path columns as holders for the values
        /// passed to the grid; the rows are never added to the table.
        /// </summary>
        DataTable tablo;
        DataColumn sutun;
        DataRow satir;
        /// <summary>
        /// Current search text, set by the button or by the suggestion link.
        /// </summary>
        string aranacak = null;
        string islemYap = null;
        LinkLabel[] grup = new LinkLabel[6];

        public Form1()
        {
            InitializeComponent();
        }

        private void duzenToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void kapattoolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the full scan synchronously on the UI thread when needed, since the Arayici
        /// constructor does all of the indexing before it returns; the XML files are read only
        /// after that.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            FileInfo XmlListesiF = new FileInfo(System.IO.Path.Combine(Application.StartupPath, "FileListe.xml"));
            FileInfo XmlListesiD = new FileInfo(System.IO.Path.Combine(Application.StartupPath, "DirectoryListe.xml"));
            if (!XmlListesiF.Exists || !XmlListesiD.Exists)
            {
                new Arayici(Directory.GetLogicalDrives());
            }
            filxml = XDocument.Load(System.IO.Path.Combine(Application.StartupPath, "FileListe.xml"));
            dirxml = XDocument.Load(System.IO.Path.Combine(Application.StartupPath, "DirectoryListe.xml"));
            tablo = new DataTable();
            sutun = new DataColumn("Adı");
            sutun.DataType = System.Type.GetType("System.String");
            tablo.Columns.Add(sutun);
            sutun = new DataColumn("Path");
            sutun.DataType = System.Type.GetType("System.String");
            tablo.Columns.Add(sutun);
            var allFiles = from veri in filxml.Descendants("File")
                           select veri;
            var allDirs = from veri in dirxml.Descendants("Klasor")
                          select veri;
            // The check follows the increment, so each loop stops after adding 1001 rows. Files
            // come first, then folders, for at most 2002 rows before the grid is sorted by Path.
            int i = 0;
            foreach (var fil in allFiles)
            {
                satir = tablo.NewRow();
                satir["Adı"] = fil.Element("Adi").Value;
                satir["Path"] = fil.Element("Path").Value;
                dataGridView1.Rows.Add(satir["Adı"], satir["Path"]);
                i++;
                if (i > 1000)
                {
                    break;
                }
            }
            i = 0;
            foreach (var di in allDirs)
            {
                satir = tablo.NewRow();
                satir["Adı"] = di.Element("Adi").Value;
                satir["Path"] = di.Element("Path").Value;
                dataGridView1.Rows.Add(satir["Adı"], satir["Path"]);
                i++;
                if (i > 1000)
                {
                    break;
                }
            }
            dataGridView1.Sort(dataGridView1.Columns["Path"], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Clears the grid before the exact-match search so that results from the previous search
        /// do not remain; panel2 is hidden so that an old suggestion does not stay visible.
        /// </summary>
        private void Arabutton_Click(object sender, EventArgs e)
        {
            IEnumerable<XElement> query;
            aranacak = AratextBox.Text;
            panel2.Visible = false;
            if (aranacak != null)
            {
                dataGridView1.Rows.Clear();
                query = from veri in filxml.Descendants("File")
                        where Program.CasSen == "evet" ? veri.Element("Adi").Value == aranacak : veri.Element("Adi").Value.ToLower() == aranacak.ToLower()
                        select veri;
                foreach (XElement fil in query)
                {
                    satir = tablo.NewRow();
                    satir["Adı"] = fil.Element("Adi").Value;
                    satir["Path"] = fil.Element("Path").Value;
                    dataGridView1.Rows.Add(satir["Adı"], satir["Path"]);
                }
                IEnumerable<XElement> query2 = from veri in dirxml.Descendants("Klasor")
                                               where Program.CasSen == "evet" ? veri.Element("Adi").Value == aranacak : veri.Element("Adi").Value.ToLower() == aranacak.ToLower()
                                               select veri;
                foreach (XElement di in query2)
                {
                    satir = tablo.NewRow();
                    satir["Adı"] = di.Element("Adi").Value;
                    satir["Path"] = di.Element("Path").Value;
                    dataGridView1.Rows.Add(satir["Adı"], satir["Path"]);
                }
                // Suggestions are looked up only when neither list matched.
                if (dataGridView1.Rows.Count == 0)
                {
                    // A name qualifies when its edit distance is below half the query length,
                    // using integer division. For "rapor" (5 letters) the bound is 2, so only
                    // distances 0 or 1 pass, and a one-letter query can never produce a
                    // suggestion.
                    IEnumerable<XElement> query3 = from veri in dirxml.Descendants("Klasor")
                                                   where LevMesafe(veri.Element("Adi").Value, aranacak) < aranacak.Length / 2
                                                   select veri;
                    // Starting at the query length and replacing only on a strictly smaller
                    // distance keeps the first closest name found. Folders are scanned before
                    // files, so a file wins only if it is strictly closer than the best folder.
                    int minmesafe = aranacak.Length;
                    string anlaminaGelen =null;
                    foreach (XElement di in query3)
                    {
                        if(minmesafe > LevMesafe(di.Element("Adi").Value, aranacak))
                        {
                            minmesafe = LevMesafe(di.Element("Adi").Value, aranacak);
                            anlaminaGelen = di.Element("Adi").Value;
                        }
                    }
                    IEnumerable<XElement> query4 = from veri in filxml.Descendants("File")
                                                   where LevMesafe(veri.Element("Adi").Value, aranacak) < aranacak.Length / 2
                                                   select veri;
                    foreach (XElement fil in query4)
                    {
                        if (minmesafe > LevMesafe(fil.Element("Adi").Value, aranacak))
                        {
                            minmesafe = LevMesafe(fil.Element("Adi").Value, aranacak);
                            anlaminaGelen = fil.Element("Adi").Value;
                        }
                    }
                    // anlaminaGelen stays null when no name passed the bound, and the suggestion
                    // panel then stays hidden.
                    if(anlaminaGelen != null)
                    {
                        panel2.Visible = true;
                        linkLabel1.Text=anlaminaGelen;
                        linkLabel1.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the grid's current row rather than the clicked cell, and hands the stored Path to
        /// Process.Start to open the file or folder.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                string pth = dataGridView1.CurrentRow.Cells["Path"].Value.ToString();
                Process.Start(pth);
            }
        }

        /// <summary>
        /// Searches both lists for the suggested name with the same case rule as Arabutton_Click
        /// and appends the matches without clearing the grid; the link is only shown after a search
        /// that left the grid empty.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            aranacak = linkLabel1.Text;
            panel2.Visible = false;
            IEnumerable<XElement> query = filxml.Descendants("File").Where(veri => Program.CasSen == "evet" ? veri.Element("Adi").Value == aranacak : veri.Element("Adi").Value.ToLower() == aranacak.ToLower());
            foreach (XElement fil in query)
            {
                satir = tablo.NewRow();
                satir["Adı"] = fil.Element("Adi").Value;
                satir["Path"] = fil.Element("Path").Value;
                dataGridView1.Rows.Add(satir["Adı"], satir["Path"]);
            }
            IEnumerable<XElement> query2 = dirxml.Descendants("Klasor").Where(veri => Program.CasSen == "evet" ? veri.Element("Adi").Value == aranacak : veri.Element("Adi").Value.ToLower() == aranacak.ToLower());
            foreach (XElement di in query2)
            {
                satir = tablo.NewRow();
                satir["Adı"] = di.Element("Adi").Value;
                satir["Path"] = di.Element("Path").Value;
                dataGridView1.Rows.Add(satir["Adı"], satir["Path"]);
            }
        }

        /// <summary>
        /// Levenshtein edit distance, compared case-sensitively. tablo[i, j] holds the fewest
        /// single-character insertions, deletions or substitutions that turn the first i characters
        /// of kaynak into the first j characters of amac. Each cell takes the minimum of deleting,
        /// inserting or substituting, where substitution costs 0 when the characters match. For
        /// "kitap" and "kitab" only the last characters differ, so the result is 1; an empty string
        /// gives the other string's length.
        /// </summary>
        private int LevMesafe(string kaynak, string amac)
        {
            int kaynakU = kaynak.Length;
            int amacU = amac.Length;
            var tablo = new int[kaynakU + 1, amacU + 1];
            if (kaynakU == 0)
            {
                return amacU;
            }
            if (amacU == 0)
            {
                return kaynakU;
            }
            // Row 0 and column 0 hold the cost of building a prefix from nothing, so tablo[i, 0] =
            // i and tablo[0, j] = j; in each loop the index is read before the post-increment.
            for (int i = 0; i <= kaynakU; tablo[i, 0] = i++) { }
            for (int j = 0; j <= amacU; tablo[0, j] = j++) { }
            for (int i = 1; i <= kaynakU; i++)
            {
                for (int j = 1; j <= amacU; j++)
                {
                    int maliyet = 0;
                    if (amac[j - 1] == kaynak[i - 1])
                    {
                        maliyet = 0;
                    }
                    else
                    {
                        maliyet = 1;
                    }
                    tablo[i, j] = Math.Min(Math.Min(tablo[i - 1, j] + 1, tablo[i, j - 1] + 1), (tablo[i - 1, j - 1] + maliyet));
                }
            }
            return tablo[kaynakU, amacU];
        }
    }
}
