using System;

namespace mandelbrot
{
    partial class ConfigurationForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            
            this.paneTabs = new System.Windows.Forms.TabControl();
            this.panePalette = new System.Windows.Forms.TabPage();
            this.panePrimaryMonitor = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.labelHome = new System.Windows.Forms.LinkLabel();
            this.paneDemoFrame = new System.Windows.Forms.Panel();
            this.paneDemoLayout = new System.Windows.Forms.TableLayoutPanel();
            this.paneDemo = new mandelbrot.MandelbrotControl();
            this.editPalette = new mandelbrot.PaletteConfigurationPane();
            this.paneTabs.SuspendLayout();
            this.panePalette.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.paneDemoFrame.SuspendLayout();
            this.paneDemoLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneTabs
            // 
            this.paneTabs.Controls.Add(this.panePalette);
            this.paneTabs.Controls.Add(this.panePrimaryMonitor);
            this.paneTabs.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.paneTabs.Location = new System.Drawing.Point(4, 181);
            this.paneTabs.Name = "paneTabs";
            this.paneTabs.SelectedIndex = 0;
            this.paneTabs.Size = new System.Drawing.Size(495, 400);
            this.paneTabs.TabIndex = 0;
            this.paneTabs.Selected += paneTabs_Selected;
            // 
            // panePalette
            // 
            this.panePalette.BackColor = System.Drawing.SystemColors.Window;
            this.panePalette.Controls.Add(this.editPalette);
            this.panePalette.Location = new System.Drawing.Point(4, 22);
            this.panePalette.Name = "panePalette";
            this.panePalette.Padding = new System.Windows.Forms.Padding(3);
            this.panePalette.Size = new System.Drawing.Size(487, 374);
            this.panePalette.TabIndex = 0;
            this.panePalette.Text = "Palette";
            // 
            // panePrimaryMonitor
            // 
            this.panePrimaryMonitor.BackColor = System.Drawing.SystemColors.Window;
            this.panePrimaryMonitor.Location = new System.Drawing.Point(4, 22);
            this.panePrimaryMonitor.Name = "panePrimaryMonitor";
            this.panePrimaryMonitor.Size = new System.Drawing.Size(487, 374);
            this.panePrimaryMonitor.TabIndex = 2;
            this.panePrimaryMonitor.Text = "Framing";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.buttonCancel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonOk, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelHome, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 581);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(495, 29);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(417, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(336, 3);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // labelHome
            // 
            this.labelHome.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHome.AutoSize = true;
            this.labelHome.Location = new System.Drawing.Point(3, 8);
            this.labelHome.Name = "labelHome";
            this.labelHome.Size = new System.Drawing.Size(204, 13);
            this.labelHome.TabIndex = 2;
            this.labelHome.TabStop = true;
            this.labelHome.Text = "www.fractalsaver.example/mandelbrot";
            this.labelHome.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelHome_LinkClicked);
            // 
            // paneDemoFrame
            // 
            this.paneDemoFrame.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.paneDemoFrame.BackColor = System.Drawing.SystemColors.Window;
            this.paneDemoFrame.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paneDemoFrame.Controls.Add(this.paneDemo);
            this.paneDemoFrame.Location = new System.Drawing.Point(155, 12);
            this.paneDemoFrame.Name = "paneDemoFrame";
            this.paneDemoFrame.Padding = new System.Windows.Forms.Padding(8);
            this.paneDemoFrame.Size = new System.Drawing.Size(185, 153);
            this.paneDemoFrame.TabIndex = 3;
            // 
            // paneDemoLayout
            // 
            this.paneDemoLayout.ColumnCount = 1;
            this.paneDemoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.paneDemoLayout.Controls.Add(this.paneDemoFrame, 0, 0);
            this.paneDemoLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneDemoLayout.Location = new System.Drawing.Point(4, 4);
            this.paneDemoLayout.Name = "paneDemoLayout";
            this.paneDemoLayout.RowCount = 1;
            this.paneDemoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneDemoLayout.Size = new System.Drawing.Size(495, 177);
            this.paneDemoLayout.TabIndex = 4;
            // 
            // paneDemo
            // 
            this.paneDemo.BackColor = System.Drawing.Color.Black;
            this.paneDemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneDemo.Location = new System.Drawing.Point(8, 8);
            this.paneDemo.Name = "paneDemo";
            this.paneDemo.Size = new System.Drawing.Size(167, 135);
            this.paneDemo.TabIndex = 2;
            // 
            // editPalette
            // 
            this.editPalette.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editPalette.Location = new System.Drawing.Point(3, 3);
            this.editPalette.Name = "editPalette";
            this.editPalette.Palette = null;
            this.editPalette.Size = new System.Drawing.Size(481, 368);
            this.editPalette.TabIndex = 0;
            // 
            // ConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 614);
            this.Controls.Add(this.paneDemoLayout);
            this.Controls.Add(this.paneTabs);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ConfigurationForm";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Mandelbrot Screensaver Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigurationForm_FormClosing);
            this.Load += new System.EventHandler(this.ConfigurationForm_Load);
            this.paneTabs.ResumeLayout(false);
            this.panePalette.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.paneDemoFrame.ResumeLayout(false);
            this.paneDemoLayout.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl paneTabs;
        private System.Windows.Forms.TabPage panePalette;
        private System.Windows.Forms.TabPage panePrimaryMonitor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private MandelbrotControl paneDemo;
        private System.Windows.Forms.Panel paneDemoFrame;
        private PaletteConfigurationPane editPalette;
        private System.Windows.Forms.TableLayoutPanel paneDemoLayout;
        private System.Windows.Forms.LinkLabel labelHome;
    }
}
