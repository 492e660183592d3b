/*
 * Starts the application by loading a konfig.xml settings file beside the executable, or creating
 * it with defaults when absent. On first run every logical drive gets an element named by its
 * letter, with only C:\ marked "evet" and stored as the drive to search. On later runs the drives
 * marked "evet" are read back and the CaseSensitive value is loaded. If FileListe.xml or
 * DirectoryListe.xml is missing, Arayici is built with the chosen drives, and then Form1 runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace AkilliArayici
{
    static class Program
    {
        private static XmlTextWriter konfig;
        /// <summary>
        /// Case-sensitivity setting: "hayir" by default, replaced by the CaseSensitive element's
        /// text when the file already exists.
        /// </summary>
        internal static string CasSen = "hayir";
        /// <summary>
        /// Drive roots to search; it starts with one slot and grows by one for each drive read as
        /// "evet".
        /// </summary>
        private static string[] AranacakSuruculer = new string[1];
        private static string[] Suruculer;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FileInfo file = new FileInfo(Path.Combine(Application.StartupPath, "konfig.xml"));
            Suruculer = Directory.GetLogicalDrives();
            int i;
            if (file.Exists == false)
            {
                konfig = new XmlTextWriter(Path.Combine(Application.StartupPath, "konfig.xml"), System.Text.Encoding.UTF8);
                konfig.WriteStartDocument();
                konfig.WriteStartElement("Konfigurasyon");
                konfig.WriteElementString("CaseSensitive", "hayir");
                CasSen = "hayir";
                konfig.WriteStartElement("TumSuruculer");
                for (i = 0; i < Suruculer.Length; i++)
                {
                    // Remove(1) keeps only the drive letter, so "D:\" becomes element name "D", as
                    // a backslash is not allowed in an XML element name.
                    konfig.WriteStartElement(Suruculer[i].Remove(1));
                    if (Suruculer[i] == "C:" + @"\")
                    {
                        konfig.WriteElementString("Aranacak", "evet");
                        AranacakSuruculer[0] = "C:" + @"\";
                    }
                    else
                    {
                        konfig.WriteElementString("Aranacak", "hayir");
                    }
                    konfig.WriteEndElement();
                }
                konfig.WriteStartElement("Windows");
                konfig.WriteElementString("Aranacak", "hayir");
                konfig.WriteEndElement();
                konfig.WriteEndElement();
                konfig.WriteEndElement();
                konfig.WriteEndDocument();
                konfig.Close();
            }
            else if (file.Exists == true)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Path.Combine(Application.StartupPath, "konfig.xml"));
                XmlNodeList nodes = doc.SelectNodes("/Konfigurasyon/TumSuruculer");
                i = 0;
                // Each child of the first TumSuruculer element is named by a drive letter or is
                // Windows; its InnerText is the Aranacak value, so an element D holding "evet"
                // adds "D:\" to the array.
                foreach (XmlNode node in nodes.Item(0))
                {
                    if (node.InnerText == "evet")
                    {
                        Array.Resize(ref AranacakSuruculer, i + 1);
                        AranacakSuruculer[i] = node.Name + ":" + @"\";
                        i++;
                    }
                }
                XmlNode Node = doc.SelectSingleNode("/Konfigurasyon/CaseSensitive");
                CasSen = Node.InnerText;
            }
            FileInfo XmlListesiF = new FileInfo(Path.Combine(Application.StartupPath, "FileListe.xml"));
            FileInfo XmlListesiD = new FileInfo(Path.Combine(Application.StartupPath, "DirectoryListe.xml"));
            if (XmlListesiF.Exists == false || XmlListesiD.Exists == false)
            {
                new Arayici(AranacakSuruculer);
            }
            Application.Run(new Form1());
        }
    }
}
