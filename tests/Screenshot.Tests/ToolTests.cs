/*
 * Checks Save's annotation and window tools on a captured plain white area. Annotate opens the
 * capture and selects a tool. The tests then feed mouse events to pbCapture's handlers and press
 * Bguardar to write the annotated copy. They also read the launch lines that the editor and
 * browser buttons leave in stubs.log.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Screenshot.Tests
{
    public class ToolTests : Desktop
    {
        private static readonly Rectangle Area = new(100, 100, 300, 200);

        private static Save Annotate(string tool)
        {
            Show(Color.White, Area);
            Save save = Capture(Area);
            Click(save, tool);
            Assert.True(Field<ToolStripButton>(save, tool).Checked);
            return save;
        }

        [Fact]
        public void TextToolPlacesItsBoxAtThePressAndGuardarBakesItIn()
        {
            Save save = Annotate("BotonTexto");
            Call(save, "pbCapture_MouseDown", save.pbCapture, Mouse(40, 30));
            TextBox text = Field<TextBox>(save, "Ttexto");
            Assert.True(text.Visible);
            // The box keeps the press's x, but its y comes out 35 pixels lower than the press.
            Assert.Equal(new Point(40, 65), text.Location);
            text.Text = "hola";
            Pump();
            Click(save, "Bguardar");
            Assert.True(File.Exists(Temp + "captura2.jpeg"));
            // porcaptura becomes SI once the annotated copy is written.
            Assert.Equal("SI", frmHome.porcaptura);
        }

        [Fact]
        public void ArrowToolDrawsWhileDraggingAndGuardarBakesItIn()
        {
            Save save = Annotate("Botonflecha");
            Call(save, "pbCapture_MouseDown", save.pbCapture, Mouse(20, 20));
            Call(save, "pbCapture_MouseMove", save.pbCapture, Mouse(220, 120));
            Pump();
            Call(save, "pbCapture_MouseUp", save.pbCapture, Mouse(220, 120));
            // The middle of the drag, ((20+220)/2, (20+120)/2) = (120,70), is still white after
            // release. The arrow is only a preview until Bguardar draws it black into the picture.
            Assert.Equal(Color.White.ToArgb(), Picture(save).GetPixel(120, 70).ToArgb());
            Click(save, "Bguardar");
            Assert.Equal(Color.Black.ToArgb(), Picture(save).GetPixel(120, 70).ToArgb());
        }

        [Fact]
        public void EditorOpensTheAnnotatedCopyOnceThenTheCapture()
        {
            Save save = Annotate("BotonTexto");
            Call(save, "pbCapture_MouseDown", save.pbCapture, Mouse(40, 30));
            Click(save, "Bguardar");
            Click(save, "toolStripButton3");
            // After Bguardar the editor gets the annotated captura2.jpeg, while a fresh Save with
            // no annotation gives it captura.jpeg.
            Assert.Equal("mspaint.exe " + Temp + "captura2.jpeg\n", StubsLog());

            // Deleted so StubsLog waits for the second launch instead of reading the first.
            File.Delete(Temp + "stubs.log");
            Click(Capture(Area), "toolStripButton3");
            Assert.Equal("mspaint.exe " + Temp + "captura.jpeg\n", StubsLog());
        }

        [Fact]
        public void ColaboraOpensTheDonationPage()
        {
            Click(Capture(Area), "toolStripButton8");
            Assert.StartsWith("chrome.exe https://www.paypal.com/cgi-bin/webscr?cmd=_donations&", StubsLog());
        }

        [Fact]
        public void MinimizeAndDoubleClickSetTheWindowState()
        {
            // Xvfb has no window manager to carry the state out, so it is read from a window not
            // shown yet, which keeps what its handlers ask for.
            Save save = new(0, 0, 120, 80, new Size(120, 80));
            Call(save, "button2_Click_1", save, System.EventArgs.Empty);
            Assert.Equal(FormWindowState.Minimized, save.WindowState);
            // Set back to Normal so the double-clicks below start from it: the first maximises and
            // the second restores.
            save.WindowState = FormWindowState.Normal;
            Call(save, "pbCapture_MouseDoubleClick", save.pbCapture, Mouse(10, 10));
            Assert.Equal(FormWindowState.Maximized, save.WindowState);
            Call(save, "pbCapture_MouseDoubleClick", save.pbCapture, Mouse(10, 10));
            Assert.Equal(FormWindowState.Normal, save.WindowState);
        }
    }
}
