/*
 * View model for a program as shown on screen, with labels from Description attributes and seven
 * day-of-week flags. FromDTO and ToDTO copy fields to and from ProgramDTO. The block is held here
 * as display text built from the block's code and name. It is turned back into a BlockID by
 * looking the block up by code, so each conversion in either direction calls into the Block
 * business service.
 */
using System;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.UTIL;
using System.ComponentModel;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class ProgramModel : ObjectModel 
    {
        [Description("ID")]
        public Guid ID { set; get; }
        [Description("Mã")]
        public string Code { set; get; }
        [Description("Tên")]
        public string Name { set; get; }
        [Description("T/g bắt đầu")]
        public DateTime StartTime { set; get; }
        [Description("T/g kết thúc")]
        public DateTime EndTime { set; get; }
        [Description("Mô tả")]
        public string Description { set; get; }

        [Description("Block")]
        public string BlockCode { set; get; }

        public bool Mo { set; get; }
        [Description("Tu")]
        public bool Tu { set; get; }
        [Description("We")]
        public bool We { set; get; }
        [Description("Th")]
        public bool Th { set; get; }
        [Description("Fr")]
        public bool Fr { set; get; }
        [Description("Sa")]
        public bool Sa { set; get; }
        [Description("Su")]
        public bool Su { set; get; }


        public ProgramModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            // A new program defaults to the whole current month, from its first day to its last.
            StartTime = DateTimeUtil.GetFirstDateOfMonth(DateTime.Today);
            EndTime = DateTimeUtil.GetLastDateOfMonth(DateTime.Today);
            Description = "";
            BlockCode = "";
            Mo = false;
            Tu = false;
            We = false;
            Th = false;
            Fr = false;
            Sa = false;
            Su = false;

            
        }

        public static ProgramModel FromDTO(ProgramDTO dto)
        {
            ProgramModel ca = new ProgramModel();
            ca.ID = dto.ID;
            ca.Code = dto.Code;
            ca.Name = dto.Name;
            ca.StartTime = dto.StartTime;
            ca.EndTime = dto.EndTime;
            ca.Description = dto.Description;
            ca.Mo = dto.Mo;
            ca.Tu = dto.Tu;
            ca.We = dto.We;
            ca.Th = dto.Th;
            ca.Fr = dto.Fr;
            ca.Sa = dto.Sa;
            ca.Su = dto.Su;

            // The DTO holds only BlockID, so the block is fetched to build the display text; if
            // none is found, BlockCode keeps its empty default.
            BlockDTO blk = TVAMS.BusinessServices.BusinessRuleServices.Block.GetBlockByID(dto.BlockID);
            if (blk != null)
            {
                ca.BlockCode = ObjectModel.ToCode(blk.Code, blk.Name);
            }

            
            return ca;
        }

        public static ProgramDTO ToDTO(ProgramModel model)
        {
            ProgramDTO dto = new ProgramDTO();
            dto.ID = model.ID;
            // Code alone goes through Util.StandardString; the other strings are copied as they
            // are.
            dto.Code = Util.StandardString(model.Code);
            dto.Name = model.Name;
            dto.StartTime = model.StartTime;
            dto.EndTime = model.EndTime;
            dto.Description = model.Description;
            dto.Mo = model.Mo;
            dto.Tu = model.Tu;
            dto.We = model.We;
            dto.Th = model.Th;
            dto.Fr = model.Fr;
            dto.Sa = model.Sa;
            dto.Su = model.Su;

            
            // The display text is reduced to a code by ObjectModel.GetCodeFrom and then looked up.
            // When no block matches, dto.BlockID is not assigned and keeps the DTO's own initial
            // value.
            BlockDTO blk = TVAMS.BusinessServices.BusinessRuleServices.Block.GetBlockByCode(ObjectModel.GetCodeFrom(model.BlockCode));
            if (blk != null)
            {
                dto.BlockID = blk.ID;
            }
            
            return dto;
        }

        #region ObjectModel Members

        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            ID = id;
        }

        /// <summary>
        /// GetCode and SetCode map straight to the Code property.
        /// </summary>
        public override string GetCode()
        {
            return Code;
        }

        public override void SetCode(string code)
        {
            Code = code;
        }

        #endregion
    }
}
