/*
 * Checks several console programs: one test calls Garaj.Araba in-process with Console.Out
 * redirected to a StringWriter, and the others run each program's exe under mono through Calistir
 * and assert on the printed lines. Calistir passes the input, waits for exit, requires exit code 0
 * and splits the output into lines. Tests that find a value by its heading read the line at the
 * heading's index plus one, so the value must be printed directly below it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Tests
{
    public class ProgramTestleri
    {
        // Starts "mono <exe>" in bin/ (where the tests sit too), types the input and a closing
        // Enter, and returns the printed lines after checking the exit code.
        static string[] Calistir(string exe, string girdi = "")
        {
            var bilgi = new ProcessStartInfo("mono", exe)
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            // Sets the child's locale to UTF-8 to match StandardOutputEncoding, since the
            // assertions compare Turkish letters.
            bilgi.EnvironmentVariables["LANG"] = "C.UTF-8";
            using (var islem = Process.Start(bilgi))
            {
                islem.StandardInput.Write(girdi + "\n\n");
                // Closing stdin lets any further read in the child see end of input instead of
                // waiting.
                islem.StandardInput.Close();
                // Output is read fully before WaitForExit, so the child is not left blocked on a
                // full output pipe while the test waits.
                string cikti = islem.StandardOutput.ReadToEnd();
                islem.WaitForExit();
                Assert.Equal(0, islem.ExitCode);
                // Trimming '\r' makes lines compare equal under either line ending, and the final
                // newline leaves an empty last element.
                return cikti.Split('\n').Select(s => s.TrimEnd('\r')).ToArray();
            }
        }

        [Fact]
        public void Garaj_ArabaHizlanirDururVeSaseNoBenzersizdir()
        {
            var yazilan = new StringWriter();
            var eski = Console.Out;
            Console.SetOut(yazilan);
            try
            {
                var araba = new Garaj.Araba("Murat");
                araba.Hizlan();
                araba.Dur();
            }
            finally
            {
                // Restoring in finally keeps later tests off the StringWriter even if Araba
                // throws.
                Console.SetOut(eski);
            }
            Assert.Equal("Hızlanılıyor..." + Environment.NewLine + "Durduruldu" + Environment.NewLine, yazilan.ToString());
            // Two new instances must get different SaseNo values.
            Assert.NotEqual(new Garaj.Araba().SaseNo, new Garaj.Araba().SaseNo);
        }

        [Fact]
        public void ApplicationDomainSinifi_BosaltilanDomainHatasiniYazar()
        {
            var satirlar = Calistir("ApplicationDomainSinifi.exe");
            Assert.Equal("ApplicationDomainSinifi.exe", satirlar[0]);
            Assert.StartsWith("HATA SEBEBİ :", satirlar[1]);
        }

        [Fact]
        public void IlkProje_TipleriAdlariylaBulur()
        {
            var satirlar = Calistir("IlkProje.exe");
            // The '+' is how the runtime names the nested type RotBalans inside Araba, and only
            // the first five lines are compared.
            Assert.Equal(new[] { "System.Int32", "System.Int32", "Garaj.Araba", "Garaj.Araba+RotBalans", "Garaj.Araba" },
                satirlar.Take(5));
        }

        [Fact]
        public void AssemblySinifi_GarajUyeleriniListelerVeSaseNoyuDegistirir()
        {
            var satirlar = Calistir("AssemblySinifi.exe");
            Assert.Contains("***Yükleme Başarılı***", satirlar);
            Assert.EndsWith("Garaj.dll", satirlar[Array.IndexOf(satirlar, "***Okunan yer***") + 1]);
            Assert.Equal("False", satirlar[Array.IndexOf(satirlar, "***Okunan Assembly GAC'dan mı okunuyor?***") + 1]);
            Assert.Contains("Garaj.Araba tipinin ozellikleri SaseNo", satirlar);
            Assert.Contains("Garaj.Araba tipinin ozellikleri Marka", satirlar);
            Assert.Contains("Garaj.Araba tipinin alanları _saseNo", satirlar);
            Assert.Contains("Garaj.Araba tipinin alanları _marka", satirlar);
            var degerler = satirlar.Where(s => s.StartsWith("_saseNo şimdiki değeri ")).ToArray();
            Assert.Equal(2, degerler.Length);
            // Two differing readings show the value was changed between them.
            Assert.NotEqual(degerler[0], degerler[1]);
        }

        [Fact]
        public void KisiselTipGoruntuleyici_TipUyeleriniListelerBilinmeyendeHataVerir()
        {
            var satirlar = Calistir("KisiselTipGoruntuleyici.exe", "System.String");
            Assert.Contains("Substring", satirlar);
            // SkipWhile limits the search for Length to lines after the properties heading.
            Assert.Contains("Length", satirlar.SkipWhile(s => !s.EndsWith("tipinin özellikleri********")));
            Assert.Contains("Tip Soyut mu : False", satirlar);
            Assert.Contains("Tip Arayüz mü  : False", satirlar);

            // An unknown type still exits with code 0, because Calistir asserts that, and the
            // error appears as a printed line.
            satirlar = Calistir("KisiselTipGoruntuleyici.exe", "Yok.Tip");
            Assert.Contains("HATA OLUŞTU : belirtilen tip bulunamadı", satirlar);
        }
    }
}
