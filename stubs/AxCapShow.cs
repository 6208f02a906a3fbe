// Stand-in for the CapShow.ocx caption control and its form wrapper: the native control can't be had and
// ActiveX hosting does not run under Mono. A plain control that scrolls a text file up, with the members
// that MainForm calls.
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace AxCapShowLib
{
    public class AxCapShow : Control
    {
        private readonly Timer timer = new Timer();
        private string text = "";
        private short location;
        private short speedStep = 1;
        private bool paused;
        private bool canScroll;
        private bool mouseMovePauses;
        private Color fontColor = Color.White;
        private bool mirror;

        public AxCapShow()
        {
            FontName = Font.Name;
            FontSize = (short)Font.Size;
            BackColor = Color.Black;
            DoubleBuffered = true;
            timer.Tick += delegate
            {
                if (paused) return;
                location += speedStep;
                Invalidate();
            };
        }

        public string FontName { get; set; }

        public short FontSize { get; set; }

        public bool Mirror
        {
            get { return mirror; }
            set { mirror = value; Invalidate(); }
        }

        public void Start()
        {
            location = 0;
            paused = false;
            timer.Start();
            Invalidate();
        }

        public void Pause(bool bPause)
        {
            paused = bPause;
        }

        public void End()
        {
            timer.Stop();
        }

        public void Clear()
        {
            text = "";
            Invalidate();
        }

        public void SetSpeed(short iSpeed)
        {
            timer.Interval = 1000 / iSpeed;
        }

        public void SetSpeedStep(short iSpeedStep)
        {
            speedStep = iSpeedStep;
        }

        public void SetCanScroll(bool bCanScroll)
        {
            canScroll = bCanScroll;
        }

        public void SetMouseMoveCanPasue(bool bPause)
        {
            mouseMovePauses = bPause;
        }

        public bool SetTextFileName(string lpstFileName, bool bUTF8)
        {
            try
            {
                text = File.ReadAllText(lpstFileName, bUTF8 ? Encoding.UTF8 : Encoding.Default);
            }
            catch (Exception)
            {
                return false;
            }
            Invalidate();
            return true;
        }

        public void SetFontColor(uint colFontColor)
        {
            fontColor = ColorTranslator.FromOle((int)colFontColor);
            Invalidate();
        }

        public void SetBackgroundColor(uint colBkColor)
        {
            BackColor = ColorTranslator.FromOle((int)colBkColor);
        }

        public void UpScroll(short iScrollHight)
        {
            SetBitmapLocation((short)(location + iScrollHight));
        }

        public void DownScroll(short iScrollHight)
        {
            SetBitmapLocation((short)(location - iScrollHight));
        }

        public short GetBitmapHeight()
        {
            using (var bitmap = new Bitmap(1, 1))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var font = new Font(FontName, FontSize))
                return (short)Math.Ceiling(graphics.MeasureString(text, font, Width).Height);
        }

        public short GetBitmapLocation()
        {
            return location;
        }

        public void SetBitmapLocation(short iLocation)
        {
            location = iLocation;
            Invalidate();
        }

        public string GetMachineID()
        {
            return Environment.MachineName;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (mirror)
            {
                e.Graphics.TranslateTransform(Width, 0);
                e.Graphics.ScaleTransform(-1, 1);
            }
            using (var font = new Font(FontName, FontSize))
            using (var brush = new SolidBrush(fontColor))
                e.Graphics.DrawString(text, font, brush, new RectangleF(0, -location, Width, short.MaxValue));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (mouseMovePauses) paused = true;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (canScroll) SetBitmapLocation((short)(location - e.Delta / 4));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
