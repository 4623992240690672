/*
 * Holds one channel for display and editing and converts it to and from ChanelDTO. Status is shown
 * as one of the _status strings and stored as its leading digit, and FromDTO rejects any stored
 * status outside that array.
 */
using System;
using System.ComponentModel;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class ChanelModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }
        [Description("Mã")]
        public string Code { get; set; }
        [Description("Tên")]
        public string Name { get; set; }
        [Description("Trạng thái")]
        public string Status { get; set; }
        [Description("Mô tả")]
        public string Descripton { get; set; }
        [Description("LockDaysAfter")]
        public Int16 LockDaysAfter { get; set; }
        [Description("LockDaysBefore")]
        public Int16 LockDaysBefore { get; set; }

        /// <summary>
        /// The index equals the stored status and each entry starts with that digit, which ToDTO
        /// parses back.
        /// </summary>
        protected static string[] _status = new string[] { "0-Không sử dụng", "1-Đang sử dụng" };
        protected static string[] _lockSpot = new string[] {"Trước ngày hiện tại", "Sau ngày hiện tại" };

        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        public ChanelModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            // New channels default to status 1.
            Status = _status[1];
            Descripton = "";
            LockDaysAfter = 0;
            LockDaysBefore = 0;
        }
        
        public static ChanelModel FromDTO(ChanelDTO chanelDTO)
        {
            ChanelModel chanelModel = new ChanelModel();
            chanelModel.ID = chanelDTO.ID;
            chanelModel.Code = chanelDTO.Code;
            chanelModel.Name = chanelDTO.Name;
            // Only 0 and 1 pass; a stored status of 2 throws.
            if (chanelDTO.Status < 0 || chanelDTO.Status >= _status.Length )
            {
                throw new Exception("Can't find correct value of chanel's status");
            }
            chanelModel.Status = _status[chanelDTO.Status];            
            chanelModel.Descripton = chanelDTO.Description;
            // LockDaysAfter carries the DTO's LockSpot and LockDaysBefore its LockDays, and ToDTO
            // maps them back the same way.
            chanelModel.LockDaysAfter = chanelDTO.LockSpot;
            chanelModel.LockDaysBefore = chanelDTO.LockDays;
            return chanelModel;
        }

        public static ChanelDTO ToDTO(ChanelModel chanelModel)
        {
            ChanelDTO chanelDTO = new ChanelDTO();
            chanelDTO.ID = chanelModel.ID;
            // Only Code goes through Util.StandardString; Name and Descripton are copied as typed.
            chanelDTO.Code = Util.StandardString(chanelModel.Code);
            chanelDTO.Name = chanelModel.Name;
            // "1-..." gives '1' - '0' = 1. An empty Status throws IndexOutOfRangeException, and no
            // range check is applied in this direction.
            chanelDTO.Status = (Int16)(chanelModel.Status[0] - '0');
            chanelDTO.Description = chanelModel.Descripton;
            chanelDTO.LockSpot = chanelModel.LockDaysAfter;
            chanelDTO.LockDays = chanelModel.LockDaysBefore;
            return chanelDTO;
        }

        /// <summary>
        /// ObjectModel's identity accessors map straight onto ID and Code.
        /// </summary>
        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            ID = id;
        }

        public override string GetCode()
        {
            return Code;
        }

        public override void SetCode(string code)
        {
            Code = code;
        }
    }
}
