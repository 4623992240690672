/*
 * Editable view of a priority policy, with its status held as a numbered label and a reloadable
 * list of its detail rows. FromDTO picks the label from _status by the DTO's number, and ToDTO
 * reads the number back from the label's first character. GetDetails queries PriorityPolicy by
 * this model's ID on every call and refills the same list instance. GetCode and SetCode map to
 * Code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.UTIL;
using TVAMS.Context;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class PriorityPolicyModel : ObjectModel 
    {
        #region Element
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }


        /// <summary>
        /// The array index is the status number, and each label's first character must be that
        /// digit because ToDTO parses it.
        /// </summary>
        protected static string[] _status = new string[] { "0-Không sử dụng", "1-Đang sử dụng" };
        [Description("Trạng thái")]
        public string Status { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        /// <summary>
        /// Per-instance cache of details. GetDetails refills it every time it is called.
        /// </summary>
        protected IList<PriorityPolicyDetailModel> _details = new List<PriorityPolicyDetailModel>();

     
        #endregion

        #region Method
        /// <summary>
        /// Lấy các details của 1 priority
        /// </summary>
        public IList<PriorityPolicyDetailModel> GetDetails()
        {
            IList<PriorityPolicyDetailDTO> lstDetail = PriorityPolicy.GetPriorityDetails(this.ID);
            // The same _details list is cleared and refilled, so a caller still holding an earlier
            // result sees it change on the next call.
            _details.Clear();

            for (int i = 0; i < lstDetail.Count; i++)
            {
                // Each detail DTO is converted in query order, so the list keeps the order that
                // GetPriorityDetails returns.
                _details.Add(PriorityPolicyDetailModel.FromDTO(lstDetail[i]));
            }
            return _details;
           
        }

        public static string[] GetStatusDictionary()
        {
            return _status;
        }
        #endregion

        public PriorityPolicyModel()
        {
            
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            // New policies default to index 1, the second label.
            Status = _status[1];
            Description = "";
  
            _details.Clear();
        }

        public static PriorityPolicyModel FromDTO(PriorityPolicyDTO dto)
        {
            PriorityPolicyModel result = new PriorityPolicyModel();
            result.ID = dto.ID;
            result.Code = dto.Code;
            result.Name = dto.Name;
            // A status outside 0..1 throws instead of indexing past the array.
            if (dto.Status < 0 || dto.Status >= _status.Length)
            {
                throw new Exception("Can't find correct value of priority's status");
            }
            result.Status = _status[(int)dto.Status];
            result.Description = dto.Description;
          
            return result;
        }

        public static PriorityPolicyDTO ToDTO(PriorityPolicyModel model)
        {
            PriorityPolicyDTO result = new PriorityPolicyDTO();
            result.ID = model.ID;
            // Code is standardized on the way out, while FromDTO copies it unchanged.
            result.Code = Util.StandardString(model.Code);
            result.Name = model.Name;
            // Example: "0-..." gives '0' - '0' = 0, then cast to Int16. An empty Status throws
            // here.
            result.Status = (Int16)(model.Status[0] - '0');
            result.Description = model.Description;
  
            return result;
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
