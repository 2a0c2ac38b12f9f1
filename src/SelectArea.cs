using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Screenshot
{
    /// <summary>
    /// Borderless, topmost window over the whole screen. It shows the screen as it was when it
    /// opened and lets the user drag the area to capture with the left button; on release it
    /// opens Save for that area in screen coordinates.
    /// </summary>
    public class SelectArea : Form
    {
        private bool arrastrando = false;
        private Point inicio = Point.Empty;
        private Rectangle area = Rectangle.Empty;

        public SelectArea()
        {
            InitializeComponent();
            // Covers the screen by itself: Maximized needs a window manager to be honoured.
            this.Bounds = Screen.PrimaryScreen.Bounds;
            Bitmap pantalla = new Bitmap(Width, Height);
            using Graphics g = Graphics.FromImage(pantalla);
            g.CopyFromScreen(Left, Top, 0, 0, Size, CopyPixelOperation.SourceCopy);
            this.BackgroundImage = pantalla;
        }

        private void SelectArea_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                arrastrando = true;
                inicio = e.Location;
                area = Rectangle.Empty;
            }
        }

        private void SelectArea_MouseMove(object sender, MouseEventArgs e)
        {
            if (arrastrando)
            {
                area = Rectangle.FromLTRB(Math.Min(inicio.X, e.X), Math.Min(inicio.Y, e.Y), Math.Max(inicio.X, e.X), Math.Max(inicio.Y, e.Y));
                Invalidate();
            }
        }

        private void SelectArea_MouseUp(object sender, MouseEventArgs e)
        {
            if (!arrastrando)
            {
                return;
            }
            SelectArea_MouseMove(sender, e);
            arrastrando = false;
            // A click with no drag selects nothing.
            if (area.Width == 0 || area.Height == 0)
            {
                return;
            }
            Rectangle rect = RectangleToScreen(area);
            this.Hide();
            // The windows under the selector repaint before Save copies the screen.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Save save = new Save(rect.X, rect.Y, rect.Width, rect.Height, rect.Size);
            save.Show();
            Close();
        }

        private void SelectArea_Paint(object sender, PaintEventArgs e)
        {
            if (arrastrando)
            {
                e.Graphics.DrawRectangle(Pens.Red, area);
            }
        }

        private void SelectArea_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                new frmHome().Show();
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SelectArea
            // 
            this.Cursor = Cursors.Cross;
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "SelectArea";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.KeyDown += new KeyEventHandler(this.SelectArea_KeyDown);
            this.MouseDown += new MouseEventHandler(this.SelectArea_MouseDown);
            this.MouseMove += new MouseEventHandler(this.SelectArea_MouseMove);
            this.MouseUp += new MouseEventHandler(this.SelectArea_MouseUp);
            this.Paint += new PaintEventHandler(this.SelectArea_Paint);
            this.ResumeLayout(false);
        }
    }
}
