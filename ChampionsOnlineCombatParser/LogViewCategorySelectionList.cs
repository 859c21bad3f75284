/*
 * Shows every category the catalog holds for T as a checked list sorted by name, with a box ticked
 * when the held list contains that category. Ticks are written straight into the list the control
 * was given, not into a copy, so whoever passed that list sees each change. Assigning Categories
 * swaps in a new list and redraws the boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ChampionsOnlineCombatParser.ParserObjects;
using ChampionsOnlineCombatParser.ParserObjects.LogViewCategories;

namespace ChampionsOnlineCombatParser
{
    public partial class LogViewCategorySelectionList<T> : UserControl where T : BaseLogObject
    {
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

        public LogViewCategorySelectionList(IList<LogViewCategory<T>> existingCategories)
        {
            InitializeComponent();
            _categories = existingCategories;
            bindLogView();
        }

        private void bindLogView()
        {
            IDictionary<String, LogViewCategory<T>> categories = LogViewCategoryCatalog.GetCategoriesForType<T>();
            categoryListBox.Items.Clear();
            foreach (var category in categories.Values.OrderBy(category => category.Name))
            {
                // Contains relies on the category's equality, so a held category the catalog does
                // not know gets no box and is dropped at the next rebuild.
                categoryListBox.Items.Add(category, _categories.Contains(category));
            }
        }

        private void categoryListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the held list from the ticked boxes, which leaves it in name order.
            _categories.Clear();
            foreach (LogViewCategory<T> category in categoryListBox.CheckedItems)
            {
                _categories.Add(category);
            }
        }

        private void categoryListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The space bar changes a check without changing the selection. ItemCheck is raised
            // before the change, so the held list follows the new value.
            LogViewCategory<T> category = (LogViewCategory<T>)categoryListBox.Items[e.Index];
            if (e.NewValue == CheckState.Unchecked) _categories.Remove(category);
            else if (!_categories.Contains(category)) _categories.Add(category);
        }
    }
}
