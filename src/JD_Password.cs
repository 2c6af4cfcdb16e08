/*
 * Gates the online-upgrade window behind a password check and keeps the shared
 * DataApi.MenuIndex.FormIndex flag in step with it. The load handler wires the confirm button to
 * the check. A match opens JDC_BootLoad as a maximized child of MDIF.SForm1, while closing the
 * window by any path first resets the flag to 0.
 */
using System;
using System.Windows.Forms;

namespace CANBusPCI9820ITest
{/// <summary>
 /// 密码登录窗口
 /// </summary>
    public class JD_Password : Form
    {
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox passwordInfo;
        private System.Windows.Forms.Button confirmCmd0;
        private Button[] ParamCfgButton = new Button[1];
        private System.ComponentModel.IContainer components = null;
        
        public JD_Password()
        {
            InitializeComponent();

        }
        private void password_Load(object sender, EventArgs e)
        {
            ParamCfgButton[0] = confirmCmd0;
           

            //在线升级
            ParamCfgButton[0].Click += new System.EventHandler(PasswordCfg_Click);

        }
        private void PasswordCfg_Click(object sender, EventArgs e)
        { 
            string Psw = "PASSWORD_PLACEHOLDER";

            // An empty box and a wrong entry each show a message and leave FormIndex unchanged, so
            // the window stays open for another try.
            if (passwordInfo.Text == "")
            {
                MessageBox.Show("请输入密码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (passwordInfo.Text == Psw)
                {
                    // Close raises FormClosing, which sets FormIndex to 0, so the assignment to 1
                    // must come after Close to keep the menu locked while the upgrade window is
                    // open.
                    this.Close();
                    DataApi.MenuIndex.FormIndex = 1;
                    JDC_BootLoad jDC_BootLoad = new JDC_BootLoad();
                    jDC_BootLoad.MdiParent = MDIF.SForm1;
                    jDC_BootLoad.WindowState = FormWindowState.Maximized;
                    jDC_BootLoad.Show();
                }
                else
                {
                    MessageBox.Show("密码错误，请重新输入密码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        }
        private void password_FormClosing(object sender, FormClosingEventArgs e)
        {
            DataApi.MenuIndex.FormIndex = 0;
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
            this.label113 = new System.Windows.Forms.Label();
            this.passwordInfo = new System.Windows.Forms.TextBox();
            this.confirmCmd0 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.ForeColor = System.Drawing.Color.Black;
            this.label113.Location = new System.Drawing.Point(51, 85);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(77, 12);
            this.label113.TabIndex = 28;
            this.label113.Text = "请输入密码：";
            // 
            // passwordInfo
            // 
            this.passwordInfo.BackColor = System.Drawing.SystemColors.Window;
            this.passwordInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.passwordInfo.ForeColor = System.Drawing.Color.Maroon;
            this.passwordInfo.Location = new System.Drawing.Point(53, 110);
            this.passwordInfo.Name = "passwordInfo";
            this.passwordInfo.Size = new System.Drawing.Size(129, 21);
            this.passwordInfo.TabIndex = 29;
            this.passwordInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // confirmCmd0
            // 
            this.confirmCmd0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.confirmCmd0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.confirmCmd0.Location = new System.Drawing.Point(197, 107);
            this.confirmCmd0.Name = "confirmCmd0";
            this.confirmCmd0.Size = new System.Drawing.Size(53, 25);
            this.confirmCmd0.TabIndex = 30;
            this.confirmCmd0.Text = "确认";
            this.confirmCmd0.UseVisualStyleBackColor = true;
            // 
            // JD_Password
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 245);
            this.Controls.Add(this.confirmCmd0);
            this.Controls.Add(this.passwordInfo);
            this.Controls.Add(this.label113);
            this.MaximizeBox = false;
            this.Name = "JD_Password";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "密码";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.password_FormClosing);
            this.Load += new System.EventHandler(this.password_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
