/*
 * Adapts the Chanel business object to the UCManageInfoCtrl controller contract. Each override
 * either wraps the DTO in a Chanel or calls one of Chanel's static methods. When Add or Update
 * fails, the Chanel's ValidationErrors replace _validationErrors. When Delete fails, the message
 * is appended to the existing list instead.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using TVAMS.DataTranslationServices;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.Forms;
using DataTranslationServices;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageChanelCtrl : UCManageInfoCtrl
    {
        public UCManageChanelCtrl()
            : base()
        {
        }

        /// <summary>
        /// The DTO must be a ChanelDTO, or the Chanel constructor throws.
        /// </summary>
        public override bool Update(ObjectDTO obj)
        {
            Chanel chanel = new Chanel(obj);
            if (chanel.Update())
                return true;
            else
            {
                _validationErrors = chanel.ValidationErrors;
                return false;
            }
        }

        public override bool Add(ObjectDTO obj)
        {
            Chanel chanel = new Chanel(obj);
            if (chanel.Save())
                return true;
            else
            {
                _validationErrors = chanel.ValidationErrors;
                return false;
            }
        }

        public override bool Delete(Guid SelectedID)
        {
            string msg = "";
            // msg is filled only when referencing products block the delete. A failed delete or
            // audit leaves it empty, so an empty string is added.
            if (!Chanel.DeleteByID(SelectedID, ref msg))
            {
                _validationErrors.Add(msg);
                return false;
            }
            return true;
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return Chanel.GetChanelList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return Chanel.GetChanelByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(ChanelDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            return Chanel.GetChanelByCode(objCode);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Chanel.Search(filters);
        }

        /// <summary>
        /// Formats the first channel matching the text from its Code and Name with
        /// ObjectModel.ToCode. If nothing matches, it returns an empty string.
        /// </summary>
        public override string GetFullCode(string txt)
        {
            ChanelDTO dto = Chanel.Search(txt);
            if (dto != null)
            {
                return ObjectModel.ToCode(dto.Code, dto.Name);
            }
            else
            {
                return "";
            }
        }
    }
}
