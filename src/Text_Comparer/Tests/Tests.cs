/*
 * Drives the comparer form by reflection: pastes clipboard text into both grids, ticks a copy
 * column, clicks the lookup button and checks the result label and grid cells.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

static class Tests
{
	static int passed, failed;
	static Form form = new Text_Comparer.frmVlookUP2();

	static T Get<T>(string name)
	{
		// Throws if the named field is missing, because GetField then returns null.
		return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	static string Click(string button)
	{
		Get<Button>(button).PerformClick();
		return Get<Label>("lblResult").Text;
	}

	static string VLookupWith(string option)
	{
		// Options are never unchecked, so each later lookup also runs with every option set before
		// it.
		Get<CheckBox>(option).Checked = true;
		return Click("btnVlookup");
	}

	static void Expect(object expected, object actual)
	{
		if (Equals(expected, actual))
			passed++;
		else
			Console.WriteLine(++failed + ": expected " + expected + ", got " + actual);
	}

	[STAThread]
	static int Main()
	{
		form.Show();
		Clipboard.SetText("k\r\nAb\r\n\r\nCd\r\nEf");
		Click("btn_paste_left_recs");
		Clipboard.SetText("k\tv\r\nab\t1\r\nCdx\t2\r\nxEfx\t3");
		Click("btn_paste_right_recs");
		Get<CheckedListBox>("lstCopyColumns").SetItemChecked(1, true);
		// VLookup
		Expect("1 of 3 found", Click("btnVlookup"));
		// Expects left "Ab" to match right "ab" by default, which copies 1 into row 0.
		Expect("1", Get<DataGridView>("dg_left")[1, 0].Value);
		Expect(null, Get<DataGridView>("dg_left")[1, 1].Value);
		// match options
		Expect("0 of 3 found", VLookupWith("chCaseSensitive"));
		Expect("1 of 3 found", VLookupWith("chStartsWith"));
		Expect("2 of 3 found", VLookupWith("chContains"));
		Console.WriteLine(passed + " passed, " + failed + " failed");
		return failed == 0 ? 0 : 1;
	}
}
