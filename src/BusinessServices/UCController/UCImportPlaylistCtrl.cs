/*
 * Imports playlist rows from every worksheet of an Excel workbook through Office interop. Each row
 * is inserted with ImportAPlaylist, and msg collects a summary of successes and failures per sheet
 * and overall. Import opens the workbook and, for each sheet, takes the playlist date from
 * GetDate. It then walks rows from row 3 down until the column C cell is empty. Excel is quit, its
 * COM object released and the thread culture restored both when opening fails and after all sheets
 * are processed.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;
namespace TVAMS.BusinessServices.UCController
{
	class UCImportPlaylistCtrl
	{
		internal bool Import(string filePath, ref string msg)
		{
			// An empty path returns before Excel is started, so no cleanup is needed.
			if (String.IsNullOrEmpty(filePath))
			{
				msg = "Không tìm thấy file chứa playlist, vui lòng kiểm tra lại đường dẫn";
				return false;
			}
			msg = "";
			Excel.Application excelApp = new Excel.Application();
			Excel.Workbook ExcelBook = null;
			Boolean IsOpened = false;
			IsOpened = true;
			System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
			try
			{
				// Sets the current thread's culture so interop reads and conversions below use
				// en-US formats. The previous culture is restored before the method returns.
				System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
				// The third argument opens the workbook read-only. Any failure to open lands in
				// the catch below.
				ExcelBook = excelApp.Workbooks.Open(filePath, 0,
												   true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t",
												   false, false, 0, true, 1, 0);
			}
			catch (System.Exception ConstExp)
			{
				// Shows the exception, then quits Excel, releases the COM object and restores the
				// culture before returning.
				IsOpened = false;
				MessageBox.Show("Không mở được file: " + ConstExp.ToString());
				excelApp.Quit();
				if (Marshal.IsComObject(excelApp)) Marshal.ReleaseComObject(excelApp);
				System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
				return false;
			}
			Excel.Worksheet ExcelSheet = null;
			int s0 = 0, f0 = 0;
			StringBuilder sb = new StringBuilder(msg);
			for (int j = 1; j <= ExcelBook.Sheets.Count; j++)
			{
				DateTime datePlaylist = DateTime.Today;
				try
				{
					// If the cast or GetDate throws, datePlaylist stays today and ExcelSheet keeps
					// its previous value.
					ExcelSheet = (Microsoft.Office.Interop.Excel.Worksheet)ExcelBook.Sheets[j];
					datePlaylist = GetDate(ExcelSheet);
				}
				catch (System.Exception)
				{
				}
				if (IsOpened)
				{
					try
					{
						int s = 0, f = 0;
						Excel.Range ExRange = ExcelSheet.get_Range("B3", "H3");
						System.Array ExcelObjArray = (System.Array)ExRange.Cells.Value;
						string t = System.Convert.ToString(ExcelObjArray.GetValue(1, 1));
						int r = 3, c = 3;
						const string startCol = "B", endCol = "H";
						// Column 3 is C, so scanning stops at the first row whose C cell is empty.
						while (((Excel.Range)ExcelSheet.Cells[r, c]).Value2 != null)
						{
							ExRange = ExcelSheet.get_Range(startCol + r, endCol + r);
							ExcelObjArray = (System.Array)ExRange.Cells.Value;
							string def = Convert.ToString(ExcelObjArray.GetValue(1, 1));
							// Positions 1 to 5 and 7 of the B to H range are columns B, C, D, E, F
							// and H. Column G is not passed on.
							if (ImportAPlaylist(Convert.ToString(ExcelObjArray.GetValue(1, 1)),
											Convert.ToString(ExcelObjArray.GetValue(1, 2)),
											Convert.ToString(ExcelObjArray.GetValue(1, 3)),
											Convert.ToString(ExcelObjArray.GetValue(1, 4)),
											Convert.ToString(ExcelObjArray.GetValue(1, 5)),
											Convert.ToString(ExcelObjArray.GetValue(1, 7)),
											datePlaylist))
							{
								s++;
							}
							else
							{
								f++;
							}
							r++;
						}
						// Totals and the summary line are added only after a sheet's loop
						// finishes. If an exception is thrown mid-sheet, it is swallowed, and that
						// sheet's counts and summary line are lost.
						s0 += s;
						f0 += f;
						sb.AppendLine(String.Format("--- Sheet[{2}]: nhập được {0} thành công, bị lỗi {1}",
							s, f, ExcelSheet.Name));
						msg = sb.ToString();
					}
					catch (System.Exception)
					{
					}
				}
			}
			sb.AppendLine(String.Format("--- Tổng kết: nhập được {0} thành công, bị lỗi {1}",
							s0, f0));
			msg = sb.ToString();
			excelApp.ActiveWorkbook.Close();
			excelApp.Quit();
			if (Marshal.IsComObject(excelApp)) Marshal.ReleaseComObject(excelApp);
			System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
			return false;
		}

		/// <summary>
		/// Builds a date from the sheet name and cell A1, falling back to today when the name has
		/// no parentheses or anything throws. The text before '(' becomes the month argument and
		/// the text inside the parentheses the day argument of DateTime(year, month, day). For
		/// example, a sheet named "3(15)" gives month 3 and day 15.
		/// </summary>
		private DateTime GetDate(Excel.Worksheet sheet)
		{
			DateTime date = DateTime.Today;
			try
			{
				if (sheet.Name.Contains('(') && sheet.Name.Contains(')'))
				{
					string schDate = sheet.Name.Substring(0, sheet.Name.IndexOf('('));
					string schMonth = sheet.Name.Substring(sheet.Name.IndexOf('(') + 1,
							sheet.Name.IndexOf(')') - 1 - sheet.Name.IndexOf('('));
					Excel.Range ExRange = sheet.get_Range("A1", "H1");
					System.Array ExcelObjArray = (System.Array)ExRange.Cells.Value;
					string s = System.Convert.ToString(ExcelObjArray.GetValue(1, 1)).Trim();
					// The year is the last four characters of trimmed A1. If A1 is shorter than
					// four characters, Substring throws, and the catch returns today.
					s = s.Substring(s.Length - 4, 4);
					date = new DateTime(Convert.ToInt32(s), Convert.ToInt32(schDate), Convert.ToInt32(schMonth));
				}
			}
			catch
			{
				date = DateTime.Today;
			}
			return date;
		}
		/// <summary>
		/// Copies the cell text into a new playlist DTO without parsing it and returns the result
		/// of Playlist.Insert.
		/// </summary>
		public bool ImportAPlaylist(string fileName, string onAir, string s_in, string s_out, string duration, string note, DateTime datePlaylist)
		{
			Playlist iPlaylist = new Playlist();
			PlaylistDTO playlist = iPlaylist.CreatePlaylist();
			playlist.FileName = fileName;
			playlist.OnAir = onAir;
			playlist.In = s_in;
			playlist.Out = s_out;
			playlist.Duration = duration;
			playlist.Note = note;
			playlist.DatePlayList = datePlaylist;
			if (Playlist.Insert(playlist))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
