/*
 * Holds one CUT copy entry linking a display name to a block and sub-block by ID, along with the
 * block code and sub-block name shown beside them. FromDTO fills those two display fields by
 * lookup only when the matching ID is not Guid.Empty. ToDTO copies back just the IDs and display
 * name. The entry has no code, so both code accessors throw NotSupportedException.
 */
using System;
using System.ComponentModel;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class CUTCopyModel: ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }
        [Description("Block ID")]
        public Guid BlockID { get; set; }
        [Description("SubBlockID")]
        public Guid SubBlockID { get; set; }
        [Description("Block con")]
        public string Subblock { get; set; }
        [Description("Tên hiển thị")]
        public string DisplayName { get; set; }
        [Description("Block")]
        public string BlockCode { get; set; }

        /// <summary>
        /// BlockID and SubBlockID start as Guid.Empty, and BlockCode and Subblock stay null until
        /// FromDTO resolves them.
        /// </summary>
        public CUTCopyModel()
        {
            ID = Guid.NewGuid();
            DisplayName = "";
        }
        public static CUTCopyModel FromDTO(CUTCopyDTO cutDTO)
        {
            CUTCopyModel cutModel = new CUTCopyModel();
            cutModel.ID = cutDTO.ID;
            cutModel.SubBlockID = cutDTO.SubBlockID;
            cutModel.DisplayName = cutDTO.DisplayName;
            cutModel.BlockID = cutDTO.BlockID;
            if (cutDTO.BlockID != Guid.Empty)
            {
                cutModel.BlockCode = Block.GetBlockByID(cutDTO.BlockID).Code;
            }
            if (cutDTO.SubBlockID != Guid.Empty)
            {
                cutModel.Subblock = SubBlock.GetSubBlockByID(cutDTO.SubBlockID).Name;
            }
            
            return cutModel;
        }

        /// <summary>
        /// BlockCode and Subblock are display-only and are not written to the DTO.
        /// </summary>
        public static CUTCopyDTO ToDTO(CUTCopyModel cutModel)
        {
            CUTCopyDTO cutDTO = new CUTCopyDTO();
            cutDTO.ID = cutModel.ID;
            cutDTO.SubBlockID = cutModel.SubBlockID;
            cutDTO.DisplayName = cutModel.DisplayName;
            cutDTO.BlockID = cutModel.BlockID;
            return cutDTO;
        }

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
            throw new NotSupportedException();
        }

        public override void SetCode(string code)
        {
            throw new NotSupportedException();
        }
    }
}
