using System;
using System.Collections.Generic;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.BusinessServices.UCController
{
    public class UCMappingCtrl
    {
        public IList<ObjectDTO> GetProductList()
        {
            return Product.GetProductList();
        }

        /// <summary>
        /// get Từ BusinessRuleServices 
        /// </summary>
        public IList<ObjectDTO> GetTapeList()
        {
            return Tape.GetTapeList();
        }

        private string GetBrandName(string productName, IList<TNSReportModel> items)
        {

            for (int i = 0; i < items.Count; i++)
            {
                if (productName == items[i].TVCName)
                {
                    return items[i].Campaign;
                }
            }
            return "";

        }

        /// <summary>
        /// saveTVC 
        /// </summary>
        internal void Save(IList<TNSReportModel> items)
        {
            IList<ObjectDTO> list = Tape.GetTapeList();
            for (int i = 0; i < list.Count; i++)
            {
                TapeDTO tape = (TapeDTO)list[i];
                String brandName = GetBrandName(tape.Name, items);
                if (!String.IsNullOrEmpty(brandName))
                {
                    tape.Campaign = brandName;
                    Tape targetTape = new Tape(tape);
                    targetTape.Update();
                }

            }
        }

        /// <summary>
        /// kiểm tra xem tape đã được mapping chưa 
        /// </summary>
        internal bool Mapped(string brandName)
        {
            if (Tape.GetTapeByCampaign(brandName) == null)
            {
                return false;
            }
            return true;
        }
    }
}
