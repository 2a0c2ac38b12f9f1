using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share one screen and the temp files captura.jpeg and captura2.jpeg.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Screenshot.Tests
{
    /// <summary>
    /// Base of the tests: each starts with the stamps off and no captura2.jpeg or stubs.log, and
    /// ends with every form it opened disposed. Save's controls are reached by reflection.
    /// </summary>
    public abstract class Desktop : IDisposable
    {
        protected static readonly string Temp = Path.GetTempPath();

        static Desktop()
        {
            // The test host gives this domain its folder without the closing separator that
            // Screenshot.exe's domain has, and Save joins logo.png and OCR\ to it directly.
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }

        protected Desktop()
        {
            frmHome.PonerMarco = "NO";
            frmHome.ponerfecha = "NO";
            frmHome.marcaagua = "";
            frmHome.moslogo = "NO";
            frmHome.RecoDisco = "NO";
            frmHome.porcaptura = "NO";
            File.Delete(Temp + "captura2.jpeg");
            File.Delete(Temp + "stubs.log");
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Pump();
        }

        protected static void Pump()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>A borderless form of one colour over the given screen area, painted.</summary>
        protected static Form Show(Color color, Rectangle area, Control content = null)
        {
            Form form = new() { BackColor = color, FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Bounds = area };
            if (content != null)
            {
                form.Controls.Add(content);
            }
            form.Show();
            Pump();
            return form;
        }

        protected static Save Capture(Rectangle area)
        {
            Save save = new(area.X, area.Y, area.Width, area.Height, area.Size);
            save.Show();
            Pump();
            return save;
        }

        protected static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        protected static void Click(object owner, string name)
        {
            object item = Field<object>(owner, name);
            if (item is ToolStripItem button)
            {
                button.PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
            Pump();
        }

        protected static void Call(object owner, string handler, params object[] args) =>
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);

        protected static MouseEventArgs Mouse(int x, int y) => new(MouseButtons.Left, 1, x, y, 0);

        protected static Bitmap Picture(Save save) => (Bitmap)save.pbCapture.Image;

        protected static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().SingleOrDefault(f => f.Visible);

        /// <summary>The lines that the Paint and browser stand-ins have written, once they have.</summary>
        protected static string StubsLog()
        {
            for (int i = 0; i < 50 && !File.Exists(Temp + "stubs.log"); i++)
            {
                Thread.Sleep(100);
            }
            return File.ReadAllText(Temp + "stubs.log");
        }
    }
}
