/*
 * Builds the audit history of one object for display, by asking UCManageAuditCtrl for its audit
 * DTOs and turning each into an AuditModel.
 */
using System;
using System.Collections.Generic;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.BusinessServices.BusinessObjects;

namespace TVAMS.PresentationServices.UIController
{
    class UIAuditObjectListCtrl
    {
        private UCManageAuditCtrl _uCCtrl = new UCManageAuditCtrl();
       

        /// <summary>
        /// The returned list keeps the order of the DTO list and is empty when there are no audits.
        /// </summary>
        public IList<AuditModel> GetAuditModel(Guid objID)
        {
            IList<AuditDTO> audits = _uCCtrl.GetAuditOfObj(objID);
            IList<AuditModel> audit = new List<AuditModel>();
            for (int i = 0; i < audits.Count; i++)
            {
                audit.Add(AuditModel.FromDTO(audits[i]));
            }
            return audit;
        }


    }
}
