using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace ChampionsOnlineCombatParser
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label targetLabel;
        private Label fromLabel;
        private Label toLabel;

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

        private void InitializeComponent()
        {
            this.openLogButton = new System.Windows.Forms.Button();
            this.categoriesButton = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.entityGrid = new System.Windows.Forms.DataGridView();
            this.targetLabel = new System.Windows.Forms.Label();
            this.targetComboBox = new System.Windows.Forms.ComboBox();
            this.fromLabel = new System.Windows.Forms.Label();
            this.fromPicker = new System.Windows.Forms.DateTimePicker();
            this.toLabel = new System.Windows.Forms.Label();
            this.toPicker = new System.Windows.Forms.DateTimePicker();
            this.defenseGrid = new System.Windows.Forms.DataGridView();
            this.openLogDialog = new System.Windows.Forms.OpenFileDialog();
            this.logWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.entityGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defenseGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // openLogButton
            // 
            this.openLogButton.Location = new System.Drawing.Point(12, 12);
            this.openLogButton.Name = "openLogButton";
            this.openLogButton.Size = new System.Drawing.Size(90, 23);
            this.openLogButton.TabIndex = 0;
            this.openLogButton.Text = "Open Log...";
            this.openLogButton.UseVisualStyleBackColor = true;
            this.openLogButton.Click += new System.EventHandler(this.openLogButton_Click);
            // 
            // categoriesButton
            // 
            this.categoriesButton.Location = new System.Drawing.Point(108, 12);
            this.categoriesButton.Name = "categoriesButton";
            this.categoriesButton.Size = new System.Drawing.Size(90, 23);
            this.categoriesButton.TabIndex = 1;
            this.categoriesButton.Text = "Categories...";
            this.categoriesButton.UseVisualStyleBackColor = true;
            this.categoriesButton.Click += new System.EventHandler(this.categoriesButton_Click);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(204, 12);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(584, 23);
            this.progressBar.TabIndex = 2;
            // 
            // entityGrid
            // 
            this.entityGrid.AllowUserToAddRows = false;
            this.entityGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.entityGrid.Location = new System.Drawing.Point(12, 41);
            this.entityGrid.Name = "entityGrid";
            this.entityGrid.ReadOnly = true;
            this.entityGrid.Size = new System.Drawing.Size(776, 250);
            this.entityGrid.TabIndex = 3;
            // 
            // targetLabel
            // 
            this.targetLabel.AutoSize = true;
            this.targetLabel.Location = new System.Drawing.Point(12, 300);
            this.targetLabel.Name = "targetLabel";
            this.targetLabel.Size = new System.Drawing.Size(41, 13);
            this.targetLabel.TabIndex = 4;
            this.targetLabel.Text = "Target:";
            // 
            // targetComboBox
            // 
            this.targetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.targetComboBox.Location = new System.Drawing.Point(59, 297);
            this.targetComboBox.Name = "targetComboBox";
            this.targetComboBox.Size = new System.Drawing.Size(200, 21);
            this.targetComboBox.TabIndex = 5;
            this.targetComboBox.SelectedIndexChanged += new System.EventHandler(this.bindDefenseGrid);
            // 
            // fromLabel
            // 
            this.fromLabel.AutoSize = true;
            this.fromLabel.Location = new System.Drawing.Point(275, 300);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size(33, 13);
            this.fromLabel.TabIndex = 6;
            this.fromLabel.Text = "From:";
            // 
            // fromPicker
            // 
            this.fromPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.fromPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.fromPicker.Location = new System.Drawing.Point(314, 297);
            this.fromPicker.Name = "fromPicker";
            this.fromPicker.Size = new System.Drawing.Size(160, 20);
            this.fromPicker.TabIndex = 7;
            this.fromPicker.ValueChanged += new System.EventHandler(this.bindDefenseGrid);
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point(490, 300);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(23, 13);
            this.toLabel.TabIndex = 8;
            this.toLabel.Text = "To:";
            // 
            // toPicker
            // 
            this.toPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.toPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.toPicker.Location = new System.Drawing.Point(519, 297);
            this.toPicker.Name = "toPicker";
            this.toPicker.Size = new System.Drawing.Size(160, 20);
            this.toPicker.TabIndex = 9;
            this.toPicker.ValueChanged += new System.EventHandler(this.bindDefenseGrid);
            // 
            // defenseGrid
            // 
            this.defenseGrid.AllowUserToAddRows = false;
            this.defenseGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.defenseGrid.Location = new System.Drawing.Point(12, 326);
            this.defenseGrid.Name = "defenseGrid";
            this.defenseGrid.ReadOnly = true;
            this.defenseGrid.Size = new System.Drawing.Size(776, 262);
            this.defenseGrid.TabIndex = 10;
            // 
            // logWorker
            // 
            this.logWorker.WorkerReportsProgress = true;
            this.logWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.logWorker_DoWork);
            this.logWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.logWorker_ProgressChanged);
            this.logWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.logWorker_RunWorkerCompleted);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.defenseGrid);
            this.Controls.Add(this.toPicker);
            this.Controls.Add(this.toLabel);
            this.Controls.Add(this.fromPicker);
            this.Controls.Add(this.fromLabel);
            this.Controls.Add(this.targetComboBox);
            this.Controls.Add(this.targetLabel);
            this.Controls.Add(this.entityGrid);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.categoriesButton);
            this.Controls.Add(this.openLogButton);
            this.Name = "MainForm";
            this.Text = "Combat Log";
            ((System.ComponentModel.ISupportInitialize)(this.entityGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defenseGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Button openLogButton;
        private Button categoriesButton;
        private ProgressBar progressBar;
        private DataGridView entityGrid;
        private ComboBox targetComboBox;
        private DateTimePicker fromPicker;
        private DateTimePicker toPicker;
        private DataGridView defenseGrid;
        private OpenFileDialog openLogDialog;
        private BackgroundWorker logWorker;
    }
}
