/*
 * Walks folder trees depth-first and records the files and folders it reaches into two XML files
 * beside the executable, FileListe.xml and DirectoryListe.xml. All the work happens inside the
 * constructor. indexlaya recurses through each root, handing each file to xmlFileEkle and each
 * folder to xmlKlasorEkle. Those two methods open their writer on the first record and append one
 * element per entry. The constructor then closes whichever writers were opened, so a list file is
 * written only if at least one entry of that kind was recorded.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace AkilliArayici
{
    class Arayici
    {
        /// <summary>
        /// Opened by the first xmlFileEkle call and left open for the whole recursive walk; the
        /// constructor writes the closing root tag and closes it.
        /// </summary>
        private XmlTextWriter FileWriter;
        private XmlTextWriter KlasorWriter;
        /// <summary>
        /// Stays zero until the first file record; once incremented, later calls skip creating the
        /// writer and the root element. xmlilkDir plays the same part for folders.
        /// </summary>
        private int xmlilkFile=0;
        private int xmlilkDir=0;

        /// <summary>
        /// Each root is indexed in turn into the same two writers, so the lists hold entries from
        /// all roots. Closing has to come after the loop because the root elements stay open while
        /// records are added.
        /// </summary>
        public Arayici(string[] aranacakSur)
        {
            foreach(string parti in aranacakSur)
            { 
                indexlaya(parti);
                Console.WriteLine("Indexleme Bitti...");
            }
            if (FileWriter != null)
            {
                FileWriter.WriteEndElement();
                FileWriter.WriteEndDocument();
                FileWriter.Close();
            }
            if (KlasorWriter != null)
            {
                KlasorWriter.WriteEndElement();
                KlasorWriter.WriteEndDocument();
                KlasorWriter.Close();
            }
        }
        
        /// <summary>
        /// Sums the UTF-16 code of each character of the lowercased name and returns the sum as
        /// decimal text, so names that differ only in case get the same value; for "Ab" the sum is
        /// 97 + 98 = 195, returned as "195".
        /// </summary>
        private string asciDeger(string a)
        {
            int dgr=0;
            a=a.ToLower();
            foreach (char b in a)
            {
                dgr += Convert.ToInt32(b);
            }
            return dgr.ToString();
        }

        private void DosORFi(string pth)
        {
            FileAttributes attr = File.GetAttributes(pth);

            //detect whether its a directory or file
            if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                Console.WriteLine("Its a directory");
            else
                Console.WriteLine("Its a file");
        }
        /// <summary>
        /// Returns true when the path carries the Directory attribute; indexlaya uses this to
        /// descend only into folders.
        /// </summary>
        private bool DosMi(string pth)
        {
            FileAttributes attr = File.GetAttributes(pth);

            //detect whether its a directory or file
            if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                return true;
            else
                return false;
        }
        private bool FilMi(string pth)
        {
            FileAttributes attr = File.GetAttributes(pth);

            if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                return false;
            else
                return true;
        }
        private bool FiOrDirExists(string name)
        {
            return Directory.Exists(name) || File.Exists(name);
        }

        /// <summary>
        /// Skips the four listed paths by exact, case-sensitive string comparison, so only those
        /// spellings are excluded. For a folder it first writes all of its files, then for each
        /// subfolder writes the folder record and recurses into it, which gives a depth-first
        /// order. A path that is not an existing folder writes nothing.
        /// </summary>
        public void indexlaya(string pth)
        {
            if (pth != @"C:\Windows" && pth != @"C:\Android" && pth != @"C:\cygwin64" && pth != @"C:\NVPACK")
            {
                // Any exception, such as a folder that refuses listing, ends the work of this call
                // and prints "Atladi". Because each recursive call has its own try, a failure deep
                // in the tree does not stop the parent from moving on to its next subfolder.
                try
                {
                    if (FiOrDirExists(pth) && DosMi(pth))
                    {
                        string[] dirs = Directory.GetDirectories(pth);
                        string[] files = Directory.GetFiles(pth);
                        foreach (string file in files)
                        {
                            Console.WriteLine(file);
                            FileInfo temp = new FileInfo(file);
                            string ad = temp.Name;
                            string asciD = asciDeger(ad);
                            string uzanti= temp.Extension;
                            xmlFileEkle(ad, file, asciD, uzanti);
                        }
                        foreach (string dir in dirs)
                        {
                            Console.WriteLine(dir);
                            DirectoryInfo temp = new DirectoryInfo(dir);
                            string ad = temp.Name;
                            string asciD = asciDeger(ad);
                            xmlKlasorEkle(ad, dir, asciD);
                            indexlaya(dir);
                        }
                    }
                }
                catch (Exception) 
                {
                    Console.WriteLine("Atladi");
                }//atla
            }
        }

        /// <summary>
        /// Appends one File element with Adi, Path, Asci and Uzanti children. On the first call it
        /// first creates FileListe.xml in the application folder and opens the FileListesi root.
        /// Write errors are printed and swallowed, so the walk continues.
        /// </summary>
        public void xmlFileEkle(string adi,string pth,string asciDeg,string uzanti)
        {
            try
            {
                if(xmlilkFile==0)
                {
                    FileWriter = new XmlTextWriter(Path.Combine(Application.StartupPath, "FileListe.xml"), null);
                    FileWriter.WriteStartDocument();
                    FileWriter.WriteStartElement("FileListesi");
                    xmlilkFile++;
                }
                FileWriter.WriteStartElement("File");
                FileWriter.WriteStartElement("Adi");
                FileWriter.WriteString(adi);
                FileWriter.WriteEndElement();
                FileWriter.WriteStartElement("Path");
                FileWriter.WriteString(pth);
                FileWriter.WriteEndElement();
                FileWriter.WriteStartElement("Asci");
                FileWriter.WriteString(asciDeg);
                FileWriter.WriteEndElement();
                FileWriter.WriteStartElement("Uzanti");
                FileWriter.WriteString(uzanti);
                FileWriter.WriteEndElement();
                FileWriter.WriteEndElement();
            }
            catch (Exception)
            {
                Console.WriteLine("xml yazma girisimi basarısız");
            }
        }

        /// <summary>
        /// Follows the same pattern as xmlFileEkle, but for folders: it writes to
        /// DirectoryListe.xml under the root KlasorListesi, one Klasor element per folder, with no
        /// extension child.
        /// </summary>
        public void xmlKlasorEkle(string adi, string pth, string asciDeg)
        {
            try
            {
                if(xmlilkDir==0)
                {
                    KlasorWriter = new XmlTextWriter(Path.Combine(Application.StartupPath, "DirectoryListe.xml"), null);
                    KlasorWriter.WriteStartDocument();
                    KlasorWriter.WriteStartElement("KlasorListesi");
                    xmlilkDir++;
                }
                KlasorWriter.WriteStartElement("Klasor");
                KlasorWriter.WriteStartElement("Adi");
                KlasorWriter.WriteString(adi);
                KlasorWriter.WriteEndElement();
                KlasorWriter.WriteStartElement("Path");
                KlasorWriter.WriteString(pth);
                KlasorWriter.WriteEndElement();
                KlasorWriter.WriteStartElement("Asci");
                KlasorWriter.WriteString(asciDeg);
                KlasorWriter.WriteEndElement();
                KlasorWriter.WriteEndElement();
            }
            catch (Exception)
            {
                Console.WriteLine("xml yazma girisimi basarısız");
            }
        }
    }
}
