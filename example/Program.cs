/*
 * Feeds command-line table and field names through an insert-table handler, which stores them in a
 * ListObjectInfo with a new Guid and marks the table complete; the results are then printed.
 */
using JalvoNix.Excel.Application;
using JalvoNix.Excel.Designer;
using System;
using System.Linq;

namespace JalvoNix.Excel.Example
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			ListObjectInfo listObject = null;
			EventHandler<TableEventArgs> insertTable = (sender, e) =>
			{
				listObject = new ListObjectInfo
				{
					ListObjectGuid = Guid.NewGuid(),
					TableName = e.TableName,
					Fields = e.FieldNames
				};
				e.CompleteTable = true;
			};

			// The first argument is the table name and the rest are field names; with no
			// arguments, args[0] throws.
			var tableEventArgs = new TableEventArgs(args[0], args.Skip(1));
			insertTable(null, tableEventArgs);

			Console.WriteLine($"{listObject.ListObjectGuid} {listObject.TableName}: {string.Join(", ", listObject.Fields)}");
			Console.WriteLine(tableEventArgs.CompleteTable ? "The insert is complete." : "The insert is not complete.");
		}
	}
}
