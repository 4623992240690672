/*
 * Screen model for a target that copies ID, Name and Note to and from TargetDTO. Its Name also
 * serves as the code that ObjectModel reads and writes through GetCode and SetCode.
 */
using System;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using System.ComponentModel;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class TargetModel : ObjectModel
    {
        #region Properties

        /// <summary>
        /// ID
        /// </summary>
        [Description("ID")]
        public Guid ID { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [Description("Name")]
        public string Name { get; set; }

        /// <summary>
        /// Note
        /// </summary>
        [Description("Note")]
        public string Note { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// New targets get a fresh ID and empty strings rather than nulls.
        /// </summary>
        public TargetModel()
        {
            this.ID = Guid.NewGuid();
            this.Name = "";
            this.Note = "";
        }

        /// <summary>
        /// Maps a <see cref="TargetDTO"/> to a <see cref="TargetModel"/>.
        /// </summary>
        public static TargetModel FromDTO(TargetDTO dto)
        {
            // The new ID from the default constructor is replaced by the DTO's ID.
            TargetModel model = new TargetModel();
            model.ID = dto.ID;
            model.Name = dto.Name;
            model.Note = dto.Note;
            return model;
        }

        /// <summary>
        /// Maps a <see cref="TargetModel"/> to a <see cref="TargetDTO"/>.
        /// </summary>
        public static TargetDTO ToDTO(TargetModel model)
        {
            TargetDTO dto = new TargetDTO();
            dto.ID = model.ID;
            dto.Name = model.Name;
            dto.Note = model.Note;
            return dto;
        }

        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            this.ID = id;
        }

        /// <summary>
        /// Name is used as the code, so SetCode("X") renames the target to X.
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
