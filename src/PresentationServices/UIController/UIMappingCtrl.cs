/*
 * Gives the mapping screen the product and tape lists from the business layer and writes campaign
 * names onto tapes. Save loads every tape and asks GetBrandName for the report item whose TVCName
 * equals the tape's Name. When that yields a non-empty Campaign, Save stores it on the tape and
 * updates it through a new Tape object. Mapped asks whether any tape already carries a given
 * campaign.
 */
using System;
using System.Collections.Generic;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    /// <summary>
    /// Links TNS report campaigns to tapes for MappingFrm.
    /// </summary>
    public class UIMappingCtrl
    {
        public IList<ObjectDTO> GetProductList()
        {
            return Product.GetProductList();
        }

        /// <summary>
        /// get Từ BusinessRuleServices 
        /// </summary>
        public IList<TapeModel> GetTapes()
        {
            IList<ObjectDTO> list = Tape.GetTapeList();
            IList<TapeModel> tapes = new List<TapeModel>();
            for (int i = 0; i < list.Count; i++)
            {
                // Each item from Tape.GetTapeList is cast to TapeDTO; any other type throws
                // InvalidCastException.
                tapes.Add(TapeModel.FromDTO((TapeDTO)list[i]));
            }
            return tapes;
        }

        /// <summary>
        /// Returns the Campaign of the first item whose TVCName equals productName exactly, with
        /// case counted, or "" if none does. For example, tape "A" with items [TVCName "A",
        /// Campaign "X"] gives "X".
        /// </summary>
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
                // No match, or a match whose Campaign is empty, leaves the tape untouched; each
                // matched tape gets its own Update call.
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
            // A tape counts as mapped as soon as GetTapeByCampaign returns any non-null result for
            // brandName.
            if (Tape.GetTapeByCampaign(brandName) == null)
            {
                return false;
            }
            return true;
        }
    }
}
