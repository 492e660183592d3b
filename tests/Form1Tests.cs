/*
 * Indexes a tree with a file named proje, takvim.txt and a folder Proje, then drives Form1 by
 * typing into AratextBox, clicking Arabutton and reading the Path column of dataGridView1. Private
 * handlers and the close menu item are reached through reflection. The tests cover the listing
 * order, case handling under Program.CasSen, the suggestion panel for names that match nothing,
 * closing, and opening a row by double-click.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AkilliArayici.Tests
{
    public class Form1Tests : AgacTesti
    {
        public Form1Tests()
        {
            // belgeler/proje has no trailing slash, so it is a file; it and the folder Proje
            // differ only in case.
            Agac("belgeler/proje", "belgeler/takvim.txt", "Proje/");
        }

        private void Ara(string metin)
        {
            Bul<TextBox>("AratextBox").Text = metin;
            Bul<Button>("Arabutton").PerformClick();
        }

        private void Cagir(string yontem, params object[] degerler)
        {
            typeof(Form1).GetMethod(yontem, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, degerler);
        }

        [Fact]
        public void PencereHerDosyaVeKlasoruPathSirasiylaListeler()
        {
            IndexleVeGoster();
            // Proje comes after the belgeler entries, although its capital P would sort first by
            // character code.
            Assert.Equal(new[] { Yol("belgeler"), Yol("belgeler/proje"), Yol("belgeler/takvim.txt"), Yol("Proje") }, Yollar());
        }

        [Fact]
        public void AraAdiBuyukKucukHarfeBakmadanBulur()
        {
            IndexleVeGoster();
            Ara("PROJE");
            Assert.Equal(new[] { Yol("belgeler/proje"), Yol("Proje") }, Yollar());
        }

        [Fact]
        public void BulunmayanAdaEnYakinAdiOnerir()
        {
            IndexleVeGoster();
            // takvin.txt is one letter off takvim.txt, so no row matches and panel2 offers
            // takvim.txt as a link.
            Ara("takvin.txt");
            Assert.Empty(Yollar());
            Assert.True(Bul<Panel>("panel2").Visible);
            Assert.Equal("takvim.txt", Bul<LinkLabel>("linkLabel1").Text);

            // A name far from every indexed name hides the suggestion.
            Ara("zzzzzzzzzz");
            Assert.False(Bul<Panel>("panel2").Visible);

            Ara("");
            Assert.Empty(Yollar());
            Assert.False(Bul<Panel>("panel2").Visible);
        }

        [Fact]
        public void OneriBaglantisiOnerilenAdinSatirlariniListeler()
        {
            IndexleVeGoster();
            Ara("takvin.txt");
            LinkLabel baglanti = Bul<LinkLabel>("linkLabel1");
            // The handler is called directly with the link's first entry, as a click on the link
            // would pass it.
            Cagir("linkLabel1_LinkClicked", baglanti, new LinkLabelLinkClickedEventArgs(baglanti.Links[0]));
            Assert.Equal(new[] { Yol("belgeler/takvim.txt") }, Yollar());
            Assert.False(Bul<Panel>("panel2").Visible);
        }

        [Fact]
        public void CaseSensitiveEvetIkenAdTamOlarakEslesir()
        {
            IndexleVeGoster();
            // CasSen is static, so the finally block sets it back to hayir before any later test.
            Program.CasSen = "evet";
            try
            {
                Ara("PROJE");
                // With exact matching, PROJE matches neither proje nor Proje.
                Assert.Empty(Yollar());
                Ara("Proje");
                Assert.Equal(new[] { Yol("Proje") }, Yollar());
            }
            finally
            {
                Program.CasSen = "hayir";
            }
        }

        [Fact]
        public void KapatPencereyiKapatir()
        {
            IndexleVeGoster();
            var kapat = (ToolStripMenuItem)typeof(Form1).GetField("kapattoolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            kapat.PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CiftTiklamaSatirinYolunuAcar()
        {
            Agac("ac.sh");
            // The script creates a file named after itself plus .acildi, which shows that it was
            // run; chmod makes it executable.
            File.WriteAllText(Yol("ac.sh"), "#!/bin/sh\ntouch \"$0.acildi\"\n");
            Process.Start("chmod", "+x " + Yol("ac.sh")).WaitForExit();
            IndexleVeGoster();
            DataGridView tablo = Bul<DataGridView>("dataGridView1");
            // ac.sh sorts first in the tree, so row 0 is its row.
            tablo.CurrentCell = tablo.Rows[0].Cells[0];
            Assert.Equal(Yol("ac.sh"), tablo.CurrentRow.Cells["Path"].Value);

            Cagir("dataGridView1_CellMouseDoubleClick", tablo,
                new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            // Opening runs apart from the test, so it polls up to 100 times at 100 ms for the
            // marker file.
            for (int i = 0; i < 100 && !File.Exists(Yol("ac.sh.acildi")); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(File.Exists(Yol("ac.sh.acildi")));

            // With the list empty no row is current: a double-click on its header opens nothing.
            Ara("zzzzzzzzzz");
            // Row index -1 is the header row; the test only requires that this call not throw.
            Cagir("dataGridView1_CellMouseDoubleClick", tablo,
                new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
        }
    }
}
