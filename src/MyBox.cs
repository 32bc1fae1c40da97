/*
 * Shows a skinned dialog whose buttons and input box depend on a type code, with the other
 * constructors layered on the basic one. OK and Cancel carry DialogResult values, so a modal
 * ShowDialog returns OK or Cancel. OK's click handler runs first. It either writes an edited name
 * back to a list view or, for type 5, submits the input to LicenceServer.Register.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin;

namespace MyStyle
{
    public class MyBox : CCWin.CCSkinMain
    {
        /// <summary>
        /// 1 完成、3 出错、4 感谢支持：只有确定；2 警告、提示：确定和取消；5 联网注册：输入ＳＩＤ。
        /// </summary>
        int boxType;
        ListView nameView;
        private System.Windows.Forms.PictureBox icoPic;
        private CCWin.SkinControl.SkinLabel labText;
        private CCWin.SkinControl.WaterTextBox txtInput;
        private CCWin.SkinControl.SkinButtom btnOk;
        private CCWin.SkinControl.SkinButtom btnCancel;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MyBox(string title, string text, int type)
        {
            InitializeComponent();
            this.Text = title;
            labText.Text = text;
            boxType = type;
            btnCancel.Visible = (type == 2 || type == 5);
            txtInput.Visible = (type == 5);
        }

        public MyBox(string title, string text, int type, string okText, string cancelText)
            : this(title, text, type)
        {
            btnOk.Text = okText;
            btnCancel.Text = cancelText;
            // Custom labels always show Cancel, whatever the type.
            btnCancel.Visible = true;
        }

        /// <summary>
        /// 编辑文件的显示名：确定时写回 fileView 当前行的第二列。
        /// </summary>
        public MyBox(string fileName, Image icon, ListView fileView)
            : this("文件名显示设置", fileName, 2)
        {
            icoPic.Image = icon;
            // Prefills the input from the second column of the focused row, so FocusedItem must be
            // set before this constructor runs.
            txtInput.Text = fileView.FocusedItem.SubItems[1].Text;
            txtInput.Visible = true;
            // Only this constructor sets nameView, and a non-null nameView is what makes OK write
            // the text back.
            nameView = fileView;
        }

        #region 点击确定按钮
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (nameView != null)
                nameView.FocusedItem.SubItems[1].Text = txtInput.Text;
            if (boxType == 5)
            {
                if (LicenceServer.Register(txtInput.Text))
                {
                    // Sign is set and saved only when Register returns true. A failure shows a
                    // type-3 error box and leaves Sign unchanged.
                    Properties.Settings.Default.Sign = true;
                    Properties.Settings.Default.Save();
                }
                else
                {
                    MyBox dd = new MyBox("出错", "注册失败，授权服务器没有接受您的ＳＩＤ！", 3);
                    dd.ShowDialog();
                    dd.Close();
                }
            }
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

        private void InitializeComponent()
        {
            this.icoPic = new System.Windows.Forms.PictureBox();
            this.labText = new CCWin.SkinControl.SkinLabel();
            this.txtInput = new CCWin.SkinControl.WaterTextBox();
            this.btnOk = new CCWin.SkinControl.SkinButtom();
            this.btnCancel = new CCWin.SkinControl.SkinButtom();
            this.SuspendLayout();
            // 
            // icoPic
            // 
            this.icoPic.Location = new System.Drawing.Point(16, 42);
            this.icoPic.Name = "icoPic";
            this.icoPic.Size = new System.Drawing.Size(32, 32);
            this.icoPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // labText
            // 
            this.labText.BackColor = System.Drawing.Color.Transparent;
            this.labText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labText.Location = new System.Drawing.Point(56, 42);
            this.labText.Name = "labText";
            this.labText.Size = new System.Drawing.Size(288, 60);
            // 
            // txtInput
            // 
            this.txtInput.Location = new System.Drawing.Point(56, 106);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(288, 21);
            this.txtInput.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(90, 140);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 30);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确 定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(190, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取 消";
            // 
            // MyBox
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 186);
            this.Controls.Add(this.icoPic);
            this.Controls.Add(this.labText);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }

        #endregion
    }
}
