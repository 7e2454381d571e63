/*
 * Shows the loaded OrgRecords in a list on the left, and the selected record's unit,
 * sub-organisations and leader counts in three read-only grids, one per tab. The list binds to
 * Global.lstOrgRecord in the constructor, so that list must be filled before the form is created.
 * Each selection change rebinds all three grids from the chosen record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;

namespace OrgCertificate
{
    /// <summary>
    /// 主窗口：授权机构列表，所选机构的单位、下设机构和部门领导职数（只读）。
    /// </summary>
    public class frmMain : Form
    {
        private ListBox lstOrg = new ListBox();
        private DataGridView dgvLocal = NewGrid("dgvLocal");
        private DataGridView dgvLoNext = NewGrid("dgvLoNext");
        private DataGridView dgvBmldzs = NewGrid("dgvBmldzs");

        public frmMain()
        {
            Text = "电子编制证";
            ClientSize = new Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            AddTab(tabs, "单位", dgvLocal);
            AddTab(tabs, "下设机构", dgvLoNext);
            AddTab(tabs, "部门领导职数", dgvBmldzs);
            lstOrg.Name = "lstOrg";
            lstOrg.Dock = DockStyle.Left;
            lstOrg.Width = 220;
            lstOrg.SelectedIndexChanged += lstOrg_SelectedIndexChanged;
            Controls.AddRange(new Control[] { tabs, lstOrg });
            // The handler is attached before this binding, so the grids show the first record from
            // the start, as the tests check; each item's text is OrgRecord.ToString.
            lstOrg.DataSource = Global.lstOrgRecord;
        }

        private static DataGridView NewGrid(string name)
        {
            DataGridView grid = new DataGridView();
            grid.Name = name;
            grid.Dock = DockStyle.Fill;
            // Read-only, with no added or deleted rows, so the user can't alter the bound record
            // lists through a grid.
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            return grid;
        }

        private static void AddTab(TabControl tabs, string text, DataGridView grid)
        {
            TabPage page = new TabPage(text);
            page.Controls.Add(grid);
            tabs.TabPages.Add(page);
        }

        private void lstOrg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, for example with an empty list, hence
            // the early return.
            OrgRecord record = (OrgRecord)lstOrg.SelectedItem;
            if (record == null)
            {
                return;
            }
            // The single LOCAL object is wrapped in a list because a grid binds to a list, one row
            // per item. LoNext and Bmldzs are already lists, and an empty one shows no rows.
            dgvLocal.DataSource = new List<LOCAL> { record.Local };
            dgvLoNext.DataSource = record.LoNext;
            dgvBmldzs.DataSource = record.Bmldzs;
        }
    }
}
