using mandelbrot.Properties;

namespace mandelbrot {
    partial class MonitorConfigurationPane {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if ( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.paneControls = new System.Windows.Forms.TableLayoutPanel();
            this.editSpiral = new System.Windows.Forms.CheckBox();
            this.editScan = new System.Windows.Forms.CheckBox();
            this.showScan = new System.Windows.Forms.PictureBox();
            this.showSpiral = new System.Windows.Forms.PictureBox();
            this.showFullScreen = new System.Windows.Forms.PictureBox();
            this.editFullScreen = new System.Windows.Forms.CheckBox();
            this.editCheckerboard = new System.Windows.Forms.CheckBox();
            this.showCheckerboard = new System.Windows.Forms.PictureBox();
            this.showRandom = new System.Windows.Forms.PictureBox();
            this.editRandom = new System.Windows.Forms.CheckBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.editLeft = new System.Windows.Forms.CheckBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.editRight = new System.Windows.Forms.CheckBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.editTop = new System.Windows.Forms.CheckBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.editBottom = new System.Windows.Forms.CheckBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.editLeftDual = new System.Windows.Forms.CheckBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.editPillar = new System.Windows.Forms.CheckBox();
            this.editRightDual = new System.Windows.Forms.CheckBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.editLetterbox = new System.Windows.Forms.CheckBox();
            this.editPillarDual = new System.Windows.Forms.CheckBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.editBorder = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.editBottomRight = new System.Windows.Forms.CheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.editBottomLeft = new System.Windows.Forms.CheckBox();
            this.editTopRight = new System.Windows.Forms.CheckBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.editTopLeft = new System.Windows.Forms.CheckBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.editWidth = new System.Windows.Forms.NumericUpDown();
            this.editHeight = new System.Windows.Forms.NumericUpDown();
            this.paneMatrix = new System.Windows.Forms.GroupBox();
            this.paneMatrixLayout = new System.Windows.Forms.TableLayoutPanel();
            this.labelDelayUnits = new System.Windows.Forms.Label();
            this.labelWide = new System.Windows.Forms.Label();
            this.labelHigh = new System.Windows.Forms.Label();
            this.showMatrix = new System.Windows.Forms.PictureBox();
            this.labelSize = new System.Windows.Forms.Label();
            this.buttonMatrixDefault = new System.Windows.Forms.Button();
            this.editDelay = new System.Windows.Forms.NumericUpDown();
            this.labelDelay = new System.Windows.Forms.Label();
            this.paneFrameSets = new System.Windows.Forms.GroupBox();
            this.paneControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showSpiral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showFullScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showCheckerboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showRandom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editHeight)).BeginInit();
            this.paneMatrix.SuspendLayout();
            this.paneMatrixLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showMatrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDelay)).BeginInit();
            this.paneFrameSets.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneControls
            // 
            this.paneControls.AutoSize = true;
            this.paneControls.ColumnCount = 6;
            this.paneControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.paneControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.paneControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.paneControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.paneControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.paneControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.paneControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.paneControls.Controls.Add(this.editSpiral, 1, 2);
            this.paneControls.Controls.Add(this.editScan, 1, 1);
            this.paneControls.Controls.Add(this.showScan, 0, 1);
            this.paneControls.Controls.Add(this.showSpiral, 0, 2);
            this.paneControls.Controls.Add(this.showFullScreen, 0, 0);
            this.paneControls.Controls.Add(this.editFullScreen, 1, 0);
            this.paneControls.Controls.Add(this.editCheckerboard, 1, 3);
            this.paneControls.Controls.Add(this.showCheckerboard, 0, 3);
            this.paneControls.Controls.Add(this.showRandom, 0, 4);
            this.paneControls.Controls.Add(this.editRandom, 1, 4);
            this.paneControls.Controls.Add(this.pictureBox10, 2, 0);
            this.paneControls.Controls.Add(this.editLeft, 3, 0);
            this.paneControls.Controls.Add(this.pictureBox11, 2, 1);
            this.paneControls.Controls.Add(this.editRight, 3, 1);
            this.paneControls.Controls.Add(this.pictureBox12, 2, 2);
            this.paneControls.Controls.Add(this.editTop, 3, 2);
            this.paneControls.Controls.Add(this.pictureBox13, 2, 3);
            this.paneControls.Controls.Add(this.editBottom, 3, 3);
            this.paneControls.Controls.Add(this.pictureBox14, 4, 0);
            this.paneControls.Controls.Add(this.editLeftDual, 5, 0);
            this.paneControls.Controls.Add(this.pictureBox9, 2, 4);
            this.paneControls.Controls.Add(this.editPillar, 3, 4);
            this.paneControls.Controls.Add(this.editRightDual, 5, 1);
            this.paneControls.Controls.Add(this.pictureBox15, 4, 1);
            this.paneControls.Controls.Add(this.pictureBox8, 4, 2);
            this.paneControls.Controls.Add(this.editLetterbox, 5, 2);
            this.paneControls.Controls.Add(this.editPillarDual, 5, 4);
            this.paneControls.Controls.Add(this.pictureBox16, 4, 4);
            this.paneControls.Controls.Add(this.pictureBox17, 4, 3);
            this.paneControls.Controls.Add(this.editBorder, 5, 3);
            this.paneControls.Controls.Add(this.pictureBox1, 4, 6);
            this.paneControls.Controls.Add(this.editBottomRight, 5, 6);
            this.paneControls.Controls.Add(this.pictureBox2, 2, 6);
            this.paneControls.Controls.Add(this.editBottomLeft, 3, 6);
            this.paneControls.Controls.Add(this.editTopRight, 5, 5);
            this.paneControls.Controls.Add(this.pictureBox3, 4, 5);
            this.paneControls.Controls.Add(this.editTopLeft, 3, 5);
            this.paneControls.Controls.Add(this.pictureBox4, 2, 5);
            this.paneControls.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneControls.Location = new System.Drawing.Point(3, 16);
            this.paneControls.Name = "paneControls";
            this.paneControls.RowCount = 7;
            this.paneControls.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneControls.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneControls.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneControls.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneControls.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneControls.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneControls.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneControls.Size = new System.Drawing.Size(473, 221);
            this.paneControls.TabIndex = 0;
            // 
            // editSpiral
            // 
            this.editSpiral.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editSpiral.AutoSize = true;
            this.editSpiral.Location = new System.Drawing.Point(43, 71);
            this.editSpiral.Name = "editSpiral";
            this.editSpiral.Size = new System.Drawing.Size(52, 17);
            this.editSpiral.TabIndex = 6;
            this.editSpiral.Text = "Spiral";
            this.editSpiral.UseVisualStyleBackColor = true;
            // 
            // editScan
            // 
            this.editScan.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editScan.AutoSize = true;
            this.editScan.Location = new System.Drawing.Point(43, 39);
            this.editScan.Name = "editScan";
            this.editScan.Size = new System.Drawing.Size(51, 17);
            this.editScan.TabIndex = 4;
            this.editScan.Text = "Scan";
            this.editScan.UseVisualStyleBackColor = true;
            // 
            // showScan
            // 
            this.showScan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.showScan.Image = global::mandelbrot.Properties.Resources.scan;
            this.showScan.Location = new System.Drawing.Point(3, 35);
            this.showScan.Name = "showScan";
            this.showScan.Size = new System.Drawing.Size(33, 25);
            this.showScan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showScan.TabIndex = 7;
            this.showScan.TabStop = false;
            // 
            // showSpiral
            // 
            this.showSpiral.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.showSpiral.Image = global::mandelbrot.Properties.Resources.spiral;
            this.showSpiral.Location = new System.Drawing.Point(3, 67);
            this.showSpiral.Name = "showSpiral";
            this.showSpiral.Size = new System.Drawing.Size(33, 25);
            this.showSpiral.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showSpiral.TabIndex = 7;
            this.showSpiral.TabStop = false;
            // 
            // showFullScreen
            // 
            this.showFullScreen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.showFullScreen.Image = global::mandelbrot.Properties.Resources.single;
            this.showFullScreen.Location = new System.Drawing.Point(3, 3);
            this.showFullScreen.Name = "showFullScreen";
            this.showFullScreen.Size = new System.Drawing.Size(33, 25);
            this.showFullScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showFullScreen.TabIndex = 7;
            this.showFullScreen.TabStop = false;
            // 
            // editFullScreen
            // 
            this.editFullScreen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editFullScreen.AutoSize = true;
            this.editFullScreen.Location = new System.Drawing.Point(43, 7);
            this.editFullScreen.Name = "editFullScreen";
            this.editFullScreen.Size = new System.Drawing.Size(79, 17);
            this.editFullScreen.TabIndex = 2;
            this.editFullScreen.Text = "Full Screen";
            this.editFullScreen.UseVisualStyleBackColor = true;
            // 
            // editCheckerboard
            // 
            this.editCheckerboard.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editCheckerboard.AutoSize = true;
            this.editCheckerboard.Location = new System.Drawing.Point(43, 102);
            this.editCheckerboard.Name = "editCheckerboard";
            this.editCheckerboard.Size = new System.Drawing.Size(93, 17);
            this.editCheckerboard.TabIndex = 6;
            this.editCheckerboard.Text = "Checkerboard";
            this.editCheckerboard.UseMnemonic = false;
            this.editCheckerboard.UseVisualStyleBackColor = true;
            // 
            // showCheckerboard
            // 
            this.showCheckerboard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.showCheckerboard.Image = global::mandelbrot.Properties.Resources.checkerboard;
            this.showCheckerboard.Location = new System.Drawing.Point(3, 98);
            this.showCheckerboard.Name = "showCheckerboard";
            this.showCheckerboard.Size = new System.Drawing.Size(34, 26);
            this.showCheckerboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showCheckerboard.TabIndex = 7;
            this.showCheckerboard.TabStop = false;
            // 
            // showRandom
            // 
            this.showRandom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.showRandom.Image = global::mandelbrot.Properties.Resources.randomscan;
            this.showRandom.Location = new System.Drawing.Point(3, 130);
            this.showRandom.Name = "showRandom";
            this.showRandom.Size = new System.Drawing.Size(34, 26);
            this.showRandom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showRandom.TabIndex = 7;
            this.showRandom.TabStop = false;
            // 
            // editRandom
            // 
            this.editRandom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editRandom.AutoSize = true;
            this.editRandom.Location = new System.Drawing.Point(43, 134);
            this.editRandom.Name = "editRandom";
            this.editRandom.Size = new System.Drawing.Size(66, 17);
            this.editRandom.TabIndex = 6;
            this.editRandom.Text = "Random";
            this.editRandom.UseMnemonic = false;
            this.editRandom.UseVisualStyleBackColor = true;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox10.Image = global::mandelbrot.Properties.Resources.left;
            this.pictureBox10.Location = new System.Drawing.Point(161, 3);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(33, 25);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox10.TabIndex = 7;
            this.pictureBox10.TabStop = false;
            // 
            // editLeft
            // 
            this.editLeft.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editLeft.AutoSize = true;
            this.editLeft.Location = new System.Drawing.Point(200, 7);
            this.editLeft.Name = "editLeft";
            this.editLeft.Size = new System.Drawing.Size(72, 17);
            this.editLeft.TabIndex = 6;
            this.editLeft.Text = "Left Edge";
            this.editLeft.UseVisualStyleBackColor = true;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox11.Image = global::mandelbrot.Properties.Resources.right;
            this.pictureBox11.Location = new System.Drawing.Point(161, 35);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(33, 25);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox11.TabIndex = 7;
            this.pictureBox11.TabStop = false;
            // 
            // editRight
            // 
            this.editRight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editRight.AutoSize = true;
            this.editRight.Location = new System.Drawing.Point(200, 39);
            this.editRight.Name = "editRight";
            this.editRight.Size = new System.Drawing.Size(79, 17);
            this.editRight.TabIndex = 6;
            this.editRight.Text = "Right Edge";
            this.editRight.UseVisualStyleBackColor = true;
            // 
            // pictureBox12
            // 
            this.pictureBox12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox12.Image = global::mandelbrot.Properties.Resources.top;
            this.pictureBox12.Location = new System.Drawing.Point(161, 67);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(33, 25);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox12.TabIndex = 7;
            this.pictureBox12.TabStop = false;
            // 
            // editTop
            // 
            this.editTop.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editTop.AutoSize = true;
            this.editTop.Location = new System.Drawing.Point(200, 71);
            this.editTop.Name = "editTop";
            this.editTop.Size = new System.Drawing.Size(73, 17);
            this.editTop.TabIndex = 6;
            this.editTop.Text = "Top Edge";
            this.editTop.UseVisualStyleBackColor = true;
            // 
            // pictureBox13
            // 
            this.pictureBox13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox13.Image = global::mandelbrot.Properties.Resources.bottom;
            this.pictureBox13.Location = new System.Drawing.Point(161, 98);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(33, 25);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox13.TabIndex = 7;
            this.pictureBox13.TabStop = false;
            // 
            // editBottom
            // 
            this.editBottom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editBottom.AutoSize = true;
            this.editBottom.Location = new System.Drawing.Point(200, 102);
            this.editBottom.Name = "editBottom";
            this.editBottom.Size = new System.Drawing.Size(87, 17);
            this.editBottom.TabIndex = 6;
            this.editBottom.Text = "Bottom Edge";
            this.editBottom.UseVisualStyleBackColor = true;
            // 
            // pictureBox14
            // 
            this.pictureBox14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox14.Image = global::mandelbrot.Properties.Resources.twinleft;
            this.pictureBox14.Location = new System.Drawing.Point(318, 3);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(34, 26);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox14.TabIndex = 8;
            this.pictureBox14.TabStop = false;
            // 
            // editLeftDual
            // 
            this.editLeftDual.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editLeftDual.AutoSize = true;
            this.editLeftDual.Location = new System.Drawing.Point(358, 7);
            this.editLeftDual.Name = "editLeftDual";
            this.editLeftDual.Size = new System.Drawing.Size(97, 17);
            this.editLeftDual.TabIndex = 6;
            this.editLeftDual.Text = "Dual Left Edge";
            this.editLeftDual.UseVisualStyleBackColor = true;
            // 
            // pictureBox9
            // 
            this.pictureBox9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox9.Image = global::mandelbrot.Properties.Resources.pillar;
            this.pictureBox9.Location = new System.Drawing.Point(161, 130);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(33, 25);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox9.TabIndex = 7;
            this.pictureBox9.TabStop = false;
            // 
            // editPillar
            // 
            this.editPillar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editPillar.AutoSize = true;
            this.editPillar.Location = new System.Drawing.Point(200, 134);
            this.editPillar.Name = "editPillar";
            this.editPillar.Size = new System.Drawing.Size(48, 17);
            this.editPillar.TabIndex = 6;
            this.editPillar.Text = "Pillar";
            this.editPillar.UseVisualStyleBackColor = true;
            // 
            // editRightDual
            // 
            this.editRightDual.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editRightDual.AutoSize = true;
            this.editRightDual.Location = new System.Drawing.Point(358, 39);
            this.editRightDual.Name = "editRightDual";
            this.editRightDual.Size = new System.Drawing.Size(104, 17);
            this.editRightDual.TabIndex = 6;
            this.editRightDual.Text = "Dual Right Edge";
            this.editRightDual.UseVisualStyleBackColor = true;
            // 
            // pictureBox15
            // 
            this.pictureBox15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox15.Image = global::mandelbrot.Properties.Resources.twinright;
            this.pictureBox15.Location = new System.Drawing.Point(318, 35);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(34, 26);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox15.TabIndex = 9;
            this.pictureBox15.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox8.Image = global::mandelbrot.Properties.Resources.letterbox;
            this.pictureBox8.Location = new System.Drawing.Point(318, 67);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(33, 25);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox8.TabIndex = 7;
            this.pictureBox8.TabStop = false;
            // 
            // editLetterbox
            // 
            this.editLetterbox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editLetterbox.AutoSize = true;
            this.editLetterbox.Location = new System.Drawing.Point(358, 71);
            this.editLetterbox.Name = "editLetterbox";
            this.editLetterbox.Size = new System.Drawing.Size(70, 17);
            this.editLetterbox.TabIndex = 6;
            this.editLetterbox.Text = "Letterbox";
            this.editLetterbox.UseVisualStyleBackColor = true;
            // 
            // editPillarDual
            // 
            this.editPillarDual.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editPillarDual.AutoSize = true;
            this.editPillarDual.Location = new System.Drawing.Point(358, 134);
            this.editPillarDual.Name = "editPillarDual";
            this.editPillarDual.Size = new System.Drawing.Size(109, 17);
            this.editPillarDual.TabIndex = 6;
            this.editPillarDual.Text = "Pillar, Dual Edges";
            this.editPillarDual.UseMnemonic = false;
            this.editPillarDual.UseVisualStyleBackColor = true;
            // 
            // pictureBox16
            // 
            this.pictureBox16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox16.Image = global::mandelbrot.Properties.Resources.twinedgedpillar;
            this.pictureBox16.Location = new System.Drawing.Point(318, 130);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(34, 26);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox16.TabIndex = 10;
            this.pictureBox16.TabStop = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox17.Image = global::mandelbrot.Properties.Resources.border;
            this.pictureBox17.Location = new System.Drawing.Point(318, 98);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(34, 26);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox17.TabIndex = 11;
            this.pictureBox17.TabStop = false;
            // 
            // editBorder
            // 
            this.editBorder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editBorder.AutoSize = true;
            this.editBorder.Location = new System.Drawing.Point(358, 102);
            this.editBorder.Name = "editBorder";
            this.editBorder.Size = new System.Drawing.Size(57, 17);
            this.editBorder.TabIndex = 6;
            this.editBorder.Text = "Border";
            this.editBorder.UseMnemonic = false;
            this.editBorder.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::mandelbrot.Properties.Resources.bottomright;
            this.pictureBox1.Location = new System.Drawing.Point(318, 193);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(33, 25);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // editBottomRight
            // 
            this.editBottomRight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editBottomRight.AutoSize = true;
            this.editBottomRight.Location = new System.Drawing.Point(358, 197);
            this.editBottomRight.Name = "editBottomRight";
            this.editBottomRight.Size = new System.Drawing.Size(96, 17);
            this.editBottomRight.TabIndex = 6;
            this.editBottomRight.Text = "Bottom & Right";
            this.editBottomRight.UseMnemonic = false;
            this.editBottomRight.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Image = global::mandelbrot.Properties.Resources.bottomleft;
            this.pictureBox2.Location = new System.Drawing.Point(161, 193);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(33, 25);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            // 
            // editBottomLeft
            // 
            this.editBottomLeft.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editBottomLeft.AutoSize = true;
            this.editBottomLeft.Location = new System.Drawing.Point(200, 197);
            this.editBottomLeft.Name = "editBottomLeft";
            this.editBottomLeft.Size = new System.Drawing.Size(89, 17);
            this.editBottomLeft.TabIndex = 6;
            this.editBottomLeft.Text = "Bottom & Left";
            this.editBottomLeft.UseMnemonic = false;
            this.editBottomLeft.UseVisualStyleBackColor = true;
            // 
            // editTopRight
            // 
            this.editTopRight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editTopRight.AutoSize = true;
            this.editTopRight.Location = new System.Drawing.Point(358, 166);
            this.editTopRight.Name = "editTopRight";
            this.editTopRight.Size = new System.Drawing.Size(82, 17);
            this.editTopRight.TabIndex = 6;
            this.editTopRight.Text = "Top & Right";
            this.editTopRight.UseMnemonic = false;
            this.editTopRight.UseVisualStyleBackColor = true;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Image = global::mandelbrot.Properties.Resources.topright;
            this.pictureBox3.Location = new System.Drawing.Point(318, 162);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(33, 25);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 7;
            this.pictureBox3.TabStop = false;
            // 
            // editTopLeft
            // 
            this.editTopLeft.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editTopLeft.AutoSize = true;
            this.editTopLeft.Location = new System.Drawing.Point(200, 166);
            this.editTopLeft.Name = "editTopLeft";
            this.editTopLeft.Size = new System.Drawing.Size(75, 17);
            this.editTopLeft.TabIndex = 6;
            this.editTopLeft.Text = "Top & Left";
            this.editTopLeft.UseMnemonic = false;
            this.editTopLeft.UseVisualStyleBackColor = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Image = global::mandelbrot.Properties.Resources.topleft;
            this.pictureBox4.Location = new System.Drawing.Point(161, 162);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(33, 25);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 7;
            this.pictureBox4.TabStop = false;
            // 
            // editWidth
            // 
            this.editWidth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.editWidth.Location = new System.Drawing.Point(36, 3);
            this.editWidth.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.editWidth.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.editWidth.Name = "editWidth";
            this.editWidth.Size = new System.Drawing.Size(52, 20);
            this.editWidth.TabIndex = 9;
            this.editWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editWidth.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.editWidth.ValueChanged += new System.EventHandler(this.editWidth_ValueChanged);
            // 
            // editHeight
            // 
            this.editHeight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.editHeight.Location = new System.Drawing.Point(36, 29);
            this.editHeight.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.editHeight.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.editHeight.Name = "editHeight";
            this.editHeight.Size = new System.Drawing.Size(52, 20);
            this.editHeight.TabIndex = 12;
            this.editHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editHeight.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.editHeight.ValueChanged += new System.EventHandler(this.editHeight_ValueChanged);
            // 
            // paneMatrix
            // 
            this.paneMatrix.Controls.Add(this.paneMatrixLayout);
            this.paneMatrix.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneMatrix.Location = new System.Drawing.Point(0, 0);
            this.paneMatrix.Name = "paneMatrix";
            this.paneMatrix.Size = new System.Drawing.Size(479, 132);
            this.paneMatrix.TabIndex = 1;
            this.paneMatrix.TabStop = false;
            this.paneMatrix.Text = "Screen Matrix";
            // 
            // paneMatrixLayout
            // 
            this.paneMatrixLayout.AutoSize = true;
            this.paneMatrixLayout.ColumnCount = 7;
            this.paneMatrixLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.paneMatrixLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.paneMatrixLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.paneMatrixLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.paneMatrixLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.paneMatrixLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.paneMatrixLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.paneMatrixLayout.Controls.Add(this.editWidth, 1, 0);
            this.paneMatrixLayout.Controls.Add(this.labelDelayUnits, 6, 0);
            this.paneMatrixLayout.Controls.Add(this.labelWide, 2, 0);
            this.paneMatrixLayout.Controls.Add(this.editHeight, 1, 1);
            this.paneMatrixLayout.Controls.Add(this.labelHigh, 2, 1);
            this.paneMatrixLayout.Controls.Add(this.showMatrix, 3, 0);
            this.paneMatrixLayout.Controls.Add(this.labelSize, 0, 0);
            this.paneMatrixLayout.Controls.Add(this.buttonMatrixDefault, 5, 2);
            this.paneMatrixLayout.Controls.Add(this.editDelay, 5, 0);
            this.paneMatrixLayout.Controls.Add(this.labelDelay, 4, 0);
            this.paneMatrixLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneMatrixLayout.Location = new System.Drawing.Point(3, 16);
            this.paneMatrixLayout.Name = "paneMatrixLayout";
            this.paneMatrixLayout.RowCount = 3;
            this.paneMatrixLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneMatrixLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneMatrixLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneMatrixLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.paneMatrixLayout.Size = new System.Drawing.Size(473, 106);
            this.paneMatrixLayout.TabIndex = 0;
            // 
            // labelDelayUnits
            // 
            this.labelDelayUnits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDelayUnits.AutoSize = true;
            this.labelDelayUnits.Location = new System.Drawing.Point(427, 6);
            this.labelDelayUnits.Name = "labelDelayUnits";
            this.labelDelayUnits.Size = new System.Drawing.Size(43, 13);
            this.labelDelayUnits.TabIndex = 18;
            this.labelDelayUnits.Text = "s/frame";
            this.labelDelayUnits.Visible = false;
            // 
            // labelWide
            // 
            this.labelWide.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWide.AutoSize = true;
            this.labelWide.Location = new System.Drawing.Point(94, 6);
            this.labelWide.Name = "labelWide";
            this.labelWide.Size = new System.Drawing.Size(32, 13);
            this.labelWide.TabIndex = 10;
            this.labelWide.Text = "Wide";
            // 
            // labelHigh
            // 
            this.labelHigh.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHigh.AutoSize = true;
            this.labelHigh.Location = new System.Drawing.Point(94, 32);
            this.labelHigh.Name = "labelHigh";
            this.labelHigh.Size = new System.Drawing.Size(29, 13);
            this.labelHigh.TabIndex = 11;
            this.labelHigh.Text = "High";
            // 
            // showMatrix
            // 
            this.showMatrix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.showMatrix.Location = new System.Drawing.Point(132, 3);
            this.showMatrix.MaximumSize = new System.Drawing.Size(177, 100);
            this.showMatrix.Name = "showMatrix";
            this.paneMatrixLayout.SetRowSpan(this.showMatrix, 3);
            this.showMatrix.Size = new System.Drawing.Size(177, 100);
            this.showMatrix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.showMatrix.TabIndex = 13;
            this.showMatrix.TabStop = false;
            // 
            // labelSize
            // 
            this.labelSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSize.AutoSize = true;
            this.labelSize.Location = new System.Drawing.Point(3, 6);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(27, 13);
            this.labelSize.TabIndex = 15;
            this.labelSize.Text = "Size";
            // 
            // buttonMatrixDefault
            // 
            this.buttonMatrixDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.paneMatrixLayout.SetColumnSpan(this.buttonMatrixDefault, 2);
            this.buttonMatrixDefault.Location = new System.Drawing.Point(395, 80);
            this.buttonMatrixDefault.Name = "buttonMatrixDefault";
            this.buttonMatrixDefault.Size = new System.Drawing.Size(75, 23);
            this.buttonMatrixDefault.TabIndex = 14;
            this.buttonMatrixDefault.Text = "Default";
            this.buttonMatrixDefault.UseVisualStyleBackColor = true;
            this.buttonMatrixDefault.Click += new System.EventHandler(this.buttonMatrixDefault_Click);
            // 
            // editDelay
            // 
            this.editDelay.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.editDelay.Location = new System.Drawing.Point(369, 3);
            this.editDelay.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.editDelay.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.editDelay.Name = "editDelay";
            this.editDelay.Size = new System.Drawing.Size(52, 20);
            this.editDelay.TabIndex = 16;
            this.editDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editDelay.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.editDelay.Visible = false;
            // 
            // labelDelay
            // 
            this.labelDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDelay.AutoSize = true;
            this.labelDelay.Location = new System.Drawing.Point(329, 6);
            this.labelDelay.Name = "labelDelay";
            this.labelDelay.Size = new System.Drawing.Size(34, 13);
            this.labelDelay.TabIndex = 17;
            this.labelDelay.Text = "Delay";
            this.labelDelay.Visible = false;
            // 
            // paneFrameSets
            // 
            this.paneFrameSets.Controls.Add(this.paneControls);
            this.paneFrameSets.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneFrameSets.Location = new System.Drawing.Point(0, 132);
            this.paneFrameSets.Name = "paneFrameSets";
            this.paneFrameSets.Size = new System.Drawing.Size(479, 252);
            this.paneFrameSets.TabIndex = 2;
            this.paneFrameSets.TabStop = false;
            this.paneFrameSets.Text = "Frame Sets";
            // 
            // MonitorConfigurationPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.paneFrameSets);
            this.Controls.Add(this.paneMatrix);
            this.Name = "MonitorConfigurationPane";
            this.Size = new System.Drawing.Size(479, 458);
            this.Load += new System.EventHandler(this.MonitorConfigurationPane_Load);
            this.paneControls.ResumeLayout(false);
            this.paneControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showSpiral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showFullScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showCheckerboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showRandom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editHeight)).EndInit();
            this.paneMatrix.ResumeLayout(false);
            this.paneMatrix.PerformLayout();
            this.paneMatrixLayout.ResumeLayout(false);
            this.paneMatrixLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showMatrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDelay)).EndInit();
            this.paneFrameSets.ResumeLayout(false);
            this.paneFrameSets.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel paneControls;
        private System.Windows.Forms.PictureBox showScan;
        private System.Windows.Forms.PictureBox showSpiral;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox editLeft;
        private System.Windows.Forms.CheckBox editRight;
        private System.Windows.Forms.CheckBox editTop;
        private System.Windows.Forms.CheckBox editBottom;
        private System.Windows.Forms.CheckBox editTopLeft;
        private System.Windows.Forms.CheckBox editTopRight;
        private System.Windows.Forms.CheckBox editBottomLeft;
        private System.Windows.Forms.CheckBox editBottomRight;
        private System.Windows.Forms.NumericUpDown editWidth;
        private System.Windows.Forms.NumericUpDown editHeight;
        private System.Windows.Forms.PictureBox showFullScreen;
        private System.Windows.Forms.CheckBox editPillar;
        private System.Windows.Forms.CheckBox editLetterbox;
        private System.Windows.Forms.CheckBox editSpiral;
        private System.Windows.Forms.CheckBox editScan;
        private System.Windows.Forms.CheckBox editFullScreen;
        private System.Windows.Forms.TableLayoutPanel paneMatrixLayout;
        private System.Windows.Forms.GroupBox paneMatrix;
        private System.Windows.Forms.GroupBox paneFrameSets;
        private System.Windows.Forms.Button buttonMatrixDefault;
        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.Label labelDelay;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.CheckBox editLeftDual;
        private System.Windows.Forms.CheckBox editRightDual;
        private System.Windows.Forms.CheckBox editBorder;
        private System.Windows.Forms.CheckBox editPillarDual;
        private System.Windows.Forms.CheckBox editCheckerboard;
        private System.Windows.Forms.PictureBox showCheckerboard;
        private System.Windows.Forms.PictureBox showRandom;
        private System.Windows.Forms.CheckBox editRandom;
        private System.Windows.Forms.Label labelDelayUnits;
        private System.Windows.Forms.Label labelWide;
        private System.Windows.Forms.Label labelHigh;
        private System.Windows.Forms.PictureBox showMatrix;
        private System.Windows.Forms.NumericUpDown editDelay;
    }
}
