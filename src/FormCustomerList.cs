/*
 * A picker dialog shows the customers from lib.General.Customers in a one-column grid and filters
 * them by name prefix as the user types. Callers can set SearchString before showing the form, and
 * on load that text becomes the first filter. Up and Down in the search box move the grid's
 * current row. Enter or a double-click copies the first cell of the row into ReturnValue and
 * closes the form, so ReturnValue stays empty if the form closes without a choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DaltaLix.Control
{
    public partial class FormCustomerList : Form
    {
        /// <summary>
        /// Keeps the full list, so each filter runs against all customers and not against the rows
        /// now shown.
        /// </summary>
        List<Models.Customer> Customers = null;
        public string ReturnValue = "";
        public string SearchString = "";
        public FormCustomerList()
        {
            InitializeComponent();
            ReturnValue = "";
            Customers = lib.General.Customers;
            // Columns are not generated, so the grid shows only CustomerName, bound to each
            // customer's Name.
            this.GridCustomerList.AutoGenerateColumns = false;
            this.GridCustomerList.DataSource = lib.General.Customers;
            this.GridCustomerList.Columns["CustomerName"].DataPropertyName = "Name";
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            string keyword = txtSearch.Text.Trim().ToLower();
            // Case-insensitive prefix match; an empty or all-space search matches every customer.
            // Binding a new list resets the current row to the first match.
            this.GridCustomerList.DataSource = Customers.Where(p => p.Name.ToLower().StartsWith(keyword))
                      .ToList();
        }

        private void GridCustomerList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
            { return; }
            ReturnValue = GridCustomerList.Rows[e.RowIndex].Cells[0].Value.ToString();
            this.Close();
        }

        private void FormCustomerList_Load(object sender, EventArgs e)
        {
            // Setting Text here raises TextChanged, which filters too; the filter below repeats
            // the same result.
            txtSearch.Text = SearchString;
            string keyword = txtSearch.Text.Trim().ToLower();
            this.GridCustomerList.DataSource = Customers.Where(p => p.Name.ToLower().StartsWith(keyword))
                      .ToList();
            // Puts the caret after the preset text, so typing goes on from there.
            txtSearch.SelectionStart = txtSearch.TextLength;
            txtSearch.SelectionLength = 0;
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                // With no matches there is no current row, so Enter does nothing and the form
                // stays open.
                if (GridCustomerList.CurrentRow == null || GridCustomerList.CurrentRow.Index < 0)
                {
                    return;
                }

                e.Handled = true;
                ReturnValue = GridCustomerList.Rows[GridCustomerList.CurrentRow.Index].Cells[0].Value.ToString();
                this.Close();
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (this.GridCustomerList.Rows.Count > 0)
                {
                    // Down stops at the last row and Up at the first; only a move that happens
                    // marks the key handled, so at the ends the key reaches the text box.
                    if (e.KeyCode == Keys.Down)
                    {
                        if (this.GridCustomerList.CurrentRow.Index < this.GridCustomerList.Rows.Count - 1)
                        {
                            e.Handled = true;
                            GridCustomerList.CurrentCell = GridCustomerList.Rows[GridCustomerList.CurrentRow.Index + 1].Cells[0];
                        }
                    }
                    else if (e.KeyCode == Keys.Up)
                    {
                        if (this.GridCustomerList.CurrentRow.Index > 0)
                        {
                            e.Handled = true;
                            GridCustomerList.CurrentCell = GridCustomerList.Rows[GridCustomerList.CurrentRow.Index - 1].Cells[0];
                        }
                    }
                }
            }
            catch
            {

            }
        }
    }
}
