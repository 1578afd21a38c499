/*
 * Checks two contracts of the Excel types. First, a MacroRunningException written out with
 * GetObjectData and rebuilt through its serialization constructor keeps its message and inner
 * exception. Second, a handler sees the current contents of the TableEventArgs field names, and
 * the caller sees the CompleteTable flag the handler sets.
 */
using JalvoNix.Excel.Application;
using JalvoNix.Excel.Designer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Xunit;

#pragma warning disable SYSLIB0050, SYSLIB0051

namespace JalvoNix.Excel.Tests
{
	public class ContractTests
	{
		[Fact]
		public void MacroRunningExceptionIsRebuiltFromSerializedData()
		{
			var inner = new InvalidOperationException("macro busy");
			var info = new SerializationInfo(typeof(MacroRunningException), new FormatterConverter());
			var context = new StreamingContext(StreamingContextStates.All);
			new MacroRunningException("Stop the macro first", inner).GetObjectData(info, context);

			var rebuilt = new MacroRunningException(info, context);

			Assert.Equal("Stop the macro first", rebuilt.Message);
			Assert.Same(inner, rebuilt.InnerException);
		}

		[Fact]
		public void InsertTableHandlerReadsFieldNamesAfreshAndCompletesTheTable()
		{
			var source = new List<string> { "Name" };
			var args = new TableEventArgs("Customers", source.Select(name => name));
			// City is added after the args are built, so expecting City shows FieldNames was not
			// copied at construction.
			source.Add("City");
			IEnumerable<string> seen = null;
			EventHandler<TableEventArgs> insertTable = (sender, e) =>
			{
				seen = e.FieldNames.ToList();
				e.CompleteTable = true;
			};

			insertTable(this, args);

			Assert.Equal(new[] { "Name", "City" }, seen);
			Assert.True(args.CompleteTable);
		}
	}
}
