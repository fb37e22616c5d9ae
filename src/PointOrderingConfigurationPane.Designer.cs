namespace mandelbrot
{
    partial class PointOrderingConfigurationPane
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
            this.paneTransitions = new System.Windows.Forms.GroupBox();
            this.paneLayout = new System.Windows.Forms.TableLayoutPanel();
            this.showTopDown = new System.Windows.Forms.PictureBox();
            this.showLeftRight = new System.Windows.Forms.PictureBox();
            this.showRightLeft = new System.Windows.Forms.PictureBox();
            this.showBottomUp = new System.Windows.Forms.PictureBox();
            this.showIrisOpening = new System.Windows.Forms.PictureBox();
            this.showIrisClosing = new System.Windows.Forms.PictureBox();
            this.showHorizontalDoors = new System.Windows.Forms.PictureBox();
            this.showVerticalDoors = new System.Windows.Forms.PictureBox();
            this.showRadarSweep = new System.Windows.Forms.PictureBox();
            this.showRandom = new System.Windows.Forms.PictureBox();
            this.editTopDown = new System.Windows.Forms.CheckBox();
            this.editLeftToRight = new System.Windows.Forms.CheckBox();
            this.editRightToLeft = new System.Windows.Forms.CheckBox();
            this.editBottomUp = new System.Windows.Forms.CheckBox();
            this.editRadarSweep = new System.Windows.Forms.CheckBox();
            this.editIrisOpening = new System.Windows.Forms.CheckBox();
            this.editIrisClosing = new System.Windows.Forms.CheckBox();
            this.editVerticalDoors = new System.Windows.Forms.CheckBox();
            this.editHorizontalDoors = new System.Windows.Forms.CheckBox();
            this.editRandomStatic = new System.Windows.Forms.CheckBox();
            this.paneTransitions.SuspendLayout();
            this.paneLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showTopDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showLeftRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showRightLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBottomUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showIrisOpening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showIrisClosing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showHorizontalDoors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showVerticalDoors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showRadarSweep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showRandom)).BeginInit();
            this.SuspendLayout();
            // 
            // paneTransitions
            // 
            this.paneTransitions.Controls.Add(this.paneLayout);
            this.paneTransitions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneTransitions.Location = new System.Drawing.Point(0, 0);
            this.paneTransitions.Name = "paneTransitions";
            this.paneTransitions.Size = new System.Drawing.Size(468, 355);
            this.paneTransitions.TabIndex = 0;
            this.paneTransitions.TabStop = false;
            this.paneTransitions.Text = "Transitions";
            // 
            // paneLayout
            // 
            this.paneLayout.ColumnCount = 4;
            this.paneLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.paneLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.paneLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.paneLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.paneLayout.Controls.Add(this.showTopDown, 0, 0);
            this.paneLayout.Controls.Add(this.showLeftRight, 0, 1);
            this.paneLayout.Controls.Add(this.showRightLeft, 0, 2);
            this.paneLayout.Controls.Add(this.showBottomUp, 0, 3);
            this.paneLayout.Controls.Add(this.showIrisOpening, 2, 0);
            this.paneLayout.Controls.Add(this.showIrisClosing, 2, 1);
            this.paneLayout.Controls.Add(this.showHorizontalDoors, 2, 3);
            this.paneLayout.Controls.Add(this.showVerticalDoors, 2, 2);
            this.paneLayout.Controls.Add(this.showRadarSweep, 0, 4);
            this.paneLayout.Controls.Add(this.showRandom, 2, 4);
            this.paneLayout.Controls.Add(this.editTopDown, 1, 0);
            this.paneLayout.Controls.Add(this.editLeftToRight, 1, 1);
            this.paneLayout.Controls.Add(this.editRightToLeft, 1, 2);
            this.paneLayout.Controls.Add(this.editBottomUp, 1, 3);
            this.paneLayout.Controls.Add(this.editRadarSweep, 1, 4);
            this.paneLayout.Controls.Add(this.editIrisOpening, 3, 0);
            this.paneLayout.Controls.Add(this.editIrisClosing, 3, 1);
            this.paneLayout.Controls.Add(this.editVerticalDoors, 3, 2);
            this.paneLayout.Controls.Add(this.editHorizontalDoors, 3, 3);
            this.paneLayout.Controls.Add(this.editRandomStatic, 3, 4);
            this.paneLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneLayout.Location = new System.Drawing.Point(3, 16);
            this.paneLayout.Name = "paneLayout";
            this.paneLayout.RowCount = 6;
            this.paneLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.paneLayout.Size = new System.Drawing.Size(462, 336);
            this.paneLayout.TabIndex = 0;
            // 
            // showTopDown
            // 
            this.showTopDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.showTopDown.Image = global::mandelbrot.Properties.Resources.topDown_48;
            this.showTopDown.Location = new System.Drawing.Point(3, 3);
            this.showTopDown.Margin = new System.Windows.Forms.Padding(3);
            this.showTopDown.Name = "showTopDown";
            this.showTopDown.Size = new System.Drawing.Size(50, 34);
            this.showTopDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showTopDown.TabIndex = 8;
            this.showTopDown.TabStop = false;
            // 
            // showLeftRight
            // 
            this.showLeftRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.showLeftRight.Image = global::mandelbrot.Properties.Resources.left2right_48;
            this.showLeftRight.Location = new System.Drawing.Point(3, 43);
            this.showLeftRight.Margin = new System.Windows.Forms.Padding(3);
            this.showLeftRight.Name = "showLeftRight";
            this.showLeftRight.Size = new System.Drawing.Size(50, 34);
            this.showLeftRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showLeftRight.TabIndex = 8;
            this.showLeftRight.TabStop = false;
            // 
            // showRightLeft
            // 
            this.showRightLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.showRightLeft.Image = global::mandelbrot.Properties.Resources.right2left_48;
            this.showRightLeft.Location = new System.Drawing.Point(3, 83);
            this.showRightLeft.Margin = new System.Windows.Forms.Padding(3);
            this.showRightLeft.Name = "showRightLeft";
            this.showRightLeft.Size = new System.Drawing.Size(50, 34);
            this.showRightLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showRightLeft.TabIndex = 8;
            this.showRightLeft.TabStop = false;
            // 
            // showBottomUp
            // 
            this.showBottomUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.showBottomUp.Image = global::mandelbrot.Properties.Resources.bottomupUp_48;
            this.showBottomUp.Location = new System.Drawing.Point(3, 123);
            this.showBottomUp.Margin = new System.Windows.Forms.Padding(3);
            this.showBottomUp.Name = "showBottomUp";
            this.showBottomUp.Size = new System.Drawing.Size(50, 34);
            this.showBottomUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showBottomUp.TabIndex = 8;
            this.showBottomUp.TabStop = false;
            // 
            // showIrisOpening
            // 
            this.showIrisOpening.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.showIrisOpening.Image = global::mandelbrot.Properties.Resources.irisOpening_48;
            this.showIrisOpening.Location = new System.Drawing.Point(234, 3);
            this.showIrisOpening.Margin = new System.Windows.Forms.Padding(3);
            this.showIrisOpening.Name = "showIrisOpening";
            this.showIrisOpening.Size = new System.Drawing.Size(50, 34);
            this.showIrisOpening.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showIrisOpening.TabIndex = 8;
            this.showIrisOpening.TabStop = false;
            // 
            // showIrisClosing
            // 
            this.showIrisClosing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.showIrisClosing.Image = global::mandelbrot.Properties.Resources.irisClosing_48;
            this.showIrisClosing.Location = new System.Drawing.Point(234, 43);
            this.showIrisClosing.Margin = new System.Windows.Forms.Padding(3);
            this.showIrisClosing.Name = "showIrisClosing";
            this.showIrisClosing.Size = new System.Drawing.Size(50, 34);
            this.showIrisClosing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showIrisClosing.TabIndex = 8;
            this.showIrisClosing.TabStop = false;
            // 
            // showHorizontalDoors
            // 
            this.showHorizontalDoors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.showHorizontalDoors.Image = global::mandelbrot.Properties.Resources.horizontalDoors_48;
            this.showHorizontalDoors.Location = new System.Drawing.Point(234, 123);
            this.showHorizontalDoors.Margin = new System.Windows.Forms.Padding(3);
            this.showHorizontalDoors.Name = "showHorizontalDoors";
            this.showHorizontalDoors.Size = new System.Drawing.Size(50, 34);
            this.showHorizontalDoors.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showHorizontalDoors.TabIndex = 8;
            this.showHorizontalDoors.TabStop = false;
            // 
            // showVerticalDoors
            // 
            this.showVerticalDoors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.showVerticalDoors.Image = global::mandelbrot.Properties.Resources.verticalDoors_48;
            this.showVerticalDoors.Location = new System.Drawing.Point(234, 83);
            this.showVerticalDoors.Margin = new System.Windows.Forms.Padding(3);
            this.showVerticalDoors.Name = "showVerticalDoors";
            this.showVerticalDoors.Size = new System.Drawing.Size(50, 34);
            this.showVerticalDoors.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showVerticalDoors.TabIndex = 8;
            this.showVerticalDoors.TabStop = false;
            // 
            // showRadarSweep
            // 
            this.showRadarSweep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.showRadarSweep.Image = global::mandelbrot.Properties.Resources.radarSweep_48;
            this.showRadarSweep.Location = new System.Drawing.Point(3, 163);
            this.showRadarSweep.Margin = new System.Windows.Forms.Padding(3);
            this.showRadarSweep.Name = "showRadarSweep";
            this.showRadarSweep.Size = new System.Drawing.Size(50, 34);
            this.showRadarSweep.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showRadarSweep.TabIndex = 8;
            this.showRadarSweep.TabStop = false;
            // 
            // showRandom
            // 
            this.showRandom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.showRandom.Image = global::mandelbrot.Properties.Resources.randomStatic_48;
            this.showRandom.Location = new System.Drawing.Point(234, 163);
            this.showRandom.Margin = new System.Windows.Forms.Padding(3);
            this.showRandom.Name = "showRandom";
            this.showRandom.Size = new System.Drawing.Size(50, 34);
            this.showRandom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showRandom.TabIndex = 8;
            this.showRandom.TabStop = false;
            // 
            // editTopDown
            // 
            this.editTopDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editTopDown.AutoSize = true;
            this.editTopDown.Location = new System.Drawing.Point(59, 11);
            this.editTopDown.Name = "editTopDown";
            this.editTopDown.Size = new System.Drawing.Size(92, 17);
            this.editTopDown.TabIndex = 9;
            this.editTopDown.Text = "Top to bottom";
            this.editTopDown.UseVisualStyleBackColor = true;
            // 
            // editLeftToRight
            // 
            this.editLeftToRight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editLeftToRight.AutoSize = true;
            this.editLeftToRight.Location = new System.Drawing.Point(59, 51);
            this.editLeftToRight.Name = "editLeftRight";
            this.editLeftToRight.Size = new System.Drawing.Size(79, 17);
            this.editLeftToRight.TabIndex = 9;
            this.editLeftToRight.Text = "Left to right";
            this.editLeftToRight.UseVisualStyleBackColor = true;
            // 
            // editRightToLeft
            // 
            this.editRightToLeft.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editRightToLeft.AutoSize = true;
            this.editRightToLeft.Location = new System.Drawing.Point(59, 91);
            this.editRightToLeft.Name = "editRightLeft";
            this.editRightToLeft.Size = new System.Drawing.Size(80, 17);
            this.editRightToLeft.TabIndex = 9;
            this.editRightToLeft.Text = "Right to left";
            this.editRightToLeft.UseVisualStyleBackColor = true;
            // 
            // editBottomUp
            // 
            this.editBottomUp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editBottomUp.AutoSize = true;
            this.editBottomUp.Location = new System.Drawing.Point(59, 131);
            this.editBottomUp.Name = "editBottomUp";
            this.editBottomUp.Size = new System.Drawing.Size(89, 17);
            this.editBottomUp.TabIndex = 9;
            this.editBottomUp.Text = "Bottom to top";
            this.editBottomUp.UseVisualStyleBackColor = true;
            // 
            // editRadarSweep
            // 
            this.editRadarSweep.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editRadarSweep.AutoSize = true;
            this.editRadarSweep.Location = new System.Drawing.Point(59, 171);
            this.editRadarSweep.Name = "editRadarSweep";
            this.editRadarSweep.Size = new System.Drawing.Size(91, 17);
            this.editRadarSweep.TabIndex = 9;
            this.editRadarSweep.Text = "Radar Sweep";
            this.editRadarSweep.UseVisualStyleBackColor = true;
            // 
            // editIrisOpening
            // 
            this.editIrisOpening.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editIrisOpening.AutoSize = true;
            this.editIrisOpening.Location = new System.Drawing.Point(290, 11);
            this.editIrisOpening.Name = "editIrisOpening";
            this.editIrisOpening.Size = new System.Drawing.Size(80, 17);
            this.editIrisOpening.TabIndex = 9;
            this.editIrisOpening.Text = "Iris opening";
            this.editIrisOpening.UseVisualStyleBackColor = true;
            // 
            // editIrisClosing
            // 
            this.editIrisClosing.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editIrisClosing.AutoSize = true;
            this.editIrisClosing.Location = new System.Drawing.Point(290, 51);
            this.editIrisClosing.Name = "editIrisClosing";
            this.editIrisClosing.Size = new System.Drawing.Size(75, 17);
            this.editIrisClosing.TabIndex = 9;
            this.editIrisClosing.Text = "Iris closing";
            this.editIrisClosing.UseVisualStyleBackColor = true;
            // 
            // editVerticalDoors
            // 
            this.editVerticalDoors.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editVerticalDoors.AutoSize = true;
            this.editVerticalDoors.Location = new System.Drawing.Point(290, 91);
            this.editVerticalDoors.Name = "editVerticalDoors";
            this.editVerticalDoors.Size = new System.Drawing.Size(90, 17);
            this.editVerticalDoors.TabIndex = 9;
            this.editVerticalDoors.Text = "Doors closing";
            this.editVerticalDoors.UseVisualStyleBackColor = true;
            // 
            // editHorizontalDoors
            // 
            this.editHorizontalDoors.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editHorizontalDoors.AutoSize = true;
            this.editHorizontalDoors.Location = new System.Drawing.Point(290, 131);
            this.editHorizontalDoors.Name = "editHorizonalDoors";
            this.editHorizontalDoors.Size = new System.Drawing.Size(133, 17);
            this.editHorizontalDoors.TabIndex = 9;
            this.editHorizontalDoors.Text = "Doors closing (vertical)";
            this.editHorizontalDoors.UseVisualStyleBackColor = true;
            // 
            // editRandomStatic
            // 
            this.editRandomStatic.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editRandomStatic.AutoSize = true;
            this.editRandomStatic.Location = new System.Drawing.Point(290, 171);
            this.editRandomStatic.Name = "editRandom";
            this.editRandomStatic.Size = new System.Drawing.Size(66, 17);
            this.editRandomStatic.TabIndex = 9;
            this.editRandomStatic.Text = "Random";
            this.editRandomStatic.UseVisualStyleBackColor = true;
            // 
            // PointOrderingConfigurationPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.paneTransitions);
            this.Name = "PointOrderingConfigurationPane";
            this.Size = new System.Drawing.Size(468, 355);
            this.paneTransitions.ResumeLayout(false);
            this.paneLayout.ResumeLayout(false);
            this.paneLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showTopDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showLeftRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showRightLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBottomUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showIrisOpening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showIrisClosing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showHorizontalDoors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showVerticalDoors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showRadarSweep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showRandom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox paneTransitions;
        private System.Windows.Forms.TableLayoutPanel paneLayout;
        private System.Windows.Forms.PictureBox showTopDown;
        private System.Windows.Forms.PictureBox showLeftRight;
        private System.Windows.Forms.PictureBox showRightLeft;
        private System.Windows.Forms.PictureBox showBottomUp;
        private System.Windows.Forms.PictureBox showIrisOpening;
        private System.Windows.Forms.PictureBox showIrisClosing;
        private System.Windows.Forms.PictureBox showHorizontalDoors;
        private System.Windows.Forms.PictureBox showVerticalDoors;
        private System.Windows.Forms.PictureBox showRadarSweep;
        private System.Windows.Forms.PictureBox showRandom;
        private System.Windows.Forms.CheckBox editTopDown;
        private System.Windows.Forms.CheckBox editLeftToRight;
        private System.Windows.Forms.CheckBox editRightToLeft;
        private System.Windows.Forms.CheckBox editBottomUp;
        private System.Windows.Forms.CheckBox editRadarSweep;
        private System.Windows.Forms.CheckBox editIrisOpening;
        private System.Windows.Forms.CheckBox editIrisClosing;
        private System.Windows.Forms.CheckBox editVerticalDoors;
        private System.Windows.Forms.CheckBox editHorizontalDoors;
        private System.Windows.Forms.CheckBox editRandomStatic;


    }
}
