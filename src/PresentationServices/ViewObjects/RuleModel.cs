/*
 * Editable view of a rule, with a condition string, a validity window, a group and a note, copied
 * field by field to and from RuleDTO. The constructor sets only ID, Name and the validity window.
 * Conditional, Group and Note stay null until they are assigned or filled by FromDTO. Name doubles
 * as the ObjectModel code through GetCode and SetCode.
 */
using System;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using System.ComponentModel;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.UTIL;
using TVAMS.Context;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class RuleModel : ObjectModel
    {
        #region Elements
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Điều kiện")]
        public string Conditional { get; set; }

        [Description("Áp dụng từ")]
        public DateTime ValidFrom { get; set; }

        [Description("Áp dụng đến")]
        public DateTime ValidTo { get; set; }


        [Description("Nhóm")]
        public string Group { get; set; }
        [Description("Ghi chú")]
        public string Note { get; set; }

        #endregion


        public RuleModel()
        {
            
            ID = Guid.NewGuid();
            Name = "";

            // A new rule is valid from the current context time until a fixed far-off end, so it
            // applies at once with no near expiry.
            ValidFrom = TVAMSContext.GetNow();
            ValidTo = new DateTime(2099, 1, 1);
        }

        public static RuleModel FromDTO(RuleDTO dto)
        {
            RuleModel result = new RuleModel();
            result.ID = dto.ID;
            result.Name = dto.Name;
            result.Conditional = dto.Conditional;
            result.ValidFrom = dto.ValidFrom;
            result.ValidTo = dto.ValidTo;
            result.Group = dto.Group;
            result.Note = dto.Note;
            return result;
        }

        public static RuleDTO ToDTO(RuleModel model)
        {
            RuleDTO result = new RuleDTO();
            result.ID = model.ID;
            result.Name = model.Name;
            result.Conditional = model.Conditional;
            result.ValidFrom = model.ValidFrom;
            result.ValidTo = model.ValidTo;
            result.Group = model.Group;
            result.Note = model.Note;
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

        /// <summary>
        /// Code-based ObjectModel operations on rules therefore search and rename by Name.
        /// </summary>
        public override string GetCode()
        {
            return Name;
        }

        public override void SetCode(string code)
        {
            Name = code;
        }

        #endregion
    }
}
