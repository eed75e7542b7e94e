namespace Timer
{
    public partial class DeskTopTimer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_Display;
        private System.Windows.Forms.Button btn_StartPause;
        private System.Windows.Forms.Button btn_Reset;
        private System.Windows.Forms.Button btn_LapClose;
        private System.Windows.Forms.Label lbl_TitleBar;
        private System.Windows.Forms.Timer tim_StopWatch;
        private System.Windows.Forms.Label lbl_Lap;
        private System.Windows.Forms.Button btn_Color;
        private System.Windows.Forms.ColorDialog col_Character;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_Display = new System.Windows.Forms.Label();
            this.btn_StartPause = new System.Windows.Forms.Button();
            this.btn_Reset = new System.Windows.Forms.Button();
            this.btn_LapClose = new System.Windows.Forms.Button();
            this.lbl_TitleBar = new System.Windows.Forms.Label();
            this.tim_StopWatch = new System.Windows.Forms.Timer(this.components);
            this.lbl_Lap = new System.Windows.Forms.Label();
            this.col_Character = new System.Windows.Forms.ColorDialog();
            this.btn_Color = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Display
            // 
            this.lbl_Display.AutoSize = true;
            this.lbl_Display.Font = new System.Drawing.Font("Consolas", 36F);
            this.lbl_Display.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lbl_Display.Location = new System.Drawing.Point(-7, 13);
            this.lbl_Display.Name = "lbl_Display";
            this.lbl_Display.Size = new System.Drawing.Size(336, 56);
            this.lbl_Display.TabIndex = 2;
            this.lbl_Display.Text = "00:00\'00\"000";
            // 
            // btn_StartPause
            // 
            this.btn_StartPause.BackColor = System.Drawing.Color.White;
            this.btn_StartPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_StartPause.Font = new System.Drawing.Font("Consolas", 9F);
            this.btn_StartPause.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_StartPause.Location = new System.Drawing.Point(322, -2);
            this.btn_StartPause.Name = "btn_StartPause";
            this.btn_StartPause.Size = new System.Drawing.Size(52, 21);
            this.btn_StartPause.TabIndex = 4;
            this.btn_StartPause.Text = "Start";
            this.btn_StartPause.UseVisualStyleBackColor = false;
            this.btn_StartPause.Click += new System.EventHandler(this.btn_StartPause_Click);
            // 
            // btn_Reset
            // 
            this.btn_Reset.BackColor = System.Drawing.Color.White;
            this.btn_Reset.Enabled = false;
            this.btn_Reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Reset.Font = new System.Drawing.Font("Consolas", 9F);
            this.btn_Reset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_Reset.Location = new System.Drawing.Point(322, 20);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(52, 21);
            this.btn_Reset.TabIndex = 5;
            this.btn_Reset.Text = "Reset";
            this.btn_Reset.UseVisualStyleBackColor = false;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_LapClose
            // 
            this.btn_LapClose.BackColor = System.Drawing.Color.White;
            this.btn_LapClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LapClose.Font = new System.Drawing.Font("Consolas", 9F);
            this.btn_LapClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_LapClose.Location = new System.Drawing.Point(322, 42);
            this.btn_LapClose.Name = "btn_LapClose";
            this.btn_LapClose.Size = new System.Drawing.Size(52, 21);
            this.btn_LapClose.TabIndex = 6;
            this.btn_LapClose.Text = "Close";
            this.btn_LapClose.UseVisualStyleBackColor = false;
            this.btn_LapClose.Click += new System.EventHandler(this.btn_LapClose_Click);
            // 
            // lbl_TitleBar
            // 
            this.lbl_TitleBar.BackColor = System.Drawing.Color.Gold;
            this.lbl_TitleBar.Font = new System.Drawing.Font("Consolas", 9F);
            this.lbl_TitleBar.ForeColor = System.Drawing.Color.Blue;
            this.lbl_TitleBar.Location = new System.Drawing.Point(1, 2);
            this.lbl_TitleBar.Name = "lbl_TitleBar";
            this.lbl_TitleBar.Size = new System.Drawing.Size(110, 13);
            this.lbl_TitleBar.TabIndex = 7;
            this.lbl_TitleBar.Text = "DeskTop Timer";
            this.lbl_TitleBar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_TitleBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_TitleBar_MouseDown);
            this.lbl_TitleBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl_TitleBar_MouseMove);
            // 
            // tim_StopWatch
            // 
            this.tim_StopWatch.Interval = 10;
            this.tim_StopWatch.Tick += new System.EventHandler(this.tim_StopWatch_Tick);
            // 
            // lbl_Lap
            // 
            this.lbl_Lap.AutoSize = true;
            this.lbl_Lap.Font = new System.Drawing.Font("Consolas", 16F);
            this.lbl_Lap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lbl_Lap.Location = new System.Drawing.Point(160, -2);
            this.lbl_Lap.Name = "lbl_Lap";
            this.lbl_Lap.Size = new System.Drawing.Size(156, 26);
            this.lbl_Lap.TabIndex = 8;
            this.lbl_Lap.Text = "00:00\'00\"000";
            // 
            // col_Character
            // 
            this.col_Character.AllowFullOpen = false;
            this.col_Character.SolidColorOnly = true;
            // 
            // btn_Color
            // 
            this.btn_Color.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_Color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Color.Location = new System.Drawing.Point(115, 1);
            this.btn_Color.Name = "btn_Color";
            this.btn_Color.Size = new System.Drawing.Size(23, 15);
            this.btn_Color.TabIndex = 9;
            this.btn_Color.UseVisualStyleBackColor = false;
            this.btn_Color.Click += new System.EventHandler(this.btn_Color_Click);
            // 
            // DeskTopTimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(375, 63);
            this.ControlBox = false;
            this.Controls.Add(this.btn_Color);
            this.Controls.Add(this.lbl_Lap);
            this.Controls.Add(this.lbl_TitleBar);
            this.Controls.Add(this.btn_LapClose);
            this.Controls.Add(this.btn_Reset);
            this.Controls.Add(this.btn_StartPause);
            this.Controls.Add(this.lbl_Display);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeskTopTimer";
            this.ShowIcon = false;
            this.Text = "Form1";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Black;
            this.Load += new System.EventHandler(this.DeskTopTimer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
