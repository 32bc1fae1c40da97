/*
 * Lists the files directly inside the folder given to the constructor, each with its icon, in a
 * grid of file name and display name, and saves chosen display names as an INI section. Load fills
 * the grid, double-clicking a row opens a MyBox dialog with that row and the grid, and the apply
 * button writes every row whose second column has text, then closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using IcoDeal;
using IniDeal;
using CCWin;

namespace MyStyle
{
    public class ChangeName:CCWin.CCSkinMain
    {
        string filePath;
        private System.Windows.Forms.ListView fileView;
        private System.Windows.Forms.ColumnHeader fileName;
        private System.Windows.Forms.ColumnHeader showName;
        private CCWin.SkinControl.SkinButtom skinButtom1;
        private System.Windows.Forms.ImageList fileIco;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ChangeName(string Path)
        {
            InitializeComponent();
            filePath = Path;
        }
        #region 窗体载入时初始化
        /// <summary>
        /// 窗体载入
        /// </summary>
        private void ChangeName_Load(object sender,EventArgs e)
        {
            //获取文件夹中所有的文件
            string[] fileList = Directory.GetFiles(filePath);
            int count = 0;
            foreach (string file in fileList)
            {
                //获取文件的icon
                IcoFile icof = new IcoFile(file);
                fileIco.Images.Add(icof.GetFileIcon());
                //获取文件名
                ListViewItem listViewItem = new ListViewItem(Path.GetFileName(file));
                listViewItem.SubItems.Add("");
                // Icons and rows are added in the same order, so row n shows image n; for example,
                // the third file gets ImageIndex 2.
                listViewItem.ImageIndex = count;
                count++;
                fileView.Items.Add(listViewItem);
            }
        }
        #endregion

        #region 点击应用更改按钮
        private void skinButtom1_Click(object sender, EventArgs e)
        {
            // Opens temp.ini in the program's folder in append mode with the system default code
            // page, so each click adds a new section after any earlier text rather than replacing
            // it.
            StreamWriter sw = new StreamWriter(Application.StartupPath + "\\temp.ini", true, Encoding.Default);
            sw.WriteLine("[LocalizedFileNames]");
            for (int i = 0; i < fileView.Items.Count; i++)
            {
                // Rows with an empty display name write no line, so only files given a name appear
                // as name=display entries.
                if (fileView.Items[i].SubItems[1].Text != "")
                    sw.WriteLine(fileView.Items[i].Text + "=" + fileView.Items[i].SubItems[1].Text);
            }
            sw.Flush();
            sw.Close();
            this.Close();
        }
        #endregion

        #region 双击出发文件进行编辑
        private void fileView_DoubleClick(object sender, EventArgs e)
        {
            // MyBox gets the focused row's text, the icon at that row's ImageIndex, and the whole
            // list view.
            MyBox mb = new MyBox(fileView.FocusedItem.Text, fileIco.Images[fileView.FocusedItem.ImageIndex], fileView);
            mb.ShowDialog();
            mb.Close();
        }
        #endregion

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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeName));
            this.fileView = new System.Windows.Forms.ListView();
            this.fileName = new System.Windows.Forms.ColumnHeader();
            this.showName = new System.Windows.Forms.ColumnHeader();
            this.fileIco = new System.Windows.Forms.ImageList(this.components);
            this.skinButtom1 = new CCWin.SkinControl.SkinButtom();
            this.SuspendLayout();
            // 
            // fileView
            // 
            this.fileView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fileName,
            this.showName});
            this.fileView.FullRowSelect = true;
            this.fileView.GridLines = true;
            this.fileView.Location = new System.Drawing.Point(16, 39);
            this.fileView.Name = "fileView";
            this.fileView.Size = new System.Drawing.Size(388, 322);
            this.fileView.SmallImageList = this.fileIco;
            this.fileView.TabIndex = 0;
            this.fileView.UseCompatibleStateImageBehavior = false;
            this.fileView.View = System.Windows.Forms.View.Details;
            this.fileView.DoubleClick += new System.EventHandler(this.fileView_DoubleClick);
            // 
            // fileName
            // 
            this.fileName.Text = "文件名";
            this.fileName.Width = 198;
            // 
            // showName
            // 
            this.showName.Text = "显示名";
            this.showName.Width = 184;
            // 
            // fileIco
            // 
            this.fileIco.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.fileIco.ImageSize = new System.Drawing.Size(32, 32);
            this.fileIco.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // skinButtom1
            // 
            this.skinButtom1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.skinButtom1.BackColor = System.Drawing.Color.Transparent;
            this.skinButtom1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButtom1.DownBack = global::MyStyle.Properties.Resources.button_login_down;
            this.skinButtom1.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinButtom1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButtom1.Location = new System.Drawing.Point(123, 385);
            this.skinButtom1.MouseBack = global::MyStyle.Properties.Resources.button_login_hover;
            this.skinButtom1.Name = "skinButtom1";
            this.skinButtom1.NormlBack = global::MyStyle.Properties.Resources.button_login_normal;
            this.skinButtom1.Size = new System.Drawing.Size(173, 49);
            this.skinButtom1.TabIndex = 22;
            this.skinButtom1.Text = "应 用 更 改";
            this.skinButtom1.UseVisualStyleBackColor = false;
            this.skinButtom1.Click += new System.EventHandler(this.skinButtom1_Click);
            // 
            // ChangeName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Back = global::MyStyle.Properties.Resources.main;
            this.BackLayout = false;
            this.BackPalace = global::MyStyle.Properties.Resources.rrr;
            this.ClientSize = new System.Drawing.Size(422, 443);
            this.CloseDownBack = global::MyStyle.Properties.Resources.btn_close_down;
            this.CloseMouseBack = global::MyStyle.Properties.Resources.btn_close_disable;
            this.CloseNormlBack = global::MyStyle.Properties.Resources.btn_close_disable;
            this.Controls.Add(this.skinButtom1);
            this.Controls.Add(this.fileView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MiniDownBack = global::MyStyle.Properties.Resources.btn_mini_down;
            this.MiniMouseBack = global::MyStyle.Properties.Resources.btn_mini_highlight;
            this.MiniNormlBack = global::MyStyle.Properties.Resources.btn_mini_normal;
            this.Name = "ChangeName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件名显示设置";
            this.Load += new System.EventHandler(this.ChangeName_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
