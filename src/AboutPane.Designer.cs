namespace mandelbrot
{
    partial class AboutPane
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.showIcon = new System.Windows.Forms.PictureBox();
            this.showTitle = new System.Windows.Forms.Label();
            this.showVersion = new System.Windows.Forms.Label();
            this.showCopyright = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.showIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // showIcon
            // 
            this.showIcon.Image = global::mandelbrot.Properties.Resources.Icon_64;
            this.showIcon.Location = new System.Drawing.Point(16, 16);
            this.showIcon.Name = "showIcon";
            this.showIcon.Size = new System.Drawing.Size(64, 64);
            this.showIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showIcon.TabIndex = 0;
            this.showIcon.TabStop = false;
            // 
            // showTitle
            // 
            this.showTitle.AutoSize = true;
            this.showTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.showTitle.Location = new System.Drawing.Point(96, 16);
            this.showTitle.Name = "showTitle";
            this.showTitle.Size = new System.Drawing.Size(0, 21);
            this.showTitle.TabIndex = 1;
            // 
            // showVersion
            // 
            this.showVersion.AutoSize = true;
            this.showVersion.Location = new System.Drawing.Point(96, 44);
            this.showVersion.Name = "showVersion";
            this.showVersion.Size = new System.Drawing.Size(0, 13);
            this.showVersion.TabIndex = 2;
            // 
            // showCopyright
            // 
            this.showCopyright.AutoSize = true;
            this.showCopyright.Location = new System.Drawing.Point(96, 64);
            this.showCopyright.Name = "showCopyright";
            this.showCopyright.Size = new System.Drawing.Size(0, 13);
            this.showCopyright.TabIndex = 3;
            // 
            // AboutPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.showIcon);
            this.Controls.Add(this.showTitle);
            this.Controls.Add(this.showVersion);
            this.Controls.Add(this.showCopyright);
            this.Name = "AboutPane";
            this.Size = new System.Drawing.Size(468, 355);
            ((System.ComponentModel.ISupportInitialize)(this.showIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox showIcon;
        private System.Windows.Forms.Label showTitle;
        private System.Windows.Forms.Label showVersion;
        private System.Windows.Forms.Label showCopyright;
    }
}
