/*
 * Loads, validates and saves book schedules. Each schedule travels to and from the database as a
 * row of strings through BookSchedulerDT, and the pack and unpack helpers convert those rows to
 * and from BookSchedulerDTO. A caller wraps a DTO in a BookScheduler, which registers the field
 * rules, then calls Save or Update. Both run Validate first and write the row together with its
 * audit entry inside a DBAccess transaction. Validate adds checks on the tape's status, the
 * schedule's spots and its contract section. Save and Update also create one daily schedule per
 * day of the validity range, and Update re-prices the spots when the tape has changed.
 */
using System;
using System.Collections.Generic;
using System.IO;

using DataAccessServices;
using DataTranslationServices;
using BusinessObjects;
using TVAMS.DataTranslationServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;
using TVAMS.Security;
using TVAMS.Context;
using TVAMS.UTIL;

using BusinessObjects.BusinessRules;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    /// <summary>
    /// Holds a schedule in one of two ways. The DTO constructors keep it in _obj for validation and
    /// saving. The Guid constructor copies one stored row into the private fields read by the
    /// getters.
    /// </summary>
    public class BookScheduler : BusinessObject
    {
        /// <summary>
        /// These fields are filled only by the constructor that takes a Guid. With the other
        /// constructors they keep their default values.
        /// </summary>
        private Guid _iD;
        private Guid _tapeID;
        private Guid _chanelID;
        private Guid _contractID;
        private Guid _contractSectionID;
        private string _name;
        private DateTime _registerDate;
        private DateTime _validFrom;
        private DateTime _validToDate;
        private int _gPRP;
        private short _status;
        private string _note;
        private decimal _total;

        /// <summary>
        /// The DTO passed to a constructor, cast to its concrete type. The same object is also
        /// stored in the base class's _dtoObj, so changes made here, such as a renamed Code, are
        /// visible through both.
        /// </summary>
        private BookSchedulerDTO _obj;

        #region Constructors

        public BookScheduler()
            : base()
        {

        }

        public BookScheduler(ObjectDTO dto)
        {
            // The cast throws InvalidCastException if the DTO is not a BookSchedulerDTO.
            _obj = (BookSchedulerDTO)dto;
            _dtoObj = dto;

            AddRule(new ValidateRequired("Code", "Mã lịch book"));
            AddRule(new ValidateRequired("TapeID", "Băng hình"));
            AddRule(new ValidateRequired("ChanelID", "Kênh"));
            AddRule(new ValidateRequired("ContractID", "Hợp đồng"));
            AddRule(new ValidateRequired("ContractSectionID", "Điều khoản của hợp đồng"));
            AddRule(new ValidateRequired("RegisterDate", "Thời gian phát sóng"));
            AddRule(new ValidateRequired("ValidFrom", "Thời gian bắt đầu"));
            AddRule(new ValidateRequired("ValidToDate", "Thời gian kết thúc"));
            AddRule(new ValidateCompare("ValidFrom", "ValidToDate", "Thời gan bắt đầu phải nhỏ hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            
            // Looks up any stored schedule that already uses this Code, or null if there is none.
            // The result goes to ValidateCode together with the "ID" property name.
            BookSchedulerDTO bookScheduler = GetABookSchedulerByCol(BookSchedulerColumns.Code, this._obj.Code);
            AddRule(new ValidateCode("Code", "ID", "Mã", bookScheduler));
            AddRule(new ValidateLength("Code", "Mã", 1, 100));

        }

        /// <summary>
        /// Works like the constructor above, except that a clashing Code is first renamed until it
        /// is unused. The isNew argument is not read.
        /// </summary>
        public BookScheduler(ObjectDTO dto, bool isNew)
        {
            this._obj = (BookSchedulerDTO)dto;
            this._dtoObj = dto;

            AddRule(new ValidateRequired("Code", "Mã lịch book"));
            AddRule(new ValidateRequired("TapeID", "Băng hình"));
            AddRule(new ValidateRequired("ChanelID", "Kênh"));
            AddRule(new ValidateRequired("ContractID", "Hợp đồng"));
            AddRule(new ValidateRequired("ContractSectionID", "Điều khoản của hợp đồng"));
            AddRule(new ValidateRequired("RegisterDate", "Thời gian phát sóng"));
            AddRule(new ValidateRequired("ValidFrom", "Thời gian bắt đầu"));
            AddRule(new ValidateRequired("ValidToDate", "Thời gian kết thúc"));
            AddRule(new ValidateCompare("ValidFrom", "ValidToDate", "Thời gan bắt đầu phải nhỏ hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));

            // The lookup is repeated after each rename. When the loop ends normally, bookScheduler
            // is null, so ValidateCode receives no clashing row.
            BookSchedulerDTO bookScheduler = GetABookSchedulerByCol(BookSchedulerColumns.Code, this._obj.Code);
            // The first rename uses copy number 2, so the second copy of a code is labelled (2).
            int i = 2;
            while (bookScheduler != null)
            {                
                int index = this._obj.Code.IndexOf(':');
                // A clashing code without a colon cannot be renamed. The loop stops with the
                // clashing row still in bookScheduler, and that row is handed to ValidateCode.
                if (index < 0)
                {
                    break;
                }
                // Strips everything up to and including the colon and a space after it, if any,
                // then re-prefixes the running copy number. Example: "A:B" becomes "copy of (2):
                // B", then "copy of (3): B" if that is taken too.
                int cut = (index + 1 < this._obj.Code.Length && this._obj.Code[index + 1] == ' ') ? index + 2 : index + 1;
                // Replace removes every occurrence of the prefix, not only the leading one, so a
                // repeated prefix later in the code is removed as well.
                this._obj.Code = this._obj.Code.Replace(this._obj.Code.Substring(0, cut), "");

                this._obj.Code = "copy of (" + i + "): " + this._obj.Code;
                
                bookScheduler = GetABookSchedulerByCol(BookSchedulerColumns.Code, this._obj.Code);
                i++;
            }

            AddRule(new ValidateCode("Code", "ID", "Mã", bookScheduler));
            AddRule(new ValidateLength("Code", "Mã", 1, 100));
        }
        /// <summary>
        /// Expects a stored row with this ID. The lookup returns null when there is none, and the
        /// field reads below depend on it. _obj is left unset, so Validate, Save and Update cannot
        /// be used on an instance built this way.
        /// </summary>
        public BookScheduler(Guid id)
        {
            this._iD = id;

            BookSchedulerDTO bookScheduler = GetABookSchedulerByCol(BookSchedulerColumns.ID, id.ToString());
            this._tapeID = bookScheduler.TapeID;
            this._chanelID = bookScheduler.ChanelID;
            this._contractID = bookScheduler.ContractID;
            this._contractSectionID = bookScheduler.ContractSectionID;
            this._name = bookScheduler.Name;
            this._registerDate = bookScheduler.RegisterDate;
            this._validFrom = bookScheduler.ValidFrom;
            this._validToDate = bookScheduler.ValidToDate;
            this._gPRP = bookScheduler.GPRP;
            this._status = bookScheduler.Status;
            this._note = bookScheduler.Note;
            this._total = bookScheduler.Total;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Turns the raw rows from BookSchedulerDT into DTOs by fixed column position. A null table
        /// gives an empty list. Column indices 0 to 21 are the stored fields. Indices 22 to 30 hold
        /// joined codes, the user and customer codes and the tape duration.
        /// </summary>
        private static IList<BookSchedulerDTO> UnPackFromStringArray(string[][] table)
        {
            IList<BookSchedulerDTO> bookSchedulerList = new List<BookSchedulerDTO>();
            BookSchedulerDTO bookScheduler = null;
            if (table == null)
            {
                return bookSchedulerList;
            }

            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    bookScheduler = new BookSchedulerDTO();

                    bookScheduler.ID = DBToVarConverter.ToGuid(table[i][0]);
                    bookScheduler.TapeID = DBToVarConverter.ToGuid(table[i][1]);
                    bookScheduler.ChanelID = DBToVarConverter.ToGuid(table[i][2]);
                    bookScheduler.ContractID = DBToVarConverter.ToGuid(table[i][3]);
                    bookScheduler.ContractSectionID = DBToVarConverter.ToGuid(table[i][4]);
                    bookScheduler.Name = DBToVarConverter.ToString(table[i][5]);
                    bookScheduler.RegisterDate = DBToVarConverter.ToDateTime(table[i][6]);
                    bookScheduler.ValidFrom = DBToVarConverter.ToDateTime(table[i][7]);
                    bookScheduler.ValidToDate = DBToVarConverter.ToDateTime(table[i][8]);
                    bookScheduler.GPRP = DBToVarConverter.ToInt32(table[i][9]);
                    bookScheduler.Status = DBToVarConverter.ToInt16(table[i][10]);
                    bookScheduler.Note = DBToVarConverter.ToString(table[i][11]);
                    bookScheduler.Code = DBToVarConverter.ToAnsiString(table[i][12]);
                    bookScheduler.JobCodeID = DBToVarConverter.ToGuid(table[i][13]);
                    bookScheduler.SpotCount = DBToVarConverter.ToInt32(table[i][14]);
                    bookScheduler.BookNumber = DBToVarConverter.ToDecimal(table[i][15]);
                    bookScheduler.Adjusted = DBToVarConverter.ToBoolean(table[i][16]);
                    bookScheduler.PrintedCNPS = DBToVarConverter.ToBoolean(table[i][17]);

                    // These display codes come from later columns and are not in the order they
                    // are assigned. Index 22 is the tape code and 23 to 27 are channel, contract,
                    // section, job code and product. PackToStringArray never writes them back.
                    bookScheduler.ChanelCode = DBToVarConverter.ToString(table[i][23]);
                    bookScheduler.ContractCode = DBToVarConverter.ToString(table[i][24]);
                    bookScheduler.ContractSectionCode = DBToVarConverter.ToString(table[i][25]);
                    bookScheduler.TapeCode = DBToVarConverter.ToString(table[i][22]);
                    bookScheduler.JobCodeCode = DBToVarConverter.ToString(table[i][26]);
                    bookScheduler.ProductCode = DBToVarConverter.ToString(table[i][27]);

                    // Columns 18 to 21 belong to the stored fields. They sit between the leading
                    // fields and the joined columns, so they are read here out of sequence.
                    bookScheduler.UserID = DBToVarConverter.ToGuid(table[i][18]);
                    bookScheduler.UserCode = DBToVarConverter.ToString(table[i][28]);
                    bookScheduler.CustomerCode = DBToVarConverter.ToString(table[i][29]);
                    bookScheduler.TapeDuration = DBToVarConverter.ToInt32(table[i][30]);
                    bookScheduler.CreateTime = DBToVarConverter.ToDateTime(table[i][19]);
                    bookScheduler.ModifiedTime = DBToVarConverter.ToDateTime(table[i][20]);

                    bookScheduler.GRPID = DBToVarConverter.ToGuid(table[i][21]);

                    // Total is present only in result sets with more than 31 columns. For shorter
                    // rows it keeps the DTO's default value.
                    if (table[i].Length > 31)
                    {
                        bookScheduler.Total = DBToVarConverter.ToDecimal(table[i][31]);
                    }
                    bookSchedulerList.Add(bookScheduler);
                }
            }
            catch (Exception ex)
            {
                // Rethrowing with throw ex resets the exception's stack trace to this method.
                throw ex;
            }
            return bookSchedulerList;
        }

        /// <summary>
        /// Builds the 23-slot array that BookSchedulerDT.Insert and UpdateByID receive. Slots 0 to
        /// 21 mirror the first 22 columns that UnPackFromStringArray reads. Slot 22 stays null.
        /// Total, BookNumber's display codes and the joined columns are not written.
        /// </summary>
        private static string[] PackToStringArray(BookSchedulerDTO bookScheduler)
        {
            string[] columns = new string[23];

            columns[0] = bookScheduler.ID.ToString();
            columns[1] = bookScheduler.TapeID.ToString();
            columns[2] = bookScheduler.ChanelID.ToString();
            columns[3] = bookScheduler.ContractID.ToString();
            columns[4] = bookScheduler.ContractSectionID.ToString();
            // Name, Note and Code are read with ToString, so they must be non-null when a DTO is
            // packed.
            columns[5] = bookScheduler.Name.ToString();
            // Dates and numbers are formatted with the current culture's ToString, not with a
            // fixed format.
            columns[6] = bookScheduler.RegisterDate.ToString();
            columns[7] = bookScheduler.ValidFrom.ToString();
            columns[8] = bookScheduler.ValidToDate.ToString();
            columns[9] = bookScheduler.GPRP.ToString();
            columns[10] = bookScheduler.Status.ToString();
            columns[11] = bookScheduler.Note.ToString();
            columns[12] = bookScheduler.Code.ToString();
            columns[13] = bookScheduler.JobCodeID.ToString();
            columns[14] = bookScheduler.SpotCount.ToString();
            columns[15] = bookScheduler.BookNumber.ToString();
            columns[16] = bookScheduler.Adjusted.ToString();
            columns[17] = bookScheduler.PrintedCNPS.ToString();
            columns[18] = bookScheduler.UserID.ToString();
            columns[19] = bookScheduler.CreateTime.ToString();
            columns[20] = bookScheduler.ModifiedTime.ToString();
            columns[21] = bookScheduler.GRPID.ToString();
            
            return columns;
        }

        #endregion

        #region Private Static Database Method

        /// <summary>
        /// Returns the first row that matches, or null when nothing matches. Callers therefore
        /// treat null as "no such schedule".
        /// </summary>
        private static BookSchedulerDTO GetABookSchedulerByCol(BookSchedulerColumns col, string value)
        {
            IList<BookSchedulerDTO> list = GetBookSchedulersByCol(col, value);

            if (list != null && list.Count > 0)
            {
                return list[0];
            }

            return null;
        }

        private static IList<BookSchedulerDTO> GetBookSchedulersByCol(BookSchedulerColumns col, string value)
        {
            // A null value is accepted only for BookSchedulerColumns.All, which lists every row.
            // For any other column it throws before reaching the database.
            if ((value == null) && (col != BookSchedulerColumns.All))
            {
                Exception ex = new Exception("The number of columns and their value is not equal");
                throw ex;
            }

            string[][] selectResult = null;

            BookSchedulerDT.GetBookSchedulersByCol(col, value, out selectResult);

            return UnPackFromStringArray(selectResult);
        }

        #endregion

        #region Public Database Method
        /// <summary>
        /// Writes the row directly. It skips Validate, the transaction, the audit entry, the
        /// timestamps and the daily schedules that Save performs.
        /// </summary>
        public bool Insert(BookSchedulerDTO obj)
        {
            string[] columns = PackToStringArray(obj);

            return BookSchedulerDT.Insert(columns);
        }

        /// <summary>
        /// Sets ModifiedTime on the caller's own DTO before packing it, so the caller sees the new
        /// time. It does not validate or write an audit entry.
        /// </summary>
        public static bool UpdateByID(Guid iD, BookSchedulerDTO obj)
        {
            obj.ModifiedTime = TVAMSContext.GetNow();

            string[] columns = PackToStringArray(obj);
            return BookSchedulerDT.UpdateByID(iD.ToString(), columns);
        }

        /// <summary>
        /// Refuses to delete while any spot of the schedule has Pending set, and in that case sets
        /// msg and returns false. Otherwise the delete and its audit entry share one transaction,
        /// and a failure in either rolls both back. A database failure returns false without
        /// setting msg.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            BookSchedulerDTO bookScheduler = GetBookSchedulerByID(id);

            IList<SpotDTO> spotList = Spot.GetSpotsOfBookSch(id);
            for (int i = 0; i < spotList.Count; i++)
            {
                if (spotList[i].Pending)
                {
                    msg = "Không thể xóa lịch book do lịch có spot đã được duyệt!";
                    return false;
                }
            }

            DBAccess.BeginTrans();

            if (BookSchedulerDT.DeleteByID(id.ToString()) && SecurityManager.Audit(ObjectCommand.Delete, "BookScheduler", id, ""))
            {
                DBAccess.CommitTrans();
                return true;
            }

            DBAccess.RollbackTrans();
            return false;
        }

        public static BookSchedulerDTO GetBookSchedulerByID(Guid id)
        {
            return GetABookSchedulerByCol(BookSchedulerColumns.ID, id.ToString());
        }

        /// <summary>
        /// Loads every schedule and returns them typed as ObjectDTO, in the order the data layer
        /// returned them.
        /// </summary>
        public static IList<ObjectDTO> GetDTOList()
        {
            IList<BookSchedulerDTO> bookSchedulerList = GetBookSchedulersByCol(BookSchedulerColumns.All, null);

            IList<ObjectDTO> objectList = new List<ObjectDTO>();

            for (int i = 0; i < bookSchedulerList.Count; i++)
            {
                objectList.Add(bookSchedulerList[i]);
            }

            return objectList;

        }

        /// <summary>
        /// Collects the schedules whose tape belongs to an ad type of kind Spot. It walks ad types,
        /// then their tapes, and runs one query per tape. Results are appended in that order.
        /// </summary>
        public static IList<ObjectDTO> GetQuangBaDTOList()
        {
            IList<AdTypeDTO> lstAdType = AdType.GetAdTypeByKind((int)KindOfADType.Spot);
            IList<ObjectDTO> lstBookSch = new List<ObjectDTO>();

            for (int i = 0; i < lstAdType.Count; i++)
            {
                IList<TapeDTO> lstTape = Tape.GetTapeByAdTypeID(lstAdType[i].ID);

                foreach (TapeDTO t in lstTape)
                {
                    IList<BookSchedulerDTO> lstBocShByTape = GetBookSchedulersByCol(BookSchedulerColumns.TapeID, t.ID.ToString());
                    for (int j = 0; j < lstBocShByTape.Count; j++)
                    {
                        lstBookSch.Add(lstBocShByTape[j]);
                    }
                }

            }
            return lstBookSch;
        }

        /// <summary>
        /// Get book scheduler by code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static BookSchedulerDTO GetBookSchedulerByCode(string code)
        {
            return GetABookSchedulerByCol(BookSchedulerColumns.Code, code);
        }

        /// <summary>
        /// Checks run in order, and the first failure adds one message to ValidationErrors and
        /// returns false. The order is: the base rules registered by the constructor, then the
        /// tape's status, then each spot's BookDate against the validity range, then whether the
        /// contract section exists, and finally whether the section's dates contain the range.
        /// </summary>
        public override bool Validate()
        {
            if (!base.Validate())
            {
                return false;
            }

            // The tape looked up by TapeID must exist, because its Status is read right away.
            TapeDTO t = Tape.GetTapeByID(this._obj.TapeID);
            switch (t.Status)
            {
                case (short)TapeStatus.NotUsed:
                    ValidationErrors.Add(string.Format("Trạng thái của băng không hợp lệ: Ngừng sử dụng. Để tạo lịch book thì trạng thái của băng phải là \"Đang sử dụng\""));
                    return false;
                case (short)TapeStatus.Bad:
                    ValidationErrors.Add(string.Format("Trạng thái của băng không hợp lệ: Băng hỏng. Để tạo lịch book thì trạng thái của băng phải là \"Đang sử dụng\""));
                    return false;
                case (short)TapeStatus.Returned:
                    ValidationErrors.Add(string.Format("Trạng thái của băng không hợp lệ: Đã trả khách hàng. Để tạo lịch book thì trạng thái của băng phải là \"Đang sử dụng\""));
                    return false;
                // Any tape status other than the three rejected above is accepted.
                default:
                    IList<SpotDTO> sSpot = Spot.GetSpotsOfBookSch(this._obj.ID);
                    for (int i = 0; i < sSpot.Count; i++)
                    {
                        // The comparison uses the full DateTime values, not just the dates. A spot
                        // later in the day than ValidToDate's time of day, on that same day,
                        // counts as outside the range.
                        if (sSpot[i].BookDate < this._obj.ValidFrom || sSpot[i].BookDate > this._obj.ValidToDate)
                        {
                            ValidationErrors.Add("Có spot nằm ngoài thời gian hiệu lực của lịch book");
                            return false;
                        }
                    }

                    if (!Contract.ExistSection(this._obj.ContractSectionID))
                    {
                        ValidationErrors.Add("Điều khoản " + this._obj.ContractSectionCode + " không thuộc bất cứ hợp đồng nào đang có trong hệ thống");
                        return false;
                    }
                    // Runs only after ExistSection has confirmed the section, so the section
                    // lookup there has a row to compare against.
                    return ValidateContractSessionTime();
            }

        }

        /// <summary>
        /// Validates, stamps CreateTime and ModifiedTime with the same moment, then inserts and
        /// audits inside one transaction. The daily schedules are created after both succeed and
        /// before the commit. Returns false both when validation fails and when the write fails.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                _obj.CreateTime = TVAMSContext.GetNow();
                _obj.ModifiedTime = _obj.CreateTime;

                string[] columns = PackToStringArray(_obj);

                DBAccess.BeginTrans();

                if (BookSchedulerDT.Insert(columns) && SecurityManager.Audit(ObjectCommand.Create, "BookScheduler", _obj.ID, ""))
                {                    
                    UpdateDailySch();
                    DBAccess.CommitTrans();
                    return true;
                }

                DBAccess.RollbackTrans();
                
                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Creates one daily schedule for the channel per calendar day from ValidFrom to
        /// ValidToDate, both ends included, using only the date part. Example: a range from day 1
        /// at 14:00 to day 3 at 09:00 gives three entries, for day 1, day 2 and day 3. If
        /// ValidToDate falls on an earlier date than ValidFrom, no entries are created.
        /// </summary>
        private void UpdateDailySch()
        {
            for (DateTime tmpDate = _obj.ValidFrom.Date; tmpDate <= _obj.ValidToDate.Date; tmpDate = tmpDate.AddDays(1))
            {
                DailyScheduleDTO dailyScheduleDTO = new DailyScheduleDTO();
                // Each entry gets a fresh ID and status 0. What happens with an existing schedule
                // for the same channel and date is decided inside DailySchedule.Save.
                dailyScheduleDTO.ID = Guid.NewGuid();
                dailyScheduleDTO.ChanelID = _obj.ChanelID;
                dailyScheduleDTO.Date = tmpDate;
                dailyScheduleDTO.Status = 0;
                dailyScheduleDTO.Description = "";
                DailySchedule dailyScheduleBRS = new DailySchedule(dailyScheduleDTO);
                dailyScheduleBRS.Save();
            }
        }

        /// <summary>
        /// Both bounds are inclusive. A schedule starting exactly at the section's ValidFrom, or
        /// ending exactly at its ValidTo, passes.
        /// </summary>
        private bool ValidateContractSessionTime()
        {
            ContractSectionDTO contractSection = ContractSection.GetContractSectionByID(_obj.ContractSectionID);
            if (_obj.ValidFrom < contractSection.ValidFrom || _obj.ValidToDate > contractSection.ValidTo)
            {
                ValidationErrors.Add("Thời gian hiệu lực của lịch book nằm ngoài thời gian hiệu lực của điều khoản");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The daily schedules are written before the row update, outside the transaction of the
        /// update and its audit entry. If the update fails, they stay.
        /// </summary>
        public bool Update()
        {
            if (Validate())
            {
                BookSchedulerDTO bookScheduler = this._obj;
                // The timestamp is set on _obj itself before packing, so the stored row and the
                // in-memory DTO carry the same ModifiedTime.
                bookScheduler.ModifiedTime = TVAMSContext.GetNow();

                // The stored row is read before anything is written. It is needed for the audit
                // text and for the tape comparison in UpdateSpotPrice. If it is missing, the
                // method returns false before any write.
                BookSchedulerDTO oldbookScheduler = GetABookSchedulerByCol(BookSchedulerColumns.ID, this._obj.ID.ToString());
                if (oldbookScheduler == null)
                    return false;
                // The diff is built before UpdateDailySch and the write, so it compares the edited
                // DTO with the state that was stored before this call.
                string log = DiffBookSchedulers(bookScheduler, oldbookScheduler);
                UpdateDailySch();

                string[] columns = PackToStringArray(bookScheduler);

                DBAccess.BeginTrans();
                if (BookSchedulerDT.UpdateByID(bookScheduler.ID.ToString(), columns)
                    && SecurityManager.Audit(ObjectCommand.Update, "BookScheduler", oldbookScheduler.ID, log))
                {
                    DBAccess.CommitTrans();
                    // Spot prices are updated after the commit, outside the transaction. A failure
                    // there does not undo the committed update.
                    UpdateSpotPrice(oldbookScheduler);
                    return true;
                }
                else
                {
                    DBAccess.RollbackTrans();
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// có thay đổi băng thì update lại giá của spot
        /// </summary>
        /// <param name="oldBookScheduler"></param>
        private void UpdateSpotPrice(BookSchedulerDTO oldBookScheduler)
        {
            // Prices are recomputed only when the tape differs from the stored one. Other field
            // changes leave the spot prices untouched.
            if (oldBookScheduler != null && this._obj.TapeID != oldBookScheduler.TapeID)
            {
                IList<SpotDTO> lstSpot = Spot.GetSpotsOfBookSch(this._obj.ID);
                for (int i = 0; i < lstSpot.Count; i++)
                {
                    Spot.UpdatePrice(lstSpot[i]);
                }
            }
        }

        /// <summary>
        /// Builds the audit text, one "\r\nField: old -&gt; new" line per changed field, so the
        /// text starts with a line break. It returns an empty string when nothing differs. Example:
        /// if only TapeID and Note changed, the result has exactly those two lines. BookNumber,
        /// UserID, GRPID, CreateTime and ModifiedTime are not compared.
        /// </summary>
        private static string DiffBookSchedulers(BookSchedulerDTO newBookScheduler, BookSchedulerDTO oldBookScheduler)
        {
            string ret = "";

            if (newBookScheduler.ID != oldBookScheduler.ID)
                ret += string.Format("\r\nID: {0} -> {1}", oldBookScheduler.ID, newBookScheduler.ID);

            if (newBookScheduler.TapeID != oldBookScheduler.TapeID)
                ret += string.Format("\r\nTapeID: {0} -> {1}", oldBookScheduler.TapeID, newBookScheduler.TapeID);

            if (newBookScheduler.ChanelID != oldBookScheduler.ChanelID)
                ret += string.Format("\r\nChanelID: {0} -> {1}", oldBookScheduler.ChanelID, newBookScheduler.ChanelID);

            if (newBookScheduler.ContractID != oldBookScheduler.ContractID)
                ret += string.Format("\r\nContractID: {0} -> {1}", oldBookScheduler.ContractID, newBookScheduler.ContractID);

            if (newBookScheduler.ContractSectionID != oldBookScheduler.ContractSectionID)
                ret += string.Format("\r\nContractSectionID: {0} -> {1}", oldBookScheduler.ContractSectionID, newBookScheduler.ContractSectionID);

            if (newBookScheduler.Name != oldBookScheduler.Name)
                ret += string.Format("\r\nName: {0} -> {1}", oldBookScheduler.Name, newBookScheduler.Name);

            if (newBookScheduler.RegisterDate != oldBookScheduler.RegisterDate)
                ret += string.Format("\r\nRegisterDate: {0} -> {1}", oldBookScheduler.RegisterDate, newBookScheduler.RegisterDate);

            if (newBookScheduler.ValidFrom != oldBookScheduler.ValidFrom)
                ret += string.Format("\r\nValidFrom: {0} -> {1}", oldBookScheduler.ValidFrom, newBookScheduler.ValidFrom);

            if (newBookScheduler.ValidToDate != oldBookScheduler.ValidToDate)
                ret += string.Format("\r\nValidToDate: {0} -> {1}", oldBookScheduler.ValidToDate, newBookScheduler.ValidToDate);

            if (newBookScheduler.GPRP != oldBookScheduler.GPRP)
                ret += string.Format("\r\nGPRP: {0} -> {1}", oldBookScheduler.GPRP, newBookScheduler.GPRP);

            if (newBookScheduler.Status != oldBookScheduler.Status)
                ret += string.Format("\r\nStatus: {0} -> {1}", oldBookScheduler.Status, newBookScheduler.Status);

            if (newBookScheduler.Note != oldBookScheduler.Note)
                ret += string.Format("\r\nNote: {0} -> {1}", oldBookScheduler.Note, newBookScheduler.Note);

            if (newBookScheduler.Code != oldBookScheduler.Code)
                ret += string.Format("\r\nCode: {0} -> {1}", oldBookScheduler.Code, newBookScheduler.Code);

            if (newBookScheduler.JobCodeID != oldBookScheduler.JobCodeID)
                ret += string.Format("\r\nJobCodeID: {0} -> {1}", oldBookScheduler.JobCodeID, newBookScheduler.JobCodeID);

            if (newBookScheduler.SpotCount != oldBookScheduler.SpotCount)
                ret += string.Format("\r\nSpotCount: {0} -> {1}", oldBookScheduler.SpotCount, newBookScheduler.SpotCount);

            if (newBookScheduler.Adjusted != oldBookScheduler.Adjusted)
                ret += string.Format("\r\nAdjusted: {0} -> {1}", oldBookScheduler.Adjusted, newBookScheduler.Adjusted);

            if (newBookScheduler.PrintedCNPS != oldBookScheduler.PrintedCNPS)
                ret += string.Format("\r\nPrintedCNPS: {0} -> {1}", oldBookScheduler.PrintedCNPS, newBookScheduler.PrintedCNPS);

            if (newBookScheduler.Total != oldBookScheduler.Total)
                ret += string.Format("\r\nTotal: {0} -> {1}", oldBookScheduler.Total, newBookScheduler.Total);

            return ret;
        }

        /// <summary>
        /// Passes the caller's filters unchanged to the data layer and returns the unpacked rows
        /// typed as ObjectDTO.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] selectResult = null;

            BookSchedulerDT.Search(filters, out selectResult);

            IList<BookSchedulerDTO> list = UnPackFromStringArray(selectResult);

            IList<ObjectDTO> result = new List<ObjectDTO>();

            for (int i = 0; i < list.Count; i++)
            {
                result.Add(list[i]);
            }

            return result;
        }

        /// <summary>
        /// Adds one TapeID filter per tape of a Spot-kind ad type, each with " or " as its
        /// connector. It adds them to the caller's filters list itself, so the list grows on every
        /// call.
        /// </summary>
        public static IList<ObjectDTO> SearchQuangBa(IList<SearchFilter> filters)
        {
            string[][] selectResult = null;

            IList<AdTypeDTO> lstAdType = AdType.GetAdTypeByKind((int)KindOfADType.Spot);

            for (int i = 0; i < lstAdType.Count; i++)
            {
                IList<TapeDTO> lstTape = Tape.GetTapeByAdTypeID(lstAdType[i].ID);

                foreach (TapeDTO t in lstTape)
                {
                    filters.Add(new SearchFilter("TapeID", "=", t.ID.ToString(), " or "));
                }

            }

            // With no Spot-kind tapes, only the caller's own filters reach the data layer.
            BookSchedulerDT.Search(filters, out selectResult);


            IList<BookSchedulerDTO> list = UnPackFromStringArray(selectResult);

            IList<ObjectDTO> result = new List<ObjectDTO>();

            for (int i = 0; i < list.Count; i++)
            {
                result.Add(list[i]);
            }

            return result;
        }
        #endregion

        /// <summary>
        /// These getters return the fields filled by the Guid constructor. On an instance built
        /// from a DTO they return default values.
        /// </summary>
        public DateTime GetStartDate()
        {
            return _validFrom;
        }

        public DateTime GetEndDate()
        {
            return _validToDate;
        }

        public Guid GetTapeID()
        {
            return _tapeID;
        }

        #region Lookup functions
        // Get book Scheduler By ID
        public static BookSchedulerDTO GetBookSchByID(Guid id)
        {
            // Performs the same lookup as GetBookSchedulerByID and returns null when no row has
            // this ID.
            return GetABookSchedulerByCol(BookSchedulerColumns.ID, id.ToString());
        }

        // Get book scheduler list
        internal static IList<BookSchedulerDTO> GetBookSchedulerList()
        {
            return GetBookSchedulersByCol(BookSchedulerColumns.All, null);
        }
        // Get quantitive spot in book scheduler
        internal static int GetSpotNumber(Guid bookSchID)
        {
            return Spot.GetSpotNumberOfBookSch(bookSchID);
        }

        internal static int GetNumOfSpotsInDate(Guid bookID, DateTime time)
        {
            // Counts the schedule's spots between the two bounds that DateTimeUtil derives from
            // time.
            IList<SpotDTO> lstSpots = Spot.GetSpotNumberOfBookSch(bookID, DateTimeUtil.GetBeginTimeToDate(time), DateTimeUtil.GetEndTimeToDate(time));

            return lstSpots.Count;
        }

        internal static int GetPrioritySpotNumber(Guid bookSchID)
        {
            return Spot.GetPrioritySpotNumber(bookSchID);
        }

        internal static decimal GetValueOfBook(Guid bookSchID)
        {
            return Spot.GetValueOfBook(bookSchID);
        }

        internal static decimal GetPriorityValueOfBook(Guid bookSchID)
        {
            return Spot.GetPriorityValueOfBook(bookSchID);
        }

        internal static IList<BookSchedulerDTO> GetBookSchByTapeID(Guid guid)
        {
            return GetBookSchedulersByCol(BookSchedulerColumns.TapeID, guid.ToString());
        }

        internal static int GetBookDuration(Guid bookID, Guid tapeID)
        {
            // The tape must exist, because its Duration is read.
            TapeDTO t = Tape.GetTapeByID(tapeID);
            int spotNum = Spot.GetSpotNumberOfBookSch(bookID);

            // Example: 12 spots on a tape with Duration 30 give 360, in whatever unit the tape's
            // Duration uses.
            return spotNum * t.Duration;
        }

        internal static IList<BookSchedulerDTO> GetBookSchedulerByContractSection(Guid id)
        {
            return GetBookSchedulersByCol(BookSchedulerColumns.ContractSectionID, id.ToString());
        }

        internal static IList<BookSchedulerDTO> GetBookSchedulerByJobCode(Guid id)
        {
            return GetBookSchedulersByCol(BookSchedulerColumns.JobCodeID, id.ToString());
        }

        internal static IList<BookSchedulerDTO> GetBookSchedulerByTape(Guid id)
        {
            return GetBookSchedulersByCol(BookSchedulerColumns.TapeID, id.ToString());
        }

        /// <summary>
        /// An audit line is written only when the update succeeded and addNum is not zero. The DB
        /// applies addNum as a delta, not as an absolute count. An unknown bookID returns false.
        /// </summary>
        internal static bool UpdateSpotNum(Guid bookID, int addNum)
        {
            // The current row is read first so that the audit line can show the count before and
            // after the change.
            BookSchedulerDTO bookScheduler = GetABookSchedulerByCol(BookSchedulerColumns.ID, bookID.ToString());
            if (bookScheduler == null)
                return false;
            if (!BookSchedulerDT.UpdateSpotNum(bookID.ToString(), addNum.ToString()))
                return false;
            // The two sides differ exactly when addNum is not zero. Example: SpotCount 10 with
            // addNum -2 logs "SpotCount: 10 -> 8". The audit's result is not checked, and it runs
            // without a transaction.
            if (bookScheduler.SpotCount != bookScheduler.SpotCount + addNum)
            {
                string log = "";
                log += string.Format("\r\nSpotCount: {0} -> {1}", bookScheduler.SpotCount, bookScheduler.SpotCount + addNum);
                SecurityManager.Audit(ObjectCommand.Update, "BookScheduler", bookScheduler.ID, log);
            }
            return true;
        }

        internal static string GetCode(string first, string second)
        {
            // Joins the two parts with a colon. Example: "X" and "Y" give "X:Y". The renaming loop
            // in the constructor looks for this colon.
            return string.Format("{0}:{1}", first, second);
        }

        /// <summary>
        /// Returns the first match for the text, or null when there is none.
        /// </summary>
        public static BookSchedulerDTO Search(string txt)
        {
            string[][] selectResult = null;
            BookSchedulerDT.Search(txt, out selectResult);
            IList<BookSchedulerDTO> list = UnPackFromStringArray(selectResult);

            if (list.Count > 0)
            {
                return list[0];
            }
            return null;          
        }

        internal static IList<BookSchedulerDTO> GetBooksByGRID(System.Guid ID)
        {
            // Filters on the GRPID column.
            return GetBookSchedulersByCol(BookSchedulerColumns.GRPID, ID.ToString());
        }
        #endregion
    }
}
