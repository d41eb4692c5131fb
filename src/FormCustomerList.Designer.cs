using DaltaLix.Models;
using System.Windows.Forms;

namespace DaltaLix.Control
{
    partial class FormCustomerList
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            GridCustomerList = new System.Windows.Forms.DataGridView();
            CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel6 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            txtSearch = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)GridCustomerList).BeginInit();
            panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridCustomerList
            // 
            GridCustomerList.AllowUserToAddRows = false;
            GridCustomerList.AllowUserToDeleteRows = false;
            GridCustomerList.AllowUserToResizeColumns = false;
            GridCustomerList.AllowUserToResizeRows = false;
            GridCustomerList.BackgroundColor = System.Drawing.Color.White;
            GridCustomerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GridCustomerList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { CustomerName });
            GridCustomerList.Dock = System.Windows.Forms.DockStyle.Fill;
            GridCustomerList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            GridCustomerList.Location = new System.Drawing.Point(0, 0);
            GridCustomerList.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            GridCustomerList.MultiSelect = false;
            GridCustomerList.Name = "GridCustomerList";
            GridCustomerList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            GridCustomerList.RowHeadersVisible = false;
            GridCustomerList.RowHeadersWidth = 51;
            GridCustomerList.RowTemplate.Height = 24;
            GridCustomerList.ShowCellErrors = false;
            GridCustomerList.ShowCellToolTips = false;
            GridCustomerList.ShowEditingIcon = false;
            GridCustomerList.ShowRowErrors = false;
            GridCustomerList.Size = new System.Drawing.Size(724, 555);
            GridCustomerList.TabIndex = 1;
            GridCustomerList.CellDoubleClick += GridCustomerList_CellDoubleClick;
            // 
            // CustomerName
            // 
            CustomerName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            CustomerName.HeaderText = "Customer Name";
            CustomerName.MinimumWidth = 6;
            CustomerName.Name = "CustomerName";
            // 
            // panel6
            // 
            panel6.Controls.Add(label1);
            panel6.Controls.Add(txtSearch);
            panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel6.Location = new System.Drawing.Point(0, 555);
            panel6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(724, 57);
            panel6.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(62, 19);
            label1.TabIndex = 0;
            label1.Text = "Search";
            // 
            // txtSearch
            // 
            txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSearch.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtSearch.Location = new System.Drawing.Point(80, 9);
            txtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new System.Drawing.Size(632, 30);
            txtSearch.TabIndex = 1;
            txtSearch.TextChanged += txtSearch_TextChanged;
            txtSearch.KeyDown += txtSearch_KeyDown;
            txtSearch.KeyPress += txtSearch_KeyPress;
            // 
            // FormCustomerList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(724, 612);
            this.Controls.Add(GridCustomerList);
            this.Controls.Add(panel6);
            this.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "FormCustomerList";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer List";
            Load += FormCustomerList_Load;
            ((System.ComponentModel.ISupportInitialize)GridCustomerList).EndInit();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private DataGridView GridCustomerList;
        private Panel panel6;
        private TextBox txtSearch;
        private Label label1;
        private DataGridViewTextBoxColumn CustomerName;
    }
}
