/*
 * A view model for a user group that converts to and from GroupDTO and loads the group's members
 * on request. FromDTO copies the DTO fields as they are, while ToDTO normalises Code through
 * Util.StandardString. GetUsers fetches the AppUserDTOs for this group's ID and maps each one into
 * a view model.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.UTIL;
using TVAMS.BusinessServices.BusinessRuleServices;
using System.ComponentModel;

namespace TVAMS.PresentationServices.ViewObjects
{
    /// <summary>
    /// Group Model
    /// </summary>
    public class GroupModel : ObjectModel
    {
        /// <summary>
        /// ID
        /// </summary>
        [Description("ID")]
        public Guid ID { get; set; }

        /// <summary>
        /// Mã số
        /// </summary>
        [Description("Mã")]
        public string Code {get; set;}

        /// <summary>
        /// Name
        /// </summary>
        [Description("Tên")]
        public string Name {get; set;}

        /// <summary>
        /// Description
        /// </summary>
        [Description("Mô tả")]
        public string Description { get; set; }

        /// <summary>
        /// Reused by every GetUsers call, so the list a caller gets back is this same instance and
        /// is refilled on the next call.
        /// </summary>
        protected IList<ObjectModel> _users = new List<ObjectModel>(); 

        public IList<ObjectModel> GetUsers()
        {
            // Clearing first keeps repeated calls from adding the same members twice.
            _users.Clear();

            IList<AppUserDTO> dtos = Group.GetUsers(this.ID);

            for (int i = 0; i < dtos.Count; i++)
                _users.Add(DataMapper.Mapper.FromDTO(dtos[i]) as ObjectModel); 

            return _users; 
        }

        /// <summary>
        /// Constructor, transfer ID to Guid.NewGuid();
        /// </summary>
        public GroupModel()
        {
            // Each new model gets a unique ID. FromDTO then replaces it with the stored ID.
            this.ID = Guid.NewGuid();

            this.Code = "";

            this.Name = "";

            this.Description = "";

            this._users.Clear(); 
        }

        #region methods

        public static GroupModel FromDTO(GroupDTO dto)
        {
            GroupModel model = new GroupModel();

            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.Description = dto.Description;

            return model;
        }

        public static GroupDTO ToDTO(GroupModel model)
        {
             GroupDTO dto = new GroupDTO();
         
             dto.ID = model.ID;
             // Only Code is passed through StandardString; Name and Description are copied
             // unchanged.
             dto.Code = Util.StandardString(model.Code);
             dto.Name = model.Name;
             dto.Description = model.Description;

             return dto;
         }

        public override Guid GetID()
        {
            return this.ID;
        }

        public override void SetID(Guid id)
        {
            this.ID = id;
        }

        public override string GetCode()
        {
            return this.Code;
        }

        public override void SetCode(string code)
        {
            this.Code = code;
        }
        #endregion

    }
}
