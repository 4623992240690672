/*
 * A hidden control that adds an entry to its parent form's system menu and acts when that entry is
 * chosen. SetupTitleBar gets the form's system menu and attaches a SysMenuHook to the form's
 * window handle. The hook forwards WM_SYSCOMMAND messages carrying the two custom ids to this
 * control's WndProc. For MYMENU1, WndProc opens an AuthorizationFrm for BusinessObject when the
 * admin check passes, and otherwise shows a message naming the form. Dispose detaches the hook
 * from the form.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TVAMS.PresentationServices.Forms.OtherFrms;
using TVAMS.Security;

namespace TVAMS.PresentationServices.Forms.UserControls
{
    public class UserControl1 : UserControl
    {
        /// <summary>
        /// WM_SYSCOMMAND is sent when a system-menu item is chosen; wParam carries the item's
        /// command id.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112; // 274
        /// <summary>
        /// With MF_BYPOSITION, InsertMenu reads its position argument as a zero-based index.
        /// </summary>
        public const int MF_BYPOSITION = 0x00000400; // 1024
        /// <summary>
        /// Custom ids stay below 0xF000, the range Windows uses for its own system commands.
        /// </summary>
        public const int MYMENU1 = 1000;
        public const int MUMENU2 = 1001;

        private IContainer components;

        /// <summary>
        /// Created lazily by SetupTitleBar and moved when the parent form's handle differs from the
        /// one it holds.
        /// </summary>
        private SysMenuHook sysMenuHook;

        // Passes the form's system commands for the added entries on to this control.
        private class SysMenuHook : NativeWindow
        {
            private readonly UserControl1 owner;

            public SysMenuHook(UserControl1 owner)
            {
                this.owner = owner;
            }

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WM_SYSCOMMAND)
                {
                    int id = m.WParam.ToInt32();
                    if (id == MYMENU1 || id == MUMENU2)
                    {
                        // Returning after forwarding keeps these ids from reaching the form's own
                        // window procedure; all other messages go on through base.WndProc.
                        owner.WndProc(ref m);
                        return;
                    }
                }
                base.WndProc(ref m);
            }
        }

        [DllImport("user32.dll")]
        private static extern nint GetSystemMenu(nint hWnd, bool bRevert);

        [DllImport("user32.dll")]
        private static extern bool InsertMenu(nint hMenu, int wPosition, int wFlags, int wIDNewItem, string lpNewItem);

        public UserControl1()
        {
            InitializeComponent();
            // Hidden at construction; it does its work through the parent form's system menu.
            Visible = false;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_SYSCOMMAND)
            {
                switch (msg.WParam.ToInt32())
                {
                    case MYMENU1:
                        // Authorization is checked each time the entry is chosen, not when the
                        // entry is inserted.
                        if (SecurityManager.IsAdminAuthorizated())
                        {
                            AuthorizationFrm frm = new AuthorizationFrm();
                            frm.Display(BusinessObject);
                        }
                        else
                        {
                            XtraMessageBox.Show(
                                string.Format("Bạn không có quyền phân quyền cho form {0}", ParentForm.Text),
                                "Không thể thực thi chức năng phân quyền",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        }
                        // Returning skips base.WndProc, so the handled command is not passed on.
                        return;

                    case MUMENU2:
                        // MUMENU2 is consumed with no action; SetupTitleBar inserts no entry with
                        // this id.
                        return;

                    default:
                        break;
                }
            }
            base.WndProc(ref msg);
        }

        public string BusinessObject { get; set; }

        private void UserControl1_ControlAdded(object sender, ControlEventArgs e)
        {
        }

        private void UserControl1_VisibleChanged(object sender, EventArgs e)
        {
        }

        // thiết lập thanh tiêu đề của form
        public void SetupTitleBar()
        {
            // Without a parent form there is no system menu to change, so the call does nothing.
            if (ParentForm != null)
            {
                // With bRevert false, GetSystemMenu returns a handle to the form's window menu
                // that can be modified.
                nint sysMenuId = GetSystemMenu(ParentForm.Handle, false);

                if (sysMenuHook == null)
                {
                    sysMenuHook = new SysMenuHook(this);
                }
                // The hook's handle is zero before its first assignment, so this test also covers
                // the first attach and a recreated form handle.
                if (sysMenuHook.Handle != ParentForm.Handle)
                {
                    sysMenuHook.ReleaseHandle();
                    sysMenuHook.AssignHandle(ParentForm.Handle);
                }

                // thêm tuỳ chọn phân quyền vào menu hệ thống của form
                InsertMenu(sysMenuId, 5, MF_BYPOSITION, MYMENU1,
                    string.Format("Phân quyền cho form {0}", ParentForm.Text));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && sysMenuHook != null)
            {
                // Detaching stops the form's messages from being routed to this control once it is
                // disposed.
                sysMenuHook.ReleaseHandle();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserControl1";
            this.VisibleChanged += new System.EventHandler(this.UserControl1_VisibleChanged);
            this.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.UserControl1_ControlAdded);
            this.ResumeLayout(false);
        }
    }
}
