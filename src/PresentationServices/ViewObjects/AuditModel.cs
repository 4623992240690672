/*
 * Read-side view of one audit log entry. FromDTO turns an AuditDTO into display strings: it maps
 * the numeric action to a word and resolves the resource and user IDs through Resource and AppUser
 * lookups. The constructor gives every field a non-null default, a new ID and the current time,
 * and FromDTO then overwrites them. GetCode and SetCode throw NotSupportedException, so code-based
 * ObjectModel operations cannot be used on audit rows.
 */
using System;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using System.ComponentModel;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices.BusinessObjects;

namespace TVAMS.PresentationServices.ViewObjects
{
    ///<summary>
    ///<para>Class cac thuoc tinh cua object</para>
    ///</summary>
    public class AuditModel : ObjectModel
    {
        #region Element
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Time")]
        public DateTime Time { get; set; }

        [Description("AccessedObject")]
        public string AccessedObject { get; set; }

        [Description("ObjectID")]
        public Guid ObjectID { get; set; }

        [Description("Action")]
        public string Action { get; set; }

        /// <summary>
        /// Despite its Description text, this holds the resource's Code, not its ID. FromDTO fills
        /// it from the resource lookup.
        /// </summary>
        [Description("ResourceID")]
        public string Object { get; set; }

        [Description("User")]
        public string User { get; set; }

        [Description("Description")]
        public string Description { get; set; }
        #endregion

        public AuditModel()
        {
            
            ID = Guid.NewGuid();
            Time = DateTime.Now;
            AccessedObject = "";
            ObjectID = Guid.Empty;
            Action = "";
            Object = "";
            User = "";
            Description = "";

        }

        public static AuditModel FromDTO(AuditDTO dto)
        {
            AuditModel result = new AuditModel();
            result.ID = dto.ID;
            result.Time = dto.Time;
            result.AccessedObject = dto.AccessedObject;
            result.ObjectID = dto.ObjectID;
            // Only 0, 1 and 2 are mapped. Any other value leaves Action as the empty string set by
            // the constructor.
            switch (dto.Action)
            { //0 : create
                case 0: result.Action = "Create"; break;
                case 1: result.Action = "Update"; break;
                case 2: result.Action = "Delete"; break;
                default: break;
            }

            // A deleted resource or user makes these lookups null, and the field then stays
            // empty.
            ResourceDTO resource = Resource.GetResourceByID(dto.ResourceID);
            // Example: a ResourceID whose resource has Code "X" gives Object "X". A missing
            // resource gives "".
            result.Object = resource != null ? resource.Code : "";

            AppUserDTO user = AppUser.GetAppUserByID(dto.UserID);
            result.User = user != null ? user.UserName : "";


            result.Description = dto.Description;
            return result;
        }

        public static AuditDTO ToDTO(AuditModel model)
        {
            AuditDTO result = new AuditDTO();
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
            throw new NotSupportedException();
        }

        public override void SetCode(string code)
        {
            throw new NotSupportedException();
        }

        #endregion
    }


}
