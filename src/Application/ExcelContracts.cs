/*
 * Declares the contracts that connect the Excel-side presenter, runner and view. The view raises
 * startup, shutdown, workbook, designer-visibility and table-selection events and performs
 * worksheet-table and view-model storage operations. The presenter exposes the user-level actions.
 * ListObjectInfo carries one worksheet table's GUID, table name and field names between them.
 */
using JalvoNix.Excel.Designer;
using System;
using System.Collections.Generic;
using System.Data;

namespace JalvoNix.Excel.Application
{
	public class ListObjectInfo
	{
		public Guid ListObjectGuid { get; set; }

		public string TableName { get; set; }

		public IEnumerable<string> Fields { get; set; }
	}

	public interface IExcelPresenter
	{
		void ShowJalvoNix();
		void ShowHelp();

		void RefreshSchema();
		void RefreshAllDataSources();
		void RefreshSelectedDataSource();
		
		void SerializeViewModel();
		void DeserializeViewModel();
	}

	public interface IExcelRunner
	{
		void Run();
	}

	public interface IExcelView
	{
		event EventHandler Startup;
		event EventHandler Shutdown;

		int Language { get; }

		void Wait(Action waitAction);

		bool IsSheetProtected { get; }

		void CreateDesignerTaskPane();
		void HideDesigner();
		void ShowDesigner();

		event Action<bool> DesignerVisibilityChanged;

		event Action ListObjectSelected;
		event Action ListObjectDeselected;

		void CreateListObject(DataTable dataTable);
		/// <summary>
		/// Takes the ListObjectInfo of an existing table together with the new data, whereas
		/// CreateListObject takes only a DataTable.
		/// </summary>
		void UpdateListObject(ListObjectInfo listObject, DataTable dataTable);
		IEnumerable<ListObjectInfo> GetListObjects();
		ListObjectInfo GetSelectedListObject();
		bool IsListObjectSelected { get; }

		event Action WorkbookSave;
		event Action WorkbookOpen;

		/// <summary>
		/// Two separate storage slots for view-model XML, the 640 and 700 sets, each with its own
		/// presence flag, loader and saver.
		/// </summary>
		bool ContainsViewModel640 { get; }
		string LoadViewModelXml640();
		void SaveViewModelXml640(string xml);

		bool ContainsViewModel700 { get; }
		string LoadViewModelXml700();
		void SaveViewModelXml700(string xml);
	}
}
