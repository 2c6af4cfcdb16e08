/*
 * Defines the online upgrade screen (caption 在线升级), a 1200×700 form with no controls of its own.
 * Its only behaviour is resetting DataApi.MenuIndex.FormIndex to 0 when it closes, which the main
 * window's menu reads to allow another screen.
 */
using System;
using System.Windows.Forms;

namespace CANBusPCI9820ITest
{/// <summary>
 /// 在线升级
 /// </summary>
    public class JDC_BootLoad : Form
    {
        private System.ComponentModel.IContainer components = null;

        public JDC_BootLoad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing the upgrade screen frees the one-screen slot, as DataApi.MenuIndex asks.
        /// </summary>
        private void JDC_BootLoad_FormClosing(object sender, FormClosingEventArgs e)
        {
            DataApi.MenuIndex.FormIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            // components is never filled here, so the null check is what keeps this from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // JDC_BootLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Name = "JDC_BootLoad";
            this.Text = "在线升级";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JDC_BootLoad_FormClosing);
            this.ResumeLayout(false);

        }
    }
}
