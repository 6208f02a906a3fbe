/*
 * A borderless 600 by 360 form, centred on screen and kept off the taskbar, shows a zoomed splash
 * image; the two-second timer and a click on the image share one handler, which stops the timer
 * and then closes the form.
 */
using System;
using System.Windows.Forms;

namespace Speech_Teleprompter
{
    /// <summary>
    /// 启动画面：显示片刻后自行关闭，单击也可关闭
    /// </summary>
    public class SplashScreen : Form
    {
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox_Splash;
        private Timer timer_Close;

        public SplashScreen()
        {
            InitializeComponent();
        }

        private void SplashScreen_Close(object sender, EventArgs e)
        {
            timer_Close.Stop();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox_Splash = new System.Windows.Forms.PictureBox();
            this.timer_Close = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Splash)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Splash
            // 
            this.pictureBox_Splash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_Splash.Image = global::Speech_Teleprompter.Properties.Resources.Splash_Screen;
            this.pictureBox_Splash.Name = "pictureBox_Splash";
            this.pictureBox_Splash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Splash.TabStop = false;
            this.pictureBox_Splash.Click += new System.EventHandler(this.SplashScreen_Close);
            // 
            // timer_Close
            // 
            this.timer_Close.Enabled = true;
            this.timer_Close.Interval = 2000;
            this.timer_Close.Tick += new System.EventHandler(this.SplashScreen_Close);
            // 
            // SplashScreen
            // 
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.pictureBox_Splash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Splash)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
