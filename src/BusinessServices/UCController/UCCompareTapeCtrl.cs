/*
 * Checks tapes read from an Excel file against stored tapes by code and collects only the
 * mismatches. ImportExcel hands the file to Tape.ReadFromExcel1, which receives msg by reference.
 * Compare then rebuilds the caller's book list on every call, looking up each imported code in
 * turn.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataTranslationServices;
using DataAccessServices;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.Forms;
using System.Windows.Forms;
using TVAMS.BusinessServices.BusinessRuleServices;
using DevExpress.XtraGrid.Columns;
using TVAMS.DataTranslationServices.DT;
using DevExpress.XtraGrid.Views.Base;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace TVAMS.BusinessServices.UCController
{
    internal class UCCompareTapeCtrl
    {
        internal IList<TapeDTO> ImportExcel(string filePath, ref StringBuilder msg)
        {
            return Tape.ReadFromExcel1(filePath,ref msg);
        }
        /// <summary>
        /// Each stored tape added to book is the object returned by the lookup, with its
        /// Description overwritten. Tapes whose trimmed name and duration both match are left out,
        /// so an empty book means every tape matched.
        /// </summary>
        public void Compare(IList<TapeDTO> tapes, ref IList<TapeDTO> book)
        {
            book.Clear();
            for (int i = 0; i < tapes.Count; i++)
            {
                TapeDTO tape = Tape.GetTapeByCode(tapes[i].Code.Trim());
                // An unknown code adds a fresh TapeDTO whose only content is a message ending with
                // the untrimmed imported code.
                if (tape == null)
                {
                    tape = new TapeDTO();
                    tape.Description = "KHÔNG TÌM THẤY MÃ BĂNG " + tapes[i].Code;
                    book.Add(tape);
                }
                else if (tape.Code.Trim() == tapes[i].Code.Trim() && tape.Name.Trim() != tapes[i].Name.Trim() && tape.Duration != tapes[i].Duration)
                {
                    tape.Description = "SAI TÊN BĂNG VÀ THỜI LƯỢNG";
                    book.Add(tape);
                }
                else if (tape.Code.Trim() == tapes[i].Code.Trim() && tape.Name.Trim() != tapes[i].Name.Trim() && tape.Duration == tapes[i].Duration)
                {
                    tape.Description = "SAI TÊN BĂNG";
                    book.Add(tape);
                }
                else if (tape.Code.Trim() == tapes[i].Code.Trim() && tape.Duration != tapes[i].Duration && tape.Name.Trim() == tapes[i].Name.Trim())
                {
                    tape.Description = "SAI THỜI LƯỢNG";
                    book.Add(tape);
                }
            }
            
        }

        public UCCompareTapeCtrl()
        {
        }
    }
}
