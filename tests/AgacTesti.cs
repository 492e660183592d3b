using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The program keeps its lists beside Application.StartupPath: tests that write them run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AkilliArayici.Tests
{
    // A tree of the test's own, indexed by Arayici and shown in Form1 as Program joins them.
    public abstract class AgacTesti : IDisposable
    {
        /// <summary>
        /// Dispose deletes this folder, so every test must create it through Agac first.
        /// </summary>
        protected readonly string Kok = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected Form1 form;

        // Names ending in '/' are folders; the others are files.
        protected void Agac(params string[] yollar)
        {
            foreach (string yol in yollar)
            {
                string tam = Path.Combine(Kok, yol.TrimEnd('/'));
                // A file's parent folders are made here, so "a/b.txt" needs no separate "a/".
                Directory.CreateDirectory(yol.EndsWith("/") ? tam : Path.GetDirectoryName(tam));
                if (!yol.EndsWith("/"))
                {
                    // Each file holds its own relative name, so no file is empty.
                    File.WriteAllText(tam, yol);
                }
            }
        }

        protected static string Liste(string ad)
        {
            return Path.Combine(Application.StartupPath, ad);
        }

        protected void IndexleVeGoster()
        {
            // Building Arayici writes both lists beside StartupPath; the instance itself is not
            // kept.
            new Arayici(new[] { Kok });
            // Without both lists Form1_Load indexes every drive, on Linux the whole file system.
            Assert.True(File.Exists(Liste("FileListe.xml")) && File.Exists(Liste("DirectoryListe.xml")));
            form = new Form1();
            form.Show();
        }

        protected T Bul<T>(string ad) where T : Control
        {
            // Single throws when the name is missing or is found twice among the nested controls.
            return (T)form.Controls.Find(ad, true).Single();
        }

        protected List<string> Yollar()
        {
            return Bul<DataGridView>("dataGridView1").Rows.Cast<DataGridViewRow>()
                .Select(satir => satir.Cells["Path"].Value.ToString()).ToList();
        }

        protected string Yol(string ad)
        {
            return Path.Combine(Kok, ad);
        }

        public void Dispose()
        {
            if (form != null)
            {
                form.Dispose();
            }
            File.Delete(Liste("FileListe.xml"));
            File.Delete(Liste("DirectoryListe.xml"));
            Directory.Delete(Kok, true);
        }
    }
}
