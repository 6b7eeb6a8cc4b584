// Stand-in for the framework runtime: the Excel document that the exports write. It hands the work
// on to NPOI, which writes a real .xlsx. Written from the callers in src/.
using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Application;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace GeneXus.Office
{
	/// <summary>
	/// One workbook with one sheet. The file name given to Open is relative to the web application's
	/// folder, where a page's redirect to that name finds it. After each step ErrCode is 0, or 1 with
	/// the reason in ErrDescription.
	/// </summary>
	public class ExcelDocumentI
	{
		private string path;
		private XSSFWorkbook workbook;
		private ISheet sheet;
		private string dateFormat = "dd/mm/yyyy";
		private readonly Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
		private readonly Dictionary<ICell, CellFormat> formats = new Dictionary<ICell, CellFormat>();

		public short ErrCode { get; private set; }
		public string ErrDescription { get; private set; }

		/// <summary>Opens the file when it exists, else starts a new workbook to be saved under that name.</summary>
		public void Open(string fileName)
		{
			Run(() =>
			{
				path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
				if (File.Exists(path))
				{
					using (FileStream fs = File.OpenRead(path)) workbook = new XSSFWorkbook(fs);
				}
				else
				{
					workbook = new XSSFWorkbook();
				}
				sheet = workbook.NumberOfSheets > 0 ? workbook.GetSheetAt(0) : workbook.CreateSheet("Sheet1");
			});
		}

		/// <summary>Empties the sheet.</summary>
		public void Clear()
		{
			Run(() =>
			{
				workbook = new XSSFWorkbook();
				sheet = workbook.CreateSheet("Sheet1");
				styles.Clear();
				formats.Clear();
			});
		}

		/// <summary>The cell at a 1-based row and column (the callers ask for one cell at a time).</summary>
		public ExcelCells get_Cells(int row, int col, int height, int width)
		{
			IRow r = sheet.GetRow(row - 1) ?? sheet.CreateRow(row - 1);
			return new ExcelCells(this, r.GetCell(col - 1) ?? r.CreateCell(col - 1));
		}

		/// <summary>
		/// The format of the dates written from now on: the date's length (8 two-digit year, 10
		/// four-digit), the time's length (5 hours and minutes, 8 with seconds, 0 none), 12-hour
		/// clock when ampm is 1, the order (3 day-month-year, 2 year-month-day, else month-day-year)
		/// and the separators.
		/// </summary>
		public void SetDateFormat(IGxContext context, int dateLength, int timeLength, int ampm, int order, string dateSep, string timeSep, string sep)
		{
			string y = dateLength >= 10 ? "yyyy" : "yy";
			string date = order == 3 ? "dd" + dateSep + "mm" + dateSep + y : order == 2 ? y + dateSep + "mm" + dateSep + "dd" : "mm" + dateSep + "dd" + dateSep + y;
			string time = timeLength <= 0 ? "" : sep + "hh" + timeSep + "mm" + (timeLength >= 8 ? timeSep + "ss" : "") + (ampm == 1 ? " AM/PM" : "");
			dateFormat = date + time;
		}

		public void Save()
		{
			Run(() =>
			{
				using (FileStream fs = File.Create(path)) workbook.Write(fs, false);
			});
		}

		public void Close()
		{
			if (workbook != null) workbook.Close();
			workbook = null;
			sheet = null;
		}

		private void Run(Action step)
		{
			try
			{
				step();
				ErrCode = 0;
				ErrDescription = "";
			}
			catch (Exception e)
			{
				ErrCode = 1;
				ErrDescription = e.Message;
			}
		}

		/// <summary>Changes one feature of a cell's format; cells of the same format share one style.</summary>
		internal void Restyle(ICell cell, Func<CellFormat, CellFormat> change)
		{
			CellFormat f;
			formats.TryGetValue(cell, out f);
			f = change(f);
			formats[cell] = f;
			string key = f.Bold + "|" + f.Size + "|" + f.Color + "|" + f.Date;
			ICellStyle style;
			if (!styles.TryGetValue(key, out style))
			{
				style = workbook.CreateCellStyle();
				IFont font = workbook.CreateFont();
				font.IsBold = f.Bold;
				if (f.Size > 0) font.FontHeightInPoints = f.Size;
				// The colour is an index of the classic palette (1 black, 2 white, 3 red, ...), which
				// stands 7 places before the workbook's indexed colours.
				if (f.Color > 0) font.Color = (short)(f.Color + 7);
				style.SetFont(font);
				if (f.Date != null) style.DataFormat = workbook.CreateDataFormat().GetFormat(f.Date);
				styles[key] = style;
			}
			cell.CellStyle = style;
		}

		internal string DateFormat
		{
			get { return dateFormat; }
		}
	}

	internal struct CellFormat
	{
		internal bool Bold;
		internal short Size;
		internal short Color;
		internal string Date;
	}

	/// <summary>A cell of the document; each property writes its value or format at once.</summary>
	public class ExcelCells
	{
		private readonly ExcelDocumentI document;
		private readonly ICell cell;

		internal ExcelCells(ExcelDocumentI document, ICell cell)
		{
			this.document = document;
			this.cell = cell;
		}

		public string Text
		{
			set { cell.SetCellValue(value ?? ""); }
		}

		public double Number
		{
			set { cell.SetCellValue(value); }
		}

		/// <summary>An empty date leaves the cell blank.</summary>
		public DateTime Date
		{
			set
			{
				if (value == DateTime.MinValue)
				{
					cell.SetBlank();
					return;
				}
				cell.SetCellValue(value);
				string format = document.DateFormat;
				document.Restyle(cell, f => { f.Date = format; return f; });
			}
		}

		public int Bold
		{
			set { document.Restyle(cell, f => { f.Bold = value != 0; return f; }); }
		}

		public int Size
		{
			set { document.Restyle(cell, f => { f.Size = (short)value; return f; }); }
		}

		public int Color
		{
			set { document.Restyle(cell, f => { f.Color = (short)value; return f; }); }
		}
	}
}
