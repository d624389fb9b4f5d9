using System.ComponentModel;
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
		private System.Windows.Forms.ToolTip toolTipa;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btnFormConcat;
		private System.Windows.Forms.Button btnFormDuplicate;
		private System.Windows.Forms.Button btnFormMonoColumn;
		private System.Windows.Forms.Button btnFormMisc;
		private System.Windows.Forms.Button button1;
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
