using System;
using System.Windows.Forms;

namespace Speech_Teleprompter
{
    /// <summary>
    /// 软件注册提示：显示授权文件所签的机器码，供用户发给销售方；按钮打开购买页面。
    /// 此处不接收、不生成、也不校验任何注册码。
    /// </summary>
    public class RegisterNotice : Form
    {
        private Label label_Notice;
        private TextBox textBox_MachineId;
        private Button button_Buy;

        public RegisterNotice()
        {
            InitializeComponent();
            // MainForm.mymainform has to be set before this dialog is built, or this line throws;
            // the result is cast, so it must be a string or null.
            textBox_MachineId.Text = (string)MainForm.GetMachineId(MainForm.mymainform.axCapShow1);
        }

        private void button_Buy_Click(object sender, EventArgs e)
        {
            MainForm.StartProcess(Speech_Teleprompter.Properties.Resources.Sales_Page);
        }

        private void InitializeComponent()
        {
            this.label_Notice = new System.Windows.Forms.Label();
            this.textBox_MachineId = new System.Windows.Forms.TextBox();
            this.button_Buy = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Notice
            // 
            this.label_Notice.AutoSize = true;
            this.label_Notice.Location = new System.Drawing.Point(12, 15);
            this.label_Notice.Name = "label_Notice";
            this.label_Notice.Text = "请将以下机器码发送给销售方以获取授权文件：";
            // 
            // textBox_MachineId
            // 
            this.textBox_MachineId.Location = new System.Drawing.Point(12, 40);
            this.textBox_MachineId.Name = "textBox_MachineId";
            this.textBox_MachineId.ReadOnly = true;
            this.textBox_MachineId.Size = new System.Drawing.Size(360, 21);
            this.textBox_MachineId.TabIndex = 0;
            // 
            // button_Buy
            // 
            this.button_Buy.Location = new System.Drawing.Point(272, 75);
            this.button_Buy.Name = "button_Buy";
            this.button_Buy.Size = new System.Drawing.Size(100, 28);
            this.button_Buy.TabIndex = 1;
            this.button_Buy.Text = "购买授权";
            this.button_Buy.Click += new System.EventHandler(this.button_Buy_Click);
            // 
            // RegisterNotice
            // 
            this.ClientSize = new System.Drawing.Size(384, 115);
            this.Controls.Add(this.label_Notice);
            this.Controls.Add(this.textBox_MachineId);
            this.Controls.Add(this.button_Buy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegisterNotice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件注册";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
