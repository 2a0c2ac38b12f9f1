using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace Screenshot
{
    /// <summary>
    /// Home window. Holds the settings read once from App.config and the flags that Save sets,
    /// starts an area selection and shows the last saved file. Closing it ends the program.
    /// </summary>
    public class frmHome : Form
    {
        // Settings from appSettings. The stamps are "SI" to turn them on.
        public static string PonerMarco = ConfigurationManager.AppSettings["PonerMarco"];
        public static string ponerfecha = ConfigurationManager.AppSettings["ponerfecha"];
        // Save compares it with "", so a missing key is read as empty, never null.
        public static string marcaagua = ConfigurationManager.AppSettings["marcaagua"] ?? "";
        public static string moslogo = ConfigurationManager.AppSettings["moslogo"];
        public static string RecoDisco = ConfigurationManager.AppSettings["RecoDisco"];
        public static string RutaAGuardar = ConfigurationManager.AppSettings["RutaAGuardar"];
        public static string ElIdiomaOCR = ConfigurationManager.AppSettings["ElIdiomaOCR"];
        public static string ElIdiomaTraductor = ConfigurationManager.AppSettings["ElIdiomaTraductor"];
        // Endpoint that Save's Translate asks.
        public static string UrlTraductor = ConfigurationManager.AppSettings["UrlTraductor"];

        // Flags that Save sets for the home form.
        public static string contador = "NO";
        public static string reconocimiento = "NO";
        public static string porcaptura = "NO";

        private System.ComponentModel.IContainer components = null;

        private Button btnCapturar;
        private Label lblGrabacion;

        public frmHome()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the file that Save has just written.
        /// </summary>
        public void Mostrar_Grabacion(string fichero, string ruta)
        {
            lblGrabacion.Text = "Guardado en | Saved to: " + fichero;
        }

        private void btnCapturar_Click(object sender, EventArgs e)
        {
            // Opens a new area selection the way Save's Repeat button does.
            SelectArea sr = new SelectArea();
            this.Hide();
            sr.Show();
            sr.WindowState = FormWindowState.Maximized;
        }

        private void frmHome_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every Save shows a home form of its own, so any of them may be the last one open.
            Application.Exit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnCapturar = new Button();
            this.lblGrabacion = new Label();
            this.SuspendLayout();
            // 
            // btnCapturar
            // 
            this.btnCapturar.Location = new Point(12, 12);
            this.btnCapturar.Name = "btnCapturar";
            this.btnCapturar.Size = new Size(200, 40);
            this.btnCapturar.TabIndex = 0;
            this.btnCapturar.Text = "Capturar | Capture";
            this.btnCapturar.UseVisualStyleBackColor = true;
            this.btnCapturar.Click += new EventHandler(this.btnCapturar_Click);
            // 
            // lblGrabacion
            // 
            this.lblGrabacion.AutoSize = true;
            this.lblGrabacion.Location = new Point(12, 64);
            this.lblGrabacion.Name = "lblGrabacion";
            this.lblGrabacion.Size = new Size(0, 13);
            this.lblGrabacion.TabIndex = 1;
            // 
            // frmHome
            // 
            this.ClientSize = new Size(420, 90);
            this.Controls.Add(this.lblGrabacion);
            this.Controls.Add(this.btnCapturar);
            this.Name = "frmHome";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ScreenShot";
            this.FormClosed += new FormClosedEventHandler(this.frmHome_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
