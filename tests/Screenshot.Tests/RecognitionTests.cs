/*
 * Checks text recognition in Save windows: QR decoding into textBox1, OCR of a rendered label with
 * a copy to the clipboard and a translation into textBox2, OCR through a tool that floods its
 * output pipes, and retranslation when the target language changes. A TranslateServer fixture runs
 * a local translation endpoint for the whole class and points frmHome.UrlTraductor at it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Screenshot.Tests
{
    /// <summary>Starts the translation stand-in on a free port and points UrlTraductor at it.</summary>
    public sealed class TranslateServer : IDisposable
    {
        private readonly Process server;

        public TranslateServer()
        {
            // Port 0 lets the system pick a free port, and the listener is stopped again so the
            // server process can bind that port.
            TcpListener free = new(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            server = Process.Start(new ProcessStartInfo("translate_server.py", port.ToString()) { UseShellExecute = false });
            frmHome.UrlTraductor = "http://127.0.0.1:" + port + "/translate_a/single";
            // Polls for about 5 s (50 tries, 100 ms apart) until the server accepts a connection.
            // If it never does, the constructor still returns and the translation checks fail
            // instead.
            for (int i = 0; i < 50; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose() => server.Kill();
    }

    /// <summary>
    /// As a class fixture, one server is started before the first test here and killed after the
    /// last.
    /// </summary>
    public class RecognitionTests : Desktop, IClassFixture<TranslateServer>
    {
        private static readonly Rectangle Area = new(100, 100, 500, 200);

        [Fact]
        public void QrPutsTheCodesTextInTheTextBox()
        {
            ZXing.BarcodeWriter writer = new() { Format = ZXing.BarcodeFormat.QR_CODE, Options = { Width = 180, Height = 180 } };
            Form code = Show(Color.White, Area);
            // ImageLayout.None draws the 180 by 180 code unscaled at the form's top-left, well
            // inside the 500 by 200 area.
            code.BackgroundImageLayout = ImageLayout.None;
            code.BackgroundImage = writer.Write("Screenshot 4.5 QR");
            Pump();
            Save save = Capture(Area);
            Click(save, "toolStripButton5");
            Assert.Equal("Screenshot 4.5 QR", Field<TextBox>(save, "textBox1").Text);
        }

        private static Save Ocr()
        {
            frmHome.ElIdiomaOCR = "Spanish";
            Label words = new() { Text = "HOLA MUNDO", Font = new Font("DejaVu Sans", 36, FontStyle.Bold), ForeColor = Color.Black, AutoSize = true, Location = new Point(20, 50) };
            Show(Color.White, Area, words);
            Save save = Capture(Area);
            Click(save, "BotonOCR");
            return save;
        }

        [Fact]
        public void OcrReadsTheWordsCopiesThemAndTranslatesThem()
        {
            frmHome.ElIdiomaTraductor = "en";
            Save save = Ocr();
            string text = Field<TextBox>(save, "textBox1").Text;
            Assert.Equal("HOLA MUNDO", text.Trim());
            Assert.Equal(text, Clipboard.GetText());
            // The server's reply puts the target code in brackets before each sentence, as the fr
            // case below shows.
            Assert.StartsWith("[en] HOLA MUNDO", Field<TextBox>(save, "textBox2").Text);
        }

        [Fact]
        public void OcrDrainsAToolThatWritesMoreThanAPipeHolds()
        {
            // The tool writes 200 KB to each stream first. Left unread, it stops on the full pipe
            // and gives up after 10 s without writing its output file.
            string tool = AppDomain.CurrentDomain.BaseDirectory + "OCR/Capture2Text_CLI.exe";
            File.Copy(tool, tool + ".real", true);
            // Removed so a result file left by an earlier run cannot make the check pass.
            File.Delete(Temp + "salidaOCR.txt");
            try
            {
                File.WriteAllText(tool, "#!/bin/sh\ntimeout 10 head -c 200000 /dev/zero && timeout 10 head -c 200000 /dev/zero >&2 && exec \"$0.real\" \"$@\"\n");
                // Recognition succeeds only if the 200 KB on each stream is read while the tool
                // runs.
                Assert.Equal("HOLA MUNDO", Field<TextBox>(Ocr(), "textBox1").Text.Trim());
            }
            finally
            {
                File.Copy(tool + ".real", tool, true);
                File.Delete(tool + ".real");
            }
        }

        [Fact]
        public void ANewLanguageTranslatesAgainButNotThePlaceholder()
        {
            Save save = Capture(Area);
            TextBox text = Field<TextBox>(save, "textBox1");
            TextBox translation = Field<TextBox>(save, "textBox2");
            text.Text = "buenos días. hasta luego";
            Field<ComboBox>(save, "CidiomaTraductor").SelectedItem = "fr";
            // Changing the combo box retranslates at once and stores the choice, and the two
            // sentences give two prefixed parts.
            Assert.Equal("[fr] buenos días. [fr] hasta luego", translation.Text);
            Assert.Equal("fr", frmHome.ElIdiomaTraductor);

            text.Text = "Resultado QR escaneado - Result scanner QR.";
            Click(save, "toolStripButton7");
            // Once textBox1 holds the QR placeholder text, toolStripButton7 leaves the translation
            // empty.
            Assert.Equal("", translation.Text);
        }
    }
}
