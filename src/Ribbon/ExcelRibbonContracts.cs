/*
 * Declares the Excel ribbon contracts. The model exposes the buttons and the toggle button. The
 * presenter raises one parameterless event per user action and holds designer-visibility and
 * table-selection flags. The view adds an ExportToJalvoNix event, which the presenter also
 * declares.
 */
using JalvoNix.Office.Ribbon;
using System;

namespace JalvoNix.Excel.Ribbon
{
	public interface IExcelRibbonModel : IRibbonModel
	{
		RibbonButton JalvoNixButton { get; }

		RibbonToggleButton DesignerToggleButton { get; }
		RibbonButton RefreshSchemaButton { get; }

		RibbonButton InsertTableButton { get; }

		RibbonButton RefreshAllDataButton { get; }
		RibbonButton RefreshTableButton { get; }

		RibbonButton HelpButton { get; }
	}

	public interface IExcelRibbonPresenter : IRibbonPresenter
	{
		event Action ExportToJalvoNix;

		event Action ShowJalvoNix;
		event Action ShowHelp;
		event Action ShowDesigner;
		event Action HideDesigner;
		event Action RefreshSchema;
		event Action RefreshAllData;
		event Action RefreshTable;
		event Action InsertTable;

		/// <summary>
		/// Settable flags, unlike the presenter's other members, which are all events.
		/// </summary>
		bool IsDesignerVisible { get; set; }
		bool IsTableSelected { get; set; }
	}

	public interface IExcelRibbonView : IRibbonView
	{
		event Action ExportToJalvoNix;
	}
}
