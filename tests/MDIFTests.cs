/*
 * Tests the main window's menu: DCDC opens the monitor as a maximized MDI child, and 在线升级 opens
 * behind a password window. Both go through the shared DataApi.MenuIndex.FormIndex slot, which is
 * 1 while a screen or the password window is open. Any menu click while the slot is taken shows a
 * 提示 box instead. A timer closes and counts these boxes, which run their own message loop, so the
 * ticks still fire while a box waits.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CANBusPCI9820ITest
{
    /// <summary>
    /// The menu of the main window as the program starts it. Message boxes (caption 提示) are
    /// closed and counted by a timer, since MessageBox.Show waits for them.
    /// </summary>
    public class MDIFTests : IDisposable
    {
        private readonly MDIF main;
        /// <summary>
        /// Its ticks come on the UI thread, which here is the thread that a modal box leaves
        /// waiting.
        /// </summary>
        private readonly Timer closer = new Timer { Interval = 50 };
        private int messages;

        public MDIFTests()
        {
            // FormIndex is static and outlives each test, so it is cleared first or a leftover 1
            // would block every click.
            DataApi.MenuIndex.FormIndex = 0;
            main = new MDIF();
            main.Show();
            closer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "提示");
                if (box != null)
                {
                    messages++;
                    box.Close();
                }
            };
            closer.Start();
        }

        public void Dispose()
        {
            closer.Dispose();
            // ToArray takes a snapshot, because closing a form removes it from OpenForms during
            // the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                f.Close();
            }
            main.Dispose();
        }

        /// <summary>
        /// Walks the menu by caption, one level per string. Single throws if a caption is missing
        /// or repeated at a level.
        /// </summary>
        private ToolStripMenuItem Item(params string[] path)
        {
            ToolStripItemCollection items = main.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                item = items.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
                items = item.DropDownItems;
            }
            return item;
        }

        private ToolStripMenuItem Dcdc { get { return Item("监控界面", "监控界面", "DCDC"); } }
        private ToolStripMenuItem Upgrade { get { return Item("监控界面", "在线升级"); } }

        private static JD_Password PasswordWindow()
        {
            return Application.OpenForms.OfType<JD_Password>().SingleOrDefault();
        }

        [Fact]
        public void DcdcOpensTheMonitorUntilItCloses()
        {
            Dcdc.PerformClick();
            JD_MntrForm monitor = Assert.IsType<JD_MntrForm>(Assert.Single(main.MdiChildren));
            Assert.Equal(FormWindowState.Maximized, monitor.WindowState);
            Assert.Equal(1, DataApi.MenuIndex.FormIndex);

            // The slot is 1, so each of these clicks only raises a box: 2 boxes, still one child,
            // no password window.
            Dcdc.PerformClick();
            Upgrade.PerformClick();
            Assert.Equal(2, messages);
            Assert.Single(main.MdiChildren);
            Assert.Null(PasswordWindow());

            // The close handler frees the slot, and the next DCDC click opens a fresh monitor.
            monitor.Close();
            Assert.Equal(0, DataApi.MenuIndex.FormIndex);
            Dcdc.PerformClick();
            Assert.IsType<JD_MntrForm>(Assert.Single(main.MdiChildren));
        }

        [Fact]
        public void UpgradeOpensBehindTheRightPassword()
        {
            Upgrade.PerformClick();
            JD_Password password = PasswordWindow();
            Assert.NotNull(password);
            // The password window is a separate window, not an MDI child, yet it already holds the
            // slot.
            Assert.Null(password.MdiParent);
            Assert.Empty(main.MdiChildren);
            Assert.Equal(1, DataApi.MenuIndex.FormIndex);

            TextBox field = (TextBox)password.Controls.Find("passwordInfo", true).Single();
            Button confirm = (Button)password.Controls.Find("confirmCmd0", true).Single();
            // An empty field and a wrong text each raise one box and leave the same window open.
            confirm.PerformClick();
            field.Text = "wrong";
            confirm.PerformClick();
            Assert.Equal(2, messages);
            Assert.Same(password, PasswordWindow());
            Assert.Empty(main.MdiChildren);
            Assert.Equal(1, DataApi.MenuIndex.FormIndex);

            // The accepted text closes the password window and opens the upgrade screen,
            // maximized, with the slot still 1.
            field.Text = "PASSWORD_PLACEHOLDER";
            confirm.PerformClick();
            Assert.Null(PasswordWindow());
            JDC_BootLoad upgrade = Assert.IsType<JDC_BootLoad>(Assert.Single(main.MdiChildren));
            Assert.Equal(FormWindowState.Maximized, upgrade.WindowState);
            Assert.Equal(1, DataApi.MenuIndex.FormIndex);

            upgrade.Close();
            Assert.Equal(0, DataApi.MenuIndex.FormIndex);
        }

        [Fact]
        public void ClosingThePasswordWindowFreesTheSlot()
        {
            Upgrade.PerformClick();
            // Cancelling at the password window must free the slot too, or the menu would stay
            // locked.
            PasswordWindow().Close();
            Assert.Equal(0, DataApi.MenuIndex.FormIndex);
        }
    }
}
