namespace vfdTCP发送与接收
{
    partial class register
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.nameLb = new System.Windows.Forms.Label();
            this.nameTxt = new System.Windows.Forms.TextBox();
            this.passLb = new System.Windows.Forms.Label();
            this.passTxt = new System.Windows.Forms.TextBox();
            this.confirmBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // nameLb
            // 
            this.nameLb.AutoSize = true;
            this.nameLb.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nameLb.Location = new System.Drawing.Point(12, 20);
            this.nameLb.Name = "nameLb";
            this.nameLb.Size = new System.Drawing.Size(96, 25);
            this.nameLb.TabIndex = 0;
            this.nameLb.Text = "WiFi名称";
            // 
            // nameTxt
            // 
            this.nameTxt.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nameTxt.Location = new System.Drawing.Point(114, 17);
            this.nameTxt.Name = "nameTxt";
            this.nameTxt.Size = new System.Drawing.Size(220, 32);
            this.nameTxt.TabIndex = 1;
            // 
            // passLb
            // 
            this.passLb.AutoSize = true;
            this.passLb.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.passLb.Location = new System.Drawing.Point(12, 65);
            this.passLb.Name = "passLb";
            this.passLb.Size = new System.Drawing.Size(96, 25);
            this.passLb.TabIndex = 2;
            this.passLb.Text = "WiFi密码";
            // 
            // passTxt
            // 
            this.passTxt.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.passTxt.Location = new System.Drawing.Point(114, 62);
            this.passTxt.Name = "passTxt";
            this.passTxt.Size = new System.Drawing.Size(220, 32);
            this.passTxt.TabIndex = 3;
            // 
            // confirmBtn
            // 
            this.confirmBtn.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.confirmBtn.Location = new System.Drawing.Point(224, 110);
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.Size = new System.Drawing.Size(110, 37);
            this.confirmBtn.TabIndex = 4;
            this.confirmBtn.Text = "确定";
            this.confirmBtn.UseVisualStyleBackColor = true;
            this.confirmBtn.Click += new System.EventHandler(this.confirmBtn_Click);
            // 
            // register
            // 
            this.AcceptButton = this.confirmBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ClientSize = new System.Drawing.Size(350, 162);
            this.Controls.Add(this.confirmBtn);
            this.Controls.Add(this.passTxt);
            this.Controls.Add(this.passLb);
            this.Controls.Add(this.nameTxt);
            this.Controls.Add(this.nameLb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "register";
            this.ShowInTaskbar = false;
            this.Text = "WiFi设置";
            this.VisibleChanged += new System.EventHandler(this.register_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label nameLb;
        private System.Windows.Forms.TextBox nameTxt;
        private System.Windows.Forms.Label passLb;
        private System.Windows.Forms.TextBox passTxt;
        private System.Windows.Forms.Button confirmBtn;
    }
}
