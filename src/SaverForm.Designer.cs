namespace mandelbrot
{
    partial class SaverForm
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
            this.paneFractal = new mandelbrot.MandelbrotControl();
            this.SuspendLayout();
            // 
            // paneFractal
            // 
            this.paneFractal.BackColor = System.Drawing.Color.Black;
            this.paneFractal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneFractal.Location = new System.Drawing.Point(0, 0);
            this.paneFractal.Name = "paneFractal";
            this.paneFractal.Size = new System.Drawing.Size(464, 431);
            this.paneFractal.TabIndex = 0;
            this.paneFractal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.paneFractal_MouseMove);
            // 
            // SaverForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(464, 431);
            this.Controls.Add(this.paneFractal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaverForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaverForm_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private MandelbrotControl paneFractal;




    }
}
