/*
 * Checks the customer picker by filling the shared static General.Customers list, opening a form
 * non-modally and driving it. Helpers find controls by name, read the grid's first column, and
 * invoke the controls' protected event methods by reflection to simulate keystrokes and clicks.
 * Because the list is static, each test rebuilds it through Open before creating a form.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DaltaLix.Control;
using DaltaLix.lib;
using DaltaLix.Models;
using Xunit;

namespace DaltaLix.Tests
{
    public class FormCustomerListTests
    {
        static FormCustomerList Open(string search, params string[] names)
        {
            // Clearing first keeps customers from an earlier test out of this form.
            General.Customers.Clear();
            General.Customers.AddRange(names.Select(n => new Customer { Name = n }));
            var form = new FormCustomerList { SearchString = search };
            // Show returns at once, unlike ShowDialog, so the test can act on the open form.
            form.Show();
            return form;
        }

        static T Find<T>(Form form, string name) where T : System.Windows.Forms.Control
        {
            // Searches nested controls too, and throws if no control has that name.
            return (T)form.Controls.Find(name, true)[0];
        }

        static string[] Names(Form form)
        {
            // Returns the first-cell text of each grid row, in row order.
            return Find<DataGridView>(form, "GridCustomerList").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[0].Value.ToString()).ToArray();
        }

        static void Raise(object control, string method, object args)
        {
            // Picks the non-public instance overload whose single parameter is exactly the runtime
            // type of args.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { args.GetType() }, null).Invoke(control, new[] { args });
        }

        [Fact]
        public void OpensWithCustomersNarrowedBySearchString()
        {
            // The filter trims and ignores case and matches the start of a name: Sal contains al
            // but is left out.
            using (var form = Open("  aL ", "Alice", "Bob", "albert", "Sal"))
            {
                Assert.Equal(new[] { "Alice", "albert" }, Names(form));
            }
        }

        [Fact]
        public void SearchNarrowsTheGrid()
        {
            using (var form = Open("", "Alice", "Bob", "Albert", "Calb"))
            {
                var search = Find<TextBox>(form, "txtSearch");
                search.Text = "ALB";
                // Calb contains alb but not at its start, so only Albert stays.
                Assert.Equal(new[] { "Albert" }, Names(form));
                search.Text = "";
                Assert.Equal(new[] { "Alice", "Bob", "Albert", "Calb" }, Names(form));
                search.Text = "z";
                Assert.Empty(Names(form));
            }
        }

        [Fact]
        public void DownAndUpMoveAndStopAtTheEnds()
        {
            using (var form = Open("", "Alice", "Bob", "Albert"))
            {
                var search = Find<TextBox>(form, "txtSearch");
                var grid = Find<DataGridView>(form, "GridCustomerList");
                // Starting on row 0 of three rows, Down reaches 1, then 2, and stays on the last
                // row.
                foreach (var expected in new[] { 1, 2, 2 })
                {
                    Raise(search, "OnKeyDown", new KeyEventArgs(Keys.Down));
                    Assert.Equal(expected, grid.CurrentRow.Index);
                }
                foreach (var expected in new[] { 1, 0, 0 })
                {
                    Raise(search, "OnKeyDown", new KeyEventArgs(Keys.Up));
                    Assert.Equal(expected, grid.CurrentRow.Index);
                }
            }
        }

        [Fact]
        public void EnterOrDoubleClickPicksTheRowAndCloses()
        {
            using (var form = Open("z", "Alice", "Bob"))
            {
                // With z no row matches, so Enter picks nothing and leaves the form open.
                Raise(Find<TextBox>(form, "txtSearch"), "OnKeyPress", new KeyPressEventArgs('\r'));
                Assert.Equal("", form.ReturnValue);
                Assert.True(form.Visible);
            }
            using (var form = Open("", "Alice", "Bob", "Albert"))
            {
                var search = Find<TextBox>(form, "txtSearch");
                Raise(search, "OnKeyDown", new KeyEventArgs(Keys.Down));
                Raise(search, "OnKeyPress", new KeyPressEventArgs('\r'));
                Assert.Equal("Bob", form.ReturnValue);
                Assert.True(form.IsDisposed);
            }
            using (var form = Open("", "Alice", "Bob", "Albert"))
            {
                // Column 0, row 2 is Albert, the third name.
                Raise(Find<DataGridView>(form, "GridCustomerList"), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 2));
                Assert.Equal("Albert", form.ReturnValue);
                Assert.True(form.IsDisposed);
            }
        }
    }
}
