/*
 * A view model for one line of a priority pricing policy: its position, price unit, calculation
 * method and added percent or value. The calculation method is shown as one of four labelled
 * strings, while the DTO stores it as a number. FromDTO and ToDTO convert between the two and
 * rescale the percent. The model has an ID but no code, so GetCode and SetCode throw
 * NotSupportedException.
 */
#region

    using System;
    using System.ComponentModel;
    using TVAMS.DataTranslationServices.DataTranslationObjects;

#endregion

namespace TVAMS.PresentationServices.ViewObjects
{
    public class PriorityPolicyDetailModel : ObjectModel
    {
        /// <summary>
        /// Each label starts with a digit equal to its index, and both conversions depend on this.
        /// Reordering the entries would change the meaning of stored values.
        /// </summary>
        protected static string[] _policyType = new string[] { "0-Tính theo % mức giá chỉ định", "1-Tính theo % mức giá của spot", "2-Tính theo % giá trị của spot", "3-Số tiền cố định" };

        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Vị trí")]
        public char SpotPos { get; set; }

        [Description("Mức giá")]
        public int Unit { get; set; }

        [Description("Cách tính tiền")]
        public string PolicyType { get; set; }

        [Description("Phần trăm thêm")]
        public decimal AddedPercent { get; set; }

        [Description("Giá trị thêm")]
        public decimal AddedValue { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        [Description("ID ưu tiên")]
        public Guid PriorityPolicyID { get; set; }

        /// <summary>
        /// Returns the shared static array itself, so a caller that edits an entry changes it for
        /// every model.
        /// </summary>
        public static string[] GetPolicyTypesDictionary()
        {
            return _policyType;
        }

        /// <summary>
        /// New models get a random ID and the first policy type. SpotPos is left as default(char).
        /// </summary>
        public PriorityPolicyDetailModel()
        {
            ID = Guid.NewGuid();
            PriorityPolicyID = Guid.Empty;
            Name = "";
            Unit = 0;
            PolicyType = _policyType[0];
            AddedPercent = 0;
            AddedValue = 0;
            Description = "";
        }

        public static PriorityPolicyDetailModel FromDTO(PriorityPolicyDetailDTO dto)
        {
            PriorityPolicyDetailModel model = new PriorityPolicyDetailModel();
            model.ID = dto.ID;
            model.Name = dto.Name;
            model.SpotPos = dto.SpotPos;
            model.PriorityPolicyID = dto.PriorityPolicyID;
            model.Unit = dto.Unit;
            // Stored types outside 0 to 3 throw rather than map to a label.
            if (dto.PolicyType < 0 || dto.PolicyType >= _policyType.Length)
                throw new Exception("Can't find correct value of policy's type");
            else
                model.PolicyType = _policyType[dto.PolicyType];
            // The DTO holds a fraction and the model a percent; for example, 0.15 is shown as 15.
            model.AddedPercent = dto.AddedPercent * 100;
            model.AddedValue = dto.AddedValue;
            model.Description = dto.Description;

            return model;
        }

        public static PriorityPolicyDetailDTO ToDTO(PriorityPolicyDetailModel model)
        {
            PriorityPolicyDetailDTO dto = new PriorityPolicyDetailDTO();
            dto.ID = model.ID;
            dto.Name = model.Name;
            // SpotPos is taken from the first letter of Name, not from the model's SpotPos. An
            // empty name leaves the DTO's default.
            if (!string.IsNullOrEmpty(dto.Name))
            {
                dto.SpotPos = dto.Name[0];
            }
            dto.PriorityPolicyID = model.PriorityPolicyID;
            dto.Unit = model.Unit;
            // Reads the leading digit of the label; for example, "3-..." gives 3. This works only
            // for single-digit prefixes and needs PolicyType to be non-empty.
            dto.PolicyType = (short)(model.PolicyType[0] - '0');
            dto.AddedPercent = model.AddedPercent / 100;
            dto.AddedValue = model.AddedValue;
            dto.Description = model.Description;

            return dto;
        }

        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            ID = id;
        }

        /// <summary>
        /// This model has no code, so both code methods throw.
        /// </summary>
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
