using System;
using System.Collections.Generic;
using Fiddler;
using System.Drawing;
using System.Windows.Forms;

namespace SessionStatusControl
{
    partial class ShowSesionStates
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblNone = new System.Windows.Forms.Label();
            this.lbl500 = new System.Windows.Forms.Label();
            this.lbl400 = new System.Windows.Forms.Label();
            this.lbl300 = new System.Windows.Forms.Label();
            this.lbl200 = new System.Windows.Forms.Label();
            this.lbl100 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gridSessionDetails = new System.Windows.Forms.DataGridView();
            this.picBoxChart = new System.Windows.Forms.PictureBox();
            this.ErrorCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodeDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Protocol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Server = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSessionDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxChart)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.lblTotal);
            this.splitContainer1.Panel1.Controls.Add(this.lblNone);
            this.splitContainer1.Panel1.Controls.Add(this.lbl500);
            this.splitContainer1.Panel1.Controls.Add(this.lbl400);
            this.splitContainer1.Panel1.Controls.Add(this.lbl300);
            this.splitContainer1.Panel1.Controls.Add(this.lbl200);
            this.splitContainer1.Panel1.Controls.Add(this.lbl100);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.gridSessionDetails);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.picBoxChart);
            this.splitContainer1.Size = new System.Drawing.Size(610, 249);
            this.splitContainer1.SplitterDistance = 372;
            this.splitContainer1.TabIndex = 0;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Turquoise;
            this.lblTotal.Location = new System.Drawing.Point(315, 53);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0, 13);
            this.lblTotal.TabIndex = 10;
            this.lblTotal.DoubleClick += new System.EventHandler(this.lblTotal_DClick);
            this.lblTotal.Click += new System.EventHandler(this.lblTotal_Click);
            // 
            // lblNone
            // 
            this.lblNone.AutoSize = true;
            this.lblNone.BackColor = System.Drawing.Color.LightYellow;
            this.lblNone.Location = new System.Drawing.Point(170, 75);
            this.lblNone.Name = "lblNone";
            this.lblNone.Size = new System.Drawing.Size(0, 13);
            this.lblNone.TabIndex = 9;
            this.lblNone.Click += new System.EventHandler(this.lblNone_Click);
            // 
            // lbl500
            // 
            this.lbl500.AutoSize = true;
            this.lbl500.BackColor = System.Drawing.Color.Gold;
            this.lbl500.Location = new System.Drawing.Point(13, 75);
            this.lbl500.Name = "lbl500";
            this.lbl500.Size = new System.Drawing.Size(0, 13);
            this.lbl500.TabIndex = 8;
            this.lbl500.DoubleClick += new System.EventHandler(this.lbl500_DClick);
            this.lbl500.Click += new System.EventHandler(this.lbl500_Click);
            // 
            // lbl400
            // 
            this.lbl400.AutoSize = true;
            this.lbl400.BackColor = System.Drawing.Color.LightSalmon;
            this.lbl400.Location = new System.Drawing.Point(170, 53);
            this.lbl400.Name = "lbl400";
            this.lbl400.Size = new System.Drawing.Size(0, 13);
            this.lbl400.TabIndex = 7;
            this.lbl400.DoubleClick += new System.EventHandler(this.lbl400_DClick);
            this.lbl400.Click += new System.EventHandler(this.lbl400_Click);
            // 
            // lbl300
            // 
            this.lbl300.AutoSize = true;
            this.lbl300.BackColor = System.Drawing.Color.Plum;
            this.lbl300.Location = new System.Drawing.Point(13, 53);
            this.lbl300.Name = "lbl300";
            this.lbl300.Size = new System.Drawing.Size(0, 13);
            this.lbl300.TabIndex = 6;
            this.lbl300.DoubleClick += new System.EventHandler(this.lbl300_DClick);
            this.lbl300.Click += new System.EventHandler(this.lbl300_Click);
            // 
            // lbl200
            // 
            this.lbl200.AutoSize = true;
            this.lbl200.BackColor = System.Drawing.Color.LightGreen;
            this.lbl200.Location = new System.Drawing.Point(170, 31);
            this.lbl200.Name = "lbl200";
            this.lbl200.Size = new System.Drawing.Size(0, 13);
            this.lbl200.TabIndex = 5;
            this.lbl200.DoubleClick += new System.EventHandler(this.lbl200_DClick);
            this.lbl200.Click += new System.EventHandler(this.lbl200_Click);
            // 
            // lbl100
            // 
            this.lbl100.AutoSize = true;
            this.lbl100.BackColor = System.Drawing.Color.LightBlue;
            this.lbl100.Location = new System.Drawing.Point(13, 31);
            this.lbl100.Name = "lbl100";
            this.lbl100.Size = new System.Drawing.Size(0, 13);
            this.lbl100.TabIndex = 4;
            this.lbl100.DoubleClick += new System.EventHandler(this.lbl100_DClick);
            this.lbl100.Click += new System.EventHandler(this.lbl100_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "Response Code Summary";
            // 
            // gridSessionDetails
            // 
            this.gridSessionDetails.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridSessionDetails.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridSessionDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSessionDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ErrorCode,
            this.CodeDescription,
            this.Protocol,
            this.Server,
            this.URL});
            this.gridSessionDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridSessionDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridSessionDetails.Location = new System.Drawing.Point(0, 104);
            this.gridSessionDetails.Name = "gridSessionDetails";
            this.gridSessionDetails.ReadOnly = true;
            this.gridSessionDetails.Size = new System.Drawing.Size(368, 141);
            this.gridSessionDetails.TabIndex = 2;
            this.gridSessionDetails.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridSessionDetails_RowsAdded);
            // 
            // picBoxChart
            // 
            this.picBoxChart.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.picBoxChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBoxChart.Location = new System.Drawing.Point(0, 0);
            this.picBoxChart.Name = "picBoxChart";
            this.picBoxChart.Size = new System.Drawing.Size(230, 245);
            this.picBoxChart.TabIndex = 0;
            this.picBoxChart.TabStop = false;
            // 
            // ErrorCode
            // 
            this.ErrorCode.HeaderText = "Error Code";
            this.ErrorCode.Name = "ErrorCode";
            this.ErrorCode.ReadOnly = true;
            this.ErrorCode.Width = 82;
            // 
            // CodeDescription
            // 
            this.CodeDescription.HeaderText = "Code Description";
            this.CodeDescription.Name = "CodeDescription";
            this.CodeDescription.ReadOnly = true;
            this.CodeDescription.Width = 104;
            // 
            // Protocol
            // 
            this.Protocol.HeaderText = "Protocol";
            this.Protocol.Name = "Protocol";
            this.Protocol.ReadOnly = true;
            this.Protocol.Width = 71;
            // 
            // Server
            // 
            this.Server.HeaderText = "Server";
            this.Server.Name = "Server";
            this.Server.ReadOnly = true;
            this.Server.Width = 63;
            // 
            // URL
            // 
            this.URL.HeaderText = "URL";
            this.URL.Name = "URL";
            this.URL.ReadOnly = true;
            this.URL.Width = 54;
            // 
            // ShowSesionStates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ShowSesionStates";
            this.Size = new System.Drawing.Size(610, 249);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSessionDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxChart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SplitContainer splitContainer1;
        private PictureBox picBoxChart;
        private DataGridView gridSessionDetails;
        private Label lblNone;
        private Label lbl500;
        private Label lbl400;
        private Label lbl300;
        private Label lbl200;
        private Label lbl100;
        private Label label1;
        private Label lblTotal;
        private DataGridViewTextBoxColumn ErrorCode;
        private DataGridViewTextBoxColumn CodeDescription;
        private DataGridViewTextBoxColumn Protocol;
        private DataGridViewTextBoxColumn Server;
        private DataGridViewTextBoxColumn URL;
       }
}
