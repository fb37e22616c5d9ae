namespace mandelbrot
{
    partial class PaletteConfigurationPane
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
            if (disposing && components != null)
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
            this.panePaletteLayout = new System.Windows.Forms.TableLayoutPanel();
            this.editWhite = new System.Windows.Forms.CheckBox();
            this.editRed = new System.Windows.Forms.CheckBox();
            this.editLime = new System.Windows.Forms.CheckBox();
            this.editBlue = new System.Windows.Forms.CheckBox();
            this.editMagenta = new System.Windows.Forms.CheckBox();
            this.editAqua = new System.Windows.Forms.CheckBox();
            this.editYellow = new System.Windows.Forms.CheckBox();
            this.editOrange = new System.Windows.Forms.CheckBox();
            this.editPurple = new System.Windows.Forms.CheckBox();
            this.editGreen = new System.Windows.Forms.CheckBox();
            this.editBlack = new System.Windows.Forms.CheckBox();
            this.editReverse = new System.Windows.Forms.CheckBox();
            this.editSteps = new System.Windows.Forms.TrackBar();
            this.showPalette = new System.Windows.Forms.PictureBox();
            this.panePalette = new System.Windows.Forms.GroupBox();
            this.paneTransitions = new System.Windows.Forms.GroupBox();
            this.paneTransitionsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.labelTransition = new System.Windows.Forms.Label();
            this.labelDelta = new System.Windows.Forms.Label();
            this.editDelta = new System.Windows.Forms.TrackBar();
            this.showSteps = new System.Windows.Forms.Label();
            this.showDelta = new System.Windows.Forms.Label();
            this.paneDemo = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panePaletteLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPalette)).BeginInit();
            this.panePalette.SuspendLayout();
            this.paneTransitions.SuspendLayout();
            this.paneTransitionsLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editDelta)).BeginInit();
            this.paneDemo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panePaletteLayout
            // 
            this.panePaletteLayout.AutoSize = true;
            this.panePaletteLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panePaletteLayout.ColumnCount = 4;
            this.panePaletteLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.panePaletteLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.panePaletteLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.panePaletteLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.panePaletteLayout.Controls.Add(this.editWhite, 0, 0);
            this.panePaletteLayout.Controls.Add(this.editRed, 1, 0);
            this.panePaletteLayout.Controls.Add(this.editLime, 1, 1);
            this.panePaletteLayout.Controls.Add(this.editBlue, 1, 2);
            this.panePaletteLayout.Controls.Add(this.editMagenta, 2, 0);
            this.panePaletteLayout.Controls.Add(this.editAqua, 2, 1);
            this.panePaletteLayout.Controls.Add(this.editYellow, 2, 2);
            this.panePaletteLayout.Controls.Add(this.editOrange, 3, 0);
            this.panePaletteLayout.Controls.Add(this.editPurple, 3, 1);
            this.panePaletteLayout.Controls.Add(this.editGreen, 3, 2);
            this.panePaletteLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.panePaletteLayout.Location = new System.Drawing.Point(4, 17);
            this.panePaletteLayout.Name = "panePaletteLayout";
            this.panePaletteLayout.RowCount = 3;
            this.panePaletteLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panePaletteLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panePaletteLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panePaletteLayout.Size = new System.Drawing.Size(348, 69);
            this.panePaletteLayout.TabIndex = 3;
            // 
            // editWhite
            // 
            this.editWhite.AutoSize = true;
            this.editWhite.Location = new System.Drawing.Point(3, 3);
            this.editWhite.Name = "editWhite";
            this.editWhite.Size = new System.Drawing.Size(54, 17);
            this.editWhite.TabIndex = 4;
            this.editWhite.Text = "White";
            this.editWhite.UseVisualStyleBackColor = true;
            // 
            // editRed
            // 
            this.editRed.AutoSize = true;
            this.editRed.Location = new System.Drawing.Point(90, 3);
            this.editRed.Name = "editRed";
            this.editRed.Size = new System.Drawing.Size(46, 17);
            this.editRed.TabIndex = 5;
            this.editRed.Text = "Red";
            this.editRed.UseVisualStyleBackColor = true;
            // 
            // editLime
            // 
            this.editLime.AutoSize = true;
            this.editLime.Location = new System.Drawing.Point(90, 26);
            this.editLime.Name = "editLime";
            this.editLime.Size = new System.Drawing.Size(48, 17);
            this.editLime.TabIndex = 6;
            this.editLime.Text = "Lime";
            this.editLime.UseVisualStyleBackColor = true;
            // 
            // editBlue
            // 
            this.editBlue.AutoSize = true;
            this.editBlue.Location = new System.Drawing.Point(90, 49);
            this.editBlue.Name = "editBlue";
            this.editBlue.Size = new System.Drawing.Size(47, 17);
            this.editBlue.TabIndex = 7;
            this.editBlue.Text = "Blue";
            this.editBlue.UseVisualStyleBackColor = true;
            // 
            // editMagenta
            // 
            this.editMagenta.AutoSize = true;
            this.editMagenta.Location = new System.Drawing.Point(177, 3);
            this.editMagenta.Name = "editMagenta";
            this.editMagenta.Size = new System.Drawing.Size(68, 17);
            this.editMagenta.TabIndex = 8;
            this.editMagenta.Text = "Magenta";
            this.editMagenta.UseVisualStyleBackColor = true;
            // 
            // editAqua
            // 
            this.editAqua.AutoSize = true;
            this.editAqua.Location = new System.Drawing.Point(177, 26);
            this.editAqua.Name = "editAqua";
            this.editAqua.Size = new System.Drawing.Size(51, 17);
            this.editAqua.TabIndex = 9;
            this.editAqua.Text = "Aqua";
            this.editAqua.UseVisualStyleBackColor = true;
            // 
            // editYellow
            // 
            this.editYellow.AutoSize = true;
            this.editYellow.Location = new System.Drawing.Point(177, 49);
            this.editYellow.Name = "editYellow";
            this.editYellow.Size = new System.Drawing.Size(57, 17);
            this.editYellow.TabIndex = 10;
            this.editYellow.Text = "Yellow";
            this.editYellow.UseVisualStyleBackColor = true;
            // 
            // editOrange
            // 
            this.editOrange.AutoSize = true;
            this.editOrange.Location = new System.Drawing.Point(264, 3);
            this.editOrange.Name = "editOrange";
            this.editOrange.Size = new System.Drawing.Size(61, 17);
            this.editOrange.TabIndex = 17;
            this.editOrange.Text = "Orange";
            this.editOrange.UseVisualStyleBackColor = true;
            // 
            // editPurple
            // 
            this.editPurple.AutoSize = true;
            this.editPurple.Location = new System.Drawing.Point(264, 26);
            this.editPurple.Name = "editPurple";
            this.editPurple.Size = new System.Drawing.Size(56, 17);
            this.editPurple.TabIndex = 18;
            this.editPurple.Text = "Purple";
            this.editPurple.UseVisualStyleBackColor = true;
            // 
            // editGreen
            // 
            this.editGreen.AutoSize = true;
            this.editGreen.Location = new System.Drawing.Point(264, 49);
            this.editGreen.Name = "editGreen";
            this.editGreen.Size = new System.Drawing.Size(55, 17);
            this.editGreen.TabIndex = 19;
            this.editGreen.Text = "Green";
            this.editGreen.UseVisualStyleBackColor = true;
            // 
            // editBlack
            // 
            this.editBlack.AutoSize = true;
            this.editBlack.Location = new System.Drawing.Point(3, 87);
            this.editBlack.Name = "editBlack";
            this.editBlack.Size = new System.Drawing.Size(102, 17);
            this.editBlack.TabIndex = 13;
            this.editBlack.Text = "Fade with Black";
            this.editBlack.UseVisualStyleBackColor = true;
            // 
            // editReverse
            // 
            this.editReverse.AutoSize = true;
            this.editReverse.Location = new System.Drawing.Point(177, 87);
            this.editReverse.Name = "editReverse";
            this.editReverse.Size = new System.Drawing.Size(99, 17);
            this.editReverse.TabIndex = 14;
            this.editReverse.Text = "Reverse Spans";
            this.editReverse.UseVisualStyleBackColor = true;
            // 
            // editSteps
            // 
            this.editSteps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.editSteps.LargeChange = 2;
            this.editSteps.Location = new System.Drawing.Point(3, 16);
            this.editSteps.Maximum = 20;
            this.editSteps.Minimum = 1;
            this.editSteps.Name = "editSteps";
            this.editSteps.Size = new System.Drawing.Size(168, 45);
            this.editSteps.TabIndex = 0;
            this.editSteps.TickFrequency = 5;
            this.editSteps.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.editSteps.Value = 1;
            // 
            // showPalette
            // 
            this.showPalette.Dock = System.Windows.Forms.DockStyle.Fill;
            this.showPalette.Location = new System.Drawing.Point(4, 17);
            this.showPalette.Name = "showPalette";
            this.showPalette.Padding = new System.Windows.Forms.Padding(4);
            this.showPalette.Size = new System.Drawing.Size(348, 24);
            this.showPalette.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.showPalette.TabIndex = 1;
            this.showPalette.TabStop = false;
            // 
            // panePalette
            // 
            this.panePalette.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panePalette.Controls.Add(this.panePaletteLayout);
            this.panePalette.Location = new System.Drawing.Point(3, 3);
            this.panePalette.Name = "panePalette";
            this.panePalette.Padding = new System.Windows.Forms.Padding(4);
            this.panePalette.Size = new System.Drawing.Size(356, 93);
            this.panePalette.TabIndex = 4;
            this.panePalette.TabStop = false;
            this.panePalette.Text = "Palette Colors";
            // 
            // paneTransitions
            // 
            this.paneTransitions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paneTransitions.AutoSize = true;
            this.paneTransitions.Controls.Add(this.paneTransitionsLayout);
            this.paneTransitions.Location = new System.Drawing.Point(3, 102);
            this.paneTransitions.Name = "paneTransitions";
            this.paneTransitions.Padding = new System.Windows.Forms.Padding(4);
            this.paneTransitions.Size = new System.Drawing.Size(356, 128);
            this.paneTransitions.TabIndex = 5;
            this.paneTransitions.TabStop = false;
            this.paneTransitions.Text = "Color Transitions";
            // 
            // paneTransitionsLayout
            // 
            this.paneTransitionsLayout.AutoSize = true;
            this.paneTransitionsLayout.ColumnCount = 2;
            this.paneTransitionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.paneTransitionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.paneTransitionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.paneTransitionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.paneTransitionsLayout.Controls.Add(this.labelTransition, 0, 0);
            this.paneTransitionsLayout.Controls.Add(this.editSteps, 0, 1);
            this.paneTransitionsLayout.Controls.Add(this.labelDelta, 1, 0);
            this.paneTransitionsLayout.Controls.Add(this.editDelta, 1, 1);
            this.paneTransitionsLayout.Controls.Add(this.showSteps, 0, 3);
            this.paneTransitionsLayout.Controls.Add(this.showDelta, 1, 3);
            this.paneTransitionsLayout.Controls.Add(this.editBlack, 0, 4);
            this.paneTransitionsLayout.Controls.Add(this.editReverse, 1, 4);
            this.paneTransitionsLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneTransitionsLayout.Location = new System.Drawing.Point(4, 17);
            this.paneTransitionsLayout.Name = "paneTransitionsLayout";
            this.paneTransitionsLayout.RowCount = 5;
            this.paneTransitionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneTransitionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneTransitionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneTransitionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.paneTransitionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneTransitionsLayout.Size = new System.Drawing.Size(348, 107);
            this.paneTransitionsLayout.TabIndex = 15;
            // 
            // labelTransition
            // 
            this.labelTransition.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelTransition.AutoSize = true;
            this.labelTransition.Location = new System.Drawing.Point(70, 0);
            this.labelTransition.Name = "labelTransition";
            this.labelTransition.Size = new System.Drawing.Size(34, 13);
            this.labelTransition.TabIndex = 0;
            this.labelTransition.Text = "Steps";
            // 
            // labelDelta
            // 
            this.labelDelta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDelta.AutoSize = true;
            this.labelDelta.Location = new System.Drawing.Point(245, 0);
            this.labelDelta.Name = "labelDelta";
            this.labelDelta.Size = new System.Drawing.Size(32, 13);
            this.labelDelta.TabIndex = 1;
            this.labelDelta.Text = "Delta";
            // 
            // editDelta
            // 
            this.editDelta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.editDelta.LargeChange = 2;
            this.editDelta.Location = new System.Drawing.Point(177, 16);
            this.editDelta.Maximum = 19;
            this.editDelta.Name = "editDelta";
            this.editDelta.Size = new System.Drawing.Size(168, 45);
            this.editDelta.TabIndex = 0;
            this.editDelta.TickFrequency = 5;
            this.editDelta.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // showSteps
            // 
            this.showSteps.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.showSteps.AutoSize = true;
            this.showSteps.Location = new System.Drawing.Point(77, 67);
            this.showSteps.Name = "showSteps";
            this.showSteps.Size = new System.Drawing.Size(19, 13);
            this.showSteps.TabIndex = 15;
            this.showSteps.Text = "16";
            // 
            // showDelta
            // 
            this.showDelta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.showDelta.AutoSize = true;
            this.showDelta.Location = new System.Drawing.Point(254, 67);
            this.showDelta.Name = "showDelta";
            this.showDelta.Size = new System.Drawing.Size(13, 13);
            this.showDelta.TabIndex = 16;
            this.showDelta.Text = "0";
            // 
            // paneDemo
            // 
            this.paneDemo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paneDemo.Controls.Add(this.showPalette);
            this.paneDemo.Location = new System.Drawing.Point(3, 236);
            this.paneDemo.Name = "paneDemo";
            this.paneDemo.Padding = new System.Windows.Forms.Padding(4);
            this.paneDemo.Size = new System.Drawing.Size(356, 45);
            this.paneDemo.TabIndex = 6;
            this.paneDemo.TabStop = false;
            this.paneDemo.Text = "Palette Sample";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.paneTransitions, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.paneDemo, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panePalette, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(362, 297);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // PaletteConfigurationPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "PaletteConfigurationPane";
            this.Size = new System.Drawing.Size(362, 297);
            this.panePaletteLayout.ResumeLayout(false);
            this.panePaletteLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPalette)).EndInit();
            this.panePalette.ResumeLayout(false);
            this.panePalette.PerformLayout();
            this.paneTransitions.ResumeLayout(false);
            this.paneTransitions.PerformLayout();
            this.paneTransitionsLayout.ResumeLayout(false);
            this.paneTransitionsLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editDelta)).EndInit();
            this.paneDemo.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel panePaletteLayout;
        private System.Windows.Forms.CheckBox editRed;
        private System.Windows.Forms.CheckBox editLime;
        private System.Windows.Forms.CheckBox editBlue;
        private System.Windows.Forms.CheckBox editMagenta;
        private System.Windows.Forms.CheckBox editAqua;
        private System.Windows.Forms.CheckBox editYellow;
        private System.Windows.Forms.CheckBox editBlack;
        private System.Windows.Forms.CheckBox editReverse;
        private System.Windows.Forms.CheckBox editOrange;
        private System.Windows.Forms.CheckBox editPurple;
        private System.Windows.Forms.CheckBox editGreen;
        private System.Windows.Forms.PictureBox showPalette;
        private System.Windows.Forms.TrackBar editSteps;
        private System.Windows.Forms.CheckBox editWhite;
        private System.Windows.Forms.GroupBox panePalette;
        private System.Windows.Forms.GroupBox paneTransitions;
        private System.Windows.Forms.GroupBox paneDemo;
        private System.Windows.Forms.TableLayoutPanel paneTransitionsLayout;
        private System.Windows.Forms.Label labelTransition;
        private System.Windows.Forms.Label labelDelta;
        private System.Windows.Forms.TrackBar editDelta;
        private System.Windows.Forms.Label showSteps;
        private System.Windows.Forms.Label showDelta;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
