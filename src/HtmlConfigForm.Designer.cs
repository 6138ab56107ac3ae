namespace Screen_Capture
{
    partial class HtmlConfigForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxTitlebarStr = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxTitleStr = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxMenuStr = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxPageStr = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxEntryStr = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxFooterStr = new System.Windows.Forms.TextBox();
            this.checkBoxLightbox = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "タイトルバー";
            // 
            // textBoxTitlebarStr
            // 
            this.textBoxTitlebarStr.Location = new System.Drawing.Point(110, 12);
            this.textBoxTitlebarStr.Name = "textBoxTitlebarStr";
            this.textBoxTitlebarStr.Size = new System.Drawing.Size(300, 19);
            this.textBoxTitlebarStr.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "タイトル";
            // 
            // textBoxTitleStr
            // 
            this.textBoxTitleStr.Location = new System.Drawing.Point(110, 37);
            this.textBoxTitleStr.Name = "textBoxTitleStr";
            this.textBoxTitleStr.Size = new System.Drawing.Size(300, 19);
            this.textBoxTitleStr.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "メニュー";
            // 
            // textBoxMenuStr
            // 
            this.textBoxMenuStr.Location = new System.Drawing.Point(110, 62);
            this.textBoxMenuStr.Name = "textBoxMenuStr";
            this.textBoxMenuStr.Size = new System.Drawing.Size(300, 19);
            this.textBoxMenuStr.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "ページタイトル";
            // 
            // textBoxPageStr
            // 
            this.textBoxPageStr.Location = new System.Drawing.Point(110, 87);
            this.textBoxPageStr.Name = "textBoxPageStr";
            this.textBoxPageStr.Size = new System.Drawing.Size(300, 19);
            this.textBoxPageStr.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "画像の説明";
            // 
            // textBoxEntryStr
            // 
            this.textBoxEntryStr.Multiline = true;
            this.textBoxEntryStr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxEntryStr.Location = new System.Drawing.Point(110, 112);
            this.textBoxEntryStr.Name = "textBoxEntryStr";
            this.textBoxEntryStr.Size = new System.Drawing.Size(300, 60);
            this.textBoxEntryStr.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 181);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "フッター";
            // 
            // textBoxFooterStr
            // 
            this.textBoxFooterStr.Location = new System.Drawing.Point(110, 178);
            this.textBoxFooterStr.Name = "textBoxFooterStr";
            this.textBoxFooterStr.Size = new System.Drawing.Size(300, 19);
            this.textBoxFooterStr.TabIndex = 11;
            // 
            // checkBoxLightbox
            // 
            this.checkBoxLightbox.AutoSize = true;
            this.checkBoxLightbox.Location = new System.Drawing.Point(110, 203);
            this.checkBoxLightbox.Name = "checkBoxLightbox";
            this.checkBoxLightbox.Size = new System.Drawing.Size(150, 16);
            this.checkBoxLightbox.TabIndex = 12;
            this.checkBoxLightbox.Text = "Lightbox を使う";
            this.checkBoxLightbox.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(254, 228);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 13;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(335, 228);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 14;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // HtmlConfigForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(422, 263);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxLightbox);
            this.Controls.Add(this.textBoxFooterStr);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxEntryStr);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxPageStr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxMenuStr);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxTitleStr);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxTitlebarStr);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HtmlConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "出力HTML設定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBoxTitlebarStr;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBoxTitleStr;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBoxMenuStr;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox textBoxPageStr;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox textBoxEntryStr;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox textBoxFooterStr;
        public System.Windows.Forms.CheckBox checkBoxLightbox;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
