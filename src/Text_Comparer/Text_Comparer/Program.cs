/*
 * The entry point runs the comparer form on a single-threaded apartment thread.
 */
using System.Windows.Forms;

namespace TextComparer
{
	static class Program
	{
		[System.STAThread]
		static void Main()
		{
			Application.Run(new Text_Comparer.frmVlookUP2());
		}
	}
}
