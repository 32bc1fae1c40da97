/*
 * Lists the files the resource server offers and downloads the selected ones next to the program.
 * Load fetches list.txt into the list box. The download button fetches each selected entry by that
 * same relative path and files it in a folder chosen by extension. Both handlers report a
 * WebException through the same error box.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using CCWin;

namespace MyStyle
{
    public class Netget : CCWin.CCSkinMain
    {
        private System.Windows.Forms.ListBox netList;
        private CCWin.SkinControl.SkinButtom btnDown;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Netget()
        {
            InitializeComponent();
        }

        #region 窗体载入时读取资源列表
        /// <summary>
        /// 资源服务器地址下的 list.txt 每行一个文件，路径相对于服务器地址，如 ico/star.ico。
        /// </summary>
        private void Netget_Load(object sender, EventArgs e)
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Encoding = Encoding.UTF8;
                // NetUrl is joined by plain concatenation, so it must end with '/'.
                string list = wc.DownloadString(Properties.Settings.Default.NetUrl + "list.txt");
                // Splitting on both CR and LF and dropping empty entries handles either line
                // ending and skips blank lines.
                foreach (string line in list.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    netList.Items.Add(line.Trim());
            }
            catch (WebException)
            {
                NetError();
            }
        }
        #endregion

        #region 点击下载按钮
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                WebClient wc = new WebClient();
                // The list box allows extended multi-selection, so several files download one
                // after another on the UI thread.
                foreach (string item in netList.SelectedItems)
                {
                    // 图标放到 ico\down，图标对话框在 ico 中打开；图片放到 png。
                    string ext = Path.GetExtension(item).ToLower();
                    string dir = (ext == ".ico" || ext == ".dll" || ext == ".exe") ? "\\ico\\down\\" : "\\png\\";
                    // Only the file name is kept locally: "ico/star.ico" is saved as
                    // ico\down\star.ico under the startup folder.
                    wc.DownloadFile(Properties.Settings.Default.NetUrl + item, Application.StartupPath + dir + Path.GetFileName(item));
                }
            }
            catch (WebException)
            {
                NetError();
                // Downloading stops at the first failure. Files already saved stay, and the
                // completion box is skipped.
                return;
            }
            MyBox dd = new MyBox("完成", "您选择的资源已下载完成！", 1);
            dd.ShowDialog();
            dd.Close();
        }
        #endregion

        private void NetError()
        {
            MyBox dd = new MyBox("出错", "无法连接资源服务器，请稍后再试！", 3);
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
            this.netList = new System.Windows.Forms.ListBox();
            this.btnDown = new CCWin.SkinControl.SkinButtom();
            this.SuspendLayout();
            // 
            // netList
            // 
            this.netList.Location = new System.Drawing.Point(16, 39);
            this.netList.Name = "netList";
            this.netList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.netList.Size = new System.Drawing.Size(388, 322);
            this.netList.TabIndex = 0;
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(160, 375);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(100, 32);
            this.btnDown.TabIndex = 1;
            this.btnDown.Text = "下 载";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // Netget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 420);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.netList);
            this.MaximizeBox = false;
            this.Name = "Netget";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "获取在线资源";
            this.Load += new System.EventHandler(this.Netget_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
