/*
 * Event data naming a table and its fields; both are fixed by the constructor, while CompleteTable
 * stays writable after creation.
 */
using System.Collections.Generic;

namespace JalvoNix.Excel.Designer
{
	public class TableEventArgs : System.EventArgs
	{
		public TableEventArgs(string tableName, IEnumerable<string> fieldNames)
		{
			TableName = tableName;
			FieldNames = fieldNames;
		}

		public string TableName { get; private set; }

		public IEnumerable<string> FieldNames
		{
			get;
			private set;
		}

		public bool CompleteTable { get; set; }
	}
}
