/*
 * Shows every icon in one library and reports the user's pick through a Label and PictureBox
 * supplied by the caller. Load fills the image list and the list view in step, so an item's Index
 * is its icon index. OK or a double-click writes the result and closes the dialog, and closing
 * without a pick resets the label.
 */
using System;
using System.Windows.Forms;
using IcoDeal;
using CCWin;

namespace MyStyle
{
    public class IcoView : CCWin.CCSkinMain
    {
        Label laIco;
        string fileName;
        IcoFile ii;
        PictureBox icoBox;
        /// <summary>
        /// Set only by a successful pick, and read on close to decide whether the label is reset.
        /// </summary>
        bool chosen = false;
        private System.Windows.Forms.ListView icoList;
        private System.Windows.Forms.ImageList icoImg;
        private CCWin.SkinControl.SkinButtom btnOk;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 列出图标库 file 中的所有图标；选中的图标以 "file,index" 写入 ico，并显示在 box 中。
        /// </summary>
        public IcoView(Label ico, string file, PictureBox box)
        {
            InitializeComponent();
            laIco = ico;
            fileName = file;
            ii = new IcoFile(file);
            icoBox = box;
        }

        private void IcoView_Load(object sender, EventArgs e)
        {
            int num = ii.IconCount();
            for (int i = 0; i < num; i++)
            {
                icoImg.Images.Add(ii.GetIcon(i));
                // Item text and image index are both i, and items are added in order, so
                // ListViewItem.Index later equals the icon index.
                icoList.Items.Add(new ListViewItem(i.ToString(), i));
            }
        }

        #region 双击图标或点击确定按钮
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (icoList.SelectedItems.Count == 0) return;
            int index = icoList.SelectedItems[0].Index;
            // Uses the same "path,index" form that IcoFile.GetDirectoryIcon splits at the last
            // comma.
            laIco.Text = fileName + "," + index;
            icoBox.Image = ii.GetIcon(index).ToBitmap();
            chosen = true;
            this.Close();
        }
        #endregion

        private void IcoView_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 没有选择图标就关闭时，应用设置不能使用这个图标库。
            if (!chosen) laIco.Text = "未选择";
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
            this.components = new System.ComponentModel.Container();
            this.icoList = new System.Windows.Forms.ListView();
            this.icoImg = new System.Windows.Forms.ImageList(this.components);
            this.btnOk = new CCWin.SkinControl.SkinButtom();
            this.SuspendLayout();
            // 
            // icoList
            // 
            this.icoList.LargeImageList = this.icoImg;
            this.icoList.Location = new System.Drawing.Point(16, 39);
            this.icoList.MultiSelect = false;
            this.icoList.Name = "icoList";
            this.icoList.Size = new System.Drawing.Size(388, 322);
            this.icoList.TabIndex = 0;
            this.icoList.DoubleClick += new System.EventHandler(this.btnOk_Click);
            // 
            // icoImg
            // 
            this.icoImg.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.icoImg.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(160, 375);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 32);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确 定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // IcoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 420);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.icoList);
            this.MaximizeBox = false;
            this.Name = "IcoView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请选择一个图标";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.IcoView_FormClosed);
            this.Load += new System.EventHandler(this.IcoView_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
