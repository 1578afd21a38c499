/*
 * Declares the designer contracts. A designer view model holds tables, each table holds
 * attributes, and attribute groups are themselves attributes with attribute collections, so the
 * structure can nest. A builder fills a table from attribute metadata, and the presenter
 * serializes the view model and raises table and OLAP insert events.
 */
using JalvoNix.Office.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace JalvoNix.Excel.Designer
{
	public interface IAttributeContainer
	{
		ObservableCollection<IAttributeViewModel> Attributes { get; }
	}

	/// <summary>
	/// Being both an attribute and a container lets groups nest inside tables or other groups.
	/// </summary>
	public interface IAttributeGroupViewModel : IAttributeViewModel, IAttributeContainer
	{
		bool IsExpanded { get; set; }
	}

	public interface IAttributeViewModel
	{
		event Action IsCheckedChanged;

		string Name { get; set; }
		string UniqueName { get; set; }
		string ImportName { get; set; }
		string TableName { get; set; }
		string Comment { get; set; }

		AttributeType AttributeType { get; set; }

		/// <summary>
		/// The nullable bool gives a third, null state besides checked and unchecked; tables expose
		/// the same kind of property.
		/// </summary>
		bool? IsChecked { get; set; }
		bool IsSelected { get; set; }
		bool IsKey { get; set; }
		bool IsMissing { get; set; }

		ICommand CheckCommand { get; }
		ICommand UncheckCommand { get; }
	}

	public interface IDesignerPresenter
	{
		IDesignerView View { get; }

		/// <summary>
		/// Takes a table name and a sequence of names and returns a sequence of import names.
		/// </summary>
		IEnumerable<string> GetImportNames(string tableName, IEnumerable<string> names);

		void RefreshSchema();

		/// <summary>
		/// These serialize and deserialize pairs use the same 640 and 700 names as the view's XML
		/// storage slots.
		/// </summary>
		string SerializeViewModelTo_640();
		void DeserializeViewModelFrom_640(string xml);

		string SerializeViewModelTo_700();
		void DeserializeViewModelFrom_700(string xml);

		void InvokeInsertTable();

		event EventHandler<TableEventArgs> InsertTable;
		event EventHandler<TableEventArgs> InsertOlap;
	}

	public interface IDesignerView
	{
		IDesignerViewModel ViewModel { get; set; }
	}

	public interface IDesignerViewModel
	{
		ObservableCollection<ITableViewModel> Tables { get; }
		ITableViewModel ActiveTable { get; }
	}

	public interface IDesignerViewModelBuilder
	{
		void Build(ITableViewModel tableviewmodel, IEnumerable<AttributeMetadata> metadata);
		/// <summary>
		/// Takes both the old and the new table instead of building a single table from metadata.
		/// </summary>
		void Refresh(ITableViewModel oldTable, ITableViewModel newTable);
	}

	public interface IEventCommand
	{
		event Action Executed;
		/// <summary>
		/// Because CanExecuted is a multicast Func&lt;bool&gt; event, invoking it with several
		/// handlers yields only the last handler's return value.
		/// </summary>
		event Func<bool> CanExecuted;
	}

	public interface IOlapViewModel : IAttributeGroupViewModel
	{
		IEventCommand InsertCommand { get; }
	}

	public interface ITableViewModel : IAttributeContainer
	{
		string Name { get; }
		/// <summary>
		/// Kept in addition to the Attributes collection inherited from IAttributeContainer.
		/// </summary>
		ObservableCollection<IAttributeViewModel> AllAttributes { get; }

		IEventCommand InsertCommand { get; }

		bool? IsChecked { get; set; }

		bool IsExpanded { get; set; }
		bool IsSelected { get; set; }
		bool IsMissing { get; set; }

		ICommand CheckCommand { get; }
		ICommand UncheckCommand { get; }

		void ValidateCheck();
	}
}
