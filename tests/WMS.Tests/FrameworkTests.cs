/*
 * Tests the command and view-model framework inside a real message loop. RunSteps shows a form and
 * runs one step per timer tick, so idle-time command state, grid binding and focus moves take
 * effect between steps. RowsVM is a BrowseVM over an in-memory Server list. Its Fail switch makes
 * loading throw, and it records every current-row change and deletion. RowsView counts how often
 * its columns are laid out. EntryDialog exposes FrmDialog's key handling through Press. Errors the
 * framework reports go to message boxes, which Dialogs answers and captures in Shown for the
 * asserts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using BaseViewModel;
using BaseViews;
using Calmerio.Win;
using Calmerio.Win.BaseVM;
using Calmerio.Win.BaseVM.Command;
using WindowsFormsToolkit.CommandManager;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// The view-model and command framework (014) as the screens use it: commands bound to buttons,
    /// a browse view over a BrowseVM, and FrmDialog's keys.
    /// </summary>
    public class FrameworkTests
    {
        /// <summary>
        /// Shows form in a message loop (so Application.Idle runs) and runs each step on a timer
        /// tick; the form closes after the last step. A failed step is rethrown here.
        /// </summary>
        private static void RunSteps(Form form, params Action[] steps)
        {
            // Capturing keeps the failed step's original stack trace when it is rethrown after the
            // loop.
            ExceptionDispatchInfo error = null;
            var i = 0;
            using (var t = new Timer { Interval = 80 })
            {
                t.Tick += (s, e) =>
                {
                    // The timer is stopped first so a step that pumps messages, for example by
                    // showing a message box, cannot get a reentrant tick that starts the next
                    // step.
                    t.Stop();
                    try
                    {
                        if (i < steps.Length) steps[i++]();
                    }
                    catch (Exception ex)
                    {
                        error = ExceptionDispatchInfo.Capture(ex);
                        // Jumping to the end skips the remaining steps and lets the form close.
                        i = steps.Length;
                    }
                    // Closing ends ShowDialog or Application.Run, which returns control to this
                    // method.
                    if (i < steps.Length) t.Start();
                    else if (form.Visible) form.Close();
                };
                // The first step runs 80 ms after the form is on screen.
                form.Shown += (s, e) => t.Start();
                if (form.Modal || form is FrmDialog) form.ShowDialog();
                else Application.Run(form);
            }
            // Rethrown on the test's thread after the form has closed.
            if (error != null) error.Throw();
        }

        private class Row
        {
            public string Code { get; set; }
            public int Qty { get; set; }
        }

        private class RowsVM : BrowseVM<Row>, IDeleteVM
        {
            /// <summary>
            /// GetItems returns a copy, so clearing Server later does not touch rows already
            /// loaded.
            /// </summary>
            public List<Row> Server = new List<Row>();
            public bool Fail;
            public List<Row> Changed = new List<Row>();
            public List<Row> Deleted = new List<Row>();

            protected override IEnumerable<Row> GetItems()
            {
                if (Fail) throw new Exception("服务器不可用");
                return Server.ToList();
            }

            protected override AbstractCommands CreateCommands()
            {
                var c = new BrowseCommands(this);
                // The test expects the toolbar to read "刷新", a separator, then "删除 行".
                c.CommandList.Add(SeparatorCommand.Instans);
                c.CommandList.Add(new DeleteCommand(this, "行"));
                return c;
            }

            /// <summary>
            /// Every change is recorded, including null when the list empties.
            /// </summary>
            public override void ChangeCurrent(Row item)
            {
                Changed.Add(item);
                base.ChangeCurrent(item);
            }

            public bool CanDelete()
            {
                return CurrentItem != null;
            }

            public void Delete()
            {
                // Rows with Qty > 0 throw, and the button click test expects that message in a
                // message box.
                if (CurrentItem.Qty > 0) throw new Exception("有数量的行不能删除");
                Deleted.Add(CurrentItem);
                Items.Remove(CurrentItem);
            }
        }

        private class RowsView : AbstractBrowseView
        {
            /// <summary>
            /// Lets a test check that InitGridColumns ran exactly once.
            /// </summary>
            public int ColumnsLaidOut;

            protected override void InitGridColumns()
            {
                ColumnsLaidOut++;
            }
        }

        [Fact]
        public void Command_bound_to_a_button_follows_its_view_model_and_shows_its_error()
        {
            var vm = new RowsVM();
            var cmd = new DeleteCommand(vm, "行");
            var form = new Form();
            // The test relies on a row added to Items becoming CurrentItem through this binding
            // source.
            var bs = new BindingSource { DataSource = vm.Items };
            vm.SetItemsBindingSource(bs);
            var button = new Button { Text = cmd.Text };
            form.Controls.Add(button);
            // With no items CanDelete is false, so the button is disabled straight after binding.
            new CommandManager().Bind(cmd, button);
            Assert.False(button.Enabled);

            // Answers the error box raised by the second click.
            using (var d = new Dialogs(DialogResult.OK))
            {
                RunSteps(form,
                    () => vm.Items.Add(new Row { Code = "A", Qty = 0 }),
                    () =>
                    {
                        // Enabled on idle, with no call from the view model.
                        Assert.True(button.Enabled);
                        button.PerformClick();
                    },
                    () =>
                    {
                        Assert.Equal("A", vm.Deleted.Single().Code);
                        // After the deletion the list is empty, so CanDelete turns false again.
                        Assert.False(button.Enabled);
                        // B has a quantity, so deleting it throws, and the row stays.
                        vm.Items.Add(new Row { Code = "B", Qty = 5 });
                    },
                    () => button.PerformClick());
                // The text is "删除" followed by the noun passed to the command.
                Assert.Equal("删除 行", cmd.Text);
                Assert.Contains(d.Shown, s => s.Contains("有数量的行不能删除"));
                Assert.Single(vm.Items);
            }
        }

        [Fact]
        public void Browse_view_refreshes_from_its_toolbar_and_passes_the_selected_row()
        {
            var vm = new RowsVM();
            vm.Server.AddRange(new[] { new Row { Code = "R1", Qty = 1 }, new Row { Code = "R2", Qty = 2 }, new Row { Code = "R3", Qty = 0 } });
            var view = new RowsView();
            var form = new Form { Width = 600, Height = 400 };
            view.BindForm(form);
            view.SetViewModel(vm);
            ToolStripItem refresh = null, delete = null;

            RunSteps(form,
                () =>
                {
                    // Columns are laid out once by the time the form is shown, but rows load only
                    // on refresh.
                    Assert.Equal(1, view.ColumnsLaidOut);
                    var items = view.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().ToList();
                    Assert.Equal(new[] { "刷新", "", "删除 行" }, items.Select(x => x is ToolStripSeparator ? "" : x.Text));
                    refresh = items[0];
                    delete = items[2];
                    Assert.Equal(0, view.MainGrid.Rows.Count);
                    refresh.PerformClick();
                },
                () =>
                {
                    Assert.Equal(3, view.MainGrid.Rows.Count);
                    Assert.Equal("R1", view.MainGrid.Rows[0].Cells["Code"].Value);
                    // After a refresh the first row becomes current.
                    Assert.Same(vm.Server[0], vm.CurrentItem);
                    Assert.Same(vm.Server[0], vm.Changed.Last());
                    Assert.True(delete.Enabled);
                    // The selection change reaches the view model by the next tick.
                    view.MainGrid.CurrentCell = view.MainGrid.Rows[2].Cells[0];
                },
                () =>
                {
                    Assert.Same(vm.Server[2], vm.Changed.Last());
                    Assert.Same(vm.Server[2], vm.Current);
                    // Emptying Server makes the next refresh load zero rows.
                    vm.Server.Clear();
                    refresh.PerformClick();
                },
                () =>
                {
                    // Emptied: the view model is told that no row is current.
                    Assert.Equal(0, view.MainGrid.Rows.Count);
                    Assert.Null(vm.Changed.Last());
                    Assert.False(delete.Enabled);
                });
        }

        [Fact]
        public void Failed_refresh_is_shown_and_keeps_the_rows()
        {
            var vm = new RowsVM();
            vm.Server.Add(new Row { Code = "R1" });
            // Loads one row directly, with no view, before the failure is switched on.
            vm.RefreshItems();
            vm.Fail = true;
            using (var d = new Dialogs(DialogResult.OK))
            {
                // CommandList[0] is the refresh command. Its error is shown in a box rather than
                // thrown, and Items keeps R1.
                vm.CommandUnit.CommandList[0].Execute();
                Assert.Contains(d.Shown, s => s.Contains("服务器不可用"));
            }
            Assert.Equal("R1", vm.Items.Single().Code);
        }

        private class EntryDialog : FrmDialog
        {
            public readonly TextBox First = new TextBox { Name = "First" };
            public readonly TextBox Second = new TextBox { Name = "Second", Top = 30 };
            public int BeforeCloseCount;

            public EntryDialog()
            {
                Text = "收货条目";
                Controls.Add(First);
                Controls.Add(Second);
                BeforeClose = () => BeforeCloseCount++;
            }

            public void Press(Keys key)
            {
                // Calls the protected handler directly, so no real keyboard input is needed.
                OnKeyDown(new KeyEventArgs(key));
            }
        }

        [Fact]
        public void Dialog_enter_moves_to_the_next_field_or_confirms()
        {
            // With ShiftNext on, Enter moves to the next field. With it off, Enter confirms with
            // OK and calls BeforeClose once.
            var dlg = new EntryDialog { ShiftNext = true };
            RunSteps(dlg,
                () =>
                {
                    dlg.First.Focus();
                    dlg.Press(Keys.Enter);
                    Assert.Same(dlg.Second, dlg.ActiveControl);
                    Assert.Equal(DialogResult.None, dlg.DialogResult);
                    dlg.ShiftNext = false;
                    dlg.Press(Keys.Enter);
                });
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.BeforeCloseCount);
        }

        [Fact]
        public void Dialog_escape_asks_before_closing_when_told_to()
        {
            var dlg = new EntryDialog();
            var result = DialogResult.None;
            var asked = new List<string>();
            dlg.Shown += (s, e) =>
            {
                // Uses its own timer rather than RunSteps, because whether the dialog closes
                // depends on each answer.
                var t = new Timer { Interval = 80 };
                var step = 0;
                t.Tick += (s2, e2) =>
                {
                    t.Stop();
                    // Answered No first, so the dialog stays; then Yes closes it as cancelled.
                    using (var d = new Dialogs(step == 0 ? DialogResult.No : DialogResult.Yes))
                    {
                        dlg.Press(Keys.Escape);
                        asked.AddRange(d.Shown);
                    }
                    if (step++ == 0)
                    {
                        // After No the dialog must stay open. Otherwise an extra entry makes the
                        // count check fail.
                        if (dlg.DialogResult != DialogResult.None) asked.Add("closed after No");
                        t.Start();
                    }
                };
                t.Start();
            };
            result = dlg.ShowDialog(true);
            Assert.Equal(DialogResult.Cancel, result);
            // One confirmation for each Escape press. Only the second one, answered Yes, closes
            // the dialog as Cancel.
            Assert.Equal(2, asked.Count);
            Assert.Contains("确定要关闭[收货条目]吗？", asked[0]);
        }
    }
}
