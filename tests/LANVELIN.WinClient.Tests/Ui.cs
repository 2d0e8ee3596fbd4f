using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LANVELIN.WinClient.Tests
{
    /// <summary>Drives the screens as a user does: their controls, and the modal windows they open.</summary>
    public static class Ui
    {
        /// <summary>A private field of a screen (its controls and binding sources).</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Calls a private method of a screen (an event handler the designer wires).</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            MethodInfo method = owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                return method.Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>A user's click on a control: raises its Click as the mouse does.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void DoubleClick(Control control)
        {
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>A key pressed in a control: its parents may take it first (PreProcessMessage), else its KeyDown is raised, as the keyboard does.</summary>
        public static void Key(Control control, Keys key)
        {
            Message message = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (!control.PreProcessMessage(ref message))
            {
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(key) });
            }
        }

        /// <summary>Types the text in a lookup editor, then Enter shows the list and Enter picks its first row.</summary>
        public static void Lookup(Control edit, string text)
        {
            edit.Text = text;
            Key(edit, Keys.Enter);
            Key(edit, Keys.Enter);
        }

        /// <summary>The grid (a DataGridView) that shows a GridControl's view.</summary>
        public static DataGridView Grid(Control gridControl)
        {
            return gridControl.Controls.OfType<DataGridView>().Single();
        }

        /// <summary>A point, in the GridControl's coordinates, inside the first cell of a shown row.</summary>
        public static System.Drawing.Point RowPoint(Control gridControl, int row)
        {
            DataGridView grid = Grid(gridControl);
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(0, row, false);
            return new System.Drawing.Point(grid.Left + cell.X + 2, grid.Top + cell.Y + 2);
        }

        /// <summary>A point, in the GridControl's coordinates, inside the cell of a grid column in a shown row (scrolled into view).</summary>
        public static System.Drawing.Point CellPoint(Control gridControl, object gridColumn, int row)
        {
            DataGridView grid = Grid(gridControl);
            System.Drawing.Rectangle cell = ShowCell(grid, gridColumn, row, out int column);
            return new System.Drawing.Point(grid.Left + cell.X + 2, grid.Top + cell.Y + 2);
        }

        /// <summary>Scrolls the cell of a grid column in a shown row into view; returns its bounds and the column's index.</summary>
        private static System.Drawing.Rectangle ShowCell(DataGridView grid, object gridColumn, int row, out int column)
        {
            column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == gridColumn).Index;
            grid.FirstDisplayedScrollingColumnIndex = column;
            Application.DoEvents();
            return grid.GetCellDisplayRectangle(column, row, false);
        }

        /// <summary>A click on the cell of a grid column in a shown row; returns the cell editor it opens, or null.</summary>
        public static Control ClickCell(Control gridControl, object gridColumn, int row)
        {
            DataGridView grid = Grid(gridControl);
            System.Drawing.Rectangle cell = ShowCell(grid, gridColumn, row, out int column);
            grid.CurrentCell = grid.Rows[row].Cells[column];
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[]
            {
                new DataGridViewCellMouseEventArgs(column, row, 2, 2, new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0))
            });
            return grid.Controls.Cast<Control>().FirstOrDefault(c => c.Visible && (c is DevExpress.XtraEditors.BaseEdit || c is TextBox));
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs an action that opens modal windows (message boxes, dialogs) and hands each one to
        /// answer; returns the texts each window showed (its caption and labels).
        /// </summary>
        public static List<string> Modal(Action action, Action<Form> answer)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.Modal && form.Visible && seen.Add(form))
                    {
                        texts.Add(string.Join(" ", new[] { form.Text }.Concat(Labels(form))));
                        // Answered from the window's own message loop, not from this tick, so that
                        // windows the answer opens in turn are answered too.
                        form.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                answer(form);
                            }
                            catch (Exception e2)
                            {
                                failure = failure ?? e2;
                                form.Close();
                            }
                        }));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
            {
                throw new InvalidOperationException("Answering a window failed", failure);
            }
            return texts;
        }

        /// <summary>Runs an action and closes every modal window it opens with OK; returns their texts.</summary>
        public static List<string> Messages(Action action)
        {
            return Modal(action, form => form.DialogResult = DialogResult.OK);
        }

        /// <summary>Answers a save dialog: picks the file type (1-based, as FilterIndex) and the file name, then Save.</summary>
        public static void SaveAs(Form dialog, string path, int filterIndex = 1)
        {
            List<ComboBox> boxes = dialog.Controls.OfType<ComboBox>().Where(box => box.GetType() == typeof(ComboBox)).ToList();
            ComboBox types = boxes.First(box => box.Items.Count > 0);
            types.SelectedIndex = filterIndex - 1;
            boxes.First(box => box != types).Text = path;
            dialog.Controls.OfType<Button>().First(button => button.Text == "Save").PerformClick();
        }

        private static IEnumerable<string> Labels(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child is Label || child is DevExpress.XtraEditors.LabelControl)
                {
                    yield return child.Text;
                }
                foreach (string text in Labels(child))
                {
                    yield return text;
                }
            }
        }
    }
}
