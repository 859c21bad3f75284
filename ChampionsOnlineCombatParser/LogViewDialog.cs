/*
 * Hosts the category control inside a form and hands the caller the chosen list only on Ok. The
 * control edits its own copy, so Cancel leaves Categories as the list passed in. On close, the
 * control is rebound to a fresh copy so the returned list stops changing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ChampionsOnlineCombatParser.ParserObjects;
using ChampionsOnlineCombatParser.ParserObjects.LogViewCategories;

namespace ChampionsOnlineCombatParser
{
    public partial class LogViewDialog<T> : Form where T : BaseLogObject
    {
        private LogViewCategorySelectionList<T> categorySelectionList;

        public LogViewDialog(IList<LogViewCategory<T>> initialCategories)
        {
            InitializeComponent();
            // The copy keeps ticks from reaching the caller's list before Ok is pressed.
            categorySelectionList = new LogViewCategorySelectionList<T>(initialCategories.ToList());
            selectionListArea.Controls.Add(categorySelectionList);
            _categories = initialCategories;
        }

        void LogViewDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            bindLogView();
        }

        private IList<LogViewCategory<T>> _categories;

        public IList<LogViewCategory<T>> Categories
        {
            get { return _categories; }
            set
            {
                _categories = value;
                bindLogView();
            }
        }

        private void bindLogView()
        {
            categorySelectionList.Categories = _categories.ToList();
        }

        private void CategoryOkButton_Click(object sender, EventArgs e)
        {
            // Takes the list the control edited, then closes; FormClosed then detaches it by
            // copying. Closing only here keeps it after the take on Mono too.
            _categories = categorySelectionList.Categories;
            // Setting DialogResult on a modal form closes it, which raises FormClosed.
            DialogResult = DialogResult.OK;
        }
    }
}
