namespace vfdTCP发送与接收
{
    partial class vfdTCP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(vfdTCP));
            this.tcpButton = new System.Windows.Forms.Button();
            this.ipLb = new System.Windows.Forms.Label();
            this.FreqBtn = new System.Windows.Forms.Button();
            this.ClockBtn = new System.Windows.Forms.Button();
            this.LevelBtn = new System.Windows.Forms.Button();
            this.lightCbx = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.collectCbx = new System.Windows.Forms.ComboBox();
            this.freqModeCbx = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.slowCbx = new System.Windows.Forms.ComboBox();
            this.agcCbx = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.clockModeCbx = new System.Windows.Forms.ComboBox();
            this.SetDateTime = new System.Windows.Forms.GroupBox();
            this.dayCbx = new System.Windows.Forms.ComboBox();
            this.dayCbxtxt = new System.Windows.Forms.Label();
            this.secCbx = new System.Windows.Forms.ComboBox();
            this.secCbxtxt = new System.Windows.Forms.Label();
            this.monthCbx = new System.Windows.Forms.ComboBox();
            this.monthCbxtxt = new System.Windows.Forms.Label();
            this.minCbx = new System.Windows.Forms.ComboBox();
            this.minCbxtxt = new System.Windows.Forms.Label();
            this.yearCbx = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.hourCbx = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.autoBtn = new System.Windows.Forms.Button();
            this.manualBtn = new System.Windows.Forms.Button();
            this.OffWifi = new System.Windows.Forms.Button();
            this.tcpTxt = new System.Windows.Forms.TextBox();
            this.btnReadBinData = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.btnGetPath = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.AutoModeCbx = new System.Windows.Forms.ComboBox();
            this.AutoMuiscCbx = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.centage = new System.Windows.Forms.Label();
            this.plan = new System.Windows.Forms.ProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LevelCbx = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.SetDateTime.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcpButton
            //  
            this.tcpButton.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tcpButton.Location = new System.Drawing.Point(485, 30);
            this.tcpButton.Name = "tcpButton";
            this.tcpButton.Size = new System.Drawing.Size(110, 32);
            this.tcpButton.TabIndex = 0;
            this.tcpButton.Text = "WiFi设置";
            this.tcpButton.UseVisualStyleBackColor = true;
            this.tcpButton.Click += new System.EventHandler(this.tcpButton_Click);
            // 
            // ipLb
            // 
            this.ipLb.AutoSize = true;
            this.ipLb.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ipLb.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ipLb.Location = new System.Drawing.Point(6, 35);
            this.ipLb.Name = "ipLb";
            this.ipLb.Size = new System.Drawing.Size(134, 21);
            this.ipLb.TabIndex = 3;
            this.ipLb.Text = "false 192.168.4.1";
            // 
            // FreqBtn
            // 
            this.FreqBtn.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FreqBtn.Location = new System.Drawing.Point(9, 27);
            this.FreqBtn.Name = "FreqBtn";
            this.FreqBtn.Size = new System.Drawing.Size(110, 37);
            this.FreqBtn.TabIndex = 5;
            this.FreqBtn.Text = "频谱显示";
            this.FreqBtn.UseVisualStyleBackColor = true;
            this.FreqBtn.Click += new System.EventHandler(this.FreqBtn_Click);
            // 
            // ClockBtn
            // 
            this.ClockBtn.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClockBtn.Location = new System.Drawing.Point(141, 27);
            this.ClockBtn.Name = "ClockBtn";
            this.ClockBtn.Size = new System.Drawing.Size(110, 37);
            this.ClockBtn.TabIndex = 6;
            this.ClockBtn.Text = "时钟显示";
            this.ClockBtn.UseVisualStyleBackColor = true;
            this.ClockBtn.Click += new System.EventHandler(this.ClockBtn_Click);
            // 
            // LevelBtn
            // 
            this.LevelBtn.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LevelBtn.Location = new System.Drawing.Point(273, 27);
            this.LevelBtn.Name = "LevelBtn";
            this.LevelBtn.Size = new System.Drawing.Size(110, 37);
            this.LevelBtn.TabIndex = 7;
            this.LevelBtn.Text = "电平指示";
            this.LevelBtn.UseVisualStyleBackColor = true;
            this.LevelBtn.Click += new System.EventHandler(this.LevelBtn_Click);
            // 
            // lightCbx
            // 
            this.lightCbx.BackColor = System.Drawing.Color.White;
            this.lightCbx.DropDownHeight = 160;
            this.lightCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lightCbx.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lightCbx.FormattingEnabled = true;
            this.lightCbx.IntegralHeight = false;
            this.lightCbx.Location = new System.Drawing.Point(496, 29);
            this.lightCbx.Name = "lightCbx";
            this.lightCbx.Size = new System.Drawing.Size(99, 33);
            this.lightCbx.TabIndex = 68;
            this.lightCbx.SelectedIndexChanged += new System.EventHandler(this.lightCbx_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(6, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 25);
            this.label4.TabIndex = 70;
            this.label4.Text = "采集方式";
            // 
            // collectCbx
            // 
            this.collectCbx.BackColor = System.Drawing.Color.White;
            this.collectCbx.DropDownHeight = 160;
            this.collectCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.collectCbx.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.collectCbx.FormattingEnabled = true;
            this.collectCbx.IntegralHeight = false;
            this.collectCbx.Location = new System.Drawing.Point(97, 25);
            this.collectCbx.Name = "collectCbx";
            this.collectCbx.Size = new System.Drawing.Size(100, 33);
            this.collectCbx.TabIndex = 71;
            this.collectCbx.SelectedIndexChanged += new System.EventHandler(this.lightCbx_SelectedIndexChanged);
            // 
            // freqModeCbx
            // 
            this.freqModeCbx.BackColor = System.Drawing.Color.White;
            this.freqModeCbx.DropDownHeight = 160;
            this.freqModeCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.freqModeCbx.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.freqModeCbx.FormattingEnabled = true;
            this.freqModeCbx.IntegralHeight = false;
            this.freqModeCbx.Location = new System.Drawing.Point(97, 65);
            this.freqModeCbx.Name = "freqModeCbx";
            this.freqModeCbx.Size = new System.Drawing.Size(100, 33);
            this.freqModeCbx.TabIndex = 72;
            this.freqModeCbx.SelectedIndexChanged += new System.EventHandler(this.lightCbx_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(6, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 25);
            this.label5.TabIndex = 73;
            this.label5.Text = "模式选择";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(206, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 25);
            this.label6.TabIndex = 77;
            this.label6.Text = "效果处理";
            // 
            // slowCbx
            // 
            this.slowCbx.BackColor = System.Drawing.Color.White;
            this.slowCbx.DropDownHeight = 160;
            this.slowCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.slowCbx.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slowCbx.FormattingEnabled = true;
            this.slowCbx.IntegralHeight = false;
            this.slowCbx.Location = new System.Drawing.Point(297, 25);
            this.slowCbx.Name = "slowCbx";
            this.slowCbx.Size = new System.Drawing.Size(84, 33);
            this.slowCbx.TabIndex = 76;
            this.slowCbx.SelectedIndexChanged += new System.EventHandler(this.lightCbx_SelectedIndexChanged);
            // 
            // agcCbx
            // 
            this.agcCbx.BackColor = System.Drawing.Color.White;
            this.agcCbx.DropDownHeight = 160;
            this.agcCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.agcCbx.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.agcCbx.FormattingEnabled = true;
            this.agcCbx.IntegralHeight = false;
            this.agcCbx.Location = new System.Drawing.Point(297, 65);
            this.agcCbx.Name = "agcCbx";
            this.agcCbx.Size = new System.Drawing.Size(84, 33);
            this.agcCbx.TabIndex = 75;
            this.agcCbx.SelectedIndexChanged += new System.EventHandler(this.lightCbx_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(206, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 25);
            this.label7.TabIndex = 74;
            this.label7.Text = "数字AGC";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(6, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 25);
            this.label9.TabIndex = 80;
            this.label9.Text = "模式选择";
            // 
            // clockModeCbx
            // 
            this.clockModeCbx.BackColor = System.Drawing.Color.White;
            this.clockModeCbx.DropDownHeight = 160;
            this.clockModeCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.clockModeCbx.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.clockModeCbx.FormattingEnabled = true;
            this.clockModeCbx.IntegralHeight = false;
            this.clockModeCbx.Location = new System.Drawing.Point(97, 27);
            this.clockModeCbx.Name = "clockModeCbx";
            this.clockModeCbx.Size = new System.Drawing.Size(100, 33);
            this.clockModeCbx.TabIndex = 79;
            this.clockModeCbx.SelectedIndexChanged += new System.EventHandler(this.lightCbx_SelectedIndexChanged);
            // 
            // SetDateTime
            // 
            this.SetDateTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.SetDateTime.Controls.Add(this.dayCbx);
            this.SetDateTime.Controls.Add(this.dayCbxtxt);
            this.SetDateTime.Controls.Add(this.secCbx);
            this.SetDateTime.Controls.Add(this.secCbxtxt);
            this.SetDateTime.Controls.Add(this.monthCbx);
            this.SetDateTime.Controls.Add(this.monthCbxtxt);
            this.SetDateTime.Controls.Add(this.minCbx);
            this.SetDateTime.Controls.Add(this.minCbxtxt);
            this.SetDateTime.Controls.Add(this.yearCbx);
            this.SetDateTime.Controls.Add(this.label11);
            this.SetDateTime.Controls.Add(this.hourCbx);
            this.SetDateTime.Controls.Add(this.label10);
            this.SetDateTime.Controls.Add(this.autoBtn);
            this.SetDateTime.Controls.Add(this.manualBtn);
            this.SetDateTime.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SetDateTime.Location = new System.Drawing.Point(8, 378);
            this.SetDateTime.Name = "SetDateTime";
            this.SetDateTime.Size = new System.Drawing.Size(600, 120);
            this.SetDateTime.TabIndex = 81;
            this.SetDateTime.TabStop = false;
            this.SetDateTime.Text = "时间与日期参数设置";
            // 
            // dayCbx
            // 
            this.dayCbx.BackColor = System.Drawing.Color.White;
            this.dayCbx.DropDownHeight = 160;
            this.dayCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dayCbx.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dayCbx.FormattingEnabled = true;
            this.dayCbx.IntegralHeight = false;
            this.dayCbx.Location = new System.Drawing.Point(515, 76);
            this.dayCbx.Name = "dayCbx";
            this.dayCbx.Size = new System.Drawing.Size(80, 33);
            this.dayCbx.TabIndex = 92;
            // 
            // dayCbxtxt
            // 
            this.dayCbxtxt.AutoSize = true;
            this.dayCbxtxt.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dayCbxtxt.Location = new System.Drawing.Point(480, 80);
            this.dayCbxtxt.Name = "dayCbxtxt";
            this.dayCbxtxt.Size = new System.Drawing.Size(31, 25);
            this.dayCbxtxt.TabIndex = 93;
            this.dayCbxtxt.Text = "日";
            // 
            // secCbx
            // 
            this.secCbx.BackColor = System.Drawing.Color.White;
            this.secCbx.DropDownHeight = 160;
            this.secCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secCbx.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.secCbx.FormattingEnabled = true;
            this.secCbx.IntegralHeight = false;
            this.secCbx.Location = new System.Drawing.Point(515, 36);
            this.secCbx.Name = "secCbx";
            this.secCbx.Size = new System.Drawing.Size(80, 33);
            this.secCbx.TabIndex = 90;
            // 
            // secCbxtxt
            // 
            this.secCbxtxt.AutoSize = true;
            this.secCbxtxt.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.secCbxtxt.Location = new System.Drawing.Point(480, 40);
            this.secCbxtxt.Name = "secCbxtxt";
            this.secCbxtxt.Size = new System.Drawing.Size(31, 25);
            this.secCbxtxt.TabIndex = 91;
            this.secCbxtxt.Text = "秒";
            // 
            // monthCbx
            // 
            this.monthCbx.BackColor = System.Drawing.Color.White;
            this.monthCbx.DropDownHeight = 160;
            this.monthCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.monthCbx.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.monthCbx.FormattingEnabled = true;
            this.monthCbx.IntegralHeight = false;
            this.monthCbx.Location = new System.Drawing.Point(368, 76);
            this.monthCbx.Name = "monthCbx";
            this.monthCbx.Size = new System.Drawing.Size(80, 33);
            this.monthCbx.TabIndex = 88;
            // 
            // monthCbxtxt
            // 
            this.monthCbxtxt.AutoSize = true;
            this.monthCbxtxt.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.monthCbxtxt.Location = new System.Drawing.Point(333, 80);
            this.monthCbxtxt.Name = "monthCbxtxt";
            this.monthCbxtxt.Size = new System.Drawing.Size(31, 25);
            this.monthCbxtxt.TabIndex = 89;
            this.monthCbxtxt.Text = "月";
            // 
            // minCbx
            // 
            this.minCbx.BackColor = System.Drawing.Color.White;
            this.minCbx.DropDownHeight = 160;
            this.minCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.minCbx.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.minCbx.FormattingEnabled = true;
            this.minCbx.IntegralHeight = false;
            this.minCbx.Location = new System.Drawing.Point(368, 36);
            this.minCbx.Name = "minCbx";
            this.minCbx.Size = new System.Drawing.Size(80, 33);
            this.minCbx.TabIndex = 86;
            // 
            // minCbxtxt
            // 
            this.minCbxtxt.AutoSize = true;
            this.minCbxtxt.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.minCbxtxt.Location = new System.Drawing.Point(333, 40);
            this.minCbxtxt.Name = "minCbxtxt";
            this.minCbxtxt.Size = new System.Drawing.Size(31, 25);
            this.minCbxtxt.TabIndex = 87;
            this.minCbxtxt.Text = "分";
            // 
            // yearCbx
            // 
            this.yearCbx.BackColor = System.Drawing.Color.White;
            this.yearCbx.DropDownHeight = 160;
            this.yearCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yearCbx.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.yearCbx.FormattingEnabled = true;
            this.yearCbx.IntegralHeight = false;
            this.yearCbx.Location = new System.Drawing.Point(232, 76);
            this.yearCbx.Name = "yearCbx";
            this.yearCbx.Size = new System.Drawing.Size(80, 33);
            this.yearCbx.TabIndex = 84;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(197, 80);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 25);
            this.label11.TabIndex = 85;
            this.label11.Text = "年";
            // 
            // hourCbx
            // 
            this.hourCbx.BackColor = System.Drawing.Color.White;
            this.hourCbx.DropDownHeight = 160;
            this.hourCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hourCbx.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hourCbx.FormattingEnabled = true;
            this.hourCbx.IntegralHeight = false;
            this.hourCbx.Location = new System.Drawing.Point(232, 36);
            this.hourCbx.Name = "hourCbx";
            this.hourCbx.Size = new System.Drawing.Size(80, 33);
            this.hourCbx.TabIndex = 82;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(197, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 25);
            this.label10.TabIndex = 82;
            this.label10.Text = "时";
            // 
            // autoBtn
            // 
            this.autoBtn.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.autoBtn.Location = new System.Drawing.Point(8, 70);
            this.autoBtn.Name = "autoBtn";
            this.autoBtn.Size = new System.Drawing.Size(150, 40);
            this.autoBtn.TabIndex = 83;
            this.autoBtn.Text = "更新系统日历";
            this.autoBtn.UseVisualStyleBackColor = true;
            this.autoBtn.Click += new System.EventHandler(this.autoBtn_Click);
            // 
            // manualBtn
            // 
            this.manualBtn.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.manualBtn.Location = new System.Drawing.Point(8, 25);
            this.manualBtn.Name = "manualBtn";
            this.manualBtn.Size = new System.Drawing.Size(150, 40);
            this.manualBtn.TabIndex = 82;
            this.manualBtn.Text = "更新手动日历";
            this.manualBtn.UseVisualStyleBackColor = true;
            this.manualBtn.Click += new System.EventHandler(this.manualBtn_Click);
            // 
            // OffWifi
            // 
            this.OffWifi.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OffWifi.Location = new System.Drawing.Point(369, 30);
            this.OffWifi.Name = "OffWifi";
            this.OffWifi.Size = new System.Drawing.Size(110, 32);
            this.OffWifi.TabIndex = 82;
            this.OffWifi.Text = "断开WiFi";
            this.OffWifi.UseVisualStyleBackColor = true;
            this.OffWifi.Click += new System.EventHandler(this.OffWifi_Click);
            // 
            // tcpTxt
            // 
            this.tcpTxt.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tcpTxt.Location = new System.Drawing.Point(8, 8);
            this.tcpTxt.Name = "tcpTxt";
            this.tcpTxt.Size = new System.Drawing.Size(600, 33);
            this.tcpTxt.TabIndex = 83;
            this.tcpTxt.Text = "欢迎使用本软件";
            // 
            // btnReadBinData
            // 
            this.btnReadBinData.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadBinData.Location = new System.Drawing.Point(12, 80);
            this.btnReadBinData.Name = "btnReadBinData";
            this.btnReadBinData.Size = new System.Drawing.Size(534, 40);
            this.btnReadBinData.TabIndex = 87;
            this.btnReadBinData.Text = "链接WiFi正常，读取BIN文件并发送数据更新";
            this.btnReadBinData.UseVisualStyleBackColor = true;
            this.btnReadBinData.Click += new System.EventHandler(this.btnReadBinData_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(8, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(103, 20);
            this.label12.TabIndex = 86;
            this.label12.Text = "BIN文件路径：";
            // 
            // btnGetPath
            // 
            this.btnGetPath.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGetPath.Location = new System.Drawing.Point(563, 23);
            this.btnGetPath.Name = "btnGetPath";
            this.btnGetPath.Size = new System.Drawing.Size(32, 26);
            this.btnGetPath.TabIndex = 85;
            this.btnGetPath.Text = "...";
            this.btnGetPath.UseVisualStyleBackColor = true;
            this.btnGetPath.Click += new System.EventHandler(this.btnGetPath_Click);
            // 
            // txtPath
            // 
            this.txtPath.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPath.Location = new System.Drawing.Point(117, 23);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(429, 26);
            this.txtPath.TabIndex = 84;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(384, 69);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 25);
            this.label14.TabIndex = 93;
            this.label14.Text = "自动切换";
            // 
            // AutoModeCbx
            // 
            this.AutoModeCbx.BackColor = System.Drawing.Color.White;
            this.AutoModeCbx.DropDownHeight = 160;
            this.AutoModeCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AutoModeCbx.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AutoModeCbx.FormattingEnabled = true;
            this.AutoModeCbx.IntegralHeight = false;
            this.AutoModeCbx.Location = new System.Drawing.Point(475, 65);
            this.AutoModeCbx.Name = "AutoModeCbx";
            this.AutoModeCbx.Size = new System.Drawing.Size(120, 33);
            this.AutoModeCbx.TabIndex = 92;
            this.AutoModeCbx.SelectedIndexChanged += new System.EventHandler(this.lightCbx_SelectedIndexChanged);
            // 
            // AutoMuiscCbx
            // 
            this.AutoMuiscCbx.BackColor = System.Drawing.Color.White;
            this.AutoMuiscCbx.DropDownHeight = 160;
            this.AutoMuiscCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AutoMuiscCbx.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AutoMuiscCbx.FormattingEnabled = true;
            this.AutoMuiscCbx.IntegralHeight = false;
            this.AutoMuiscCbx.Location = new System.Drawing.Point(475, 25);
            this.AutoMuiscCbx.Name = "AutoMuiscCbx";
            this.AutoMuiscCbx.Size = new System.Drawing.Size(120, 33);
            this.AutoMuiscCbx.TabIndex = 91;
            this.AutoMuiscCbx.SelectedIndexChanged += new System.EventHandler(this.lightCbx_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(384, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(88, 25);
            this.label15.TabIndex = 90;
            this.label15.Text = "检测音乐";
            // 
            // centage
            // 
            this.centage.AutoSize = true;
            this.centage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.centage.ForeColor = System.Drawing.Color.Black;
            this.centage.Location = new System.Drawing.Point(551, 58);
            this.centage.Name = "centage";
            this.centage.Size = new System.Drawing.Size(44, 16);
            this.centage.TabIndex = 95;
            this.centage.Text = "100%";
            // 
            // plan
            // 
            this.plan.Location = new System.Drawing.Point(12, 55);
            this.plan.Name = "plan";
            this.plan.Size = new System.Drawing.Size(534, 19);
            this.plan.TabIndex = 94;
            this.plan.Value = 100;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.centage);
            this.groupBox1.Controls.Add(this.txtPath);
            this.groupBox1.Controls.Add(this.plan);
            this.groupBox1.Controls.Add(this.btnGetPath);
            this.groupBox1.Controls.Add(this.btnReadBinData);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(8, 504);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 124);
            this.groupBox1.TabIndex = 96;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "更新固件";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.groupBox2.Controls.Add(this.ipLb);
            this.groupBox2.Controls.Add(this.OffWifi);
            this.groupBox2.Controls.Add(this.tcpButton);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(8, 48);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(600, 65);
            this.groupBox2.TabIndex = 97;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "WiFi设置";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.LevelCbx);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(328, 306);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(280, 66);
            this.groupBox3.TabIndex = 98;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "电平指示参数设置";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(6, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 25);
            this.label2.TabIndex = 103;
            this.label2.Text = "模式选择";
            // 
            // LevelCbx
            // 
            this.LevelCbx.BackColor = System.Drawing.Color.White;
            this.LevelCbx.DropDownHeight = 160;
            this.LevelCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LevelCbx.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LevelCbx.FormattingEnabled = true;
            this.LevelCbx.IntegralHeight = false;
            this.LevelCbx.Location = new System.Drawing.Point(97, 27);
            this.LevelCbx.Name = "LevelCbx";
            this.LevelCbx.Size = new System.Drawing.Size(100, 33);
            this.LevelCbx.TabIndex = 102;
            this.LevelCbx.SelectedIndexChanged += new System.EventHandler(this.lightCbx_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.LevelBtn);
            this.groupBox4.Controls.Add(this.FreqBtn);
            this.groupBox4.Controls.Add(this.ClockBtn);
            this.groupBox4.Controls.Add(this.lightCbx);
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(8, 120);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(600, 70);
            this.groupBox4.TabIndex = 99;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "显示与亮度设置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(438, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 25);
            this.label1.TabIndex = 102;
            this.label1.Text = "亮度";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.collectCbx);
            this.groupBox5.Controls.Add(this.freqModeCbx);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.agcCbx);
            this.groupBox5.Controls.Add(this.AutoModeCbx);
            this.groupBox5.Controls.Add(this.slowCbx);
            this.groupBox5.Controls.Add(this.AutoMuiscCbx);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new System.Drawing.Point(8, 198);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(600, 102);
            this.groupBox5.TabIndex = 100;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "频谱参数设置";
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.clockModeCbx);
            this.groupBox6.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.Location = new System.Drawing.Point(8, 306);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(280, 66);
            this.groupBox6.TabIndex = 101;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "时钟参数设置";
            // 
            // vfdTCP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ClientSize = new System.Drawing.Size(614, 632);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tcpTxt);
            this.Controls.Add(this.SetDateTime);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "vfdTCP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VFD25363_TCP";
            this.Load += new System.EventHandler(this.vfdTCP_Load);
            this.SetDateTime.ResumeLayout(false);
            this.SetDateTime.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button tcpButton;
                private System.Windows.Forms.Label ipLb;
        private System.Windows.Forms.Button FreqBtn;
        private System.Windows.Forms.Button ClockBtn;
        private System.Windows.Forms.Button LevelBtn;
        private System.Windows.Forms.ComboBox lightCbx;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox collectCbx;
        private System.Windows.Forms.ComboBox freqModeCbx;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox slowCbx;
        private System.Windows.Forms.ComboBox agcCbx;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox clockModeCbx;
        private System.Windows.Forms.GroupBox SetDateTime;
        private System.Windows.Forms.ComboBox yearCbx;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox hourCbx;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button autoBtn;
        private System.Windows.Forms.Button manualBtn;
        private System.Windows.Forms.ComboBox dayCbx;
        private System.Windows.Forms.Label dayCbxtxt;
        private System.Windows.Forms.ComboBox secCbx;
        private System.Windows.Forms.Label secCbxtxt;
        private System.Windows.Forms.ComboBox monthCbx;
        private System.Windows.Forms.Label monthCbxtxt;
        private System.Windows.Forms.ComboBox minCbx;
        private System.Windows.Forms.Label minCbxtxt;
        private System.Windows.Forms.Button OffWifi;
        private System.Windows.Forms.TextBox tcpTxt;
        private System.Windows.Forms.Button btnReadBinData;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnGetPath;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox AutoModeCbx;
        private System.Windows.Forms.ComboBox AutoMuiscCbx;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label centage;
        private System.Windows.Forms.ProgressBar plan;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox LevelCbx;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
    }
}
