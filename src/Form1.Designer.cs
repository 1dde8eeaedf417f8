namespace QQWeather
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tslabPro = new System.Windows.Forms.ToolStripLabel();
            this.tscboxPro = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslabCity = new System.Windows.Forms.ToolStripLabel();
            this.tscboxCity = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnWeather = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnNum = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.wbWeather = new System.Windows.Forms.WebBrowser();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslabPro,
            this.tscboxPro,
            this.toolStripSeparator1,
            this.tslabCity,
            this.tscboxCity,
            this.toolStripSeparator2,
            this.tsbtnWeather,
            this.toolStripSeparator3,
            this.tsbtnNum,
            this.toolStripSeparator4,
            this.tsbtnExit});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(623, 25);
            this.tsMain.TabIndex = 6;
            this.tsMain.Text = "toolStrip1";
            // 
            // tslabPro
            // 
            this.tslabPro.Image = ((System.Drawing.Image)(resources.GetObject("tslabPro.Image")));
            this.tslabPro.Name = "tslabPro";
            this.tslabPro.Size = new System.Drawing.Size(57, 22);
            this.tslabPro.Text = "省份：";
            // 
            // tscboxPro
            // 
            this.tscboxPro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscboxPro.Name = "tscboxPro";
            this.tscboxPro.Size = new System.Drawing.Size(121, 25);
            this.tscboxPro.SelectedIndexChanged += new System.EventHandler(this.tscboxPro_SelectedIndexChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tslabCity
            // 
            this.tslabCity.Image = ((System.Drawing.Image)(resources.GetObject("tslabCity.Image")));
            this.tslabCity.Name = "tslabCity";
            this.tslabCity.Size = new System.Drawing.Size(57, 22);
            this.tslabCity.Text = "城市：";
            // 
            // tscboxCity
            // 
            this.tscboxCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscboxCity.Name = "tscboxCity";
            this.tscboxCity.Size = new System.Drawing.Size(121, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnWeather
            // 
            this.tsbtnWeather.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnWeather.Image")));
            this.tsbtnWeather.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnWeather.Name = "tsbtnWeather";
            this.tsbtnWeather.Size = new System.Drawing.Size(73, 22);
            this.tsbtnWeather.Text = "天气查询";
            this.tsbtnWeather.Click += new System.EventHandler(this.tsbtnWeather_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnNum
            // 
            this.tsbtnNum.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNum.Image")));
            this.tsbtnNum.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNum.Name = "tsbtnNum";
            this.tsbtnNum.Size = new System.Drawing.Size(73, 22);
            this.tsbtnNum.Text = "指数查询";
            this.tsbtnNum.Click += new System.EventHandler(this.tsbtnNum_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnExit.Image")));
            this.tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new System.Drawing.Size(49, 22);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // wbWeather
            // 
            this.wbWeather.Location = new System.Drawing.Point(0, 28);
            this.wbWeather.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbWeather.Name = "wbWeather";
            this.wbWeather.ScrollBarsEnabled = false;
            this.wbWeather.Size = new System.Drawing.Size(623, 370);
            this.wbWeather.TabIndex = 7;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 400);
            this.Controls.Add(this.wbWeather);
            this.Controls.Add(this.tsMain);
            this.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripLabel tslabPro;
        private System.Windows.Forms.ToolStripComboBox tscboxPro;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel tslabCity;
        private System.Windows.Forms.ToolStripComboBox tscboxCity;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnWeather;
        private System.Windows.Forms.WebBrowser wbWeather;
        private System.Windows.Forms.ToolStripButton tsbtnNum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbtnExit;
    }
}
