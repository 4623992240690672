/*
 * Turns rows of string cells from the booking data layer into BookingModel objects for one
 * channel. GetList fetches the raw table through BookingCUTDT and hands it to
 * UnPackFromStringArray, which copies five cells per row into the model's string properties.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataTranslationServices;
using TVAMS.DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;
using TVAMS.Security;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.BusinessServices.BusinessObjects
{
    class BookingCUT
    {
        #region snippet
        /// <summary>
        /// Reads cells 0 to 4 of each row, in that order, as DaySessionName, PrintedName,
        /// SubBlockName, SpotNumber and DayTime, so every row needs at least five cells. A null
        /// table yields an empty list, not null.
        /// </summary>
        public static IList<BookingModel> UnPackFromStringArray(string[][] table)
        {
            IList<BookingModel> list = new List<BookingModel>();
            BookingModel booking = null;

            // check `table` is null?
            if (table == null)
                return list;

            for (int i = 0; i < table.Length; i++)
            {
                booking = new BookingModel();
                booking.DaySessionName = DBToVarConverter.ToString(table[i][0]);
                booking.PrintedName = DBToVarConverter.ToString(table[i][1]);
                booking.SubBlockName = DBToVarConverter.ToString(table[i][2]);
                booking.SpotNumber = DBToVarConverter.ToString(table[i][3]);
                booking.DayTime = DBToVarConverter.ToString(table[i][4]);
                list.Add(booking);
            }
            return list;
        }

        #endregion snippet
        public static IList<BookingModel> GetList(Guid chanelID)
        {
            string[][] table = null;
            BookingCUTDT.GetList(out table, chanelID);
            return UnPackFromStringArray(table);
        }
    }
}
