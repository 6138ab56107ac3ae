namespace Screen_Capture
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button1 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBoxFilePath = new System.Windows.Forms.TextBox();
            this.textBoxImgWidth = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxHtmlPath = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxImgName = new System.Windows.Forms.TextBox();
            this.buttonEndCap = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonHtmlConfig = new System.Windows.Forms.Button();
            this.buttonOpenDir = new System.Windows.Forms.Button();
            this.buttonFilePathDialog = new System.Windows.Forms.Button();
            this.buttonSaveXML = new System.Windows.Forms.Button();
            this.textBoxCapCount = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonCapCount = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.buttonFtpUp = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxFtpHostUpPath = new System.Windows.Forms.TextBox();
            this.textBoxFtpUser = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxFtpPass = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonHideWindow = new System.Windows.Forms.Button();
            this.checkBoxCapCur = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxCurImgW = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxCurImgH = new System.Windows.Forms.TextBox();
            this.comboBoxSaveImgFormat = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripNotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ウインドウの復元ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存先を開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStripNotifyIcon.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(434, 110);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(85, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "キャプチャ実行";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 438);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(548, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(50, 17);
            this.toolStripStatusLabel1.Text = "ステータス";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "スクリーン全体",
            "タスクバーを除く全体",
            "アクティブなウインドウ",
            "カーソルから指定した範囲",
            "カーソルで2点を指定(特殊)",
            "前回と同じ範囲"});
            this.comboBox1.Location = new System.Drawing.Point(105, 18);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(162, 20);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
            // 
            // textBoxFilePath
            // 
            this.textBoxFilePath.Location = new System.Drawing.Point(194, 176);
            this.textBoxFilePath.Name = "textBoxFilePath";
            this.textBoxFilePath.Size = new System.Drawing.Size(259, 19);
            this.textBoxFilePath.TabIndex = 4;
            // 
            // textBoxImgWidth
            // 
            this.textBoxImgWidth.Location = new System.Drawing.Point(194, 251);
            this.textBoxImgWidth.Name = "textBoxImgWidth";
            this.textBoxImgWidth.Size = new System.Drawing.Size(73, 19);
            this.textBoxImgWidth.TabIndex = 5;
            this.textBoxImgWidth.Text = "500";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 179);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "保存先ディレクトリ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(154, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "画像の最大幅(サムネイルの幅)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 204);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(163, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "HTML絶対パス(空欄で相対パス)";
            // 
            // textBoxHtmlPath
            // 
            this.textBoxHtmlPath.Location = new System.Drawing.Point(194, 201);
            this.textBoxHtmlPath.Name = "textBoxHtmlPath";
            this.textBoxHtmlPath.Size = new System.Drawing.Size(303, 19);
            this.textBoxHtmlPath.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "画像の名前(拡張子なし)";
            // 
            // textBoxImgName
            // 
            this.textBoxImgName.Location = new System.Drawing.Point(194, 226);
            this.textBoxImgName.Name = "textBoxImgName";
            this.textBoxImgName.Size = new System.Drawing.Size(118, 19);
            this.textBoxImgName.TabIndex = 10;
            this.textBoxImgName.Text = "test";
            // 
            // buttonEndCap
            // 
            this.buttonEndCap.Location = new System.Drawing.Point(366, 407);
            this.buttonEndCap.Name = "buttonEndCap";
            this.buttonEndCap.Size = new System.Drawing.Size(177, 23);
            this.buttonEndCap.TabIndex = 12;
            this.buttonEndCap.Text = "タグを閉じる + 出力結果の表示";
            this.toolTip1.SetToolTip(this.buttonEndCap, "閉じタグを追加し、メモ帳で出力結果をみます");
            this.buttonEndCap.UseVisualStyleBackColor = true;
            this.buttonEndCap.Click += new System.EventHandler(this.buttonEndCap_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonHtmlConfig);
            this.groupBox1.Controls.Add(this.buttonOpenDir);
            this.groupBox1.Controls.Add(this.buttonFilePathDialog);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 154);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(531, 135);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本設定";
            // 
            // buttonHtmlConfig
            // 
            this.buttonHtmlConfig.Location = new System.Drawing.Point(428, 95);
            this.buttonHtmlConfig.Name = "buttonHtmlConfig";
            this.buttonHtmlConfig.Size = new System.Drawing.Size(93, 23);
            this.buttonHtmlConfig.TabIndex = 23;
            this.buttonHtmlConfig.Text = "出力HTML設定";
            this.buttonHtmlConfig.UseVisualStyleBackColor = true;
            this.buttonHtmlConfig.Click += new System.EventHandler(this.buttonHtmlConfig_Click);
            // 
            // buttonOpenDir
            // 
            this.buttonOpenDir.Location = new System.Drawing.Point(487, 20);
            this.buttonOpenDir.Name = "buttonOpenDir";
            this.buttonOpenDir.Size = new System.Drawing.Size(38, 23);
            this.buttonOpenDir.TabIndex = 22;
            this.buttonOpenDir.Text = "開く";
            this.toolTip1.SetToolTip(this.buttonOpenDir, "保存先ディレクトリを表示します");
            this.buttonOpenDir.UseVisualStyleBackColor = true;
            this.buttonOpenDir.Click += new System.EventHandler(this.buttonOpenDir_Click);
            // 
            // buttonFilePathDialog
            // 
            this.buttonFilePathDialog.Location = new System.Drawing.Point(447, 20);
            this.buttonFilePathDialog.Name = "buttonFilePathDialog";
            this.buttonFilePathDialog.Size = new System.Drawing.Size(38, 23);
            this.buttonFilePathDialog.TabIndex = 21;
            this.buttonFilePathDialog.Text = "選択";
            this.toolTip1.SetToolTip(this.buttonFilePathDialog, "保存先ディレクトリを変更します");
            this.buttonFilePathDialog.UseVisualStyleBackColor = true;
            this.buttonFilePathDialog.Click += new System.EventHandler(this.buttonFilePathDialog_Click);
            // 
            // buttonSaveXML
            // 
            this.buttonSaveXML.Location = new System.Drawing.Point(273, 407);
            this.buttonSaveXML.Name = "buttonSaveXML";
            this.buttonSaveXML.Size = new System.Drawing.Size(87, 23);
            this.buttonSaveXML.TabIndex = 21;
            this.buttonSaveXML.Text = "設定を保存";
            this.toolTip1.SetToolTip(this.buttonSaveXML, "現在の設定をXMLファイルに保存します。自動では保存されません。");
            this.buttonSaveXML.UseVisualStyleBackColor = true;
            this.buttonSaveXML.Click += new System.EventHandler(this.buttonSaveXML_Click);
            // 
            // textBoxCapCount
            // 
            this.textBoxCapCount.Location = new System.Drawing.Point(111, 409);
            this.textBoxCapCount.Name = "textBoxCapCount";
            this.textBoxCapCount.Size = new System.Drawing.Size(35, 19);
            this.textBoxCapCount.TabIndex = 19;
            this.textBoxCapCount.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 412);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "画像番号(連番)";
            // 
            // buttonCapCount
            // 
            this.buttonCapCount.Location = new System.Drawing.Point(152, 407);
            this.buttonCapCount.Name = "buttonCapCount";
            this.buttonCapCount.Size = new System.Drawing.Size(41, 23);
            this.buttonCapCount.TabIndex = 20;
            this.buttonCapCount.Text = "変更";
            this.toolTip1.SetToolTip(this.buttonCapCount, "画像のファイル名に含まれる連番を変更します");
            this.buttonCapCount.UseVisualStyleBackColor = true;
            this.buttonCapCount.Click += new System.EventHandler(this.buttonCapCount_Click);
            // 
            // buttonFtpUp
            // 
            this.buttonFtpUp.Location = new System.Drawing.Point(369, 45);
            this.buttonFtpUp.Name = "buttonFtpUp";
            this.buttonFtpUp.Size = new System.Drawing.Size(114, 23);
            this.buttonFtpUp.TabIndex = 21;
            this.buttonFtpUp.Text = "アップロード実行";
            this.toolTip1.SetToolTip(this.buttonFtpUp, "FTPを使って指定した場所へアップロードします");
            this.buttonFtpUp.UseVisualStyleBackColor = true;
            this.buttonFtpUp.Click += new System.EventHandler(this.buttonFtpUp_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.textBoxFtpHostUpPath);
            this.groupBox3.Controls.Add(this.textBoxFtpUser);
            this.groupBox3.Controls.Add(this.buttonFtpUp);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.textBoxFtpPass);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Location = new System.Drawing.Point(14, 295);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(529, 106);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "FTP設定";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 77);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 12);
            this.label11.TabIndex = 27;
            this.label11.Text = "アップロード先";
            // 
            // textBoxFtpHostUpPath
            // 
            this.textBoxFtpHostUpPath.Location = new System.Drawing.Point(112, 74);
            this.textBoxFtpHostUpPath.Name = "textBoxFtpHostUpPath";
            this.textBoxFtpHostUpPath.Size = new System.Drawing.Size(371, 19);
            this.textBoxFtpHostUpPath.TabIndex = 26;
            this.textBoxFtpHostUpPath.Text = "ftp://";
            // 
            // textBoxFtpUser
            // 
            this.textBoxFtpUser.Location = new System.Drawing.Point(112, 24);
            this.textBoxFtpUser.Name = "textBoxFtpUser";
            this.textBoxFtpUser.Size = new System.Drawing.Size(141, 19);
            this.textBoxFtpUser.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 12);
            this.label9.TabIndex = 25;
            this.label9.Text = "パスワード";
            // 
            // textBoxFtpPass
            // 
            this.textBoxFtpPass.Location = new System.Drawing.Point(112, 49);
            this.textBoxFtpPass.Name = "textBoxFtpPass";
            this.textBoxFtpPass.PasswordChar = '*';
            this.textBoxFtpPass.Size = new System.Drawing.Size(141, 19);
            this.textBoxFtpPass.TabIndex = 24;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 12);
            this.label10.TabIndex = 24;
            this.label10.Text = "ユーザ名";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonHideWindow);
            this.groupBox2.Controls.Add(this.checkBoxCapCur);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.textBoxCurImgW);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.textBoxCurImgH);
            this.groupBox2.Controls.Add(this.comboBoxSaveImgFormat);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Location = new System.Drawing.Point(14, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(529, 142);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "スクリーンキャプチャ";
            // 
            // buttonHideWindow
            // 
            this.buttonHideWindow.Location = new System.Drawing.Point(476, 16);
            this.buttonHideWindow.Name = "buttonHideWindow";
            this.buttonHideWindow.Size = new System.Drawing.Size(46, 23);
            this.buttonHideWindow.TabIndex = 34;
            this.buttonHideWindow.Text = "隠す";
            this.toolTip1.SetToolTip(this.buttonHideWindow, "このウインドウを隠します。タスクトレイアイコンをクリックすると再度表示します。");
            this.buttonHideWindow.UseVisualStyleBackColor = true;
            this.buttonHideWindow.Click += new System.EventHandler(this.buttonHideWindow_Click);
            // 
            // checkBoxCapCur
            // 
            this.checkBoxCapCur.AutoSize = true;
            this.checkBoxCapCur.Checked = true;
            this.checkBoxCapCur.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCapCur.Location = new System.Drawing.Point(23, 117);
            this.checkBoxCapCur.Name = "checkBoxCapCur";
            this.checkBoxCapCur.Size = new System.Drawing.Size(141, 16);
            this.checkBoxCapCur.TabIndex = 25;
            this.checkBoxCapCur.Text = "マウスカーソルも記録する";
            this.checkBoxCapCur.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(343, 110);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(85, 23);
            this.button2.TabIndex = 33;
            this.button2.Text = "ホットキー設定";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(21, 94);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 12);
            this.label14.TabIndex = 32;
            this.label14.Text = "ホットキー2";
            // 
            // textBoxCurImgW
            // 
            this.textBoxCurImgW.Location = new System.Drawing.Point(410, 16);
            this.textBoxCurImgW.Name = "textBoxCurImgW";
            this.textBoxCurImgW.Size = new System.Drawing.Size(43, 19);
            this.textBoxCurImgW.TabIndex = 28;
            this.textBoxCurImgW.Text = "200";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(282, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(122, 12);
            this.label12.TabIndex = 31;
            this.label12.Text = "カーソルからの範囲[高さ}";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 27;
            this.label7.Text = "保存形式";
            // 
            // textBoxCurImgH
            // 
            this.textBoxCurImgH.Location = new System.Drawing.Point(410, 43);
            this.textBoxCurImgH.Name = "textBoxCurImgH";
            this.textBoxCurImgH.Size = new System.Drawing.Size(43, 19);
            this.textBoxCurImgH.TabIndex = 30;
            this.textBoxCurImgH.Text = "200";
            // 
            // comboBoxSaveImgFormat
            // 
            this.comboBoxSaveImgFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSaveImgFormat.FormattingEnabled = true;
            this.comboBoxSaveImgFormat.Items.AddRange(new object[] {
            "PNG",
            "JPEG"});
            this.comboBoxSaveImgFormat.Location = new System.Drawing.Point(105, 44);
            this.comboBoxSaveImgFormat.Name = "comboBoxSaveImgFormat";
            this.comboBoxSaveImgFormat.Size = new System.Drawing.Size(162, 20);
            this.comboBoxSaveImgFormat.TabIndex = 26;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(282, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 12);
            this.label13.TabIndex = 29;
            this.label13.Text = "カーソルからの範囲[幅]";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 12);
            this.label6.TabIndex = 25;
            this.label6.Text = "キャプチャ範囲";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 12);
            this.label1.TabIndex = 24;
            this.label1.Text = "ホットキー";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(549, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(250, 418);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipText = "アプリケーションは起動しています";
            this.notifyIcon1.BalloonTipTitle = "駐在しています";
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStripNotifyIcon;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "HTML作成ツール";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // contextMenuStripNotifyIcon
            // 
            this.contextMenuStripNotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ウインドウの復元ToolStripMenuItem,
            this.保存先を開くToolStripMenuItem,
            this.toolStripSeparator1,
            this.終了ToolStripMenuItem});
            this.contextMenuStripNotifyIcon.Name = "contextMenuStripNotifyIcon";
            this.contextMenuStripNotifyIcon.ShowImageMargin = false;
            this.contextMenuStripNotifyIcon.Size = new System.Drawing.Size(133, 76);
            // 
            // ウインドウの復元ToolStripMenuItem
            // 
            this.ウインドウの復元ToolStripMenuItem.Name = "ウインドウの復元ToolStripMenuItem";
            this.ウインドウの復元ToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.ウインドウの復元ToolStripMenuItem.Text = "ウインドウを開く(&S)";
            this.ウインドウの復元ToolStripMenuItem.Click += new System.EventHandler(this.ウインドウの復元ToolStripMenuItem_Click);
            // 
            // 保存先を開くToolStripMenuItem
            // 
            this.保存先を開くToolStripMenuItem.Name = "保存先を開くToolStripMenuItem";
            this.保存先を開くToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.保存先を開くToolStripMenuItem.Text = "保存先を開く(&O)";
            this.保存先を開くToolStripMenuItem.Click += new System.EventHandler(this.保存先を開くToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(129, 6);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.終了ToolStripMenuItem.Text = "終了(&X)";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "ヒント";
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerReportsProgress = true;
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker2_ProgressChanged);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 460);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonEndCap);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonSaveXML);
            this.Controls.Add(this.buttonCapCount);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxCapCount);
            this.Controls.Add(this.textBoxImgName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxHtmlPath);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxImgWidth);
            this.Controls.Add(this.textBoxFilePath);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "スクリーンキャプチャ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStripNotifyIcon.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox textBoxFilePath;
        private System.Windows.Forms.TextBox textBoxImgWidth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxHtmlPath;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxImgName;
        private System.Windows.Forms.Button buttonEndCap;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxCapCount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonCapCount;
        private System.Windows.Forms.Button buttonSaveXML;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button buttonFilePathDialog;
        private System.Windows.Forms.Button buttonFtpUp;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxFtpUser;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxFtpPass;
        private System.Windows.Forms.Label label10;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxFtpHostUpPath;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxSaveImgFormat;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxCurImgW;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxCurImgH;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonOpenDir;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox checkBoxCapCur;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Button buttonHideWindow;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNotifyIcon;
        private System.Windows.Forms.ToolStripMenuItem ウインドウの復元ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存先を開くToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button buttonHtmlConfig;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;




    }
}
