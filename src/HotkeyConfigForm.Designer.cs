namespace Screen_Capture
{
    partial class HotkeyConfigForm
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
            this.textBoxHotkey1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxHotkey2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxHotkey3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxHotkey4 = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "選択されたモードでキャプチャ";
            // 
            // textBoxHotkey1
            // 
            this.textBoxHotkey1.Location = new System.Drawing.Point(210, 12);
            this.textBoxHotkey1.Name = "textBoxHotkey1";
            this.textBoxHotkey1.Size = new System.Drawing.Size(90, 19);
            this.textBoxHotkey1.TabIndex = 1;
            this.textBoxHotkey1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxHotkey_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(192, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "アクティブウインドウをキャプチャ";
            // 
            // textBoxHotkey2
            // 
            this.textBoxHotkey2.Location = new System.Drawing.Point(210, 37);
            this.textBoxHotkey2.Name = "textBoxHotkey2";
            this.textBoxHotkey2.Size = new System.Drawing.Size(90, 19);
            this.textBoxHotkey2.TabIndex = 3;
            this.textBoxHotkey2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxHotkey_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "2点間キャプチャ";
            // 
            // textBoxHotkey3
            // 
            this.textBoxHotkey3.Location = new System.Drawing.Point(210, 62);
            this.textBoxHotkey3.Name = "textBoxHotkey3";
            this.textBoxHotkey3.Size = new System.Drawing.Size(90, 19);
            this.textBoxHotkey3.TabIndex = 5;
            this.textBoxHotkey3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxHotkey_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(156, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "前回と同じ範囲をキャプチャ";
            // 
            // textBoxHotkey4
            // 
            this.textBoxHotkey4.Location = new System.Drawing.Point(210, 87);
            this.textBoxHotkey4.Name = "textBoxHotkey4";
            this.textBoxHotkey4.Size = new System.Drawing.Size(90, 19);
            this.textBoxHotkey4.TabIndex = 7;
            this.textBoxHotkey4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxHotkey_KeyDown);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(144, 115);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(225, 115);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // HotkeyConfigForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(312, 150);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxHotkey4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxHotkey3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxHotkey2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxHotkey1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HotkeyConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ホットキー設定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBoxHotkey1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBoxHotkey2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBoxHotkey3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox textBoxHotkey4;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
