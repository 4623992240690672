/*
 * Connects a day-session management screen to the DaySession business object: each override wraps
 * a DTO in a DaySession or calls one of its static lookups, then returns either the result or a
 * success flag. When a save, update or delete fails, its messages are left in the inherited
 * _validationErrors list, which the caller reads after a false return. No state is kept here
 * beyond that list.
 */
using System;
using System.Collections.Generic;

using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// Declared without an access modifier, so it is only visible inside its own assembly.
    /// </summary>
    class UCManageDaySessionCtrl : UCManageInfoCtrl
    {
        public override bool Add(ObjectDTO objectDTO)
        {
            DaySession DaySession = new DaySession(objectDTO);
            if (DaySession.Save()) { return true; }
            else
            {
                // Replaces the list outright rather than appending, so errors from an earlier call
                // are dropped and the caller sees only this save's messages.
                _validationErrors = DaySession.ValidationErrors;
                return false;
            }
        }
        #region Load thông tin để đổ ra màn hình cập nhật
        public override ObjectDTO GetByID(Guid objID)
        {
            return DaySession.GetDaySessionByID(objID);
        }
        #endregion Load thông tin để đổ ra màn hình cập nhật

        #region Xoá DaySession
        public override bool Delete(Guid SelectedID)
        {
            string strError = "";
            if (!DaySession.DeleteByID(SelectedID, ref strError))
            {
                // Clearing first keeps the list to the single message DeleteByID wrote into
                // strError for this attempt.
                _validationErrors.Clear();

                _validationErrors.Add(strError);
                return false;
            }
            return true;
        }
        #endregion Xoá DaySession

        #region Lấy danh sách DaySession
        public override IList<ObjectDTO> GetDTOList()
        {
            return DaySession.GetDaySessionList();
        }
        #endregion Lấy danh sách DaySession

        #region InnerMethods

        public override bool Update(ObjectDTO obj)
        {
            DaySession dilivery = new DaySession(obj);
            if (dilivery.Update()) { return true; }
            else
            {
                _validationErrors = dilivery.ValidationErrors;
                return false;
            }
        }

        
        #endregion InnerMethods

        /// <summary>
        /// Get class of excel data transfering object
        /// </summary>
        /// <returns>Type class</returns>
        public override Type GetDTOType()
        {
            return typeof(DaySessionDTO);
        }

        /// <summary>
        /// Load data of the object
        /// </summary>
        /// <param name="objCode">the object Code</param>
        public override ObjectDTO GetByCode(string objCode)
        {
            return DaySession.GetDaySessionByCode(objCode);
        }
        /// <summary>
        /// Search by string condition
        /// </summary>
        /// <param name="strValue">供SEARCH使用的字符串条件</param>
        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return DaySession.Search(filters);
        }

        /// <summary>
        /// Gets the full code of the child objects with the specified code or name.
        /// </summary>
        /// <param name="txt">Any code or name.</param>
        /// <returns></returns>
        public override string GetFullCode(string txt)
        {
            DaySessionDTO daysessionDTO = DaySession.Search(txt);
            // A search that finds nothing gives an empty string instead of null; otherwise the
            // code and name of the match are combined by ObjectModel.ToCode.
            return daysessionDTO == null ? "" : ObjectModel.ToCode(daysessionDTO.Code, daysessionDTO.Name);
        }
    }

}
