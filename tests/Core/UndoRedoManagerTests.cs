using System;
using System.Reflection;
using System.Windows.Forms;
using calculatorUI.clsUndoRedo;
using calculatorUI.common;
using calculatorUI.form;
using Xunit;

namespace calculatorTests.Core
{
    /// <summary>
    /// UndoRedoManager as CALF070_PositionSetting drives it: the screen applies an edit, then records it
    /// with Do(new AddCommand(control, oldValue, newValue, tab, tabNo, beforeTabNo)); its Undo/Redo buttons
    /// follow CanUndo/CanRedo through the CanUndoChange/CanRedoChange events (CALF070_PositionSetting.LoadAndUndo.cs).
    /// </summary>
    public class UndoRedoManagerTests
    {
        private static ICommand NewAddCommand(TextBox txt, string sFrom, string sTo, VisualTabControl tab, int iTabNo)
        {
            Type t = typeof(CALF070_PositionSetting).GetNestedType("AddCommand", BindingFlags.NonPublic);
            return (ICommand)Activator.CreateInstance(t, txt, sFrom, sTo, tab, iTabNo, iTabNo);
        }

        [Fact]
        public void EditsAreUndoneLastFirstAndTheButtonsFollowTheEvents()
        {
            var tab = new VisualTabControl();
            tab.TabPages.Add(new TabPage());
            tab.TabPages.Add(new TabPage());
            var txt = new TextBox { Name = "txtWeight_1" };
            var manager = new UndoRedoManager();
            var tsbUndo = new ToolStripButton { Enabled = false };
            var tsbRedo = new ToolStripButton { Enabled = false };
            int iUndoEvents = 0;
            manager.CanUndoChange += delegate { iUndoEvents++; tsbUndo.Enabled = manager.CanUndo; };
            manager.CanRedoChange += delegate { tsbRedo.Enabled = manager.CanRedo; };

            // Two edits already applied by the screen (5 -> 10 -> 20), recorded for tab 2 while tab 1 is shown.
            // Do only records: neither the text nor the tab may change.
            tab.SelectedIndex = 0;
            txt.Text = "10";
            ICommand first = NewAddCommand(txt, "5", "10", tab, 2);
            manager.Do(first);
            txt.Text = "20";
            ICommand second = NewAddCommand(txt, "10", "20", tab, 2);
            manager.Do(second);
            Assert.Equal("20", txt.Text);
            Assert.Equal(0, tab.SelectedIndex);
            Assert.Equal(2, iUndoEvents);
            Assert.True(tsbUndo.Enabled);
            Assert.False(tsbRedo.Enabled);
            Assert.Same(second, manager.undo.ToArray()[0]);

            // Undo restores the last edit first; the undone command is [0] of redo (CALF070.7 reads it there).
            manager.Undo();
            Assert.Equal("10", txt.Text);
            Assert.Equal(1, tab.SelectedIndex);
            Assert.Same(second, manager.redo.ToArray()[0]);
            Assert.True(tsbUndo.Enabled);
            Assert.True(tsbRedo.Enabled);

            manager.Undo();
            Assert.Equal("5", txt.Text);
            Assert.False(tsbUndo.Enabled);
            Assert.Same(first, manager.redo.ToArray()[0]);

            // Redo replays the earliest undone edit; it is back at undo [0].
            manager.Redo();
            Assert.Equal("10", txt.Text);
            Assert.Same(first, manager.undo.ToArray()[0]);
            Assert.True(tsbUndo.Enabled);
            Assert.True(tsbRedo.Enabled);

            // A new edit after an undo drops what could be redone.
            txt.Text = "30";
            manager.Do(NewAddCommand(txt, "10", "30", tab, 2));
            Assert.False(manager.CanRedo);
            Assert.False(tsbRedo.Enabled);
            Assert.Equal(2, manager.undo.Count);
        }
    }
}
