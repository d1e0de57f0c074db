namespace WMS.Man
{
    partial class Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this._mainMenu = new System.Windows.Forms.MenuStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.sl_user_name = new System.Windows.Forms.ToolStripStatusLabel();
            this.sl_ver = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslConfigVer = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainTab = new Calmerio.Win.MDITabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _mainMenu
            // 
            this._mainMenu.Location = new System.Drawing.Point(0, 0);
            this._mainMenu.Name = "_mainMenu";
            this._mainMenu.Size = new System.Drawing.Size(1008, 24);
            this._mainMenu.TabIndex = 1;
            this._mainMenu.Text = "mainMenu";
            this._mainMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this._mainMenu_ItemClicked);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sl_user_name,
            this.sl_ver,
            this.tslConfigVer});
            this.statusStrip1.Location = new System.Drawing.Point(0, 704);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1008, 26);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // sl_user_name
            // 
            this.sl_user_name.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.sl_user_name.Name = "sl_user_name";
            this.sl_user_name.Size = new System.Drawing.Size(135, 21);
            this.sl_user_name.Text = "toolStripStatusLabel1";
            // 
            // sl_ver
            // 
            this.sl_ver.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.sl_ver.Name = "sl_ver";
            this.sl_ver.Size = new System.Drawing.Size(115, 21);
            this.sl_ver.Text = "20311111-201401";
            // 
            // tslConfigVer
            // 
            this.tslConfigVer.Name = "tslConfigVer";
            this.tslConfigVer.Size = new System.Drawing.Size(56, 21);
            this.tslConfigVer.Text = "配置版本";
            // 
            // MainTab
            // 
            this.MainTab.CloseButtonColor = System.Drawing.Color.Black;
            this.MainTab.Closebuttonfill = System.Drawing.SystemColors.ControlDark;
            this.MainTab.Closebuttonfocuse = System.Drawing.Color.White;
            this.MainTab.Coloractivatea = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(203)))), ((int)(((byte)(217)))));
            this.MainTab.Coloractivateb = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.MainTab.Colordefaulta = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.MainTab.Colordefaultb = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.MainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTab.Linecolor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(162)))), ((int)(((byte)(168)))));
            this.MainTab.Location = new System.Drawing.Point(0, 24);
            this.MainTab.Multiline = true;
            this.MainTab.Name = "MainTab";
            this.MainTab.SelectedIndex = 0;
            this.MainTab.Showclose_button = true;
            this.MainTab.Size = new System.Drawing.Size(1008, 680);
            this.MainTab.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.MainTab.TabClosing = null;
            this.MainTab.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(658, 364);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(658, 364);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.MainTab);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this._mainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this._mainMenu;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip _mainMenu;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel sl_user_name;
        private System.Windows.Forms.ToolStripStatusLabel sl_ver;
        private System.Windows.Forms.ToolStripStatusLabel tslConfigVer;
        private Calmerio.Win.MDITabControl MainTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
    }
}
