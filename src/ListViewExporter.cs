/*
 * Copies a ListView's column headers, then each item row, to the clipboard as text, writing
 * StringTable.GetString0 after every cell, the last included.
 */
using App.Strings;
using System.Text;
using System.Windows.Forms;

namespace App.Genetics
{
	public class ListViewExporter
	{
		public static void CopyToClipboard(ListView listView)
		{
			StringBuilder statement = new StringBuilder();
			foreach (ColumnHeader columnHeader in listView.Columns)
			{
				statement.Append(columnHeader.Text);
				statement.Append(StringTable.GetString0());
			}
			statement.AppendLine();
			foreach (ListViewItem item in listView.Items)
			{
				// SubItems starts with the item's own text, so rows align with headers.
				foreach (ListViewItem.ListViewSubItem listViewSubItem in item.SubItems)
				{
					statement.Append(listViewSubItem.Text);
					statement.Append(StringTable.GetString0());
				}
				statement.AppendLine();
			}
			Clipboard.SetText(statement.ToString());
		}
	}
}
