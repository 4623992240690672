/*
 * Business object that moves playlist entries between PlaylistDTO objects and the string-array
 * rows used by PlaylistDT. Reads go through GetPlaylistsByCol, which fetches a string[][] table
 * and unpacks each row by fixed column position. Writes pack a DTO into an eight-slot array in the
 * same order. Save and Update work on the DTO given to the constructor and run Validate first,
 * while the static methods take a DTO or an ID directly and run no validation. Update also
 * compares the stored row with the new values and sends the differences to the audit log.
 */
using BusinessObjects;
using DataTranslationServices;
using TVAMS.BusinessServices.BusinessRuleServices;
using DataAccessServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System;
using TVAMS.Security;
using DevExpress.XtraGrid.Views.Layout;
using TVAMS.UTIL;

namespace TVAMS.BusinessServices.BusinessObjects
{
    public class Playlist : BusinessObject
    {
        /// <summary>
        /// Length of the packed array. It must match both the slots filled in PackToStringArray and
        /// the column positions read in UnPackFromStringArray.
        /// </summary>
        private const int COLS_NUM = 8;

        /// <summary>
        /// Read by Save and Update, so those methods need an instance built with the DTO
        /// constructor.
        /// </summary>
        private PlaylistDTO _obj;

        /// <summary>
        /// phương thức khởi tạo mặc định
        /// </summary>
        public Playlist()
        {
            
        }
        /// <summary>
        /// phương thức khởi tạo với đối tượng DTO
        /// </summary>
        /// <param name="dto"></param>
        public Playlist(ObjectDTO dto)
        {
            // The cast throws InvalidCastException for any DTO that is not a PlaylistDTO. The same
            // object is also kept in the inherited _dtoObj.
            _obj = (PlaylistDTO)dto;
            _dtoObj = dto;
        }


        /// <summary>
        /// Chuyển đổi bảng String[][] thành danh sách các Playlist
        /// </summary>
        /// <param name="table">bảng dữ liệu các Playlist</param>
        /// <returns></returns>
        private static IList<PlaylistDTO> UnPackFromStringArray(string[][] table)
        {
            IList<PlaylistDTO> list = new List<PlaylistDTO>();
            PlaylistDTO obj = null;
            // A null table yields an empty list, so callers can loop over the result without a
            // null check.
            if (table == null)
            {
                return list;
            }
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    obj = new PlaylistDTO();
                    // Column order is 0 ID, 1 file name, 2 on-air, 3 in, 4 out, 5 duration, 6
                    // note, 7 playlist date. A row with fewer than eight entries throws
                    // IndexOutOfRangeException, which the catch rethrows.
                    obj.ID = DBToVarConverter.ToGuid(table[i][0]);
                    obj.FileName = DBToVarConverter.ToString(table[i][1]);                    
                    obj.OnAir = DBToVarConverter.ToAnsiString(table[i][2]);
                    obj.In = DBToVarConverter.ToAnsiString(table[i][3]);
                    obj.Out = DBToVarConverter.ToAnsiString(table[i][4]);
                    obj.Duration = DBToVarConverter.ToAnsiString(table[i][5]);
                    obj.Note = DBToVarConverter.ToString(table[i][6]);
                    obj.DatePlayList = DBToVarConverter.ToDateTime(table[i][7]);
                    list.Add(obj);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// Chuyển đổi từ 1 Playlist sang mảng string tham số
        /// </summary>
        /// <param name="playlist">Object Playlist cần chuyển đổi</param>
        /// <returns></returns>
        private static string[] PackToStringArray(PlaylistDTO playlist)
        {
            string[] arg = new string[COLS_NUM];
            // Slots follow the column order that UnPackFromStringArray reads. Convert.ToString
            // formats the date in slot 7 with the current culture.
            arg[0] = Convert.ToString(playlist.ID);
            arg[1] = Convert.ToString(playlist.FileName);
            arg[2] = Convert.ToString(playlist.OnAir);
            arg[3] = Convert.ToString(playlist.In);
            arg[4] = Convert.ToString(playlist.Out);
            arg[5] = Convert.ToString(playlist.Duration);
            arg[6] = Convert.ToString(playlist.Note);
            arg[7] = Convert.ToString(playlist.DatePlayList);
            return arg;
        }

        /// <summary>
        /// Lấy 1 Playlist theo cột và giá trị
        /// </summary>
        /// <param name="col">cột</param>
        /// <param name="value">giá trị</param>
        /// <returns></returns>
        private static PlaylistDTO GetAPlaylistByCol(PlaylistColumns col, string value)
        {
            // Returns the first match, or null when nothing matches; any further matches are
            // ignored.
            IList<PlaylistDTO> list = GetPlaylistsByCol(col, value);
            if ((list != null) && (list.Count > 0))
            {
                return list[0];
            }
            return null;
        }


        /// <summary>
        /// Lấy danh sách các Playlist theo cột và giá trị
        /// </summary>
        /// <param name="col">cột</param>
        /// <param name="value">giá trị</param>
        /// <returns></returns>
        private static IList<PlaylistDTO> GetPlaylistsByCol(PlaylistColumns col, string value)
        {
            // A null value is allowed only with PlaylistColumns.All, which GetPlaylistList uses to
            // fetch every row. Any other column with null throws before PlaylistDT is called.
            if (value == null && col != PlaylistColumns.All)
            {
                Exception exe = new Exception("The number of columns and their values is not equal");
                throw exe;
            }

            string[][] table = null;
            // PlaylistDT fills table through the out parameter, and a null table is unpacked as an
            // empty list.
            PlaylistDT.GetPlaylistsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }


        /// <summary>
        /// Phương thức insert 1 đối tượng Playlist
        /// </summary>
        /// <param name="obj">Đối tượng Playlist</param>
        /// <returns>Kết quả thực hiện</returns>
        public static bool Insert(PlaylistDTO obj)
        {
            // An empty ID gets a new Guid before packing. obj is changed in place, so the caller
            // sees the new ID afterwards.
            if(obj.ID == Guid.Empty)
            {
                obj.ID = Guid.NewGuid();
            }
            // This static path runs no validation rules and writes no audit entry.
            string[] paras = PackToStringArray(obj);
            return PlaylistDT.Insert(paras);
        }

        /// <summary>
        /// Phương thức update 1 đối tượng Playlist theo ID
        /// </summary>
        /// <param name="iD">ID của đối tượng</param>
        /// <param name="obj">Đối tượng</param>
        /// <returns>Kết quả thực hiện</returns>
        public bool UpdateByID(Guid iD, PlaylistDTO obj)
        {
            string[] paras = PackToStringArray(obj);
            // The row is chosen by iD, not by obj.ID, and the ID packed from obj is sent in slot 0
            // as well, so the two are passed separately.
            return PlaylistDT.UpdateByID(iD.ToString(), paras);
        }

        public static bool DeleteByID(Guid id, ref string msg)
        {
            return PlaylistDT.DeleteByID(id.ToString());
        }

        public static PlaylistDTO GetPlaylistByID(Guid id)
        {
            // Looks up by the Guid's string form. null means no stored playlist has that ID.
            return GetAPlaylistByCol(PlaylistColumns.ID, id.ToString());
        }

        /// <summary>
        /// Phương thức lưu thông tin đối tượng Playlist vào CSDL
        /// </summary>
        /// <returns>Kết quả thực hiện</returns>
        public bool Save()
        {
            // If validation fails, false is returned before any transaction is opened.
            if (Validate())
            {
                string[] paras = PackToStringArray(_obj);                
                // The transaction opens before the insert so that the finally block can commit or
                // roll it back.
                DataAccessServices.DBAccess.BeginTrans();                
                bool inserted = false;
                try
                {
                    inserted = PlaylistDT.Insert(paras);
                }
                finally
                {
                    // Runs even when Insert throws. inserted then stays false, so the transaction
                    // is rolled back and the exception keeps propagating to the caller.
                    if (inserted)
                        DataAccessServices.DBAccess.CommitTrans();
                    else
                        DataAccessServices.DBAccess.RollbackTrans();
                }
                if (inserted)
                {                 
                    return true;
                }
            }
            return false;
        }
               
        /// <summary>
        /// The audit is written only after a successful update. A missing stored row returns
        /// false.
        /// </summary>
        public bool Update()
        {            
            if (Validate())
            {
                // The stored row is read before the write so the audit text can show the old
                // values. If no row has this ID, the method returns without writing.
                PlaylistDTO oldPlaylist = GetAPlaylistByCol(PlaylistColumns.ID, _obj.ID.ToString());
                if (oldPlaylist == null)
                    return false;
                string diffValues = DiffPlaylists(_obj, oldPlaylist);
                string[] paras = PackToStringArray(_obj);                
                // No transaction wraps this update, and the audit call comes after it. Once the
                // update succeeds, true is returned whatever the audit call returns.
                if (!PlaylistDT.UpdateByID(_obj.ID.ToString(), paras))
                    return false;
                SecurityManager.Audit(global::BusinessObjects.ObjectCommand.Update, "Playlist", oldPlaylist.ID, diffValues);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Kiểm tra những điểm khác nhau giữa Playlist mới và Playlist cũ
        /// </summary>
        /// <param name="newPlaylist"></param>
        /// <param name="oldPlaylist"></param>
        /// <returns>chuỗi thông tin những điểm khác nhau giữa hai Playlist</returns>
        private static string DiffPlaylists(PlaylistDTO newPlaylist, PlaylistDTO oldPlaylist)
        {
            // Compares all eight packed fields and adds one CRLF-prefixed "Field: old -> new"
            // entry for each field that differs. For example, a note changed from A to B adds
            // "Note: A -> B", and an empty string means nothing changed.
            string diffValues = "";
            if (newPlaylist.ID != oldPlaylist.ID)
            {
                diffValues += string.Format("\r\nID: {0} -> {1}", oldPlaylist.ID, newPlaylist.ID);
            }
            if (newPlaylist.FileName != oldPlaylist.FileName)
            {
                diffValues += string.Format("\r\nFileName: {0} -> {1}", oldPlaylist.FileName, newPlaylist.FileName);
            }
            if (newPlaylist.OnAir != oldPlaylist.OnAir)
            {
                diffValues += string.Format("\r\nOnAir: {0} -> {1}", oldPlaylist.OnAir, newPlaylist.OnAir);
            }
            if (newPlaylist.In != oldPlaylist.In)
            {
                diffValues += string.Format("\r\nIn: {0} -> {1}", oldPlaylist.In, newPlaylist.In);
            }
            if (newPlaylist.Out != oldPlaylist.Out)
            {
                diffValues += string.Format("\r\nOut: {0} -> {1}", oldPlaylist.Out, newPlaylist.Out);
            }
            if (newPlaylist.Duration != oldPlaylist.Duration)
            {
                diffValues += string.Format("\r\nDuration: {0} -> {1}", oldPlaylist.Duration, newPlaylist.Duration);
            }
            if (newPlaylist.Note != oldPlaylist.Note)
            {
                diffValues += string.Format("\r\nNote: {0} -> {1}", oldPlaylist.Note, newPlaylist.Note);
            }
            if (newPlaylist.DatePlayList != oldPlaylist.DatePlayList)
            {
                diffValues += string.Format("\r\nDatePlaylist: {0} -> {1}", oldPlaylist.DatePlayList, newPlaylist.DatePlayList);
            }
            return diffValues;
        }


        internal static IList<ObjectDTO> GetPlaylistList()
        {
            // PlaylistColumns.All with a null value fetches every row. Each DTO is then copied
            // into a list typed as ObjectDTO for callers that work with the base type.
            IList<PlaylistDTO> lst = GetPlaylistsByCol(PlaylistColumns.All, null);
            IList<ObjectDTO> objs = new List<ObjectDTO>();
            for (int i = 0; i < lst.Count; i++)
            {
                objs.Add(lst[i]);
            }
            return objs;
        }

        public static IList<ObjectDTO> Search(IList<PresentationServices.Forms.SearchFilter> filters)
        {
            string[][] table = null;
            // The filter list is handed to PlaylistDT unchanged, and its result table is unpacked
            // like any other.
            PlaylistDT.Search(filters, out table);
            IList<PlaylistDTO> lst = UnPackFromStringArray(table);
            IList<ObjectDTO> objs = new List<ObjectDTO>();
            for (int i = 0; i < lst.Count; i++)
            {
                objs.Add(lst[i]);
            }
            return objs;
        }

        public static PlaylistDTO Search(string txt)
        {
            return null;
        }

        public PlaylistDTO CreatePlaylist()
        {
            PlaylistDTO obj = new PlaylistDTO();
            // Returns a new DTO with a fresh ID without storing it. Insert keeps a non-empty ID as
            // it is.
            obj.ID = Guid.NewGuid();
            return obj;
        }
    }
}
