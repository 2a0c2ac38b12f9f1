/*
 * Shows a captured screen region in a borderless, always-on-top form and offers actions on it:
 * copying, saving, opening it in Paint, QR decoding, OCR with translation of the recognised text,
 * drawing an arrow or placing a text box, and showing a ruler. The constructor copies the region
 * from the screen into bmp and may draw a frame on it. It then writes captura.jpeg to the temp
 * folder and stamps the date, watermark text or logo onto bmp, depending on static switches on
 * frmHome. Several actions read temp files rather than bmp: QR and OCR read captura.jpeg, and the
 * editor opens captura.jpeg or captura2.jpeg depending on frmHome.ponerfecha and
 * frmHome.porcaptura. Leaving the form hides or disposes it and shows the home form or a new
 * SelectArea.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Screenshot
{
    /// <summary>
    /// Form whose controls are built in code by InitializeComponent. The capture lives in bmp and
    /// is displayed in pbCapture, and several handlers draw on bmp and then assign it to
    /// pbCapture.Image again.
    /// </summary>
    public class Save : Form
    {
        /// <summary>
        /// Ends the current mouse capture. It is paired with SendMessage below so that a press on
        /// the form, the picture or the toolbar turns into a title-bar drag.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Used to send WM_NCLBUTTONDOWN with HTCAPTION to this window, so the system treats the
        /// press as one on a caption and moves the window with the mouse.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Ruler form created together with this form. toolStripButton6_Click shows it, and the
        /// home, repeat and editor handlers dispose it.
        /// </summary>
        private Ruler.Regla miregla = new Ruler.Regla();

        private int xr;

        private int yr;

        private int hr;
        /// <summary>
        /// Draws a fixed 200 by 200 black outline at the origin of the given paint surface, using a
        /// 3px pen.
        /// </summary>
        public void DrawRectangleRectangle(PaintEventArgs e)
        {
            // Create pen.
            Pen blackPen = new Pen(Color.Black, 3);

            // Create rectangle.
            Rectangle rect = new Rectangle(0, 0, 200, 200);

            // Draw rectangle to screen.
            e.Graphics.DrawRectangle(blackPen, rect);
        }
        private int wr = 0;

        /// <summary>
        /// The constructor arguments, kept as given: the region origin, its width and height, and
        /// the size passed to CopyFromScreen.
        /// </summary>
        private int temporalx;

        private int temporaly;

        private int temporalw;

        private int temporalh;

        private Size temporals;

        /// <summary>
        /// Window message for a left press in a non-client area. With HTCAPTION as wParam, the
        /// press counts as one on the caption.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HTCAPTION = 2;
        /// <summary>
        /// The capture bitmap. It is created and stamped in the constructor, and the copy and save
        /// buttons redraw it from the screen when a drawing tool is on. It stays null if creating
        /// it throws.
        /// </summary>
        private Bitmap bmp;
        /// <summary>
        /// Set by any press on the picture and cleared by a release while the arrow tool is on.
        /// While it is true and the arrow tool is checked, mouse moves repaint the arrow.
        /// </summary>
        private bool isMoving = false;
        /// <summary>
        /// Arrow start point and current end point, both in picture coordinates.
        /// </summary>
        private Point mouseDownPosition = Point.Empty;
        private Point mouseMovePosition = Point.Empty;
        readonly List<Tuple<Point, Point>> lines = new();
        // The formats of the save dialog's filter, in its order.
        private static readonly ImageFormat[] formatos = { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp };
        /// <summary>
        /// Home form instance created together with this form. Handlers show it when this form is
        /// left, and the save handlers pass the saved path to its Mostrar_Grabacion.
        /// </summary>
        private frmHome home = new frmHome();
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose(bool) skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Button btnHome;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator6;
        private TextBox textBox1;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton6;
        public PictureBox pbCapture;
        private ToolStripButton Botonflecha;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton BotonTexto;
        private TextBox Ttexto;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton Bguardar;
        public ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton BotonOCR;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator11;
        private TextBox textBox2;
        private ComboBox CidiomaTraductor;
        private ComboBox COCR;
        private Label label1;
        private Label label2;
        private Button button1;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton toolStripButton8;
        private Button button2;

        /// <summary>
        /// Builds the controls first, because every later step writes to pbCapture. A capture
        /// failure is reported in a message box and construction goes on, so the stamping steps
        /// still run on whatever bmp holds.
        /// </summary>
        public Save(int x, int y, int w, int h, Size s)
        {
            InitializeComponent();

            temporalx = x;
            temporaly = y;
            temporalw = w;
            temporalh = h;
            temporals = s;
            try
            {
                Rectangle rect = new(x, y, w, h);
                // The bitmap size comes only from w and h. A zero or negative size makes the
                // Bitmap constructor throw, and the catch below reports it.
                bmp = new Bitmap(rect.Width, rect.Height);
                using Graphics g = Graphics.FromImage(bmp);
                // Copies the block of size s whose top-left corner is at screen point (x, y) into
                // the bitmap at (0, 0). For example, x=100, y=50 and s=300x200 put screen pixels
                // 100..399 across and 50..249 down at bitmap pixels 0..299 and 0..199.
                g.CopyFromScreen(rect.Left, rect.Top, 0, 0, s, CopyPixelOperation.SourceCopy);

                //ponerle marco a la captura o no en funcion del home
                if (frmHome.PonerMarco == "SI")
                {
                    // Define el grosor y el color del marco
                    int borderSize = 1;
                    int imageWidth = bmp.Width + (borderSize * 2);
                    int imageHeight = bmp.Height + (borderSize * 2);

                    // Dibuja un marco alrededor de la imagen
                    using Graphics loadgraph = Graphics.FromImage(bmp);
                    using Pen pen = new(Color.DarkGray, 2);  // El grosor del marco se establece en 2px
                    // The outline is drawn on the bitmap's own edges with a 2px pen centred on
                    // them, so about one pixel of it lands inside. The bitmap is not enlarged.
                    loadgraph.DrawRectangle(pen, 0, 0, rect.Width, rect.Height);
                }

                    //save temporal to adding date or watermark
                    bmp.Save(Path.GetTempPath() + "captura.jpeg", ImageFormat.Jpeg);
            }
            catch (Exception ex)
            {
                // The message shows only the exception text. The constructor keeps going, and
                // pbCapture then receives bmp, which may be null or blank.
                MessageBox.Show("Se ha producido un error al realizar la captura. Error: " + ex.Message);
            }
            // Later stamps draw into this same bmp object, so the picture box shows them after it
            // repaints.
            pbCapture.Image = bmp;
            // Mono sizes an AutoSize picture box only when it lays out a shown form; the stamps
            // below are placed from its size now.
            pbCapture.Size = pbCapture.PreferredSize;

                //incluimos fecha en la imagen para que los sistemas IA la tomen en cuenta y no controle la imagen o modifique la fecha
                if (frmHome.ponerfecha == "SI")
                {
                    // After a failure above, shown to the user, bmp may still be blank or partly
                    // drawn when it is shown here.
                    Bitmap bitmap = new(pbCapture.Width, pbCapture.Height);
                    bitmap.MakeTransparent();
                    // Helper picture box that is never added to Controls. It only holds bmp and
                    // the reloaded captura.jpeg while captura2.jpeg is written.
                    PictureBox picturebox1 = new PictureBox();
                    using Graphics graph = Graphics.FromImage(bmp);
                    // Establece el tamaño del PictureBox y la imagen en blanco
                    picturebox1.Size = new Size(pbCapture.Width, pbCapture.Height);
                    using Font font = new Font("Arial", 10);
                    // The date is placed 150px in from the right edge and 20px up from the bottom
                    // of the picture box; an 800 by 600 box puts the text at (650, 580). The black
                    // rectangle is measured from the same string and font, so it sits behind the
                    // text.
                    Point point = new Point(pbCapture.Width - 150, pbCapture.Height - 20);
                    SizeF textSize = graph.MeasureString(DateTime.Now.ToString(), font);
                    RectangleF rectf = new RectangleF(point.X, point.Y, textSize.Width, textSize.Height);
                    graph.FillRectangle(Brushes.Black, rectf);
                    graph.DrawString(DateTime.Now.ToString(), font, Brushes.White, point);
                    // The Image here is bmp itself, so the save below writes the stamped capture.
                    picturebox1.Image = bmp;
                    // Image.FromFile keeps captura.jpeg locked until that image is disposed below.
                    picturebox1.BackgroundImage = Image.FromFile(Path.GetTempPath() + "captura.jpeg");
                    // After this, captura2.jpeg holds the stamped image. The editor button opens
                    // this file instead of captura.jpeg when ponerfecha is "SI".
                    picturebox1.Image.Save(Path.GetTempPath() + "captura2.jpeg", ImageFormat.Png);
                    picturebox1.BackgroundImage.Dispose();
                    pbCapture.Image = bmp;
                }

            // Runs when watermark text is set or the logo switch is on. Both draw into bmp through
            // one Graphics object.
            if (frmHome.marcaagua != "" || frmHome.moslogo == "SI")
            {
                Bitmap bitmap = new(pbCapture.Width, pbCapture.Height);
                bitmap.MakeTransparent();
                PictureBox picturebox2 = new();
                //incluir marca de agua en el archivo
                try
                { 
                    picturebox2.Size = new Size(pbCapture.Width, pbCapture.Height);
                    using Graphics graph = Graphics.FromImage(bmp);
                    picturebox2.Size = new Size(pbCapture.Width, pbCapture.Height);

                    if (frmHome.marcaagua != "")
                    {
                        using Font font2 = new Font("Arial", 10);
                        // The watermark sits 40px above the bottom, 20px higher than the date
                        // stamp; an 800 by 600 box puts it at (650, 560).
                        Point point2 = new Point(pbCapture.Width - 150, pbCapture.Height - 40);
                        SizeF textSize = graph.MeasureString(frmHome.marcaagua, font2);
                        RectangleF rectf2 = new RectangleF(point2.X, point2.Y, textSize.Width, textSize.Height);
                        graph.FillRectangle(Brushes.Black, rectf2);
                        graph.DrawString(frmHome.marcaagua, font2, Brushes.White, point2);
                    }
                    if (frmHome.moslogo == "SI")
                    {
                        //incluir logo
                        if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "logo.png") == true)
                        {
                            Image image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "logo.png");
                            // The logo's top-left corner lands 150px in from the right and bottom
                            // edges. destRect selects the top-left 150 by 150 source pixels of
                            // logo.png, so a larger logo is cropped.
                            float destX = pbCapture.Width - 150;
                            float destY = pbCapture.Height - 150;
                            RectangleF destRect = new( 0, 0, 150, 150);                          
                            GraphicsUnit graphunit = GraphicsUnit.Pixel;
                            graph.DrawImage(image, destX, destY, destRect, graphunit);
                        }
                    }
                }
                catch { }
                // Writes the stamped bmp to captura2.jpeg, but only when a file of that name
                // already exists in the temp folder. Any failure here is swallowed, just like in
                // the block above.
                try
                {
                    picturebox2.Image = bmp;
                    picturebox2.BackgroundImage = Image.FromFile(Path.GetTempPath() + "captura.jpeg");
                    if (picturebox2.Image != null)
                    {
                        if (File.Exists(Path.GetTempPath() + "captura2.jpeg"))
                        {
                            picturebox2.Image.Save(Path.GetTempPath() + "captura2.jpeg", ImageFormat.Png);
                        }
                        picturebox2.BackgroundImage.Dispose();
                    }
                    else { throw new Exception(); }
                }
                catch { }
            }
       }

        /// <summary>
        /// Asks for a file name, writes the displayed image in the format that matches the chosen
        /// filter, then hides this form and shows home. home gets the file path and folder only
        /// when the dialog was accepted, because ruta stays empty otherwise.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog savefiledialog1 = new SaveFileDialog();
                string ruta = "";
                savefiledialog1.CheckPathExists = true;



                // The default name is built from the current date and time, with spaces, colons
                // and slashes turned into underscores. Other characters the culture's format may
                // produce, such as dots or AM/PM, are kept.
                string fecha = DateTime.Now.ToString();
                fecha = fecha.Replace(" ", "_");
                fecha = fecha.Replace(":", "_");
                fecha = fecha.Replace("/", "_");
                savefiledialog1.FileName = "Captura_" + fecha;
                savefiledialog1.Filter = "Imagen PNG(*.png)|*.png|JPG Imagen(*.jpg)|*.jpg|BMP Imagen(*.bmp)|*.bmp";


                if (savefiledialog1.ShowDialog() == DialogResult.OK)
                {
                    ruta = Path.GetDirectoryName(savefiledialog1.FileName);
                    // FilterIndex is 1-based, so index 1 (PNG) maps to formatos[0]. The format
                    // comes only from the filter; the extension typed in the name is ignored.
                    pbCapture.Image.Save(savefiledialog1.FileName, formatos[savefiledialog1.FilterIndex - 1]);
                }
                // The form is hidden even when the dialog is cancelled.
                this.Hide();
                   
                home.Show();
                if (ruta != "")
                {
                    home.Mostrar_Grabacion(savefiledialog1.FileName.ToString(), ruta.ToString());

                }
   
            }
            catch
            {
                MessageBox.Show("Se ha producido un error al guardar la imagen.");
            }

        }

        /// <summary>
        /// Sets frmHome.contador to "1", then disposes the ruler and this form before showing home.
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {
            frmHome.contador = "1";
            miregla.Dispose();
            this.Hide();
            Dispose();
            home.Show();
        }

        /// <summary>
        /// Hides the result box and clicks the copy button in code, so the capture reaches the
        /// clipboard as soon as the form loads. No drawing tool is checked at that point, so the
        /// click takes the plain clipboard branch.
        /// </summary>
        private void Save_Load(object sender, EventArgs e)
        {
            textBox1.Visible = false;
            this.toolStripButton1.PerformClick();
        }

        /// <summary>
        /// Puts the displayed image on the clipboard and confirms with a message box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //button copyToClipboard 
            System.Windows.Forms.Clipboard.SetImage(pbCapture.Image);
            MessageBox.Show("Se ha copiado la imagen al portapapeles.", "ScreenShot by autorejemplo.example");
        }

        /// <summary>
        /// Hides this form and starts Paint on captura.jpeg, the temp file saved before any stamps,
        /// through a hidden cmd /c. It then closes this form and shows home. Errors are swallowed.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            //button edit with paint
            try
            {
                this.Hide();


                // The path is quoted so that a temp folder containing spaces reaches Paint as a
                // single argument.
                string archivoLaunch = "mspaint.exe \"" + Path.GetTempPath() + "captura.jpeg\"";
                Process proceso = new();
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.FileName = "cmd.exe";
                startInfo.Arguments = "/c " + archivoLaunch;
                proceso.StartInfo = startInfo;
                proceso.Start();

                Close();
                home.Show();
            }
            catch
            { }

        }
               
        
        /// <summary>
        /// With a drawing tool on, the arrow or text box exists only on screen. So bmp is refreshed
        /// from the visible picture area, saved as captura2.jpeg and flagged through porcaptura,
        /// which makes the editor open that file. With no tool on, the current image is copied as
        /// it is.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            //copy
            if (Botonflecha.Checked || BotonTexto.Checked)
            {
                // insertamos la imagen en pantalla con la línea
                try
                {
                    Bitmap bitmap = new(pbCapture.ClientSize.Width, pbCapture.ClientSize.Height);
                    // The picture's screen position is the form position plus the picture's
                    // offset, plus one pixel to skip its FixedSingle border. For example, a form
                    // at (200,100) with the picture at (0,25) gives (201,126). The form has no
                    // border, so Left and Top are also the client origin.
                    Rectangle rect = new Rectangle(pbCapture.Location.X + Left + 1, pbCapture.Location.Y + Top + 1, pbCapture.Width, pbCapture.Height);
                    pbCapture.DrawToBitmap(bmp, pbCapture.ClientRectangle);
                    using Graphics graphics = Graphics.FromImage(bmp);
                    // Reads pixels from the screen, so the drawn arrow and the visible text box
                    // become part of bmp.
                    graphics.CopyFromScreen(rect.Left, rect.Top, 0, 0, pbCapture.Size, CopyPixelOperation.SourceCopy);
                    bmp.Save(Path.GetTempPath() + "captura2.jpeg", ImageFormat.Jpeg);
                    // Tells the editor button to open captura2.jpeg once; the editor button clears
                    // the flag after using it.
                    frmHome.porcaptura = "SI";
                    pbCapture.Image = bmp;
                    pbCapture.Refresh();
                    System.Windows.Forms.Clipboard.SetImage(pbCapture.Image);

                }
                catch
                {

                }
            }
            else
            {          
                System.Windows.Forms.Clipboard.SetImage(pbCapture.Image);
            }
        }

        /// <summary>
        /// When frmHome.RecoDisco is "SI", saves straight into frmHome.RutaAGuardar under a
        /// time-based .png name and returns to home. Otherwise it asks for a name like
        /// btnSave_Click does, but leaves this form open.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            //save as
            try
            {
             if (frmHome.RecoDisco == "SI")
                {
                    string nombrefich0;
                    string fecha = DateTime.Now.ToString();
                    fecha = fecha.Replace(" ", "_");
                    fecha = fecha.Replace(":", "_");
                    fecha = fecha.Replace("/", "_");
                    nombrefich0 = "Captura_" + fecha + ".png";


                    string nombrecompleto = Path.Combine(frmHome.RutaAGuardar, nombrefich0);
                    //guardar la imagen
                    pbCapture.Image.Save(nombrecompleto);
                    // Close and Dispose run before the flags are set and home is shown. The rest
                    // of the method touches only static fields and home.
                    Close();
                    this.Dispose();
                    frmHome.contador = "1";
                    frmHome.RecoDisco = "SI";
                    frmHome.reconocimiento = "SI";
                    home.Show();

                }
                else
                {
                    SaveFileDialog savefiledialog1 = new SaveFileDialog();
                    string ruta = "";
                    savefiledialog1.CheckPathExists = true;



                    string fecha = DateTime.Now.ToString();
                    fecha = fecha.Replace(" ", "_");
                    fecha = fecha.Replace(":", "_");
                    fecha = fecha.Replace("/", "_");
                    savefiledialog1.FileName = "Captura_" + fecha;
                    savefiledialog1.Filter = "Imagen PNG(*.png)|*.png|JPG Imagen(*.jpg)|*.jpg|BMP Imagen(*.bmp)|*.bmp";


                    if (savefiledialog1.ShowDialog() == DialogResult.OK)
                    {
                        ruta = Path.GetDirectoryName(savefiledialog1.FileName);
                        pbCapture.Image.Save(savefiledialog1.FileName, formatos[savefiledialog1.FilterIndex - 1]);
                    }

                    // Only an accepted dialog sets ruta, so a cancelled dialog skips the call to
                    // home.
                    if (ruta != "")
                    {
                        home.Mostrar_Grabacion(savefiledialog1.FileName.ToString(), ruta.ToString());

                    }
                }

            }
            catch
            {
                MessageBox.Show("Se ha producido un error al guardar la imagen.");
            }
        }

        /// <summary>
        /// Chooses the temp file to open. It uses captura2.jpeg when the date stamp is on, or when
        /// a drawing tool's result was just written there; otherwise it uses captura.jpeg.
        /// porcaptura is cleared, so later runs go back to captura.jpeg unless a copy or save sets
        /// the flag again.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            //button editor paint
            try
            {
                string archivoLaunch;
                miregla.Dispose();
                this.Hide();
                if (frmHome.ponerfecha == "SI")
                {
                    archivoLaunch = "mspaint.exe \"" + Path.GetTempPath() + "captura2.jpeg\"";
                }
                else 
                {
                    if (frmHome.porcaptura == "SI")
                    {
                        archivoLaunch = "mspaint.exe \"" + Path.GetTempPath() + "captura2.jpeg\"";
                        frmHome.porcaptura = "NO";
                    }
                    else
                    {
                        archivoLaunch = "mspaint.exe \"" + Path.GetTempPath() + "captura.jpeg\"";
                    }
                }

                Process proceso = new();
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.FileName = "cmd.exe";
                startInfo.Arguments = "/c " + archivoLaunch;
                proceso.StartInfo = startInfo;
                // Start returns as soon as cmd is launched, so this form closes without waiting
                // for Paint.
                proceso.Start();
                Close();
                home.Show();

            }
            catch
            { }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// While the arrow tool is on and a drag is in progress, draws a 4px black line from the
        /// press point to the latest mouse point, with an arrowhead at the moving end. Nothing is
        /// stored, so a repaint after isMoving is cleared drops the arrow from the picture box.
        /// </summary>
        private void pbCapture_Paint(object sender, PaintEventArgs e)
        {
            if (Botonflecha.Checked)
            {
                Graphics graphics = e.Graphics;
                if (isMoving)
                {
                    using (Pen blackPen = new(Brushes.Black, 4))
                    {
                        blackPen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                        graphics.DrawLine(blackPen, mouseDownPosition, mouseMovePosition);
                    }
                }
            }
        }

        private void pbCapture_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Repeat action: disposes the ruler and this form, then opens a new SelectArea maximized
        /// and sets contador to "2". The calls after Dispose use only the local sr and a static
        /// field.
        /// </summary>
        private void toolStripButton4_Click_1(object sender, EventArgs e)
        {
            
            miregla.Dispose();
  
            SelectArea sr = new SelectArea();            
            this.Hide();
            Dispose();
            sr.Show();
            sr.WindowState = FormWindowState.Maximized;
            frmHome.contador = "2";
        }

        /// <summary>
        /// Starts the browser executable named in FileName with url as one quoted argument. Inner
        /// double quotes become %22 so they cannot end the argument early; for example, a"b becomes
        /// "a%22b". A null url passes an empty quoted argument.
        /// </summary>
        public void OpenUrl(string url)
        {
            Process p = new Process();
            p.StartInfo.FileName = @"chrome.exe";
            p.StartInfo.Arguments = "\"" + url?.Replace("\"", "%22") + "\"";
            p.Start();
        }
        
        /// <summary>
        /// Decodes a code from captura.jpeg, the file saved before any stamps, not from the
        /// displayed image. It also turns off the logo switch frmHome.moslogo.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            
            try
            {
                textBox1.Text = "";
                frmHome.moslogo = "NO";
               ZXing.BarcodeReader reader = new ZXing.BarcodeReader();
                using Bitmap bitmap = Image.FromFile(Path.GetTempPath() + "captura.jpeg") as Bitmap;
               var result = reader.Decode(bitmap);

                if (result != null)
                {
                    textBox1.Visible = true;
                    textBox1.Text = result.ToString();
                    string cabeceraurl = textBox1.Text.Length >= 4 ? textBox1.Text.Substring(0, 4) : textBox1.Text;

                    if (cabeceraurl.ToUpper() == "HTTP")
                    {
                        // The address opens only after the user confirms. If the user declines, it
                        // stays in the text box.
                        DialogResult dialogResult = MessageBox.Show("¿El código QR contiene una URL, deseas abrirla?", "Seguridad el los QR", MessageBoxButtons.YesNo);
                        if (dialogResult == DialogResult.Yes)
                        {
                            OpenUrl(result.ToString());
                            return;
                        }
                        else if (dialogResult == DialogResult.No)
                        {
                            textBox1.Visible = true;
                            textBox1.Text = result.ToString();
                        }
                    }                   
                }
                else
                {
                    textBox1.Text = "";
                    textBox1.Visible = false;
                    MessageBox.Show("No se ha detectado QR en la imagen","ScreenShot");
                    return;
                }

            }
            catch
            {
                MessageBox.Show("Se ha producido un error al detectar el QR en la captura.");
            }           
        }

        private void Save_MouseDoubleClick(object sender, MouseEventArgs e)
        {
           
        }

        /// <summary>
        /// Toggles between maximized and normal. Going back to normal also sets the form width to
        /// the picture's width.
        /// </summary>
        private void pbCapture_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.WindowState == System.Windows.Forms.FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;

            }

            // ejemplo 2 doble clic   
            else
            {
                this.WindowState = FormWindowState.Normal;
                this.Width = pbCapture.Width;

            }

            this.Refresh();
        }

        /// <summary>
        /// The same toggle as a double-click on the picture.
        /// </summary>
        private void Save_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == System.Windows.Forms.FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;

            }

            // ejemplo 2 doble clic   
            else
            {
                this.WindowState = FormWindowState.Normal;
                this.Width = pbCapture.Width;

            }

            this.Refresh();
        }

        /// <summary>
        /// The form has no title bar, so a left press anywhere on its own surface starts a window
        /// drag.
        /// </summary>
        private void Save_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }

        /// <summary>
        /// A left press starts a window drag unless the arrow tool is on, whose drag draws the
        /// arrow. With the text tool on, it places the text box 10px below the click.
        /// </summary>
        private void pbCapture_MouseDown(object sender, MouseEventArgs e)
        {
            // Releases the picture box's mouse capture so that the caption message can start the
            // system's move loop.
            if (e.Button == MouseButtons.Left && !Botonflecha.Checked)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);

            }

            if ((e.Button == MouseButtons.Left) && BotonTexto.Checked==true)
            {
                //insertar cuadrao de texto
                Ttexto.Focus();
                Ttexto.Visible = true;
                // e is relative to the picture, and the text box sits on the form.
                Ttexto.Left = e.X + pbCapture.Left;
                Ttexto.Top = e.Y + pbCapture.Top + 10;
                // The text box is 42px narrower than the picture box, wherever the click lands; a
                // 600px picture gives a 558px box.
                Ttexto.Width = pbCapture.Width-42;
                if (Ttexto.Width<pbCapture.Width==true)
                {
                    Ttexto.Width = Ttexto.Width;
                }
                pbCapture.Refresh();
            }
            // Set on every press, with any button and even with no tool on; only the arrow tool
            // reads it.
            this.isMoving = true;
            mouseDownPosition = e.Location;
        }

        /// <summary>
        /// A left press on the toolbar starts a window drag, the same as a press on the form.
        /// </summary>
        private void toolStrip1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }

            
        }

        /// <summary>
        /// Places the ruler directly below this form with the same left edge and width. A form at
        /// (200,100) that is 968px wide and 522px tall puts a 968px ruler at (200,622).
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            //muestra regla
            miregla.Show();
            miregla.BringToFront();
            miregla.Left = this.Location.X;
            miregla.Top = this.Location.Y+this.Height;
            miregla.Width = this.Width;


        } 

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            
           
        }

        private void Ttexto_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs the OCR tool from the OCR folder on captura.jpeg in the language
        /// frmHome.ElIdiomaOCR, and waits for it to exit. It then loads salidaOCR.txt from the temp
        /// folder and replaces every character that is neither a word character nor whitespace with
        /// a space. Finally it copies the text to the clipboard and triggers the translate button.
        /// </summary>
        private void BotonOCR_Click(object sender, EventArgs e)
        {
            try
            {
                button1.Visible = true;
                COCR.Text = frmHome.ElIdiomaOCR;
                textBox1.Visible = true;
                textBox1.Text = "Espere por favor, intentando obtener el texto de la imagen...; Trying to get the text from the image...";
                
                Process mycmd = new Process();
                ProcessStartInfo cmdStartInfo = new ProcessStartInfo();
                cmdStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                cmdStartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + @"OCR\Capture2Text_CLI.exe";
                cmdStartInfo.Verb = "runas";
                cmdStartInfo.RedirectStandardOutput = true;
                cmdStartInfo.RedirectStandardError = true;
                cmdStartInfo.RedirectStandardInput = true;
                cmdStartInfo.UseShellExecute = false;
                cmdStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                cmdStartInfo.CreateNoWindow = true;
               
                // Double quotes are removed from the language name so it stays one quoted
                // argument. A null language becomes an empty quoted value.
                cmdStartInfo.Arguments = "-i \"" + Path.GetTempPath() + "captura.jpeg\" -o \"" + Path.GetTempPath() + @"\" + "salidaOCR.txt\" -l \"" + frmHome.ElIdiomaOCR?.Replace("\"", "") + "\"";

                mycmd.StartInfo = cmdStartInfo;

                mycmd.Start();
                // Both redirected streams are drained while the tool runs, so it never blocks on
                // a full pipe. The result is read from the output file, so the tool must finish first.
                mycmd.BeginOutputReadLine();
                mycmd.BeginErrorReadLine();
                mycmd.WaitForExit();

                textBox1.Visible = true;
                label1.Visible = true;
                COCR.Visible = true;

                mycmd.WaitForExit();
                // For example, "Hola, mundo!" becomes "Hola  mundo ", with spaces in place of the
                // punctuation. An empty output file gives empty text.
                textBox1.Text = System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(Path.GetTempPath() + @"\\" + "salidaOCR.txt"), @"[^\w\s]", " ");
                

                System.Windows.Forms.Clipboard.SetDataObject(textBox1.Text);
                // PerformClick runs toolStripButton7_Click_2, which translates textBox1 into
                // textBox2.
                this.toolStripButton7.PerformClick();
             }
            catch (Exception ex)
            {
                // Every failure ends up here with the full exception text, including a missing
                // tool or a missing output file.
                textBox1.Text = @"No ha podido realizar las operaciones. Requiere permisos de escritura en disco. (posible causa permisos de administración)Error: " + ex;
            }
            
        }
        /// <summary>
        /// Sends word to the translate endpoint in UrlTraductor with the source language detected,
        /// and returns its translated segments joined. Network errors propagate to the caller,
        /// and only a reply with no segment returns "Error".
        /// </summary>
        public string Translate(string word)
        //traduccion
        {
            // With target "en" and word "hola mundo", the query
            // ?client=gtx&sl=auto&tl=en&dt=t&q=hola+mundo is appended to UrlTraductor;
            // WebUtility.UrlEncode turns spaces into +.
            string target = frmHome.ElIdiomaTraductor; //language to try
            string source = "auto";
            string url = frmHome.UrlTraductor + "?client=gtx&sl="
                + source + "&tl=" + target + "&dt=t&q=" + WebUtility.UrlEncode(word);
            WebClient webClient = new WebClient();
            webClient.Encoding = Encoding.UTF8;
            // DownloadString blocks the calling UI thread until the whole reply is read. Its
            // exceptions are raised before the try below.
            var result = webClient.DownloadString(url);
            try
            {
                // Each segment of the reply opens with [" and holds its translated text up to the
                // next quote, then a comma and the text it came from.
                string traduccion = "";
                // A reply beginning [[["Hi ","Hola ",…],["world","mundo",…]] yields "Hi world".
                // The source texts are not matched, because each one follows a comma, not a
                // bracket.
                foreach (System.Text.RegularExpressions.Match segmento in System.Text.RegularExpressions.Regex.Matches(result, "\\[\"([^\"]*)\","))
                {
                    traduccion += segmento.Groups[1].Value;
                }
                return traduccion != "" ? traduccion : "Error";
            }
            catch
            {
                return "Error";
            }
        }
 
        /// <summary>
        /// Skips translation while textBox1 still holds its initial placeholder line. Otherwise it
        /// turns single quotes, backslashes and double quotes into spaces before translating, so
        /// it's becomes it s.
        /// </summary>
        private void toolStripButton7_Click_2(object sender, EventArgs e)
        {
            try
            {
                
                textBox2.Text = "";
                
                string Ttraductora = textBox1.Text;

                if (Ttraductora != "Resultado QR escaneado - Result scanner QR.")
                {
                    Ttraductora = Ttraductora.Replace("'", " ");
                    Ttraductora = Ttraductora.Replace(@"\", " ");
                    Ttraductora = Ttraductora.Replace(@"""", " ");

                    textBox2.Text = Translate(Ttraductora);
                    CidiomaTraductor.Visible = true;
                    textBox2.Visible = true;
                    label2.Visible = true;
                    
                }
                // textBox2 is shown in both cases; for the placeholder it is shown empty.
                textBox2.Visible = true;
            }
            catch (Exception ex)
            {
                textBox2.Text = "No se ha podido traducir. Error: " + ex.Message;
                textBox2.Visible = true;
            }
        }

        private void textBox1_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        /// <summary>
        /// Stores the OCR language in frmHome; it takes effect on the next OCR click.
        /// </summary>
        private void COCR_SelectedIndexChanged(object sender, EventArgs e)
        {
            frmHome.ElIdiomaOCR = COCR.Text;
        }

        /// <summary>
        /// Stores the target language and translates textBox1 again straight away.
        /// </summary>
        private void CidiomaTraductor_SelectedIndexChanged(object sender, EventArgs e)
        {
            frmHome.ElIdiomaTraductor = CidiomaTraductor.Text;

            this.toolStripButton7.PerformClick();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Shows or hides textBox1, the box that holds the QR or OCR result.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (textBox1.Visible == true)
                textBox1.Visible = false;
            else
                textBox1.Visible = true;
        }

        /// <summary>
        /// Opens the donation page through OpenUrl. A failure to start the browser is swallowed.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                string web;
                web = "https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=YOUR_PAYPAL_BUSINESS_ID&lc=ES&item_name=Mejora%20de%20RememberME&currency_code=EUR&bn=PP-DonationsBF%3abtn_donateCC_LG%2egif%3aNonHosted";
                OpenUrl(web);
            }
            catch
            {

            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            //pulsamos para  minimizar 
            try
            {
                this.WindowState = FormWindowState.Minimized;


            }
            catch
            {

            }
        }

        private void pbCapture_DoubleClick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The text and arrow tools exclude each other: clicking one clears the other, and
        /// CheckOnClick toggles the clicked one.
        /// </summary>
        private void BotonTexto_Click(object sender, EventArgs e)
        {
            Botonflecha.Checked = false;
        }

        /// <summary>
        /// Does the same screen-to-bmp step as the copy button, including the clipboard copy, and
        /// writes only captura2.jpeg. It does nothing when no drawing tool is on.
        /// </summary>
        private void Bguardar_Click(object sender, EventArgs e)
        {
            //guardar 
            this.Focus();
            if (Botonflecha.Checked || BotonTexto.Checked)
            {
                // insertamos la imagen en pantalla con la línea
                try
                {
                    Bitmap bitmap = new(pbCapture.ClientSize.Width, pbCapture.ClientSize.Height);
                    Rectangle rect = new Rectangle(pbCapture.Location.X + Left + 1, pbCapture.Location.Y + Top + 1, pbCapture.Width, pbCapture.Height);
                    pbCapture.DrawToBitmap(bmp, pbCapture.ClientRectangle);
                    using Graphics graphics = Graphics.FromImage(bmp);
                    graphics.CopyFromScreen(rect.Left, rect.Top, 0, 0, pbCapture.Size, CopyPixelOperation.SourceCopy);
                    bmp.Save(Path.GetTempPath() + "captura2.jpeg", ImageFormat.Jpeg);
                    frmHome.porcaptura = "SI";
                    pbCapture.Image = bmp;
                    pbCapture.Refresh();
                    System.Windows.Forms.Clipboard.SetImage(pbCapture.Image);

                }
                catch
                {

                }
            }
            else
            {
                //botonflecha desactivado
            }
        }

        /// <summary>
        /// Only updates the end point and asks for a repaint; the arrow itself is drawn in
        /// pbCapture_Paint.
        /// </summary>
        private void pbCapture_MouseMove(object sender, MouseEventArgs e)
        {
            if (Botonflecha.Checked)
            {

                //pintar flecha
                if (isMoving)
                {
                    mouseMovePosition = e.Location;
                    pbCapture.Invalidate();

                }
            }
        }

        /// <summary>
        /// isMoving is cleared only while the arrow tool is on. With the tool off, the flag stays
        /// set from the last press.
        /// </summary>
        private void pbCapture_MouseUp(object sender, MouseEventArgs e)
        {
            if (Botonflecha.Checked)
            {
                if (isMoving)
                {
                }

                isMoving = false;

            }

        }

        /// <summary>
        /// Mirror of BotonTexto_Click for the arrow tool.
        /// </summary>
        private void Botonflecha_Click(object sender, EventArgs e)
        {
            BotonTexto.Checked = false;
        }

        /// <summary>
        /// components is never assigned in this form, so only base.Dispose does any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, gives each a fixed position for a 968 by 522 client area, and
        /// wires the event handlers. Layout is suspended during setup and resumed at the end. The
        /// form has no border and no control box and stays on top, so dragging and closing go
        /// through the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Save));
            this.btnHome = new Button();
            this.pbCapture = new PictureBox();
            this.toolStrip1 = new ToolStrip();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.BotonOCR = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.BotonTexto = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.Botonflecha = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.Bguardar = new ToolStripButton();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.toolStripButton8 = new ToolStripButton();
            this.textBox1 = new TextBox();
            this.Ttexto = new TextBox();
            this.textBox2 = new TextBox();
            this.CidiomaTraductor = new ComboBox();
            this.COCR = new ComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbCapture)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHome
            // 
            this.btnHome.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnHome.Image = global::Screenshot.Properties.Resources.close;
            this.btnHome.Location = new Point(937, 0);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new Size(31, 25);
            this.btnHome.TabIndex = 2;
            this.btnHome.TextAlign = ContentAlignment.MiddleLeft;
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new EventHandler(this.btnHome_Click);
            // 
            // pbCapture
            // 
            this.pbCapture.BackColor = Color.Silver;
            this.pbCapture.BorderStyle = BorderStyle.FixedSingle;
            this.pbCapture.Cursor = Cursors.Default;
            this.pbCapture.Location = new Point(0, 25);
            this.pbCapture.Name = "pbCapture";
            this.pbCapture.Size = new Size(589, 355);
            this.pbCapture.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbCapture.TabIndex = 0;
            this.pbCapture.TabStop = false;
            this.pbCapture.Click += new EventHandler(this.pbCapture_Click);
            this.pbCapture.Paint += new PaintEventHandler(this.pbCapture_Paint);
            this.pbCapture.DoubleClick += new EventHandler(this.pbCapture_DoubleClick);
            this.pbCapture.MouseDoubleClick += new MouseEventHandler(this.pbCapture_MouseDoubleClick);
            this.pbCapture.MouseDown += new MouseEventHandler(this.pbCapture_MouseDown);
            this.pbCapture.MouseMove += new MouseEventHandler(this.pbCapture_MouseMove);
            this.pbCapture.MouseUp += new MouseEventHandler(this.pbCapture_MouseUp);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.FromArgb(224, 224, 224);
            this.toolStrip1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripSeparator4,
            this.toolStripButton4,
            this.toolStripSeparator10,
            this.BotonOCR,
            this.toolStripSeparator3,
            this.toolStripButton7,
            this.toolStripSeparator11,
            this.toolStripButton5,
            this.toolStripSeparator6,
            this.toolStripButton6,
            this.toolStripSeparator5,
            this.BotonTexto,
            this.toolStripSeparator9,
            this.Botonflecha,
            this.toolStripSeparator7,
            this.Bguardar,
            this.toolStripSeparator8,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator12,
            this.toolStripButton8});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(968, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.MouseDown += new MouseEventHandler(this.toolStrip1_MouseDown);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::Screenshot.Properties.Resources.capturador;
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(23, 22);
            this.toolStripButton4.Text = "Repetir | Repeat";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click_1);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(6, 25);
            // 
            // BotonOCR
            // 
            this.BotonOCR.Image = global::Screenshot.Properties.Resources.ocr;
            this.BotonOCR.ImageTransparentColor = Color.Magenta;
            this.BotonOCR.Name = "BotonOCR";
            this.BotonOCR.Size = new Size(58, 22);
            this.BotonOCR.Text = "OCR ";
            this.BotonOCR.Click += new EventHandler(this.BotonOCR_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = global::Screenshot.Properties.Resources.Traductor;
            this.toolStripButton7.ImageTransparentColor = Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(147, 22);
            this.toolStripButton7.Text = "Traductor | Translate";
            this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click_2);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = ((Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(50, 22);
            this.toolStripButton5.Text = "QR ";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::Screenshot.Properties.Resources.regla;
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(23, 22);
            this.toolStripButton6.Text = "Regla | Ruler";
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 25);
            // 
            // BotonTexto
            // 
            this.BotonTexto.CheckOnClick = true;
            this.BotonTexto.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.BotonTexto.Image = global::Screenshot.Properties.Resources.letra;
            this.BotonTexto.ImageTransparentColor = Color.Magenta;
            this.BotonTexto.Name = "BotonTexto";
            this.BotonTexto.Size = new Size(23, 22);
            this.BotonTexto.Text = "Insertar Texto | Insertar Texto";
            this.BotonTexto.Click += new EventHandler(this.BotonTexto_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(6, 25);
            // 
            // Botonflecha
            // 
            this.Botonflecha.CheckOnClick = true;
            this.Botonflecha.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Botonflecha.Image = global::Screenshot.Properties.Resources.flecha;
            this.Botonflecha.ImageTransparentColor = Color.Magenta;
            this.Botonflecha.Name = "Botonflecha";
            this.Botonflecha.Size = new Size(23, 22);
            this.Botonflecha.Text = "Dibujar flecha | Draw Line";
            this.Botonflecha.Click += new EventHandler(this.Botonflecha_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 25);
            // 
            // Bguardar
            // 
            this.Bguardar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Bguardar.Image = global::Screenshot.Properties.Resources.save;
            this.Bguardar.ImageTransparentColor = Color.Magenta;
            this.Bguardar.Name = "Bguardar";
            this.Bguardar.Size = new Size(23, 22);
            this.Bguardar.Text = "Guardar | save";
            this.Bguardar.Click += new EventHandler(this.Bguardar_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(77, 22);
            this.toolStripButton1.Text = "C | Copy";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(157, 22);
            this.toolStripButton2.Text = "Guardar ... | Save as ...";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton3.Image = ((Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(67, 22);
            this.toolStripButton3.Text = "Editor ";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new Size(6, 25);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = global::Screenshot.Properties.Resources.paypal;
            this.toolStripButton8.ImageTransparentColor = Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new Size(82, 22);
            this.toolStripButton8.Text = "Colabora";
            this.toolStripButton8.Click += new EventHandler(this.toolStripButton8_Click);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox1.BackColor = Color.Black;
            this.textBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = Color.White;
            this.textBox1.Location = new Point(0, 28);
            this.textBox1.MinimumSize = new Size(701, 133);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Size = new Size(866, 133);
            this.textBox1.TabIndex = 6;
            this.textBox1.Text = "Resultado QR escaneado - Result scanner QR.";
            this.textBox1.Visible = false;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.textBox1.MouseDown += new MouseEventHandler(this.textBox1_MouseDown);
            // 
            // Ttexto
            // 
            this.Ttexto.BackColor = Color.White;
            this.Ttexto.BorderStyle = BorderStyle.FixedSingle;
            this.Ttexto.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Ttexto.Location = new Point(12, 338);
            this.Ttexto.Multiline = true;
            this.Ttexto.Name = "Ttexto";
            this.Ttexto.Size = new Size(454, 22);
            this.Ttexto.TabIndex = 7;
            this.Ttexto.Visible = false;
            this.Ttexto.TextChanged += new EventHandler(this.Ttexto_TextChanged);
            // 
            // textBox2
            // 
            this.textBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox2.BackColor = Color.DimGray;
            this.textBox2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.ForeColor = Color.White;
            this.textBox2.Location = new Point(0, 391);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = ScrollBars.Vertical;
            this.textBox2.Size = new Size(866, 130);
            this.textBox2.TabIndex = 8;
            this.textBox2.Visible = false;
            // 
            // CidiomaTraductor
            // 
            this.CidiomaTraductor.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CidiomaTraductor.FormattingEnabled = true;
            this.CidiomaTraductor.Items.AddRange(new object[] {
            "es",
            "en",
            "fr",
            "de",
            "it",
            "ru",
            "pt",
            "hu",
            "ja",
            "ko",
            "uk",
            "ro",
            "sk",
            "sl",
            "da",
            "el",
            "he",
            "bg",
            "lv",
            "vi",
            "tr",
            "fa",
            "ca",
            "hi",
            "id",
            "ar",
            "zh-CHT"});
            this.CidiomaTraductor.Location = new Point(872, 391);
            this.CidiomaTraductor.Name = "CidiomaTraductor";
            this.CidiomaTraductor.Size = new Size(77, 21);
            this.CidiomaTraductor.TabIndex = 26;
            this.CidiomaTraductor.Text = "es";
            this.CidiomaTraductor.Visible = false;
            this.CidiomaTraductor.SelectedIndexChanged += new EventHandler(this.CidiomaTraductor_SelectedIndexChanged);
            // 
            // COCR
            // 
            this.COCR.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.COCR.FormattingEnabled = true;
            this.COCR.Items.AddRange(new object[] {
            "English",
            "French",
            "German",
            "Japanese",
            "Korean",
            "Russian",
            "Spanish"});
            this.COCR.Location = new Point(872, 47);
            this.COCR.Name = "COCR";
            this.COCR.Size = new Size(77, 21);
            this.COCR.TabIndex = 27;
            this.COCR.Text = "Spanish";
            this.COCR.Visible = false;
            this.COCR.SelectedIndexChanged += new EventHandler(this.COCR_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(869, 31);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Lenguaje OCR:";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(869, 375);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Traduccir a:";
            this.label2.Visible = false;
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button1.FlatStyle = FlatStyle.Popup;
            this.button1.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new Point(870, 74);
            this.button1.Name = "button1";
            this.button1.Size = new Size(79, 36);
            this.button1.TabIndex = 30;
            this.button1.Text = "Ver traducción";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new EventHandler(this.button1_Click_1);
            // 
            // button2
            // 
            this.button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button2.Location = new Point(902, 0);
            this.button2.Name = "button2";
            this.button2.Size = new Size(31, 25);
            this.button2.TabIndex = 31;
            this.button2.Text = "-----";
            this.button2.TextAlign = ContentAlignment.MiddleLeft;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click_1);
            // 
            // Save
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.FromArgb(224, 224, 224);
            this.BackgroundImage = global::Screenshot.Properties.Resources.linea1;
            this.ClientSize = new Size(968, 522);
            this.ControlBox = false;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.COCR);
            this.Controls.Add(this.CidiomaTraductor);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.Ttexto);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnHome);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pbCapture);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Save";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ":: ScreenShot 4.5- Por Autor Ejemplo - @autorejemplo ::";
            this.TopMost = true;
            this.Load += new EventHandler(this.Save_Load);
            this.DoubleClick += new EventHandler(this.Save_DoubleClick);
            this.MouseDoubleClick += new MouseEventHandler(this.Save_MouseDoubleClick);
            this.MouseDown += new MouseEventHandler(this.Save_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbCapture)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
