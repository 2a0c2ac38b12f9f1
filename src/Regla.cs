using System.Drawing;
using System.Windows.Forms;

namespace Ruler
{
    /// <summary>
    /// Borderless, topmost strip that marks pixels along its width: a tick every 10 px, a longer
    /// one every 50 px and the number every 100 px. It shows only when Show is called.
    /// </summary>
    public class Regla : Form
    {
        public Regla()
        {
            InitializeComponent();
        }

        private void Regla_Paint(object sender, PaintEventArgs e)
        {
            for (int x = 0; x < Width; x += 10)
            {
                int largo = x % 50 == 0 ? 20 : 10;
                e.Graphics.DrawLine(Pens.Black, x, 0, x, largo);
                if (x % 100 == 0)
                {
                    e.Graphics.DrawString(x.ToString(), Font, Brushes.Black, x + 2, largo);
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Regla
            // 
            this.BackColor = Color.LightYellow;
            this.ClientSize = new Size(600, 40);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Regla";
            this.ResizeRedraw = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.Paint += new PaintEventHandler(this.Regla_Paint);
            this.ResumeLayout(false);
        }
    }
}
