namespace Jp.Valdafen.ImgCollector.Forms
{
    partial class ConfirmOverwriteForm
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
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnRetry = new System.Windows.Forms.Button();
            this.btnIgnore = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtNewDestPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.chkRemainCommand = new System.Windows.Forms.CheckBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(410, 48);
            this.lblMessage.TabIndex = 0;
            // 
            // btnRetry
            // 
            this.btnRetry.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.btnRetry.Location = new System.Drawing.Point(12, 64);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new System.Drawing.Size(130, 23);
            this.btnRetry.TabIndex = 1;
            this.btnRetry.Text = "次の番号で保存(&R)";
            this.btnRetry.UseVisualStyleBackColor = true;
            // 
            // btnIgnore
            // 
            this.btnIgnore.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.btnIgnore.Location = new System.Drawing.Point(152, 64);
            this.btnIgnore.Name = "btnIgnore";
            this.btnIgnore.Size = new System.Drawing.Size(130, 23);
            this.btnIgnore.TabIndex = 2;
            this.btnIgnore.Text = "上書きする(&I)";
            this.btnIgnore.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(292, 64);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(130, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "保存しない(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // txtNewDestPath
            // 
            this.txtNewDestPath.Location = new System.Drawing.Point(12, 97);
            this.txtNewDestPath.Name = "txtNewDestPath";
            this.txtNewDestPath.Size = new System.Drawing.Size(230, 19);
            this.txtNewDestPath.TabIndex = 4;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(248, 95);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(34, 23);
            this.btnBrowse.TabIndex = 5;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(292, 95);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(130, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "この名前で保存(&S)";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // chkRemainCommand
            // 
            this.chkRemainCommand.AutoSize = true;
            this.chkRemainCommand.Location = new System.Drawing.Point(12, 128);
            this.chkRemainCommand.Name = "chkRemainCommand";
            this.chkRemainCommand.Size = new System.Drawing.Size(229, 16);
            this.chkRemainCommand.TabIndex = 7;
            this.chkRemainCommand.Text = "この収集の残りにも同じ処理をする(&A)";
            this.chkRemainCommand.UseVisualStyleBackColor = true;
            // 
            // ConfirmOverwriteForm
            // 
            this.AcceptButton = this.btnRetry;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(434, 154);
            this.Controls.Add(this.chkRemainCommand);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtNewDestPath);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnIgnore);
            this.Controls.Add(this.btnRetry);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfirmOverwriteForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ファイル名の重複";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Label lblMessage;
        protected System.Windows.Forms.Button btnRetry;
        protected System.Windows.Forms.Button btnIgnore;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtNewDestPath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.CheckBox chkRemainCommand;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
