/*
 * Forwards the generic add, update, delete, lookup and search calls of UCManageInfoCtrl to the
 * Tape business object and its static helpers. Writes wrap the incoming ObjectDTO in a new Tape.
 * When that Tape reports failure, its messages go into the inherited _validationErrors list, which
 * the caller reads after a false result. Reads return DTOs straight from Tape, and GetDTOType
 * names TapeDTO as their concrete type.
 */
using System;
using System.Collections.Generic;

using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageTapeCtrl : UCManageInfoCtrl
    {
        #region Construction

        /// <summary>
        /// constructor
        /// </summary>
        public UCManageTapeCtrl()
            : base()
        {
        }
        #endregion

        #region Update
        public override bool Update(ObjectDTO obj)
        {
            Tape tmp = new Tape(obj);
            if (tmp.Update())
            {
                return true;
            }
            // Reached only on failure; it replaces the inherited list with the Tape's own, so
            // errors from an earlier call are not kept.
            _validationErrors = tmp.ValidationErrors;
            return false;
        }
        #endregion

        #region Add
        /// <summary>
        /// Add new Tape
        /// </summary>
        public override bool Add(ObjectDTO obj)
        {
            Tape tmp = new Tape(obj);
            if (tmp.Save())
            {
                return true;
            }
            _validationErrors = tmp.ValidationErrors;
            return false;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Delete Tape
        /// </summary>
        public override bool Delete(Guid SelectedID)
        {
            string mess = "";
            // DeleteByID receives mess by ref and may write a failure message into it.
            if (Tape.DeleteByID(SelectedID, ref mess))
            {
                return true;
            }

            // Unlike Add and Update, which swap in the Tape's list, this clears and reuses the
            // existing list, so it must already be non-null; afterwards it holds exactly one
            // message.
            _validationErrors.Clear();
            _validationErrors.Add(mess);
            return false;
        }

        #endregion

        #region GetDTOList
        public override IList<ObjectDTO> GetDTOList()
        {
            return Tape.GetTapeList();
        }
        #endregion

        #region Get DTO by ID
        public override ObjectDTO GetByID(Guid objID)
        {
            return Tape.GetTapeByID(objID);
        }
        #endregion

        #region GetDTOType
        public override Type GetDTOType()
        {
            return typeof(TapeDTO);
        }
        #endregion

        #region Get DTO by code
        /// <summary>
        /// Get Tape by code
        /// </summary>
        public override ObjectDTO GetByCode(string objCode)
        {
            return Tape.GetTapeByCode(objCode);
        }
        #endregion

        #region Search
        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Tape.Search(filters);
        }
        #endregion

        #region RemoveCUstomer
        /// <summary>
        /// Returns Tape_Customer.DeleteByID's result as is and records no errors on failure.
        /// </summary>
        internal bool RemoveCustomer(Guid id)
        {
            return Tape_Customer.DeleteByID(id);
        }
        #endregion

        #region SearchByFullCode
        public override string GetFullCode(string txt)
        {
            // Yields the text ObjectModel.ToCode builds from the found tape's code and name, or an
            // empty string when SearchTape finds nothing.
            TapeDTO dto = Tape.SearchTape(txt);
            if (dto != null)
            {
                return ObjectModel.ToCode(dto.Code, dto.Name);
            }
            return "";
        }
        #endregion
    }
}
