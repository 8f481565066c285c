namespace ZenvoTia
{
    partial class OptionsForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox resolution;
        private System.Windows.Forms.CheckBox windowMode;
        private System.Windows.Forms.CheckBox musicOnOff;
        private System.Windows.Forms.CheckBox soundOnOff;
        private MaterialSkin.Controls.MaterialFlatButton btnSave;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.resolution = new System.Windows.Forms.ComboBox();
            this.windowMode = new System.Windows.Forms.CheckBox();
            this.musicOnOff = new System.Windows.Forms.CheckBox();
            this.soundOnOff = new System.Windows.Forms.CheckBox();
            this.btnSave = new MaterialSkin.Controls.MaterialFlatButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Resolution";
            // 
            // resolution
            // 
            this.resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.resolution.FormattingEnabled = true;
            this.resolution.Items.AddRange(new object[] {
            "640x480",
            "800x600",
            "1024x768",
            "1280x1024"});
            this.resolution.Location = new System.Drawing.Point(100, 77);
            this.resolution.Name = "resolution";
            this.resolution.Size = new System.Drawing.Size(120, 21);
            this.resolution.TabIndex = 1;
            // 
            // windowMode
            // 
            this.windowMode.AutoSize = true;
            this.windowMode.Location = new System.Drawing.Point(12, 110);
            this.windowMode.Name = "windowMode";
            this.windowMode.Size = new System.Drawing.Size(90, 17);
            this.windowMode.TabIndex = 2;
            this.windowMode.Text = "Window mode";
            // 
            // musicOnOff
            // 
            this.musicOnOff.AutoSize = true;
            this.musicOnOff.Location = new System.Drawing.Point(12, 135);
            this.musicOnOff.Name = "musicOnOff";
            this.musicOnOff.Size = new System.Drawing.Size(54, 17);
            this.musicOnOff.TabIndex = 3;
            this.musicOnOff.Text = "Music";
            // 
            // soundOnOff
            // 
            this.soundOnOff.AutoSize = true;
            this.soundOnOff.Location = new System.Drawing.Point(12, 160);
            this.soundOnOff.Name = "soundOnOff";
            this.soundOnOff.Size = new System.Drawing.Size(57, 17);
            this.soundOnOff.TabIndex = 4;
            this.soundOnOff.Text = "Sound";
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSave.Depth = 0;
            this.btnSave.Location = new System.Drawing.Point(170, 185);
            this.btnSave.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnSave.Name = "btnSave";
            this.btnSave.Primary = false;
            this.btnSave.Size = new System.Drawing.Size(50, 36);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // OptionsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(240, 230);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.soundOnOff);
            this.Controls.Add(this.musicOnOff);
            this.Controls.Add(this.windowMode);
            this.Controls.Add(this.resolution);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "OptionsForm";
            this.Sizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.OptionsForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
