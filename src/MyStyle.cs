/*
 * Lets the user customise a Windows folder: they pick a folder, an icon, a background picture, a
 * text colour, a tip, a name and a mode, and the form writes these into the folder's desktop.ini.
 * Choices live in the text of the labels laPath, laIco and laBack, where the text "未选择" means
 * nothing is chosen, and in the text boxes and radio buttons. icoBox opens and closes a sliding
 * panel holding the folder and icon pickers; the UIapp timer drives the slide and aperMode records
 * which way it goes next. The apply button only starts the SetRun timer, whose ticks run seven
 * numbered steps in order, counted by the field set.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using SheLink;
using System.IO;
using IcoDeal;
using IniDeal;
using CCWin;
using CCWin.SkinControl;

namespace MyStyle
{
    public partial class MyStyle : CCWin.CCSkinMain
    {
        public MyStyle()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // A saved registration flag unlocks the folder-name box, which the designer leaves
            // disabled.
            if (Properties.Settings.Default.Sign == true)
            {
                txtName.Enabled = true;
            }
            if (!Directory.Exists(Application.StartupPath+"\\png"))
            Directory.CreateDirectory(Application.StartupPath+"\\png");
            if (!Directory.Exists(Application.StartupPath + "\\ico"))
                Directory.CreateDirectory(Application.StartupPath + "\\ico");
            if (!Directory.Exists(Application.StartupPath + "\\ico\\down"))
                Directory.CreateDirectory(Application.StartupPath + "\\ico\\down");
            // temp.ini is appended to desktop.ini in step 5 of SetRun_Tick, so a copy left from an
            // earlier session is removed here.
            if (File.Exists(Application.StartupPath + "\\temp.ini"))
                File.Delete(Application.StartupPath + "\\temp.ini");

            // Only versions 5.1, 6.0, 6.1 and 6.2 are recognised; any other version keeps the
            // designer's "未知" text. btnShe_Click decides support by comparing against these exact
            // strings.
            Version v = Environment.OSVersion.Version;
            if (v.Major == 5 && v.Minor == 1) { LabSystem.Text = "Windows XP"; }
            if (v.Major == 6 && v.Minor == 0) { LabSystem.Text = "Windows Vista"; sysPic.Image = Properties.Resources.win7; }
            if (v.Major == 6 && v.Minor == 1) { LabSystem.Text = "Windows 7"; sysPic.Image = Properties.Resources.win7; }
            // On 6.2 the background and colour rows get the xx image in place of their usual
            // status icons.
            if (v.Major == 6 && v.Minor == 2) { LabSystem.Text = "Windows 8"; sysPic.Image = Properties.Resources.win8;backPic.Image = Properties.Resources.xx; colorPic.Image = Properties.Resources.xx; }

            toolTip.SetToolTip(icoBox, "点击【打开/关闭】子项进行操作");
            toolTip.SetToolTip(dirPic, "选择要设置的目录");
            toolTip.SetToolTip(icoxPic, "选择一个图标文件");
            toolTip.SetToolTip(picBox, "选择文件夹背景图片");
            toolTip.SetToolTip(getBox, "获取在线资源");
            toolTip.SetToolTip(btnMore, "文件名显示设置");
            toolTip.SetToolTip(btnZhu, "注册或捐助作者");
            toolTip.SetToolTip(btnHelp, "帮助");
        }  
        
        /// <summary>
        /// Returns the picture loaded from imageFile, resized only when it is larger than the
        /// target. With both sizes at zero or below, or when it already fits inside both, the
        /// loaded picture is returned unchanged. When only one size is positive, the other is
        /// derived to keep the aspect ratio: an 800x600 file with toWidth 0 and toHeight 300 gives
        /// toWidth 800*300/600 = 400. When both are positive the result is stretched to exactly
        /// that size, so the aspect ratio can change.
        /// </summary>
        public static System.Drawing.Image ReduceImage(string imageFile, int toWidth, int toHeight)
        {
            System.Drawing.Image srcImage = System.Drawing.Image.FromFile(imageFile);
            if ((toWidth <= 0) && (toHeight <= 0))
            {
                return srcImage;
            }
            else
            {
                if ((toWidth > 0) && (toHeight > 0))
                {
                    if ((srcImage.Width < toWidth) && (srcImage.Height < toHeight))
                    {
                        return srcImage;
                    }
                }
                else if ((toWidth <= 0) && (toHeight > 0))
                {
                    if (srcImage.Height < toHeight)
                    {
                        return srcImage;
                    }
                    // Integer division truncates, so a derived width or height is rounded down.
                    toWidth = (srcImage.Width * toHeight) / srcImage.Height;
                }
                else if ((toHeight <= 0) && (toWidth > 0))
                {
                    if (srcImage.Width < toWidth)
                    {
                        return srcImage;
                    }
                    toHeight = (srcImage.Height * toWidth) / srcImage.Width;
                }
                System.Drawing.Bitmap drawingBitmap = new System.Drawing.Bitmap(toWidth, toHeight);
                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(drawingBitmap);
                try
                {
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    g.Clear(System.Drawing.Color.Transparent);
                    g.DrawImage(srcImage, new System.Drawing.Rectangle(0, 0, toWidth, toHeight), new System.Drawing.Rectangle(0, 0, srcImage.Width, srcImage.Height), System.Drawing.GraphicsUnit.Pixel);
                    // The source is released only on this resizing path; the early returns hand
                    // the loaded picture itself to the caller.
                    srcImage.Dispose();
                    return drawingBitmap;
                }
                finally
                {
                    if (g != null) g.Dispose();
                }
            }
        }
        private void icoBox_MouseEnter(object sender, EventArgs e)
        {
            icoPanel.BackgroundImage = Properties.Resources.head_bkg_highlight;
        }

        private void icoBox_MouseLeave(object sender, EventArgs e)
        {
            icoPanel.BackgroundImage = Properties.Resources.head_bkg__normal;
        }

        private void picBox_MouseEnter(object sender, EventArgs e)
        {
            picPanel.BackgroundImage = Properties.Resources.head_bkg_highlight;
        }

        private void picBox_MouseLeave(object sender, EventArgs e)
        {
            picPanel.BackgroundImage = Properties.Resources.head_bkg__normal;
        }

        private void getBox_MouseEnter(object sender, EventArgs e)
        {
            logoPanel.BackgroundImage = Properties.Resources.head_bkg_highlight;
        }

        private void getBox_MouseLeave(object sender, EventArgs e)
        {
            logoPanel.BackgroundImage =Properties.Resources.head_bkg__normal;
        }

        /// <summary>
        /// 1 means the picker panel is hidden and will slide out on the next icoBox click; 2 means
        /// it is open at Left 134 and will slide back.
        /// </summary>
        private int aperMode = 1;   //存储基础里面滑块的位置
        private void icoBox_Click(object sender, EventArgs e)
        {
              // In mode 1 the panel is placed at its start position and shown before the timer
              // moves it. A second click during the slide-out is still mode 1, so it resets Left
              // to 34 and the slide begins again.
              if (aperMode == 1)
            {
                huoPanel.Left = 34;   //注意横坐标
                aperShow();
                UIapp.Enabled = true;
            }
            if (aperMode == 2)
            {              
                // The pickers are disabled before the slide-back so they cannot be clicked while
                // moving; UIapp_Tick hides them once the panel is home.
                dirPic.Enabled = false;
                icoxPic.Enabled = false; 
                UIapp.Enabled = true;
            }
        }

        private void MyStyle_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the whole application, which also closes the Netget and WebCam windows opened
            // with Show.
            Application.Exit();
        }

        private void skinButtom1_Click(object sender, EventArgs e)
        {
            // The sentinel text must match exactly; any other text is taken as a chosen path.
            if(laPath.Text=="未选择")
            {
                MyBox dd = new MyBox("出错", "请您先选择一个文件夹！", 3);
                dd.ShowDialog();
                dd.Close();
                return;
            }
            if ((radPC.Checked==false)&&(radU.Checked==false))
            {
                MyBox dd = new MyBox("出错", "请您选择使用模式！", 3);
                dd.ShowDialog();
                dd.Close();
                return ;
            }

            // The work happens across seven ticks of SetRun (300 ms apart), so the label updates
            // between steps show as progress.
            SetRun.Enabled = true;
        }

        private void UIapp_Tick(object sender, EventArgs e)
        {
            if (aperMode == 1)
            {
                // The panel moves 10 pixels per tick and stops only on an exact match, so starting
                // at 34 takes 10 ticks to reach 134; a start Left that is not 34 plus a multiple
                // of 10 would never stop.
                if (huoPanel.Left != 134 )
                    huoPanel.Left += 10;
                else
                {
                    // The pickers are enabled only after the panel arrives at 134.
                    aperMode = 2;
                    UIapp.Enabled = false;
                    dirPic.Enabled = true;
                    icoxPic.Enabled = true;
                }
            }
            else
            {
                if (huoPanel.Left != 34)
                    huoPanel.Left -= 10;
                else
                {
                    // The panel is hidden only after it returns to 34.
                    aperMode = 1;
                    UIapp.Enabled = false;
                    aperHide();
                }
            }
        }
        private void aperShow()
        {
            huoPanel.Visible = true;
            icoxPic.Visible = true;
            dirPic.Visible = true;
        }
         
        private void aperHide()
        {
            huoPanel.Visible = false;
            icoxPic.Visible = false;
            dirPic.Visible = false;
        }

        private void dirPic_MouseEnter(object sender, EventArgs e)
        {
            // Only one picker shows a raised border at a time.
            dirPic.BorderStyle = BorderStyle.Fixed3D;
            icoxPic.BorderStyle = BorderStyle.None;
            picRefer();
        }

        private void dirPic_MouseLeave(object sender, EventArgs e)
        {
            // Returns early if the pointer is still inside the picture when this fires, so the
            // border stays.
            if (dirPic.ClientRectangle.Contains(dirPic.PointToClient(Control.MousePosition))) return;
            dirPic.BorderStyle = BorderStyle.None;
            picRefer();
        }

        private void icoxPic_MouseEnter(object sender, EventArgs e)
        {
            icoxPic.BorderStyle = BorderStyle.Fixed3D;
            dirPic.BorderStyle = BorderStyle.None;
            picRefer();
        }

        private void icoxPic_MouseLeave(object sender, EventArgs e)
        {
            if (icoxPic.ClientRectangle.Contains(icoxPic.PointToClient(Control.MousePosition))) return;
            icoxPic.BorderStyle = BorderStyle.None;
            picRefer();
        }
        /// <summary>
        /// Forces both pickers to repaint at once so a border change shows without waiting for the
        /// next paint.
        /// </summary>
        public void picRefer()
        {
            dirPic.Refresh();
            icoxPic.Refresh();
        }

        private void picBox_Click(object sender, EventArgs e)
        {
            // Closes the open picker panel before showing the file dialog.
            if (aperMode == 2)
            {
                icoBox_Click(null,null);
            }

            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.CheckFileExists = true;
            fileDialog.Title = "请选择一张图片（建议选择分辨率高的）";
            fileDialog.Filter = "所有图片文件|*.jpg;*.png;*.bmp|所有文件|*.*";
            fileDialog.RestoreDirectory = true;
            fileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            fileDialog.FilterIndex = 1;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                laBack.Text = fileDialog.FileName;
                // Image.FromFile keeps the file open for as long as the image lives, so the
                // picture it replaces is disposed.
                Image old = picBox.Image;
                picBox.Image = Image.FromFile(laBack.Text);
                old.Dispose();
            }
            else
            {
                // Cancelling the dialog clears any earlier background choice as well, while picBox
                // keeps showing the last picture.
                laBack.Text = "未选择";
            }
        }

        private void dirPic_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            folderDlg.ShowNewFolderButton = true;
            folderDlg.Description = "请先选择一个目录：";
            if (folderDlg.ShowDialog() == DialogResult.OK)
            {
                // Setting this text fires laPath_TextChanged, which loads the folder's current
                // icon into icoBox when no icon has been chosen.
                laPath.Text = folderDlg.SelectedPath;
                if (File.Exists(laPath.Text + "\\desktop.ini"))
                {
                    MyBox dd = new MyBox("警告", "您的这个目录中已存在配置文件!\n如果继续将会清除你的这些配置!\n是否继续？", 2);
                    // Cancelling the overwrite warning clears the path again, so the apply button
                    // refuses to run.
                    if (dd.ShowDialog() == DialogResult.Cancel) { laPath.Text = "未选择"; }                   
                    dd.Close();
                }           
            }

            // dirPic can only be clicked in mode 2, so this call slides the panel closed.
            icoBox_Click(null,null);
        }

        private void icoxPic_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.CheckFileExists = true;
            fileDialog.Title = "请选择一个图标文件";
            fileDialog.Filter = "所有图标文件|*.ico;*.dll;*.exe|ICO文件|*.ico|DLL图标库|*.dll|EXE图标库|*.exe|所有文件|*.*";
            fileDialog.RestoreDirectory=true;
            fileDialog.Multiselect = false;
            fileDialog.InitialDirectory=Application.StartupPath+"\\ico";
            fileDialog.FilterIndex = 1;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                laIco.Text = fileDialog.FileName;
                string[] result1;
                // The extension is taken after the last dot of the lower-cased file name, so
                // "Shell32.DLL" gives "dll".
                string     fileName = fileDialog.SafeFileName.ToLower();
                result1 = fileName.Split('.');
                int reslen = result1.Length - 1;

                IcoFile ii = new IcoFile(laIco.Text);
                if (result1[reslen] == "dll" || result1[reslen] == "exe")
                {
                    int num = ii.IconCount();
                    // An icon library with no icons is rejected and the choice cleared.
                    if (num == 0) { MyBox dd = new MyBox("出错", "您选择的图标库内没有图标文件！", 3); dd.ShowDialog(); dd.Close(); laIco.Text = "未选择"; return; }
                    // IcoView receives laIco and icoBox so it can work with the chosen library's
                    // icons itself.
                    IcoView a = new IcoView(laIco,laIco.Text,icoBox);
                    a.ShowDialog();
                }
                else
                {
                    // A single .ico gets index ",0" so laIco always holds "file,index", which
                    // SetRun_Tick step 4 splits into IconFile and IconIndex.
                    laIco.Text = laIco.Text + ",0";

                    System.Drawing.Icon myIcon = ii.GetDirectoryIcon();
                    icoBox.Image = myIcon.ToBitmap();
                }                
            }
            else
            {
                // Cancelling the dialog clears any earlier icon choice.
                laIco.Text = "未选择";

            }
            // Closes the picker panel whatever the dialog result.
            icoBox_Click(null,null);
        }      


        private void laPath_TextChanged(object sender, EventArgs e)
        {
            if (laPath.Text !="未选择") {
                pathPic.Image = Properties.Resources.ok;


                // A chosen icon is not overwritten by the folder's own icon.
                if (laIco.Text == "未选择")
                {
                    IcoFile ii = new IcoFile(laPath.Text);
                    System.Drawing.Icon myIcon = ii.GetDirectoryIcon();
                    icoBox.Image = myIcon.ToBitmap();
                }
            }
            else{pathPic.Image = Properties.Resources.err;}
        }

        private void laIco_TextChanged(object sender, EventArgs e)
        {
            // Shows ok when an icon is chosen, and the info picture when the text is back to
            // "未选择".
            if (laIco.Text != "未选择")
                icoPic.Image = Properties.Resources.ok;
            else
                icoPic.Image = Properties.Resources.sysmessagebox_inforFile;

        }

        private void laBack_TextChanged(object sender, EventArgs e)
        {
            if (laBack.Text != "未选择")
                backPic.Image = Properties.Resources.ok;
            else
                backPic.Image = Properties.Resources.sysmessagebox_inforFile;
        }

        private void txtTip_TextChanged(object sender, EventArgs e)
        {
            // Any non-empty tip, including spaces, counts as set.
            if (txtTip.Text != "")
                tipPic.Image = Properties.Resources.ok;
            else
                tipPic.Image = Properties.Resources.sysmessagebox_inforFile;
        }

        private void radU_CheckedChanged(object sender, EventArgs e)
        {
            if (radU.Checked == true)
                modePic.Image = Properties.Resources.u;
            else
                modePic.Image = Properties.Resources.pc;
        }

        

        private void btnShe_Click(object sender, EventArgs e)
        {
            // Support is decided from the label text set in Form1_Load, so an unrecognised system
            // shows "未知" in the message.
            if (LabSystem.Text == "Windows Vista" || LabSystem.Text == "Windows 7" || LabSystem.Text == "Windows 8")
            {
                // The WebCam window is opened only when a Webcam folder exists beside the program.
                if (!Directory.Exists(Application.StartupPath + "\\Webcam"))
                {
                    MyBox dd = new MyBox("出错", "您没有安装该功能，请尝试重新安装软件！", 3);
                    dd.ShowDialog();
                    dd.Close();
                }
                else
                {
                    Style.WebCam  fm_form = new Style.WebCam();
                    fm_form.Show();
                }
            }
            else
            {
                MyBox dd = new MyBox("出错", "您的系统是"+LabSystem.Text+"，不支持该功能！", 3);
                dd.ShowDialog();
                dd.Close();
            }
            
        }

        private void getBox_Click(object sender, EventArgs e)
        {
            Netget fm = new Netget();
            fm.Show();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://help.example/wapindex.aspx");
        }

        private void btnZhu_Click(object sender, EventArgs e)
        {
            MyBox dd = new MyBox("感谢支持", "感谢您对MyStyle文件夹大师的支持！", 4, "注册", "捐助");
            // OK leads to registration and Cancel opens the donation page in the default browser;
            // other results do neither.
            if (dd.ShowDialog()==DialogResult.OK)
            {
                if (Properties.Settings.Default.Sign == true)
                {
                    MyBox zhu = new MyBox("感谢支持","您已经注册了该软件，感谢使用！",4);
                    zhu.ShowDialog();
                    zhu.Close();
                    return;
                }

                // Registration is handed to MyBox; this form does not read a result from it.
                MyBox zhu2 = new MyBox("联网注册", "请输入您的ＳＩＤ：", 5);
                zhu2.ShowDialog();
                zhu2.Close();
            }
            if (dd.DialogResult == DialogResult.Cancel)
            {
                System.Diagnostics.Process.Start("https://donate.example/author");
            }

            dd.Close();
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // The file-name setting is open only to registered users and needs a chosen folder
            // first.
            if (Properties.Settings.Default.Sign == true)
            {
                if (laPath.Text == "未选择")
                {
                    MyBox dd = new MyBox("出错", "请先设置好文件夹路径！", 3);
                    dd.ShowDialog();
                    dd.Close();
                    return;
                }
                if (File.Exists(Application.StartupPath + "\\temp.ini"))
                {
                    MyBox dd = new MyBox("提示", "您之前已经设置过了，继续将会清除之前的设置，您需要重新设置！是否继续？", 2);
                    if (dd.ShowDialog() == DialogResult.Cancel)
                    {
                        dd.Close(); return;
                    }
                    // Any earlier temp.ini is removed before ChangeName runs, after the user
                    // agrees.
                    File.Delete(Application.StartupPath + "\\temp.ini");
                }
                ChangeName dd1 = new ChangeName(laPath.Text);
                dd1.ShowDialog();
                dd1.Close();
            }
            else
            {
                MyBox dd = new MyBox("出错", "您尚未注册该软件，无法使用该功能！", 3);
                dd.ShowDialog();
                dd.Close();
            }
            
        }
        /// <summary>
        /// Step counter for SetRun_Tick; it is increased before the switch, so the first tick runs
        /// case 1, and case 7 returns it to 0 for the next run.
        /// </summary>
        private int set = 0;
        private void SetRun_Tick(object sender, EventArgs e)
        {
            // The desktop.ini path is rebuilt from laPath on every tick, so laPath must not change
            // until step 6 has run.
            IniFile ini = new IniFile(laPath.Text+"\\desktop.ini");
            set++;
            switch (set)
            {
                case 1:
                    loadingPic.Visible = true;
                    loading2Pic.Visible = true;
                    // Deleting the old desktop.ini here means step 4 writes into a new file
                    // instead of merging with old keys.
                    if (File.Exists(laPath.Text + "\\desktop.ini"))
                    {
                        File.Delete(laPath.Text + "\\desktop.ini");
                        laStep.Text = "清除旧的配置信息";
                    }
                    else
                        laStep.Text = "正在生成配置信息";
                    laStep.Refresh();
                    break;

                case 2:
                    laStep.Text = "创建配置资源文件夹";
                    laStep.Refresh();
                    // The resource folder is emptied by deleting and recreating it, then hidden.
                    if (Directory.Exists(laPath.Text + "\\s_s_q"))
                    {
                        Directory.Delete(laPath.Text + "\\s_s_q", true);
                    }
                    Directory.CreateDirectory(laPath.Text + "\\s_s_q");
                    File.SetAttributes(laPath.Text + "\\s_s_q", FileAttributes.Hidden);
                    break;

                case 3:
                    laStep.Text = "正在拷贝资源文件";
                    laStep.Refresh();
                    // In U-disk mode the icon and background are copied into the hidden folder so
                    // the settings travel with the folder. For laIco "D:\icons\a.dll,3": temp ends
                    // in "a.dll,3", temp2[0] is "a.dll", temp3[0] is "D:\icons\a.dll", the file is
                    // copied to "s_s_q\a.dll" inside the folder, and laIco becomes
                    // "s_s_q\a.dll,3".
                    if (radU.Checked == true && laIco.Text != "未选择")
                    {
                        string[] temp = laIco.Text.Split('\\', '/');
                        int needlen = temp.Length - 1;
                        string[] temp2 = temp[needlen].Split(',');//判断是路径还是ICO文件 此处不加路径
                        string[] temp3 = laIco.Text.Split(',');
                        File.Copy(temp3[0], laPath.Text + "\\s_s_q\\" + temp2[0], true);
                        laIco.Text = "s_s_q\\" + temp[needlen];
                    }
                    if (radU.Checked == true && laBack.Text != "未选择")
                    {
                        string[] temp = laBack.Text.Split('\\', '/');
                        int needlen = temp.Length - 1;
                        File.Copy(laBack.Text, laPath.Text + "\\s_s_q\\" + temp[needlen], true);
                        // For "D:\pics\b.jpg" this gives "\s_s_q\b.jpg", with a leading backslash
                        // that the icon path does not get.
                        laBack.Text = "\\s_s_q\\" + temp[needlen];
                    }
                    break;

                case 4:
                    laStep.Text = "写入配置信息";
                    laStep.Refresh();
                    // The background and colour keys are written only when a background is chosen
                    // or a colour other than the default is selected.
                    if (radioBlack.Checked == false || laBack.Text != "未选择")
                    {
                        ini.IniWriteValue("ExtShellFolderViews", @"[{BE098140-A513-11D0-A3A4-00C04FD706EC}]无奈", laBack.Text != "未选择" ? laBack.Text : "");
                        ini.ClearSection("{BE098140-A513-11D0-A3A4-00C04FD706EC}");
                        if (laBack.Text != "未选择") { ini.IniWriteValue("{BE098140-A513-11D0-A3A4-00C04FD706EC}", "IconArea_Image", laBack.Text); }
                        if (radioBlack.Checked == false)
                        {
                            // Each value puts red in the lowest byte and blue in the third: red is
                            // 0x000000FF, blue 0x00FF0000, green 0x00008000, white 0x00FFFFFF.
                            if (radioRed.Checked == true) { ini.IniWriteValue(@"{BE098140-A513-11D0-A3A4-00C04FD706EC}", @"IconArea_Text", @"0x000000FF"); }
                            if (radioBlue.Checked == true) { ini.IniWriteValue(@"{BE098140-A513-11D0-A3A4-00C04FD706EC}", @"IconArea_Text", @"0x00FF0000"); }
                            if (radioGreen.Checked == true) { ini.IniWriteValue(@"{BE098140-A513-11D0-A3A4-00C04FD706EC}", @"IconArea_Text", @"0x00008000"); }
                            if (radioWhite.Checked == true) { ini.IniWriteValue(@"{BE098140-A513-11D0-A3A4-00C04FD706EC}", @"IconArea_Text", @"0x00FFFFFF"); }
                        }
                    }
                    ini.IniWriteValue(".ShellClassInfo", "ConfirmFileOp", "0");
                    if (laIco.Text != "未选择")
                    {
                        // laIco holds "file,index", so temp[0] is the file and temp[1] the index;
                        // IconResource gets both together.
                        string[] temp = laIco.Text.Split(',');
                        ini.IniWriteValue(".ShellClassInfo", "IconResource", laIco.Text); //文件夹图标
                        ini.IniWriteValue(".ShellClassInfo", "IconFile", temp[0]);
                        ini.IniWriteValue(".ShellClassInfo", "IconIndex", temp[1]);
                    }
                    if (txtTip.Text != "")
                    {
                        ini.IniWriteValue(".ShellClassInfo", "infotip", txtTip.Text);//文件夹提示
                    }
                    if (txtName.Text != "")
                    {
                        ini.IniWriteValue(".ShellClassInfo", "LocalizedResourceName", txtName.Text);//文件夹名称
                    }
                    break;

                case 5:
                    string path = Application.StartupPath + "\\temp.ini";
                    if (File.Exists(path))
                    {
                        StreamReader sr = new StreamReader(path, Encoding.Default);
                        path = sr.ReadToEnd();
                        sr.Close();
                        // The StreamWriter is opened to append, so temp.ini's text is added after
                        // what step 4 wrote.
                        StreamWriter a = new StreamWriter(laPath.Text + "\\desktop.ini", true, Encoding.Default);
                        a.Write(path);
                        a.Close();
                    }
                    break;

                case 6:
                    laStep.Text = "配置已完成！";
                    laStep.Refresh();
                    // Windows Explorer reads desktop.ini only in a folder marked read-only or
                    // system. The file becomes system and then hidden, and the folder gets
                    // ReadOnly, which replaces its other attributes.
                    File.SetAttributes(laPath.Text + "\\desktop.ini", FileAttributes.System);
                    File.SetAttributes(laPath.Text + "\\desktop.ini", File.GetAttributes(laPath.Text + "\\desktop.ini") | FileAttributes.Hidden);
                    File.SetAttributes(laPath.Text, FileAttributes.ReadOnly);
                    if (File.Exists(Application.StartupPath + "\\temp.ini"))
                        File.Delete(Application.StartupPath + "\\temp.ini");


                    // Clearing the labels fires their TextChanged handlers, which reset the status
                    // icons for the next folder.
                    laPath.Text = "未选择";
                    laIco.Text = "未选择";
                    laBack.Text = "未选择";
                    radioBlack.Checked = true;
                    txtTip.Text = "";
                    txtName.Text = "";
                    icoBox.Image = Properties.Resources.@file;
                    // The current background picture is disposed before the default image replaces
                    // it, releasing the file it was loaded from.
                    picBox.Image.Dispose();
                    picBox.Image = Properties.Resources.无标题1;
                    break;

                case 7:
                    laStep.Text = "";laStep.Refresh();
                    loadingPic.Visible = false;
                    loading2Pic.Visible = false;
                    // The counter must go back to 0 before the timer stops, or the next run would
                    // start past every case and do nothing.
                    set = 0;
                    SetRun.Enabled = false;
                    MyBox dd = new MyBox("完成","您的配置已生效！",1);
                    dd.ShowDialog();
                    dd.Close();

                    break;
            }
        }  

    }
}
