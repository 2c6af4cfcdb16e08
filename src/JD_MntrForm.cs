/*
 * Defines the DCDC monitor screen (caption DCDC监控界面), a 1200×700 form with no controls of its own.
 * Closing it sets DataApi.MenuIndex.FormIndex back to 0, so the main window's menu can open
 * another screen.
 */
using System;
using System.Windows.Forms;

namespace CANBusPCI9820ITest
{/// <summary>
 /// DCDC监控界面
 /// </summary>
    public class JD_MntrForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        public JD_MntrForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing the monitor frees the one-screen slot, as DataApi.MenuIndex asks.
        /// </summary>
        private void JD_MntrForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DataApi.MenuIndex.FormIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so only base disposal runs.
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
            // JD_MntrForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Name = "JD_MntrForm";
            this.Text = "DCDC监控界面";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JD_MntrForm_FormClosing);
            this.ResumeLayout(false);

        }
    }
}
