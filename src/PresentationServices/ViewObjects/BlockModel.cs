/*
 * Holds one block for display and editing, with Description attributes supplying the captions.
 * FromDTO turns the DTO's reference IDs into text through channel, day session, block group, price
 * and priority policy lookups. ToDTO reverses that by recovering each code with GetCodeFrom and
 * looking the record up by code. Status is kept as one of the _status strings and converted to and
 * from its leading digit. Sub-blocks and names are fetched on demand by block ID into lists the
 * model keeps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.UTIL;
using TVAMS.BusinessServices.BusinessRuleServices;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class BlockModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }
        [Description("Mã")]
        public string Code { get; set; }
        [Description("Tên")]
        public string Name { get; set; }
        [Description("Buổi")]
        public string DaySessionCode { get; set; }
        [Description("Nhóm block")]
        public string BlockGroupCode { get; set; }
        [Description("Giá ưu tiên")]
        public string PriorityPolicyCode { get; set; }
        [Description("Giá mặc định")]
        public string PriceCode { get; set; }
        [Description("T/L tối đa")]
        public int MaxBookDuration { get; set; }
        [Description("Hiệu lực từ")]
        public DateTime  ValidFrom { get; set; }
        [Description("Hiệu lực đến")]
        public DateTime ValidTo { get; set; }
        [Description("Trạng thái")]
        public string Status { get; set; }
        [Description("Discount")]
        public Int16 Discount { get; set; }
        [Description("Mô tả")]
        public string Description { get; set; }
        [Description("Block vàng")]
        public bool IsGolden { get; set; }
        [Description("Kênh")]
        public string ChanelCode { get; set; }
        /// <summary>
        /// The index equals the stored status number and each entry starts with that digit, which
        /// ToDTO parses back. Entries must therefore stay in order with matching leading digits.
        /// </summary>
        protected static string[] _status = new string[] { "0-Không sử dụng", "1-Sử dụng (không in lịch)", "2-Sử dụng (có in lịch)" };

        /// <summary>
        /// Each call refills the same list with the stored sub-blocks.
        /// </summary>
        protected IList<SubBlockModel> _subBlocks = new List<SubBlockModel>();
        public IList<SubBlockModel> GetSubBlocks()
        {
            // The query uses the current ID, which is a fresh random Guid until FromDTO or SetID
            // replaces it.
            IList<SubBlockDTO> subBlockDTOs = SubBlock.GetSubBlockByBlockID(ID);
            _subBlocks.Clear();
            for (int i = 0; i < subBlockDTOs.Count; ++i)
            {
                _subBlocks.Add(SubBlockModel.FromDTO(subBlockDTOs[i]));
            }
            return _subBlocks;
        }
        
        /// <summary>
        /// Each call refills the same list with the stored names.
        /// </summary>
        IList<BlockNamesModel> _names = new List<BlockNamesModel>();
        internal IList<BlockNamesModel> GetBlockNames()
        {
            IList<BlockNamesDTO> blockNameDTOs = BlockNames.GetBlockNamesByBlockID(ID);
            _names.Clear();
            for (int i = 0; i < blockNameDTOs.Count; ++i)
            {
                _names.Add(BlockNamesModel.FromDTO(blockNameDTOs[i]));
            }
            return _names;
        }

        /// <summary>
        /// Returns the shared static array itself, not a copy, so changing an entry affects every
        /// BlockModel.
        /// </summary>
        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        /// <summary>
        /// Defaults are a fresh random ID, empty text, today's date for both validity bounds and
        /// status index 2. ChanelCode is left null.
        /// </summary>
        public BlockModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            DaySessionCode = "";
            BlockGroupCode = "";
            PriorityPolicyCode = "";
            PriceCode = "";
            MaxBookDuration = 0;
            ValidFrom = DateTime.Today;
            ValidTo = DateTime.Today;
            Status = _status[2];
            Discount = 0;
            Description = "";
            IsGolden = false;
            _subBlocks.Clear();
        }
        
        
        /// <summary>
        /// Each conversion makes five lookups. A missing day session or block group throws, a
        /// missing price or priority policy leaves an empty string, and a missing channel leaves
        /// ChanelCode null.
        /// </summary>
        public static BlockModel FromDTO(BlockDTO dto)
        {
            BlockModel DataModel = new BlockModel();
            DataModel.ID = dto.ID;
            DataModel.Code = dto.Code;
            DataModel.Name = dto.Name;
            ChanelDTO cDTO = Chanel.GetChanelByID(dto.ChanelID);
            if (cDTO != null)
            {
                DataModel.ChanelCode = cDTO.Code;
            }
            DaySessionDTO dsDTO = DaySession.GetDaySessionByID(dto.DaySessionID);
            if (dsDTO != null)
            {
                // The text is built by ToCode from code and name, and ToDTO looks the record up by
                // what GetCodeFrom extracts from it. The two must agree on the format for a round
                // trip to find the same record.
                DataModel.DaySessionCode = ToCode(dsDTO.Code, dsDTO.Name);
            }
            else
            {
                throw new Exception("DaySession can't be null in a specific Block");
            }

            BlockGroupDTO bGroupDTO = BlockGroup.GetBlockGroupByID(dto.BlockGroupID);
            if (bGroupDTO != null)
            {
                DataModel.BlockGroupCode = ToCode(bGroupDTO.Code, bGroupDTO.Name);
            }
            else
            {
                throw new Exception("BlockGroup can't be null in a specific Block");
            }
            
            PriceDTO pDTO = Price.GetPriceByID(dto.PriceID);
            if (pDTO != null)
            {
                DataModel.PriceCode = ToCode(pDTO.Code, pDTO.Name);
            }
            else
            {
                DataModel.PriceCode = "";
            }            
            
            PriorityPolicyDTO ppDTO = PriorityPolicy.GetPriorityByID(dto.PriorityPolicyID);
            if (ppDTO != null)
            {
                DataModel.PriorityPolicyCode = ToCode(ppDTO.Code, ppDTO.Name);
            }
            else
            {
                DataModel.PriorityPolicyCode = "";
            }
            DataModel.MaxBookDuration = dto.MaxBookDuration;
            DataModel.ValidFrom = dto.ValidFrom;
            DataModel.ValidTo = dto.ValidTo;
            // Only statuses 0 to 2 are accepted; for example, 3 throws rather than indexing past
            // the array.
            if (dto.Status < 0 || dto.Status >= _status.Length)
            {
                throw new Exception("Can't find correct value of BlockMode's status");
            }
            DataModel.Status = _status[dto.Status];
            DataModel.Discount = dto.Discount;
            DataModel.Description = dto.Description;
            DataModel.IsGolden = dto.IsGolden;
            return DataModel;
        }

        /// <summary>
        /// Code is normalised through Util.StandardString, while Name and Description are copied as
        /// typed. When a code matches nothing, the day session, block group, price and priority
        /// policy IDs become Guid.Empty, but ChanelID keeps the BlockDTO default.
        /// </summary>
        public static BlockDTO ToDTO(BlockModel model)
        {
            BlockDTO DTO = new BlockDTO();
            DTO.ID = model.ID;
            DTO.Code = Util.StandardString(model.Code);
            DTO.Name = model.Name;
            DaySessionDTO daySessionDTO = DaySession.GetDaySessionByCode(GetCodeFrom(model.DaySessionCode));
            if (daySessionDTO != null)
            {
                DTO.DaySessionID = daySessionDTO.ID;
            }
            else
            {
                DTO.DaySessionID = Guid.Empty;
            }

            BlockGroupDTO bGroupDTO = BlockGroup.GetBlockGroupByCode(GetCodeFrom(model.BlockGroupCode));
            if (bGroupDTO != null)
            {
                DTO.BlockGroupID = bGroupDTO.ID;
            }
            else
            {
                DTO.BlockGroupID = Guid.Empty;
            }
                    
            PriceDTO priceDTO = Price.GetPriceByCode(GetCodeFrom(model.PriceCode));
            if (priceDTO != null)
            {
                DTO.PriceID = priceDTO.ID;
            }
            else
            {
                DTO.PriceID = Guid.Empty;
            }

            PriorityPolicyDTO priorityPolicyDTO = PriorityPolicy.GetPriorityPolicyByCode(GetCodeFrom(model.PriorityPolicyCode));
            if (priorityPolicyDTO != null)
            {
                DTO.PriorityPolicyID = priorityPolicyDTO.ID;
            }
            else
            {
                DTO.PriorityPolicyID = Guid.Empty;
            }

            ChanelDTO chanelDTO = Chanel.GetChanelByCode(GetCodeFrom(model.ChanelCode) );
            if (chanelDTO != null)
            {
                DTO.ChanelID = chanelDTO.ID;
            }
            DTO.MaxBookDuration = model.MaxBookDuration;   
            DTO.ValidFrom = model.ValidFrom;
            DTO.ValidTo = model.ValidTo;
            
            // The leading character is converted to a number: "2-..." gives '2' - '0' = 2. An
            // empty Status throws IndexOutOfRangeException, and a non-digit start such as 'A'
            // yields 17.
            DTO.Status = (Int16)(model.Status[0] - '0');
            DTO.Discount = model.Discount;
            DTO.Description = model.Description;
            DTO.IsGolden = model.IsGolden;
            return DTO;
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
