/*
 * Drives the capture flow on the live primary screen. Tests open selectors and Save windows and
 * act on them through Desktop's reflection helpers. They then check the visible forms, the pixels
 * of the picture held in pbCapture and the files written to the temp folder. Settings go into
 * frmHome's static fields, which Desktop's constructor resets before each test, and each form
 * opened here is disposed after it.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Screenshot.Tests
{
    public class CaptureTests : Desktop
    {
        /// <summary>
        /// Not a desktop default colour, so reading it back shows the pixel came from the test's
        /// own form.
        /// </summary>
        private static readonly Color Blue = Color.FromArgb(30, 90, 200);

        [Fact]
        public void HomeCaptureAndRepeatEachOpenASelectorOverTheScreen()
        {
            frmHome home = new();
            home.Show();
            Click(home, "btnCapturar");
            Assert.False(home.Visible);
            Assert.Equal(Screen.PrimaryScreen.Bounds, Open<SelectArea>().Bounds);
            // Disposed so the selector that toolStripButton4 opens below is the only visible one,
            // since Open throws when two are visible.
            Open<SelectArea>().Dispose();

            Save save = Capture(new Rectangle(10, 10, 50, 50));
            Click(save, "toolStripButton4");
            Assert.True(save.IsDisposed);
            Assert.Equal(Screen.PrimaryScreen.Bounds, Open<SelectArea>().Bounds);
        }

        [Fact]
        public void DragOpensSaveWithThatAreaCopiedAndClickOrEscapeSelectsNothing()
        {
            // Covers screen (100,100) to (400,300), around every point the drag below selects.
            Show(Blue, new Rectangle(100, 100, 300, 200));
            // Cleared first so the file and clipboard checks below can only pass because of this
            // capture.
            File.Delete(Temp + "captura.jpeg");
            Clipboard.Clear();
            SelectArea selector = new();
            selector.Show();
            Pump();

            Call(selector, "SelectArea_MouseDown", selector, Mouse(150, 150));
            // Released at the press point, the rectangle is zero by zero, so no Save opens and the
            // selector stays.
            Call(selector, "SelectArea_MouseUp", selector, Mouse(150, 150));
            Assert.Null(Open<Save>());
            Assert.True(selector.Visible);

            Call(selector, "SelectArea_MouseDown", selector, Mouse(250, 220));
            Call(selector, "SelectArea_MouseMove", selector, Mouse(200, 180));
            // MouseUp reruns MouseMove with the release point, so the area runs from (150,150) to
            // (250,220), 100 by 70. The selector sits at the screen origin, so (50,35) in the
            // picture is screen (200,185), inside the blue form.
            Call(selector, "SelectArea_MouseUp", selector, Mouse(150, 150));
            Pump();
            Save save = Open<Save>();
            Assert.True(selector.IsDisposed);
            Assert.Equal(new Size(100, 70), Picture(save).Size);
            Assert.Equal(Blue.ToArgb(), Picture(save).GetPixel(50, 35).ToArgb());
            Assert.True(File.Exists(Temp + "captura.jpeg"));
            Assert.True(Clipboard.ContainsImage());

            selector = new SelectArea();
            selector.Show();
            // Escape closes the selector and shows a fresh home form instead of a Save.
            Call(selector, "SelectArea_KeyDown", selector, new KeyEventArgs(Keys.Escape));
            Assert.True(selector.IsDisposed);
            Assert.NotNull(Open<frmHome>());
        }

        [Fact]
        public void StampsFromTheSettingsAreDrawnIntoTheCapture()
        {
            // Written as a 20 by 20 lime square into the application folder, where the logo stamp
            // is loaded from.
            string logoFile = System.AppDomain.CurrentDomain.BaseDirectory + "logo.png";
            Show(Blue, new Rectangle(100, 100, 300, 200));
            using (Bitmap logo = new(20, 20))
            {
                Graphics.FromImage(logo).Clear(Color.Lime);
                logo.Save(logoFile);
            }
            frmHome.PonerMarco = "SI";
            frmHome.ponerfecha = "SI";
            frmHome.marcaagua = "marca";
            frmHome.moslogo = "SI";
            try
            {
                Bitmap picture = Picture(Capture(new Rectangle(100, 100, 300, 200)));
                Assert.Equal(Color.DarkGray.ToArgb(), picture.GetPixel(0, 100).ToArgb());
                Assert.Equal(Blue.ToArgb(), picture.GetPixel(100, 100).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), picture.GetPixel(151, 181).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), picture.GetPixel(151, 161).ToArgb());
                Assert.Equal(Color.Lime.ToArgb(), picture.GetPixel(160, 60).ToArgb());
                // Desktop deletes captura2.jpeg before each test, so finding it shows the stamped
                // copy was written by this capture.
                Assert.True(File.Exists(Temp + "captura2.jpeg"));
            }
            finally
            {
                File.Delete(logoFile);
            }
        }

        [Fact]
        public void RulerShowsUnderTheWindowAsWideAsIt()
        {
            Save save = Capture(new Rectangle(0, 0, 400, 300));
            Click(save, "toolStripButton6");
            Ruler.Regla ruler = Field<Ruler.Regla>(save, "miregla");
            Assert.True(ruler.Visible);
            Assert.Equal(save.Left, ruler.Left);
            Assert.Equal(save.Top + save.Height, ruler.Top);
            Assert.Equal(save.Width, ruler.Width);
        }

        [Fact]
        public void CloseDisposesTheWindowAndShowsHome()
        {
            Save save = Capture(new Rectangle(0, 0, 100, 100));
            frmHome home = Field<frmHome>(save, "home");
            Click(save, "btnHome");
            Assert.True(save.IsDisposed);
            Assert.True(home.Visible);
        }

        [Fact]
        public void SaveAsWritesIntoTheFolderWhenRecoDiscoIsOn()
        {
            // A fresh random folder, so Single finds exactly the one file this save wrote.
            string folder = Path.Combine(Temp, Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            frmHome.RecoDisco = "SI";
            frmHome.RutaAGuardar = folder;
            Save save = Capture(new Rectangle(0, 0, 120, 80));
            frmHome home = Field<frmHome>(save, "home");
            Click(save, "toolStripButton2");
            string file = Directory.GetFiles(folder, "Captura_*.png").Single();
            using (Image saved = Image.FromFile(file))
            {
                Assert.Equal(new Size(120, 80), saved.Size);
            }
            Assert.True(home.Visible);
            Directory.Delete(folder, true);
        }
    }
}
