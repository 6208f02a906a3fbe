/*
 * Main window of the teleprompter, holding the window's controls, the per-user paths it works from
 * and a check of signed data against an elliptic-curve public key. The constructor builds the
 * controls, publishes the instance through a static field, and fills in the desktop, cache,
 * roaming and config paths plus the salt bytes. The salt must be set before VerifySignature runs,
 * because every check appends it to the data.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using AxCapShowLib;
using System.Runtime.InteropServices;

namespace Speech_Teleprompter
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set to the instance by the constructor, so it refers to the most recently constructed
        /// form.
        /// </summary>
        public static MainForm mymainform;
        public string CommonDirectory_Cache;
        public string CommonDirectory_Agent;
        public string CommonDirectory_Desktop;
        public string CommonFile_Config_Path;
        public string CommonFile_Original_Path;
        public string CommonFile_Agent_Path;
        public string CommonFile_Current_Path;
        public string CommonFile_Last_Path;
        public bool isReg;
        public bool Pause;
        public bool HideMe;
        public static int RegisterServerResult;
        /// <summary>
        /// Win32 lookup of a top-level window by class name and title; it returns a zero handle
        /// when no window matches.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        /// <summary>
        /// Calls the standard COM self-registration export of the control library; the native call
        /// returns an HRESULT-style status code.
        /// </summary>
        [DllImport("CapShow.ocx", CallingConvention = CallingConvention.Winapi, CharSet = CharSet.Auto)]
        public static extern int DllRegisterServer();
        /// <summary>
        /// Appended after the data on every verification, so a signature only verifies if it was
        /// made over the data followed by these same bytes.
        /// </summary>
        private byte[] salt;
        private string WaitTranscoding;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button_Exit;
        private System.Windows.Forms.Button button_TransCode;
        private System.Windows.Forms.Button button_HideWnd;
        private System.Windows.Forms.Button button_Replay;
        private System.Windows.Forms.Button button_Pause;
        private System.Windows.Forms.Button button_Settings;
        private System.Windows.Forms.Button button_Import;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        public System.Windows.Forms.PictureBox pictureBox_bg;
        public System.Windows.Forms.Button button_Homepage;
        public System.Windows.Forms.Button button_OnlineHelp;
        public System.Windows.Forms.Button button_Register;
        public System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.ToolStripMenuItem 导入字幕ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 参数设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 开始播放ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重新播放ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏窗口ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 软件注册ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 在线帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 官方主页ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出程序ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem aNSI转UTF8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uTF8转ANSIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unicodeLE转ANSIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unicodeLE转UTF8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重载载入字幕ToolStripMenuItem;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem unicodeBE转ANSItoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unicodeBE转UTF8toolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.Timer timer1;
        public AxCapShowLib.AxCapShow axCapShow1;

        public MainForm()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so the static reference is set only once all
            // controls exist.
            mymainform = this;
            CommonDirectory_Desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            salt = Encoding.UTF8.GetBytes("SALT_PLACEHOLDER");
            // Machine-local application data, unlike the roaming folder on the next line; both end
            // in the same subfolder name.
            CommonDirectory_Cache = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\CapCaption";
            CommonDirectory_Agent = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\CapCaption";
            // Depends on the cache directory above, so this assignment has to follow it.
            CommonFile_Config_Path = CommonDirectory_Cache + "\\Caption.dll";
        }

        /// <summary>
        /// Returns true only when the signature matches the data plus salt under the given key. A
        /// malformed key blob throws from the import before the try block, so no key is left to
        /// dispose in that case.
        /// </summary>
        public bool VerifySignature(byte[] data, byte[] signature, byte[] pubkey)
        {
            CngKey nSAKey;
            // Expects a CNG generic public blob, not raw key bytes or a certificate.
            nSAKey = CngKey.Import(pubkey, CngKeyBlobFormat.GenericPublicBlob);
            try
            {
                using (var ecdsa = new ECDsaCng(nSAKey))
                {
                    // Hashes the data bytes followed by the salt with the instance's configured
                    // hash algorithm, then checks the ECDSA signature over that hash.
                    return ecdsa.VerifyData((data.Concat(salt)).ToArray(), signature);
                }
            }
            finally
            {
                // Runs after the ECDsaCng wrapper has been disposed, so the imported key handle is
                // released on both the success path and the exception path.
                if (nSAKey != null)
                {
                    nSAKey.Dispose();
                }
            }

        }
    }
}
