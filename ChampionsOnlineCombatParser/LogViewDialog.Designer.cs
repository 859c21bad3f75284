using System;
using System.Windows.Forms;
using System.ComponentModel;
using ChampionsOnlineCombatParser.ParserObjects;
using ChampionsOnlineCombatParser.ParserObjects.LogViewCategories;
using System.Drawing;

namespace ChampionsOnlineCombatParser
{
    partial class LogViewDialog<T>
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label1;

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
            this.label1 = new System.Windows.Forms.Label();
            this.CategoryCancelButton = new System.Windows.Forms.Button();
            this.CategoryOkButton = new System.Windows.Forms.Button();
            this.selectionListArea = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select the categories to include:";
            // 
            // CategoryCancelButton
            // 
            this.CategoryCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CategoryCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CategoryCancelButton.Location = new System.Drawing.Point(116, 229);
            this.CategoryCancelButton.Name = "CategoryCancelButton";
            this.CategoryCancelButton.Size = new System.Drawing.Size(75, 23);
            this.CategoryCancelButton.TabIndex = 2;
            this.CategoryCancelButton.Text = "Cancel";
            this.CategoryCancelButton.UseVisualStyleBackColor = true;
            // 
            // CategoryOkButton
            // 
            this.CategoryOkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CategoryOkButton.Location = new System.Drawing.Point(35, 229);
            this.CategoryOkButton.Name = "CategoryOkButton";
            this.CategoryOkButton.Size = new System.Drawing.Size(75, 23);
            this.CategoryOkButton.TabIndex = 3;
            this.CategoryOkButton.Text = "Ok";
            this.CategoryOkButton.UseVisualStyleBackColor = true;
            this.CategoryOkButton.Click += new System.EventHandler(this.CategoryOkButton_Click);
            // 
            // selectionListArea
            // 
            this.selectionListArea.Location = new System.Drawing.Point(12, 25);
            this.selectionListArea.Name = "selectionListArea";
            this.selectionListArea.Size = new System.Drawing.Size(179, 198);
            this.selectionListArea.TabIndex = 4;
            // 
            // LogViewDialog
            // 
            this.AcceptButton = this.CategoryOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(203, 264);
            this.Controls.Add(this.selectionListArea);
            this.Controls.Add(this.CategoryOkButton);
            this.Controls.Add(this.CategoryCancelButton);
            this.Controls.Add(this.label1);
            this.Name = "LogViewDialog";
            this.Text = "Categories";
            this.FormClosed += LogViewDialog_FormClosed;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Button CategoryCancelButton;
        private Button CategoryOkButton;
        private Panel selectionListArea;
    }
}
