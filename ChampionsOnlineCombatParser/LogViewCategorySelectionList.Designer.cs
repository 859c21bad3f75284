using System;
using System.ComponentModel;
using System.Windows.Forms;
using ChampionsOnlineCombatParser.ParserObjects;
using ChampionsOnlineCombatParser.ParserObjects.LogViewCategories;

namespace ChampionsOnlineCombatParser
{
    partial class LogViewCategorySelectionList<T>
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
            this.categoryListBox = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // categoryListBox
            // 
            this.categoryListBox.CheckOnClick = true;
            this.categoryListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoryListBox.FormattingEnabled = true;
            this.categoryListBox.Location = new System.Drawing.Point(0, 0);
            this.categoryListBox.Name = "categoryListBox";
            this.categoryListBox.Size = new System.Drawing.Size(150, 139);
            this.categoryListBox.TabIndex = 0;
            this.categoryListBox.SelectedIndexChanged += new System.EventHandler(this.categoryListBox_SelectedIndexChanged);
            this.categoryListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.categoryListBox_ItemCheck);
            // 
            // LogViewCategorySelectionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.categoryListBox);
            this.Name = "LogViewCategorySelectionList";
            this.ResumeLayout(false);

        }

        #endregion

        private CheckedListBox categoryListBox;

    }
}
