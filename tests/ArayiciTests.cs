/*
 * Builds a small temporary tree, runs Arayici over its root and reads the two XML lists it writes,
 * checking each file's name, path, character sum and extension, and the folders found below the
 * root.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace AkilliArayici.Tests
{
    public class ArayiciTests : AgacTesti
    {
        [Fact]
        public void IndexlerHerDosyaVeKlasoru()
        {
            Agac("ust.txt", "belgeler/Ab.md", "belgeler/ic/");
            new Arayici(new[] { Kok });

            var dosyalar = XDocument.Load(Liste("FileListe.xml")).Descendants("File").ToList();
            // Files come in walk order: the root's own file before the one in the subfolder.
            Assert.Equal(new[] { "ust.txt", "Ab.md" }, dosyalar.Select(d => d.Element("Adi").Value));
            XElement ab = dosyalar.Single(d => d.Element("Adi").Value == "Ab.md");
            Assert.Equal(Yol("belgeler/Ab.md"), ab.Element("Path").Value);
            // Asci is the sum of the lowercased name's character codes: for ab.md,
            // 97+98+46+109+100 = 450.
            Assert.Equal("ab.md".Sum(c => (int)c).ToString(), ab.Element("Asci").Value);
            Assert.Equal(".md", ab.Element("Uzanti").Value);

            var klasorler = XDocument.Load(Liste("DirectoryListe.xml")).Descendants("Klasor");
            // The root itself is not listed, only the folders beneath it.
            Assert.Equal(new[] { Yol("belgeler"), Yol("belgeler/ic") }, klasorler.Select(k => k.Element("Path").Value));
        }
    }
}
