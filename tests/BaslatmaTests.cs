/*
 * Starts the built program as its own process in a temporary working directory, with a konfig.xml
 * that marks only drive C for searching. It then polls the lists written beside the copied
 * executable until they name the drive's file and folder, ends the process, and counts how many
 * drives it reported as indexed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace AkilliArayici.Tests
{
    public class BaslatmaTests : AgacTesti
    {
        /// <summary>
        /// An IOException counts as not found yet, since the list may be missing or still being
        /// written while polling.
        /// </summary>
        private bool Iceriyor(string liste, string ad)
        {
            try
            {
                return File.ReadAllText(Path.Combine(Yol("uygulama"), liste)).Contains(ad);
            }
            catch (IOException)
            {
                return false;
            }
        }

        [Fact]
        public void ProgramKonfigdekiCSurucusunuIndexler()
        {
            // The working directory stands in for the PC: its folder C:\ is drive C.
            Agac("C:\\/dosya.txt", "C:\\/klasor/", "uygulama/");
            // The assembly is copied into uygulama, so that folder is the executable's startup
            // path, where both the lists and konfig.xml are read.
            string exe = Path.Combine(Yol("uygulama"), "AkilliArayici.exe");
            File.Copy(typeof(Form1).Assembly.Location, exe);
            File.WriteAllText(Path.Combine(Yol("uygulama"), "konfig.xml"),
                "<Konfigurasyon><CaseSensitive>hayir</CaseSensitive><TumSuruculer><C><Aranacak>evet</Aranacak></C></TumSuruculer></Konfigurasyon>");
            // Under Mono the copied executable is passed as an argument to the mono command.
            bool mono = Type.GetType("Mono.Runtime") != null;
            Process program = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, mono ? exe : "")
            {
                WorkingDirectory = Kok,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            try
            {
                // Polls at 100 ms, at most 300 times, so about 30 seconds.
                for (int i = 0; i < 300 && !(Iceriyor("FileListe.xml", "dosya.txt") && Iceriyor("DirectoryListe.xml", "klasor")); i++)
                {
                    Thread.Sleep(100);
                }
                Assert.True(Iceriyor("FileListe.xml", "dosya.txt"));
                Assert.True(Iceriyor("DirectoryListe.xml", "klasor"));
            }
            finally
            {
                // The process is ended whatever the asserts found, and WaitForExit lets its
                // redirected output be read to its end below.
                program.Kill();
                program.WaitForExit();
            }
            // Arayici says "Indexleme Bitti..." once a drive: C: alone, with no empty entry after it.
            Assert.Single(Regex.Matches(program.StandardOutput.ReadToEnd(), "Indexleme Bitti"));
        }
    }
}
