using Xunit;

namespace AkilliArayici.Tests
{
    public class Form1Tests : AgacTesti
    {
        public Form1Tests()
        {
            Agac("belgeler/proje", "belgeler/takvim.txt", "Proje/");
        }

        [Fact]
        public void PencereHerDosyaVeKlasoruPathSirasiylaListeler()
        {
            IndexleVeGoster();
            Assert.Equal(new[] { Yol("belgeler"), Yol("belgeler/proje"), Yol("belgeler/takvim.txt"), Yol("Proje") }, Yollar());
        }
    }
}
