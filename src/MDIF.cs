/*
 * Hosts the main MDI window and the menu that opens the monitoring and online-upgrade windows. The
 * constructor stores the instance in the static SForm1 so other forms can attach their windows to
 * it as MDI children. Both open handlers share DataApi.MenuIndex.FormIndex as a single-window
 * guard. A value of 1 refuses a second open with a message until the flag is set back to 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace CANBusPCI9820ITest
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public class MDIF : Form
    {
        private System.ComponentModel.IContainer components = null;
        public MDIF()
        {
            InitializeComponent();
            // Set in the constructor, so SForm1 is non-null once the main window exists;
            // JD_Password reads it as the MdiParent.
            SForm1 = this;
        }

        private void MDIF_Load(object sender, EventArgs e)
        {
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.监控界面ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.oBCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.监控界面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.在线升级ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.监控界面ToolStripMenuItem1,
            this.帮助HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(9, 3, 0, 3);
            this.menuStrip1.Size = new System.Drawing.Size(1593, 34);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 监控界面ToolStripMenuItem1
            // 
            this.监控界面ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oBCToolStripMenuItem,
            this.在线升级ToolStripMenuItem});
            this.监控界面ToolStripMenuItem1.Name = "监控界面ToolStripMenuItem1";
            this.监控界面ToolStripMenuItem1.Size = new System.Drawing.Size(94, 28);
            this.监控界面ToolStripMenuItem1.Text = "监控界面";
            // 
            // oBCToolStripMenuItem
            // 
            this.oBCToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.监控界面ToolStripMenuItem});
            this.oBCToolStripMenuItem.Name = "oBCToolStripMenuItem";
            this.oBCToolStripMenuItem.Size = new System.Drawing.Size(152, 28);
            this.oBCToolStripMenuItem.Text = "监控界面";
            this.oBCToolStripMenuItem.Click += new System.EventHandler(this.oBCToolStripMenuItem_Click);
            // 
            // 监控界面ToolStripMenuItem
            // 
            this.监控界面ToolStripMenuItem.Name = "监控界面ToolStripMenuItem";
            this.监控界面ToolStripMenuItem.Size = new System.Drawing.Size(132, 28);
            this.监控界面ToolStripMenuItem.Text = "DCDC";
            this.监控界面ToolStripMenuItem.Click += new System.EventHandler(this.监控界面ToolStripMenuItem_Click);
            // 
            // 在线升级ToolStripMenuItem
            // 
            this.在线升级ToolStripMenuItem.Name = "在线升级ToolStripMenuItem";
            this.在线升级ToolStripMenuItem.Size = new System.Drawing.Size(152, 28);
            this.在线升级ToolStripMenuItem.Text = "在线升级";
            this.在线升级ToolStripMenuItem.Click += new System.EventHandler(this.在线升级ToolStripMenuItem_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(84, 28);
            this.帮助HToolStripMenuItem.Text = "帮助(H)";
            // 
            // MDIF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1593, 962);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MDIF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "2020.06.03";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MDIF_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void oBCToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        #region 右键菜单
        private void 在线升级ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DataApi.MenuIndex.FormIndex == 1)
            {
                MessageBox.Show("打开界面失败，请先关闭已打开的界面。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The flag is raised before the prompt is shown, so both menu items stay locked
                // while it is open. The password window gets no MdiParent and opens as a separate
                // top-level window.
                DataApi.MenuIndex.FormIndex = 1;

                JD_Password pswinterface = new JD_Password();
                pswinterface.Show();


            }
        }

        /// <summary>
        /// DD监控界面菜单
        /// </summary>
        private void 监控界面ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (DataApi.MenuIndex.FormIndex == 1)
            {
                MessageBox.Show("打开界面失败，请先关闭已打开的界面。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DataApi.MenuIndex.FormIndex = 1;

                JD_MntrForm MntrInterface = new JD_MntrForm();
                MntrInterface.MdiParent = this;
                MntrInterface.WindowState = FormWindowState.Maximized;
                MntrInterface.Show();
            }

        }


        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 监控界面ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        public static MDIF SForm1 = null;
        private System.Windows.Forms.ToolStripMenuItem 监控界面ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oBCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 在线升级ToolStripMenuItem;
    }
}
