namespace MyStyle
{
    partial class MyStyle
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要重新编写
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyStyle));
            this.icoPanel = new CCWin.SkinControl.SkinPanel();
            this.icoBox = new System.Windows.Forms.PictureBox();
            this.picPanel = new CCWin.SkinControl.SkinPanel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.logoPanel = new CCWin.SkinControl.SkinPanel();
            this.getBox = new System.Windows.Forms.PictureBox();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.LabSystem = new CCWin.SkinControl.SkinLabel();
            this.laPath = new CCWin.SkinControl.SkinLabel();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel8 = new CCWin.SkinControl.SkinLabel();
            this.laBack = new CCWin.SkinControl.SkinLabel();
            this.radioRed = new CCWin.SkinControl.SkinRadioButton();
            this.radioBlue = new CCWin.SkinControl.SkinRadioButton();
            this.radioGreen = new CCWin.SkinControl.SkinRadioButton();
            this.radioWhite = new CCWin.SkinControl.SkinRadioButton();
            this.txtTip = new CCWin.SkinControl.WaterTextBox();
            this.skinLabel10 = new CCWin.SkinControl.SkinLabel();
            this.txtName = new CCWin.SkinControl.WaterTextBox();
            this.skinLabel11 = new CCWin.SkinControl.SkinLabel();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.radPC = new CCWin.SkinControl.SkinRadioButton();
            this.radU = new CCWin.SkinControl.SkinRadioButton();
            this.sysPic = new System.Windows.Forms.PictureBox();
            this.pathPic = new System.Windows.Forms.PictureBox();
            this.backPic = new System.Windows.Forms.PictureBox();
            this.colorPic = new System.Windows.Forms.PictureBox();
            this.tipPic = new System.Windows.Forms.PictureBox();
            this.namePic = new System.Windows.Forms.PictureBox();
            this.modePic = new System.Windows.Forms.PictureBox();
            this.btnMore = new CCWin.SkinControl.SkinButtom();
            this.btnZhu = new CCWin.SkinControl.SkinButtom();
            this.btnHelp = new CCWin.SkinControl.SkinButtom();
            this.loadingPic = new System.Windows.Forms.PictureBox();
            this.skinButtom1 = new CCWin.SkinControl.SkinButtom();
            this.icoPic = new System.Windows.Forms.PictureBox();
            this.laIco = new CCWin.SkinControl.SkinLabel();
            this.skinLabel13 = new CCWin.SkinControl.SkinLabel();
            this.loading2Pic = new System.Windows.Forms.PictureBox();
            this.huoPanel = new CCWin.SkinControl.SkinPanel();
            this.icoxPic = new System.Windows.Forms.PictureBox();
            this.dirPic = new System.Windows.Forms.PictureBox();
            this.UIapp = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnShe = new CCWin.SkinControl.SkinButtom();
            this.radioBlack = new CCWin.SkinControl.SkinRadioButton();
            this.laStep = new CCWin.SkinControl.SkinLabel();
            this.SetRun = new System.Windows.Forms.Timer(this.components);
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.icoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icoBox)).BeginInit();
            this.picPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.logoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.getBox)).BeginInit();
            this.skinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namePic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modePic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icoPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loading2Pic)).BeginInit();
            this.huoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icoxPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dirPic)).BeginInit();
            this.SuspendLayout();
            // 
            // icoPanel
            // 
            this.icoPanel.BackColor = System.Drawing.Color.Transparent;
            this.icoPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("icoPanel.BackgroundImage")));
            this.icoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.icoPanel.Controls.Add(this.icoBox);
            this.icoPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.icoPanel.DownBack = null;
            this.icoPanel.Location = new System.Drawing.Point(34, 42);
            this.icoPanel.MouseBack = null;
            this.icoPanel.Name = "icoPanel";
            this.icoPanel.NormlBack = null;
            this.icoPanel.Size = new System.Drawing.Size(99, 92);
            this.icoPanel.TabIndex = 4;
            // 
            // icoBox
            // 
            this.icoBox.BackColor = System.Drawing.Color.Transparent;
            this.icoBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.icoBox.Image = ((System.Drawing.Image)(resources.GetObject("icoBox.Image")));
            this.icoBox.Location = new System.Drawing.Point(5, 3);
            this.icoBox.Name = "icoBox";
            this.icoBox.Size = new System.Drawing.Size(87, 86);
            this.icoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.icoBox.TabIndex = 3;
            this.icoBox.TabStop = false;
            this.icoBox.Click += new System.EventHandler(this.icoBox_Click);
            this.icoBox.MouseEnter += new System.EventHandler(this.icoBox_MouseEnter);
            this.icoBox.MouseLeave += new System.EventHandler(this.icoBox_MouseLeave);
            // 
            // picPanel
            // 
            this.picPanel.BackColor = System.Drawing.Color.Transparent;
            this.picPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picPanel.BackgroundImage")));
            this.picPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picPanel.Controls.Add(this.picBox);
            this.picPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.picPanel.DownBack = null;
            this.picPanel.Location = new System.Drawing.Point(161, 42);
            this.picPanel.MouseBack = null;
            this.picPanel.Name = "picPanel";
            this.picPanel.NormlBack = null;
            this.picPanel.Size = new System.Drawing.Size(135, 92);
            this.picPanel.TabIndex = 5;
            // 
            // picBox
            // 
            this.picBox.BackColor = System.Drawing.Color.Transparent;
            this.picBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBox.Image = ((System.Drawing.Image)(resources.GetObject("picBox.Image")));
            this.picBox.Location = new System.Drawing.Point(3, 3);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(129, 86);
            this.picBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox.TabIndex = 3;
            this.picBox.TabStop = false;
            this.picBox.Click += new System.EventHandler(this.picBox_Click);
            this.picBox.MouseEnter += new System.EventHandler(this.picBox_MouseEnter);
            this.picBox.MouseLeave += new System.EventHandler(this.picBox_MouseLeave);
            // 
            // logoPanel
            // 
            this.logoPanel.BackColor = System.Drawing.Color.Transparent;
            this.logoPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("logoPanel.BackgroundImage")));
            this.logoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.logoPanel.Controls.Add(this.getBox);
            this.logoPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.logoPanel.DownBack = null;
            this.logoPanel.Location = new System.Drawing.Point(326, 42);
            this.logoPanel.MouseBack = null;
            this.logoPanel.Name = "logoPanel";
            this.logoPanel.NormlBack = null;
            this.logoPanel.Size = new System.Drawing.Size(135, 92);
            this.logoPanel.TabIndex = 6;
            // 
            // getBox
            // 
            this.getBox.BackColor = System.Drawing.Color.Transparent;
            this.getBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.getBox.Image = ((System.Drawing.Image)(resources.GetObject("getBox.Image")));
            this.getBox.Location = new System.Drawing.Point(2, 3);
            this.getBox.Name = "getBox";
            this.getBox.Size = new System.Drawing.Size(129, 86);
            this.getBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.getBox.TabIndex = 3;
            this.getBox.TabStop = false;
            this.getBox.Click += new System.EventHandler(this.getBox_Click);
            this.getBox.MouseEnter += new System.EventHandler(this.getBox_MouseEnter);
            this.getBox.MouseLeave += new System.EventHandler(this.getBox_MouseLeave);
            // 
            // skinLabel1
            // 
            this.skinLabel1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new System.Drawing.Point(49, 152);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(91, 20);
            this.skinLabel1.TabIndex = 7;
            this.skinLabel1.Text = "操 作 系 统：";
            // 
            // LabSystem
            // 
            this.LabSystem.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.LabSystem.AutoSize = true;
            this.LabSystem.BackColor = System.Drawing.Color.Transparent;
            this.LabSystem.BorderColor = System.Drawing.Color.White;
            this.LabSystem.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabSystem.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LabSystem.Location = new System.Drawing.Point(141, 152);
            this.LabSystem.Name = "LabSystem";
            this.LabSystem.Size = new System.Drawing.Size(37, 20);
            this.LabSystem.TabIndex = 7;
            this.LabSystem.Text = "未知";
            // 
            // laPath
            // 
            this.laPath.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.laPath.AutoEllipsis = true;
            this.laPath.BackColor = System.Drawing.Color.Transparent;
            this.laPath.BorderColor = System.Drawing.Color.White;
            this.laPath.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.laPath.ForeColor = System.Drawing.SystemColors.Highlight;
            this.laPath.Location = new System.Drawing.Point(137, 181);
            this.laPath.Name = "laPath";
            this.laPath.Size = new System.Drawing.Size(324, 20);
            this.laPath.TabIndex = 7;
            this.laPath.Text = "未选择";
            this.laPath.TextChanged += new System.EventHandler(this.laPath_TextChanged);
            // 
            // skinLabel4
            // 
            this.skinLabel4.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.Location = new System.Drawing.Point(49, 239);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(93, 20);
            this.skinLabel4.TabIndex = 7;
            this.skinLabel4.Text = "文件夹背景：";
            // 
            // skinLabel5
            // 
            this.skinLabel5.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.Location = new System.Drawing.Point(49, 298);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(93, 20);
            this.skinLabel5.TabIndex = 7;
            this.skinLabel5.Text = "文件夹注释：";
            // 
            // skinLabel8
            // 
            this.skinLabel8.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel8.AutoSize = true;
            this.skinLabel8.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel8.BorderColor = System.Drawing.Color.White;
            this.skinLabel8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel8.Location = new System.Drawing.Point(49, 269);
            this.skinLabel8.Name = "skinLabel8";
            this.skinLabel8.Size = new System.Drawing.Size(93, 20);
            this.skinLabel8.TabIndex = 7;
            this.skinLabel8.Text = "文件名颜色：";
            // 
            // laBack
            // 
            this.laBack.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.laBack.AutoEllipsis = true;
            this.laBack.BackColor = System.Drawing.Color.Transparent;
            this.laBack.BorderColor = System.Drawing.Color.White;
            this.laBack.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.laBack.ForeColor = System.Drawing.SystemColors.Highlight;
            this.laBack.Location = new System.Drawing.Point(137, 239);
            this.laBack.Name = "laBack";
            this.laBack.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.laBack.Size = new System.Drawing.Size(324, 20);
            this.laBack.TabIndex = 7;
            this.laBack.Text = "未选择";
            this.laBack.TextChanged += new System.EventHandler(this.laBack_TextChanged);
            // 
            // radioRed
            // 
            this.radioRed.AutoSize = true;
            this.radioRed.BackColor = System.Drawing.Color.Transparent;
            this.radioRed.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.radioRed.DownBack = null;
            this.radioRed.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioRed.ForeColor = System.Drawing.Color.Red;
            this.radioRed.Location = new System.Drawing.Point(208, 270);
            this.radioRed.MouseBack = null;
            this.radioRed.Name = "radioRed";
            this.radioRed.NormlBack = null;
            this.radioRed.SelectedDownBack = null;
            this.radioRed.SelectedMouseBack = null;
            this.radioRed.SelectedNormlBack = null;
            this.radioRed.Size = new System.Drawing.Size(54, 21);
            this.radioRed.TabIndex = 8;
            this.radioRed.Text = "红色 ";
            this.radioRed.UseVisualStyleBackColor = false;
            // 
            // radioBlue
            // 
            this.radioBlue.AutoSize = true;
            this.radioBlue.BackColor = System.Drawing.Color.Transparent;
            this.radioBlue.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.radioBlue.DownBack = null;
            this.radioBlue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioBlue.ForeColor = System.Drawing.Color.Blue;
            this.radioBlue.Location = new System.Drawing.Point(341, 270);
            this.radioBlue.MouseBack = null;
            this.radioBlue.Name = "radioBlue";
            this.radioBlue.NormlBack = null;
            this.radioBlue.SelectedDownBack = null;
            this.radioBlue.SelectedMouseBack = null;
            this.radioBlue.SelectedNormlBack = null;
            this.radioBlue.Size = new System.Drawing.Size(54, 21);
            this.radioBlue.TabIndex = 8;
            this.radioBlue.Text = "蓝色 ";
            this.radioBlue.UseVisualStyleBackColor = false;
            // 
            // radioGreen
            // 
            this.radioGreen.AutoSize = true;
            this.radioGreen.BackColor = System.Drawing.Color.Transparent;
            this.radioGreen.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.radioGreen.DownBack = null;
            this.radioGreen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioGreen.ForeColor = System.Drawing.Color.Green;
            this.radioGreen.Location = new System.Drawing.Point(273, 270);
            this.radioGreen.MouseBack = null;
            this.radioGreen.Name = "radioGreen";
            this.radioGreen.NormlBack = null;
            this.radioGreen.SelectedDownBack = null;
            this.radioGreen.SelectedMouseBack = null;
            this.radioGreen.SelectedNormlBack = null;
            this.radioGreen.Size = new System.Drawing.Size(54, 21);
            this.radioGreen.TabIndex = 8;
            this.radioGreen.Text = "绿色 ";
            this.radioGreen.UseVisualStyleBackColor = false;
            // 
            // radioWhite
            // 
            this.radioWhite.AutoSize = true;
            this.radioWhite.BackColor = System.Drawing.Color.Transparent;
            this.radioWhite.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.radioWhite.DownBack = null;
            this.radioWhite.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioWhite.ForeColor = System.Drawing.Color.White;
            this.radioWhite.LightEffectBack = System.Drawing.Color.Black;
            this.radioWhite.Location = new System.Drawing.Point(407, 270);
            this.radioWhite.MouseBack = null;
            this.radioWhite.Name = "radioWhite";
            this.radioWhite.NormlBack = null;
            this.radioWhite.SelectedDownBack = null;
            this.radioWhite.SelectedMouseBack = null;
            this.radioWhite.SelectedNormlBack = null;
            this.radioWhite.Size = new System.Drawing.Size(54, 21);
            this.radioWhite.TabIndex = 8;
            this.radioWhite.Text = "白色 ";
            this.radioWhite.UseVisualStyleBackColor = false;
            // 
            // txtTip
            // 
            this.txtTip.Location = new System.Drawing.Point(145, 298);
            this.txtTip.Name = "txtTip";
            this.txtTip.Size = new System.Drawing.Size(316, 21);
            this.txtTip.TabIndex = 9;
            this.txtTip.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtTip.WaterText = "未设置";
            this.txtTip.TextChanged += new System.EventHandler(this.txtTip_TextChanged);
            // 
            // skinLabel10
            // 
            this.skinLabel10.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel10.AutoSize = true;
            this.skinLabel10.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel10.BorderColor = System.Drawing.Color.White;
            this.skinLabel10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel10.Location = new System.Drawing.Point(49, 327);
            this.skinLabel10.Name = "skinLabel10";
            this.skinLabel10.Size = new System.Drawing.Size(93, 20);
            this.skinLabel10.TabIndex = 7;
            this.skinLabel10.Text = "文件夹名称：";
            // 
            // txtName
            // 
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(145, 328);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(316, 21);
            this.txtName.TabIndex = 9;
            this.toolTip.SetToolTip(this.txtName, "您需要注册才可以使用");
            this.txtName.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtName.WaterText = "可以使用任意字符，无任何限制（可以重名）";
            // 
            // skinLabel11
            // 
            this.skinLabel11.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel11.AutoSize = true;
            this.skinLabel11.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel11.BorderColor = System.Drawing.Color.White;
            this.skinLabel11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel11.Location = new System.Drawing.Point(49, 356);
            this.skinLabel11.Name = "skinLabel11";
            this.skinLabel11.Size = new System.Drawing.Size(91, 20);
            this.skinLabel11.TabIndex = 7;
            this.skinLabel11.Text = "使 用 模 式：";
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.Controls.Add(this.radPC);
            this.skinPanel1.Controls.Add(this.radU);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(139, 355);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(201, 27);
            this.skinPanel1.TabIndex = 10;
            // 
            // radPC
            // 
            this.radPC.AutoSize = true;
            this.radPC.BackColor = System.Drawing.Color.Transparent;
            this.radPC.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.radPC.DownBack = null;
            this.radPC.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radPC.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.radPC.Location = new System.Drawing.Point(95, 2);
            this.radPC.MouseBack = null;
            this.radPC.Name = "radPC";
            this.radPC.NormlBack = null;
            this.radPC.SelectedDownBack = null;
            this.radPC.SelectedMouseBack = null;
            this.radPC.SelectedNormlBack = null;
            this.radPC.Size = new System.Drawing.Size(83, 24);
            this.radPC.TabIndex = 11;
            this.radPC.Text = "电脑模式";
            this.radPC.UseVisualStyleBackColor = false;
            // 
            // radU
            // 
            this.radU.AutoSize = true;
            this.radU.BackColor = System.Drawing.Color.Transparent;
            this.radU.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.radU.DownBack = null;
            this.radU.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radU.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.radU.Location = new System.Drawing.Point(6, 1);
            this.radU.MouseBack = null;
            this.radU.Name = "radU";
            this.radU.NormlBack = null;
            this.radU.SelectedDownBack = null;
            this.radU.SelectedMouseBack = null;
            this.radU.SelectedNormlBack = null;
            this.radU.Size = new System.Drawing.Size(79, 24);
            this.radU.TabIndex = 10;
            this.radU.Text = "U盘模式";
            this.radU.UseVisualStyleBackColor = false;
            this.radU.CheckedChanged += new System.EventHandler(this.radU_CheckedChanged);
            // 
            // sysPic
            // 
            this.sysPic.BackColor = System.Drawing.Color.Transparent;
            this.sysPic.Image = ((System.Drawing.Image)(resources.GetObject("sysPic.Image")));
            this.sysPic.Location = new System.Drawing.Point(31, 154);
            this.sysPic.Name = "sysPic";
            this.sysPic.Size = new System.Drawing.Size(19, 18);
            this.sysPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.sysPic.TabIndex = 11;
            this.sysPic.TabStop = false;
            // 
            // pathPic
            // 
            this.pathPic.BackColor = System.Drawing.Color.Transparent;
            this.pathPic.Image = ((System.Drawing.Image)(resources.GetObject("pathPic.Image")));
            this.pathPic.Location = new System.Drawing.Point(31, 183);
            this.pathPic.Name = "pathPic";
            this.pathPic.Size = new System.Drawing.Size(19, 18);
            this.pathPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pathPic.TabIndex = 12;
            this.pathPic.TabStop = false;
            // 
            // backPic
            // 
            this.backPic.BackColor = System.Drawing.Color.Transparent;
            this.backPic.Image = ((System.Drawing.Image)(resources.GetObject("backPic.Image")));
            this.backPic.Location = new System.Drawing.Point(31, 241);
            this.backPic.Name = "backPic";
            this.backPic.Size = new System.Drawing.Size(19, 18);
            this.backPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.backPic.TabIndex = 13;
            this.backPic.TabStop = false;
            // 
            // colorPic
            // 
            this.colorPic.BackColor = System.Drawing.Color.Transparent;
            this.colorPic.Image = ((System.Drawing.Image)(resources.GetObject("colorPic.Image")));
            this.colorPic.Location = new System.Drawing.Point(31, 271);
            this.colorPic.Name = "colorPic";
            this.colorPic.Size = new System.Drawing.Size(19, 18);
            this.colorPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.colorPic.TabIndex = 15;
            this.colorPic.TabStop = false;
            // 
            // tipPic
            // 
            this.tipPic.BackColor = System.Drawing.Color.Transparent;
            this.tipPic.Image = ((System.Drawing.Image)(resources.GetObject("tipPic.Image")));
            this.tipPic.Location = new System.Drawing.Point(31, 300);
            this.tipPic.Name = "tipPic";
            this.tipPic.Size = new System.Drawing.Size(19, 18);
            this.tipPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tipPic.TabIndex = 16;
            this.tipPic.TabStop = false;
            // 
            // namePic
            // 
            this.namePic.BackColor = System.Drawing.Color.Transparent;
            this.namePic.Image = ((System.Drawing.Image)(resources.GetObject("namePic.Image")));
            this.namePic.Location = new System.Drawing.Point(31, 329);
            this.namePic.Name = "namePic";
            this.namePic.Size = new System.Drawing.Size(19, 18);
            this.namePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.namePic.TabIndex = 17;
            this.namePic.TabStop = false;
            this.toolTip.SetToolTip(this.namePic, "需要注册的功能");
            // 
            // modePic
            // 
            this.modePic.BackColor = System.Drawing.Color.Transparent;
            this.modePic.Image = ((System.Drawing.Image)(resources.GetObject("modePic.Image")));
            this.modePic.Location = new System.Drawing.Point(31, 358);
            this.modePic.Name = "modePic";
            this.modePic.Size = new System.Drawing.Size(19, 18);
            this.modePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.modePic.TabIndex = 18;
            this.modePic.TabStop = false;
            // 
            // btnMore
            // 
            this.btnMore.BackColor = System.Drawing.Color.Transparent;
            this.btnMore.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnMore.DownBack = ((System.Drawing.Image)(resources.GetObject("btnMore.DownBack")));
            this.btnMore.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnMore.Image = ((System.Drawing.Image)(resources.GetObject("btnMore.Image")));
            this.btnMore.Location = new System.Drawing.Point(391, 384);
            this.btnMore.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnMore.MouseBack")));
            this.btnMore.Name = "btnMore";
            this.btnMore.NormlBack = null;
            this.btnMore.Size = new System.Drawing.Size(32, 33);
            this.btnMore.TabIndex = 19;
            this.btnMore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMore.UseVisualStyleBackColor = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // btnZhu
            // 
            this.btnZhu.BackColor = System.Drawing.Color.Transparent;
            this.btnZhu.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnZhu.DownBack = ((System.Drawing.Image)(resources.GetObject("btnZhu.DownBack")));
            this.btnZhu.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnZhu.Image = ((System.Drawing.Image)(resources.GetObject("btnZhu.Image")));
            this.btnZhu.Location = new System.Drawing.Point(353, 384);
            this.btnZhu.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnZhu.MouseBack")));
            this.btnZhu.Name = "btnZhu";
            this.btnZhu.NormlBack = null;
            this.btnZhu.Size = new System.Drawing.Size(32, 33);
            this.btnZhu.TabIndex = 19;
            this.btnZhu.UseVisualStyleBackColor = false;
            this.btnZhu.Click += new System.EventHandler(this.btnZhu_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnHelp.DownBack = ((System.Drawing.Image)(resources.GetObject("btnHelp.DownBack")));
            this.btnHelp.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(429, 384);
            this.btnHelp.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnHelp.MouseBack")));
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.NormlBack = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 33);
            this.btnHelp.TabIndex = 19;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // loadingPic
            // 
            this.loadingPic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)))
            );
            this.loadingPic.BackColor = System.Drawing.Color.Transparent;
            this.loadingPic.Image = ((System.Drawing.Image)(resources.GetObject("loadingPic.Image")));
            this.loadingPic.Location = new System.Drawing.Point(1, 423);
            this.loadingPic.Name = "loadingPic";
            this.loadingPic.Size = new System.Drawing.Size(495, 2);
            this.loadingPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.loadingPic.TabIndex = 20;
            this.loadingPic.TabStop = false;
            this.loadingPic.Visible = false;
            // 
            // skinButtom1
            // 
            this.skinButtom1.BackColor = System.Drawing.Color.Transparent;
            this.skinButtom1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButtom1.DownBack = ((System.Drawing.Image)(resources.GetObject("skinButtom1.DownBack")));
            this.skinButtom1.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinButtom1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButtom1.Location = new System.Drawing.Point(154, 433);
            this.skinButtom1.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinButtom1.MouseBack")));
            this.skinButtom1.Name = "skinButtom1";
            this.skinButtom1.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinButtom1.NormlBack")));
            this.skinButtom1.Size = new System.Drawing.Size(185, 60);
            this.skinButtom1.TabIndex = 21;
            this.skinButtom1.Text = "应 用 设 置";
            this.skinButtom1.UseVisualStyleBackColor = false;
            this.skinButtom1.Click += new System.EventHandler(this.skinButtom1_Click);
            // 
            // icoPic
            // 
            this.icoPic.BackColor = System.Drawing.Color.Transparent;
            this.icoPic.Image = ((System.Drawing.Image)(resources.GetObject("icoPic.Image")));
            this.icoPic.Location = new System.Drawing.Point(31, 212);
            this.icoPic.Name = "icoPic";
            this.icoPic.Size = new System.Drawing.Size(19, 18);
            this.icoPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.icoPic.TabIndex = 24;
            this.icoPic.TabStop = false;
            // 
            // laIco
            // 
            this.laIco.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.laIco.AutoEllipsis = true;
            this.laIco.BackColor = System.Drawing.Color.Transparent;
            this.laIco.BorderColor = System.Drawing.Color.White;
            this.laIco.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.laIco.ForeColor = System.Drawing.SystemColors.Highlight;
            this.laIco.Location = new System.Drawing.Point(137, 210);
            this.laIco.Name = "laIco";
            this.laIco.Size = new System.Drawing.Size(324, 20);
            this.laIco.TabIndex = 22;
            this.laIco.Text = "未选择";
            this.laIco.TextChanged += new System.EventHandler(this.laIco_TextChanged);
            // 
            // skinLabel13
            // 
            this.skinLabel13.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel13.AutoSize = true;
            this.skinLabel13.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel13.BorderColor = System.Drawing.Color.White;
            this.skinLabel13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel13.Location = new System.Drawing.Point(49, 210);
            this.skinLabel13.Name = "skinLabel13";
            this.skinLabel13.Size = new System.Drawing.Size(93, 20);
            this.skinLabel13.TabIndex = 23;
            this.skinLabel13.Text = "文件夹图标：";
            // 
            // loading2Pic
            // 
            this.loading2Pic.BackColor = System.Drawing.Color.Transparent;
            this.loading2Pic.Image = ((System.Drawing.Image)(resources.GetObject("loading2Pic.Image")));
            this.loading2Pic.Location = new System.Drawing.Point(31, 393);
            this.loading2Pic.Name = "loading2Pic";
            this.loading2Pic.Size = new System.Drawing.Size(16, 16);
            this.loading2Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.loading2Pic.TabIndex = 25;
            this.loading2Pic.TabStop = false;
            this.loading2Pic.Visible = false;
            // 
            // huoPanel
            // 
            this.huoPanel.BackColor = System.Drawing.Color.Transparent;
            this.huoPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("huoPanel.BackgroundImage")));
            this.huoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.huoPanel.Controls.Add(this.icoxPic);
            this.huoPanel.Controls.Add(this.dirPic);
            this.huoPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.huoPanel.DownBack = null;
            this.huoPanel.Location = new System.Drawing.Point(134, 42);
            this.huoPanel.MouseBack = null;
            this.huoPanel.Name = "huoPanel";
            this.huoPanel.NormlBack = null;
            this.huoPanel.Size = new System.Drawing.Size(99, 92);
            this.huoPanel.TabIndex = 26;
            this.huoPanel.Visible = false;
            // 
            // icoxPic
            // 
            this.icoxPic.BackColor = System.Drawing.Color.Transparent;
            this.icoxPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.icoxPic.Enabled = false;
            this.icoxPic.Image = ((System.Drawing.Image)(resources.GetObject("icoxPic.Image")));
            this.icoxPic.Location = new System.Drawing.Point(6, 46);
            this.icoxPic.Name = "icoxPic";
            this.icoxPic.Size = new System.Drawing.Size(87, 41);
            this.icoxPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.icoxPic.TabIndex = 5;
            this.icoxPic.TabStop = false;
            this.icoxPic.Visible = false;
            this.icoxPic.Click += new System.EventHandler(this.icoxPic_Click);
            this.icoxPic.MouseEnter += new System.EventHandler(this.icoxPic_MouseEnter);
            this.icoxPic.MouseLeave += new System.EventHandler(this.icoxPic_MouseLeave);
            // 
            // dirPic
            // 
            this.dirPic.BackColor = System.Drawing.Color.Transparent;
            this.dirPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dirPic.Enabled = false;
            this.dirPic.Image = ((System.Drawing.Image)(resources.GetObject("dirPic.Image")));
            this.dirPic.Location = new System.Drawing.Point(6, 3);
            this.dirPic.Name = "dirPic";
            this.dirPic.Size = new System.Drawing.Size(87, 41);
            this.dirPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dirPic.TabIndex = 4;
            this.dirPic.TabStop = false;
            this.dirPic.Visible = false;
            this.dirPic.Click += new System.EventHandler(this.dirPic_Click);
            this.dirPic.MouseEnter += new System.EventHandler(this.dirPic_MouseEnter);
            this.dirPic.MouseLeave += new System.EventHandler(this.dirPic_MouseLeave);
            // 
            // UIapp
            // 
            this.UIapp.Interval = 1;
            this.UIapp.Tick += new System.EventHandler(this.UIapp_Tick);
            // 
            // btnShe
            // 
            this.btnShe.BackColor = System.Drawing.Color.Transparent;
            this.btnShe.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnShe.DownBack = ((System.Drawing.Image)(resources.GetObject("btnShe.DownBack")));
            this.btnShe.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnShe.Image = ((System.Drawing.Image)(resources.GetObject("btnShe.Image")));
            this.btnShe.Location = new System.Drawing.Point(317, 386);
            this.btnShe.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnShe.MouseBack")));
            this.btnShe.Name = "btnShe";
            this.btnShe.NormlBack = null;
            this.btnShe.Size = new System.Drawing.Size(31, 29);
            this.btnShe.TabIndex = 28;
            this.toolTip.SetToolTip(this.btnShe, "摄像头找回");
            this.btnShe.UseVisualStyleBackColor = false;
            this.btnShe.Click += new System.EventHandler(this.btnShe_Click);
            // 
            // radioBlack
            // 
            this.radioBlack.AutoSize = true;
            this.radioBlack.BackColor = System.Drawing.Color.Transparent;
            this.radioBlack.Checked = true;
            this.radioBlack.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.radioBlack.DownBack = null;
            this.radioBlack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioBlack.ForeColor = System.Drawing.Color.Black;
            this.radioBlack.Location = new System.Drawing.Point(145, 270);
            this.radioBlack.MouseBack = null;
            this.radioBlack.Name = "radioBlack";
            this.radioBlack.NormlBack = null;
            this.radioBlack.SelectedDownBack = null;
            this.radioBlack.SelectedMouseBack = null;
            this.radioBlack.SelectedNormlBack = null;
            this.radioBlack.Size = new System.Drawing.Size(50, 21);
            this.radioBlack.TabIndex = 8;
            this.radioBlack.TabStop = true;
            this.radioBlack.Text = "默认";
            this.radioBlack.UseVisualStyleBackColor = false;
            // 
            // laStep
            // 
            this.laStep.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.laStep.AutoEllipsis = true;
            this.laStep.BackColor = System.Drawing.Color.Transparent;
            this.laStep.BorderColor = System.Drawing.Color.White;
            this.laStep.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.laStep.ForeColor = System.Drawing.SystemColors.Highlight;
            this.laStep.Location = new System.Drawing.Point(52, 391);
            this.laStep.Name = "laStep";
            this.laStep.Size = new System.Drawing.Size(210, 20);
            this.laStep.TabIndex = 27;
            // 
            // SetRun
            // 
            this.SetRun.Interval = 300;
            this.SetRun.Tick += new System.EventHandler(this.SetRun_Tick);
            // 
            // skinLabel2
            // 
            this.skinLabel2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.Location = new System.Drawing.Point(49, 181);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(93, 20);
            this.skinLabel2.TabIndex = 7;
            this.skinLabel2.Text = "文件夹路径：";
            // 
            // MyStyle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Back = ((System.Drawing.Image)(resources.GetObject("$this.Back")));
            this.BackLayout = false;
            this.BackPalace = ((System.Drawing.Image)(resources.GetObject("$this.BackPalace")));
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(495, 499);
            this.CloseDownBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseDownBack")));
            this.CloseMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseMouseBack")));
            this.CloseNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseNormlBack")));
            this.Controls.Add(this.btnShe);
            this.Controls.Add(this.laStep);
            this.Controls.Add(this.huoPanel);
            this.Controls.Add(this.loading2Pic);
            this.Controls.Add(this.icoPic);
            this.Controls.Add(this.laIco);
            this.Controls.Add(this.skinLabel13);
            this.Controls.Add(this.skinButtom1);
            this.Controls.Add(this.loadingPic);
            this.Controls.Add(this.btnZhu);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.modePic);
            this.Controls.Add(this.namePic);
            this.Controls.Add(this.tipPic);
            this.Controls.Add(this.colorPic);
            this.Controls.Add(this.backPic);
            this.Controls.Add(this.pathPic);
            this.Controls.Add(this.sysPic);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtTip);
            this.Controls.Add(this.radioWhite);
            this.Controls.Add(this.radioGreen);
            this.Controls.Add(this.radioBlue);
            this.Controls.Add(this.radioBlack);
            this.Controls.Add(this.radioRed);
            this.Controls.Add(this.laBack);
            this.Controls.Add(this.laPath);
            this.Controls.Add(this.LabSystem);
            this.Controls.Add(this.skinLabel8);
            this.Controls.Add(this.skinLabel11);
            this.Controls.Add(this.skinLabel10);
            this.Controls.Add(this.skinLabel5);
            this.Controls.Add(this.skinLabel4);
            this.Controls.Add(this.skinLabel2);
            this.Controls.Add(this.skinLabel1);
            this.Controls.Add(this.logoPanel);
            this.Controls.Add(this.picPanel);
            this.Controls.Add(this.icoPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MiniDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniDownBack")));
            this.MiniMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniMouseBack")));
            this.MiniNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniNormlBack")));
            this.Name = "MyStyle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MyStyle文件夹大师V2.1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MyStyle_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.icoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.icoBox)).EndInit();
            this.picPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.logoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.getBox)).EndInit();
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namePic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modePic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icoPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loading2Pic)).EndInit();
            this.huoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.icoxPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dirPic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinPanel icoPanel;
        private System.Windows.Forms.PictureBox icoBox;
        private CCWin.SkinControl.SkinPanel picPanel;
        private System.Windows.Forms.PictureBox picBox;
        private CCWin.SkinControl.SkinPanel logoPanel;
        private System.Windows.Forms.PictureBox getBox;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinLabel LabSystem;
        private CCWin.SkinControl.SkinLabel laPath;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinLabel skinLabel8;
        private CCWin.SkinControl.SkinLabel laBack;
        private CCWin.SkinControl.SkinRadioButton radioRed;
        private CCWin.SkinControl.SkinRadioButton radioBlue;
        private CCWin.SkinControl.SkinRadioButton radioGreen;
        private CCWin.SkinControl.SkinRadioButton radioWhite;
        private CCWin.SkinControl.WaterTextBox txtTip;
        private CCWin.SkinControl.SkinLabel skinLabel10;
        private CCWin.SkinControl.WaterTextBox txtName;
        private CCWin.SkinControl.SkinLabel skinLabel11;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinRadioButton radU;
        private CCWin.SkinControl.SkinRadioButton radPC;
        private System.Windows.Forms.PictureBox sysPic;
        private System.Windows.Forms.PictureBox pathPic;
        private System.Windows.Forms.PictureBox backPic;
        private System.Windows.Forms.PictureBox colorPic;
        private System.Windows.Forms.PictureBox tipPic;
        private System.Windows.Forms.PictureBox namePic;
        private System.Windows.Forms.PictureBox modePic;
        private CCWin.SkinControl.SkinButtom btnMore;
        private CCWin.SkinControl.SkinButtom btnZhu;
        private CCWin.SkinControl.SkinButtom btnHelp;
        private System.Windows.Forms.PictureBox loadingPic;
        private CCWin.SkinControl.SkinButtom skinButtom1;
        private System.Windows.Forms.PictureBox icoPic;
        private CCWin.SkinControl.SkinLabel laIco;
        private CCWin.SkinControl.SkinLabel skinLabel13;
        private System.Windows.Forms.PictureBox loading2Pic;
        private CCWin.SkinControl.SkinPanel huoPanel;
        private System.Windows.Forms.PictureBox icoxPic;
        private System.Windows.Forms.PictureBox dirPic;
        private System.Windows.Forms.Timer UIapp;
        private System.Windows.Forms.ToolTip toolTip;
        private CCWin.SkinControl.SkinRadioButton radioBlack;
        private CCWin.SkinControl.SkinLabel laStep;
        private System.Windows.Forms.Timer SetRun;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinButtom btnShe;
    }
}
