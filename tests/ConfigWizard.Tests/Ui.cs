using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace ConfigWizard.Tests
{
    /// <summary>
    /// Drives controls as a user would: the protected handlers their input raises, and private
    /// fields of the forms.
    /// </summary>
    static class Ui
    {
        const BindingFlags c_Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, c_Any).GetValue(owner);
        }

        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, c_Any).Invoke(control, new object[] { e });
        }

        public static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Presses the grid at (row, col) and releases it at (toRow, toCol); row and column 0 are
        /// the headers.
        /// </summary>
        public static void Press(GridControl grid, MouseButtons button, int row, int col, int toRow = -1, int toCol = -1)
        {
            Raise(grid, "OnMouseDown", At(button, row, col));
            Raise(grid, "OnMouseUp", toRow < 0 ? At(button, row, col) : At(button, toRow, toCol));
        }

        static MouseEventArgs At(MouseButtons button, int row, int col)
        {
            Point pt = new Point(col == 0 ? 5 : 40 + (col - 1) * 41, row == 0 ? 5 : 26 + (row - 1) * 20);
            return new MouseEventArgs(button, 1, pt.X, pt.Y, 0);
        }

        /// <summary>
        /// Runs act on the first open form of type T once it shows; for modal dialogs.
        /// </summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible)
                    {
                        timer.Dispose();
                        act((T)f);
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
