/*
 * An empty DataGridView subclass that adds nothing to the base grid.
 */
namespace DataGridViewEx
{
	public class DataGridViewEx : System.Windows.Forms.DataGridView
	{
	}
}
