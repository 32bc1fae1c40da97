/*
 * Adds and removes a "摄像头.lnk" shortcut in the roaming AppData Network Shortcuts folder, so that a
 * camera program shows up in "计算机". The add button points the shortcut at an .exe from the Webcam
 * folder under the startup path. The delete button removes that same shortcut. Both handlers build
 * the path from the shared linkDir field and report through ShowBox.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SheLink;
using MyStyle;
using CCWin;

namespace Style
{
    /// <summary>
    /// 把摄像头放回“计算机”：Windows 7、8 不再显示摄像头，而“计算机”会显示用户 Network Shortcuts
    /// 文件夹中的快捷方式。
    /// </summary>
    public class WebCam : CCWin.CCSkinMain
    {
        /// <summary>
        /// Computed once per form and used by both handlers, so add and delete always address the
        /// same shortcut file.
        /// </summary>
        string linkDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Microsoft\\Windows\\Network Shortcuts";
        private CCWin.SkinControl.SkinLabel labText;
        private CCWin.SkinControl.SkinButtom btnAdd;
        private CCWin.SkinControl.SkinButtom btnDel;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public WebCam()
        {
            InitializeComponent();
        }

        #region 点击添加按钮
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // 摄像头程序是 Webcam 文件夹中的 .exe。
            string[] exeList = Directory.GetFiles(Application.StartupPath + "\\Webcam", "*.exe");
            // With an empty Webcam folder nothing is created: an error box is shown and the
            // handler returns. If several .exe files exist, only the first returned entry is used.
            if (exeList.Length == 0)
            {
                ShowBox("出错", "没有找到摄像头程序，请尝试重新安装软件！", 3);
                return;
            }
            // CreateDirectory does nothing when the folder already exists; it is needed so that
            // Save has a folder to write into.
            Directory.CreateDirectory(linkDir);
            ShellLink link = new ShellLink();
            link.TargetPath = exeList[0];
            link.WorkingDirectory = Path.GetDirectoryName(exeList[0]);
            link.Save(linkDir + "\\摄像头.lnk");
            ShowBox("完成", "摄像头已添加到“计算机”中！", 1);
        }
        #endregion

        #region 点击删除按钮
        private void btnDel_Click(object sender, EventArgs e)
        {
            // The completion box appears even when no shortcut existed, so deleting twice reports
            // success both times.
            if (File.Exists(linkDir + "\\摄像头.lnk"))
                File.Delete(linkDir + "\\摄像头.lnk");
            ShowBox("完成", "摄像头已从“计算机”中删除！", 1);
        }
        #endregion

        /// <summary>
        /// In this file, type 3 is passed for errors and 1 for completions. ShowDialog blocks until
        /// the box is dismissed, and Close is called afterwards.
        /// </summary>
        private void ShowBox(string title, string text, int type)
        {
            MyBox dd = new MyBox(title, text, type);
            dd.ShowDialog();
            dd.Close();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.labText = new CCWin.SkinControl.SkinLabel();
            this.btnAdd = new CCWin.SkinControl.SkinButtom();
            this.btnDel = new CCWin.SkinControl.SkinButtom();
            this.SuspendLayout();
            // 
            // labText
            // 
            this.labText.BackColor = System.Drawing.Color.Transparent;
            this.labText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labText.Location = new System.Drawing.Point(16, 42);
            this.labText.Name = "labText";
            this.labText.Size = new System.Drawing.Size(328, 60);
            this.labText.Text = "在“计算机”中添加或删除摄像头。";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(90, 120);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 30);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "添 加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(190, 120);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(80, 30);
            this.btnDel.TabIndex = 1;
            this.btnDel.Text = "删 除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // WebCam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 170);
            this.Controls.Add(this.labText);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDel);
            this.MaximizeBox = false;
            this.Name = "WebCam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "摄像头找回";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
