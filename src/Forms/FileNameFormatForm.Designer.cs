namespace Jp.Valdafen.ImgCollector.Forms
{
    partial class FileNameFormatForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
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
            this.chkUseTextToFileName = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSuffix = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nudDigit = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nudInitialNumber = new System.Windows.Forms.NumericUpDown();
            this.chkInitializeFileNoOnLoad = new System.Windows.Forms.CheckBox();
            this.lblCodes = new System.Windows.Forms.Label();
            this.lblPreview = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudDigit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInitialNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // chkUseTextToFileName
            // 
            this.chkUseTextToFileName.AutoSize = true;
            this.chkUseTextToFileName.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "UseTextToFileName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUseTextToFileName.Location = new System.Drawing.Point(12, 12);
            this.chkUseTextToFileName.Name = "chkUseTextToFileName";
            this.chkUseTextToFileName.Size = new System.Drawing.Size(196, 16);
            this.chkUseTextToFileName.TabIndex = 0;
            this.chkUseTextToFileName.Text = "番号の前後に文字を付ける(&T)";
            this.chkUseTextToFileName.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "前(&P)：";
            // 
            // txtPrefix
            // 
            this.txtPrefix.DataBindings.Add(new System.Windows.Forms.Binding("Text", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "FileNamePrefix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPrefix.Location = new System.Drawing.Point(99, 35);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(120, 19);
            this.txtPrefix.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "後(&S)：";
            // 
            // txtSuffix
            // 
            this.txtSuffix.DataBindings.Add(new System.Windows.Forms.Binding("Text", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "FileNameSuffix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSuffix.Location = new System.Drawing.Point(301, 35);
            this.txtSuffix.Name = "txtSuffix";
            this.txtSuffix.Size = new System.Drawing.Size(120, 19);
            this.txtSuffix.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "桁数(&D)：";
            // 
            // nudDigit
            // 
            this.nudDigit.DataBindings.Add(new System.Windows.Forms.Binding("Value", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "FileNumberDigit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudDigit.Location = new System.Drawing.Point(99, 63);
            this.nudDigit.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudDigit.Name = "nudDigit";
            this.nudDigit.Size = new System.Drawing.Size(60, 19);
            this.nudDigit.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(230, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "開始番号(&N)：";
            // 
            // nudInitialNumber
            // 
            this.nudInitialNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "InitialFileNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudInitialNumber.Location = new System.Drawing.Point(315, 63);
            this.nudInitialNumber.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudInitialNumber.Name = "nudInitialNumber";
            this.nudInitialNumber.Size = new System.Drawing.Size(106, 19);
            this.nudInitialNumber.TabIndex = 8;
            // 
            // chkInitializeFileNoOnLoad
            // 
            this.chkInitializeFileNoOnLoad.AutoSize = true;
            this.chkInitializeFileNoOnLoad.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "InitializeFileNoOnLoad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInitializeFileNoOnLoad.Location = new System.Drawing.Point(12, 92);
            this.chkInitializeFileNoOnLoad.Name = "chkInitializeFileNoOnLoad";
            this.chkInitializeFileNoOnLoad.Size = new System.Drawing.Size(256, 16);
            this.chkInitializeFileNoOnLoad.TabIndex = 9;
            this.chkInitializeFileNoOnLoad.Text = "起動するたびに開始番号を 1 に戻す(&I)";
            this.chkInitializeFileNoOnLoad.UseVisualStyleBackColor = true;
            // 
            // lblCodes
            // 
            this.lblCodes.Location = new System.Drawing.Point(12, 116);
            this.lblCodes.Name = "lblCodes";
            this.lblCodes.Size = new System.Drawing.Size(410, 40);
            this.lblCodes.TabIndex = 10;
            this.lblCodes.Text = "%F：元のファイル名　%C：年月日　%T：時分秒　%Y：年（4桁）　%y：年（2桁）\r\n%M：月　%D：日　%h：時　%m：分　%s：秒　%f：ミリ秒　%%：%";
            // 
            // lblPreview
            // 
            this.lblPreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPreview.Location = new System.Drawing.Point(12, 160);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(410, 20);
            this.lblPreview.TabIndex = 11;
            this.lblPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(266, 190);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(347, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FileNameFormatForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(434, 225);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.lblCodes);
            this.Controls.Add(this.chkInitializeFileNoOnLoad);
            this.Controls.Add(this.nudInitialNumber);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nudDigit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSuffix);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPrefix);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkUseTextToFileName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileNameFormatForm";
            this.ShowInTaskbar = false;
            this.Text = "ファイル名の書式";
            ((System.ComponentModel.ISupportInitialize)(this.nudDigit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInitialNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkUseTextToFileName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPrefix;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSuffix;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudDigit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudInitialNumber;
        private System.Windows.Forms.CheckBox chkInitializeFileNoOnLoad;
        private System.Windows.Forms.Label lblCodes;
        private System.Windows.Forms.Label lblPreview;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
