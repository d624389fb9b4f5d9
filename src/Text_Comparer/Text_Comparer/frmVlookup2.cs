/*
 * Implements a two-grid VLookup. Tab-separated clipboard text is pasted into a left and a right
 * grid, and the first line of each paste supplies the column headers. Those headers fill the match
 * combo boxes and, for the right grid, the list of columns to copy. VLookup walks every left row,
 * finds the first right row whose chosen cell matches under the case, starts-with and contains
 * options, and copies each checked right column into the left row. Both grids should be pasted
 * before the lookup runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TextComparer;

namespace Text_Comparer
{
    /// <summary>
    ///  frmVlookup2 is an enhanced vlookup that allows you to match and copy an arbitrary number of columns
    /// </summary>
    public class frmVlookUP2 : System.Windows.Forms.Form
    {

		private static string formTitle;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lbl_flat_total_lines;
		private System.Windows.Forms.ComboBox cmb_left_match;
		private System.Windows.Forms.ComboBox cmb_right_match;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnVlookup;
		private System.Windows.Forms.Label lbl_left_count;
		private System.Windows.Forms.Label lbl_right_count;
		private System.Windows.Forms.Button btn_back;
		private System.Windows.Forms.CheckedListBox lstCopyColumns;
		private System.Windows.Forms.CheckBox chCaseSensitive;
		private System.Windows.Forms.CheckBox chStartsWith;
		private System.Windows.Forms.CheckBox chColorizeFound;
		private System.Windows.Forms.Button btnCheckAll;
		private System.Windows.Forms.Button btnUncheckAll;
		private System.Windows.Forms.Label lblResult;
		private System.Windows.Forms.Button btn_paste_left_recs;
		private System.Windows.Forms.Button btn_paste_right_recs;
		private System.Windows.Forms.ContextMenuStrip ctxRight;
		private System.Windows.Forms.ContextMenuStrip ctxLeft;
		private System.Windows.Forms.ToolStripMenuItem toolStripHideUnmatched;
		private System.Windows.Forms.ToolStripMenuItem toolStripHideMatched;
		private System.Windows.Forms.ToolStripMenuItem toolStripShowAll;
		private System.Windows.Forms.CheckBox chContains;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cmbGridSelectionMode;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem toolStripModifyColumns;
		private DataGridViewEx.DataGridViewEx dg_left;
		private DataGridViewEx.DataGridViewEx dg_right;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.ToolStripMenuItem toolStripHideUnmatchedRight;
		private System.Windows.Forms.ToolStripMenuItem toolStripHideMatchedRight;
		private System.Windows.Forms.ToolStripMenuItem toolStripShowAllRight;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btnFormConcat;
		private System.Windows.Forms.Button btnFormDuplicate;
		private System.Windows.Forms.Button btnFormMonoColumn;
		private System.Windows.Forms.Button btnFormMisc;
		private System.Windows.Forms.Button button1;

		public frmVlookUP2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Controls are added to the top flow panel in display order. The click lambdas read the
		/// grid and combo fields only when clicked, so they see the instances assigned later in
		/// this method.
		/// </summary>
		private void InitializeComponent()
		{
			panel2 = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
			btn_paste_left_recs = AddToPanel<Button>("Paste left", (sender, e) => PasteRecords(dg_left, cmb_left_match));
			cmb_left_match = AddToPanel<ComboBox>("");
			btn_paste_right_recs = AddToPanel<Button>("Paste right", (sender, e) => PasteRecords(dg_right, cmb_right_match, lstCopyColumns));
			cmb_right_match = AddToPanel<ComboBox>("");
			chCaseSensitive = AddToPanel<CheckBox>("Case sensitive");
			chStartsWith = AddToPanel<CheckBox>("Starts with");
			chContains = AddToPanel<CheckBox>("Contains");
			chColorizeFound = AddToPanel<CheckBox>("Colorize found");
			btnCheckAll = AddToPanel<Button>("Check all", btnCheckAll_Click);
			btnUncheckAll = AddToPanel<Button>("Uncheck all", btnCheckAll_Click);
			btnVlookup = AddToPanel<Button>("VLookup", btnVlookup_Click);
			lblResult = AddToPanel<Label>("");
			btn_back = AddToPanel<Button>("Back", (sender, e) => Close());
			cmb_left_match.DropDownStyle = cmb_right_match.DropDownStyle = ComboBoxStyle.DropDownList;
			dg_left = new DataGridViewEx.DataGridViewEx { Dock = DockStyle.Left, Width = 450, AllowUserToAddRows = false };
			dg_right = new DataGridViewEx.DataGridViewEx { Dock = DockStyle.Fill, AllowUserToAddRows = false };
			lstCopyColumns = new CheckedListBox { Dock = DockStyle.Right, CheckOnClick = true };
			Controls.AddRange(new Control[] { dg_right, lstCopyColumns, dg_left, panel2 });
			Text = "VLookup";
			ClientSize = new Size(1000, 600);
		}

		/// <summary>
		/// Creates a control with the given caption, attaches the click handler if one is passed,
		/// and appends the control to panel2, so panel2 must exist before the first call.
		/// </summary>
		private T AddToPanel<T>(string text, EventHandler click = null) where T : Control, new()
		{
			T control = new T { Text = text, AutoSize = true };
			control.Click += click;
			panel2.Controls.Add(control);
			return control;
		}

		private void PasteRecords(DataGridView grid, ComboBox cmbMatch, CheckedListBox copyColumns = null)
		{
			// Clearing the columns sets ColumnCount to zero, so the first clipboard line becomes
			// the header row and each later line becomes a data row.
			grid.Columns.Clear();
			cmbMatch.Items.Clear();
			copyColumns?.Items.Clear();
			// Splitting on both CR and LF and dropping empty entries skips blank lines, e.g.
			// "A\tB\r\n1\t2" gives headers A and B and one row with 1 and 2.
			foreach (string line in Clipboard.GetText().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
				if (grid.ColumnCount > 0)
					grid.Rows.Add(line.Split('\t'));
				else
					foreach (string name in line.Split('\t'))
					{
						grid.Columns.Add(name, name);
						cmbMatch.Items.Add(name);
						copyColumns?.Items.Add(name);
					}
			if (cmbMatch.Items.Count > 0)
				cmbMatch.SelectedIndex = 0;
		}

		private bool IsMatch(string left, string right)
		{
			if (!chCaseSensitive.Checked)
			{
				left = left.ToLower();
				right = right.ToLower();
			}
			// Contains takes precedence over StartsWith, and both test whether the right value
			// includes the left one, e.g. left "ab" matches right "xabc" only when Contains is
			// checked.
			return chContains.Checked ? right.Contains(left) : chStartsWith.Checked ? right.StartsWith(left) : right == left;
		}

		private void btnVlookup_Click(object sender, EventArgs e)
		{
			int found = 0;
			foreach (DataGridViewRow left in dg_left.Rows)
			{
				// Appending an empty string turns a null cell value into "". The scan over the
				// right rows keeps only the first match.
				DataGridViewRow match = dg_right.Rows.Cast<DataGridViewRow>().FirstOrDefault(right => IsMatch(left.Cells[cmb_left_match.Text].Value + "", right.Cells[cmb_right_match.Text].Value + ""));
				if (chColorizeFound.Checked)
					left.DefaultCellStyle.BackColor = match != null ? Color.LightGreen : Color.Empty;
				if (match == null)
					continue;
				found++;
				foreach (string column in lstCopyColumns.CheckedItems)
				{
					// Checked names come from the right grid's headers, so a missing left column
					// is created under the same name the first time it is needed.
					if (!dg_left.Columns.Contains(column))
						dg_left.Columns.Add(column, column);
					left.Cells[column].Value = match.Cells[column].Value;
				}
			}
			lblResult.Text = found + " of " + dg_left.RowCount + " found";
		}

		private void btnCheckAll_Click(object sender, EventArgs e)
		{
			// Both buttons share this handler, and the sender decides whether every item is
			// checked or unchecked.
			for (int i = 0; i < lstCopyColumns.Items.Count; i++)
				lstCopyColumns.SetItemChecked(i, sender == btnCheckAll);
		}
    }

	public class  frmVlookUP2multi : System.Windows.Forms.Form
    {

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridView dg;
		private System.Windows.Forms.DataGridViewCheckBoxColumn isEnabled;
		private System.Windows.Forms.DataGridViewTextBoxColumn cmdSource;
		private System.Windows.Forms.DataGridViewComboBoxColumn cmdDestination;
		private System.Windows.Forms.Button btnContinue;
		private System.Windows.Forms.Button btnAutoMatch;
		private System.Windows.Forms.Button btnUncheckAll;
		private System.Windows.Forms.Button btnCheckAll;
    }
}
