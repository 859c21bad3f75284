/*
 * Loads a combat log on a background worker and shows it in two grids: per-entity totals for the
 * chosen categories, and a defense summary for one target between two times. Opening a log resets
 * the progress bar and starts the worker. The worker's DoWork parses the file and reports
 * progress. The completion handler stores the log in the shared view, then fills the entity grid,
 * the target list and the time pickers. The target box and both pickers share one handler, so any
 * change to them rebuilds the defense summary. The categories dialog replaces the view's
 * categories and rebuilds only the entity grid.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ChampionsOnlineCombatParser.ParserObjects;
using ChampionsOnlineCombatParser.ParsingEngine;

namespace ChampionsOnlineCombatParser
{
    public partial class MainForm : Form
    {
        // Held for the window's life, so the chosen categories carry over to every opened log.
        private LogView<GameEntity> logView = new LogView<GameEntity>();

        public MainForm()
        {
            InitializeComponent();
        }

        private void openLogButton_Click(object sender, EventArgs e)
        {
            if (openLogDialog.ShowDialog() == DialogResult.OK)
            {
                OpenLog(openLogDialog.FileName);
            }
        }

        internal void OpenLog(string fileName)
        {
            progressBar.Value = 0;
            // The worker must be idle, because RunWorkerAsync throws InvalidOperationException
            // while an earlier parse is still running.
            logWorker.RunWorkerAsync(fileName);
        }

        private void logWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on a pool thread, so it touches no controls. The log goes back through
            // e.Result, and an exception thrown here arrives as e.Error in the completion handler.
            e.Result = Parser.Parse((string)e.Argument, logWorker);
        }

        private void logWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // This is raised on the UI thread. The percentage must stay within the bar's default
            // range of 0 to 100.
            progressBar.Value = e.ProgressPercentage;
        }

        private void logWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, Text);
                // On failure the previous log, grids and pickers stay as they were.
                return;
            }
            CombatLog log = (CombatLog)e.Result;
            // The log is stored before any binding, because both bind methods do nothing while the
            // view has no log.
            logView.Log = log;
            bindEntityGrid();
            // The target is set before the times, so every rebuild of the defense summary has one
            // whenever the log has events.
            targetComboBox.DataSource = log.GetObjectsByType<GameEntity>().ToList();
            // With no events, the pickers keep the values they had before.
            if (log.Events.Count > 0)
            {
                fromPicker.Value = log.Events.First().Timestamp;
                toPicker.Value = log.Events.Last().Timestamp;
            }
            // Rebuilt here too, for a log whose target index and times match the previous one's.
            bindDefenseGrid(sender, e);
        }

        private void categoriesButton_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current list, and its Categories only replace the view's
            // on OK.
            using (LogViewDialog<GameEntity> dialog = new LogViewDialog<GameEntity>(logView.Categories))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    logView.Categories = dialog.Categories;
                    bindEntityGrid();
                }
            }
        }

        private void bindEntityGrid()
        {
            if (logView.Log != null)
            {
                entityGrid.DataSource = logView.GetViewForBinding(logView.Log.GetObjectsByType<GameEntity>());
            }
        }

        private void bindDefenseGrid(object sender, EventArgs e)
        {
            if (logView.Log != null)
            {
                // SelectedItem is null while the target list is empty, and both picker values go
                // in as the time range.
                defenseGrid.DataSource = DefenseSummary.GenerateDefenseSummary(logView.Log, (GameEntity)targetComboBox.SelectedItem, fromPicker.Value, toPicker.Value);
            }
        }
    }
}
