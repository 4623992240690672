/*
 * Shows an ad code as one flat row built from four linked records. A Price, a SubBlock_Price tying
 * that price to a sub-block and a date range, an AdType_Price tying an ad type to the price, and a
 * PriceDetail holding duration bounds, unit, pricing method and amount. GetAdCodeListBySubBlock
 * walks these records down from a sub-block and uses TongHopObject to build one AdCodeDTO per
 * PriceDetail. SaveAdCode goes the other way: SpitAdCodeDTO splits a DTO back into the four
 * records, and the DTO's Status chooses an insert, update or delete run inside one DBAccess
 * transaction, audited only after commit.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices;
using DataAccessServices;
using TVAMS.Security;

namespace TVAMS.BusinessServices.BusinessObjects
{
    /// <summary>
    /// Tầm quảng bá
    /// </summary>
    public class AdCode : BusinessObject
    {
        #region ---Member---
        /// <summary>
        /// Values of AdCodeDTO.Status read by SaveAdCode: 0 means unchanged and is skipped, 1
        /// inserts all four records, 2 updates three of them, 3 deletes all four.
        /// </summary>
        private const int STATUS_NORMAL = 0;
        private const int STATUS_NEW = 1;
        private const int STATUS_UPDATE = 2;
        private const int STATUS_DELETE = 3;

        private System.Guid _priceDetailID;
        private int _unit;
        private short _priceType;
        private int _minDur;
        private int _maxDur;
        private decimal _amount;
        private System.Guid _adType_PriceID;
        private System.Guid _adTypeID;
        private System.Guid _priceID;
        private System.DateTime _fromDate;
        private System.DateTime _toDate;
        private System.Guid _subBlockID;
        private int _status;
        /// <summary>
        /// Holds the same DTO passed to the constructor, already cast to AdCodeDTO; the
        /// parameterless constructor leaves it null.
        /// </summary>
        private TVAMS.DataTranslationServices.DataTranslationObjects.AdCodeDTO _obj;
        #endregion

        #region ---Constructors---
        public AdCode()
            : base()
        {

        }
        /// <summary>
        /// Only this constructor registers validation rules, so Validate in SaveAdCode checks them
        /// only on instances built from a DTO.
        /// </summary>
        public AdCode(ObjectDTO dto)
            : base(dto)
        {
            _obj = (AdCodeDTO)dto;
            _dtoObj = dto;

            // FromDate equal to ToDate passes, because the comparison is less-than-or-equal on
            // dates.
            AddRule(new ValidateCompare("FromDate", "ToDate", "[Từ ngày] phải nhỏ hơn hoặc bằng [Đến ngày]", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            AddRule(new ValidateRequired("AdTypeID", "Loại quảng cáo"));
            AddRule(new ValidateRequired("PriceType", "Cách tính"));

        }
        #endregion

        #region ---Method---

        /// <summary>
        /// Copies this object's own fields into the SubBlock_Price, AdType_Price and PriceDetail
        /// DTOs; AdType_PriceID goes both to the AdType_Price ID and to the PriceDetail link.
        /// </summary>
        private void SplitObject(ref SubBlock_PriceDTO subBlock_PriceDTO, ref AdType_PriceDTO adType_PriceDTO, ref PriceDetailDTO priceDetailDTO)
        {
            subBlock_PriceDTO.SubBlockID = this._subBlockID;
            subBlock_PriceDTO.FromDate = this._fromDate;
            subBlock_PriceDTO.ToDate = this._toDate;

            adType_PriceDTO.AdTypeID = this._adTypeID;
            adType_PriceDTO.PriceID = this._priceID;
            adType_PriceDTO.ID = this._adType_PriceID;

            priceDetailDTO.AdType_PriceID = this._adType_PriceID;
            priceDetailDTO.MaxDur = this._maxDur;
            priceDetailDTO.MinDur = this._minDur;
            priceDetailDTO.PriceType = this._priceType;
            priceDetailDTO.Amount = this._amount;
            priceDetailDTO.Unit = this._unit;
        }
      
        public static bool Insert(AdCodeDTO obj)
        {
            return true;
        }
        public static bool Update(AdCodeDTO obj)
        {
            return true;
        }
        public static bool Delete(AdCodeDTO obj)
        {
            return true;
        }

        /// <summary>
        /// Returns an empty list when the sub-block has no prices; example: 2 SubBlock_Price rows,
        /// each with 3 AdType_Price rows of 2 details each, give 2 × 3 × 2 = 12 rows.
        /// </summary>
        public static IList<AdCodeDTO> GetAdCodeListBySubBlock(Guid subBlockID)
        {
            IList<AdCodeDTO> adCodeDTOs = new List<AdCodeDTO>();
            IList<SubBlock_PriceDTO> subBlock_PriceDTOs = SubBlock_Price.GetSubBlock_PricesBySubBlockID(subBlockID.ToString());
            for (int i = 0; i < subBlock_PriceDTOs.Count; i++)
            {
                IList<AdType_PriceDTO> adType_PriceDTOs = TVAMS.BusinessServices.BusinessRuleServices.AdType_Price.GetAdType_PriceByPrice(subBlock_PriceDTOs[i].PriceID);
                for (int j = 0; j < adType_PriceDTOs.Count; j++)
                {
                    IList<PriceDetailDTO> priceDetailDTOs = TVAMS.BusinessServices.BusinessRuleServices.PriceDetail.GetPriceDetailsByAdType_PriceID(adType_PriceDTOs[j].ID);
                    for (int k = 0; k < priceDetailDTOs.Count; k++)
                    {
                        // The list is passed by ref so that TongHopObject can replace a null list;
                        // here it already exists, so rows simply add up across all three loops.
                        TongHopObject(subBlock_PriceDTOs[i], adType_PriceDTOs[j], priceDetailDTOs[k], ref adCodeDTOs);
                    }
                }
            }
            return adCodeDTOs;
        }

        /// <summary>
        /// Tổng hợp các DTOs thành một đối tượng AdCode
        /// </summary>
        /// <param name="subBlock_PriceDTO"></param>
        /// <returns></returns>
        private static void TongHopObject(SubBlock_PriceDTO subBlock_PriceDTO, AdType_PriceDTO adType_PriceDTO, PriceDetailDTO priceDetailDTO, ref IList<AdCodeDTO> adCodeDTOs)
        {
            // If the list is null, a new list is created, and the caller sees it through the ref
            // parameter.
            if (adCodeDTOs == null)
            {
                adCodeDTOs = new List<AdCodeDTO>();
            }
            AdCodeDTO adCodeDTO = new AdCodeDTO();
            // Rows loaded from the database start as unchanged, so SaveAdCode returns true for
            // them without writing anything until the caller sets Status.
            adCodeDTO.Status = STATUS_NORMAL;
            adCodeDTO.PriceDetailID = priceDetailDTO.ID;
            adCodeDTO.Unit = priceDetailDTO.Unit;
            adCodeDTO.PriceType = priceDetailDTO.PriceType;
            adCodeDTO.MinDur = priceDetailDTO.MinDur;
            adCodeDTO.MaxDur = priceDetailDTO.MaxDur;
            adCodeDTO.Amount = priceDetailDTO.Amount;

            adCodeDTO.AdTypeID = adType_PriceDTO.AdTypeID;
            adCodeDTO.AdType_PriceID = adType_PriceDTO.ID;
            adCodeDTO.PriceID = adType_PriceDTO.PriceID;

            adCodeDTO.FromDate = subBlock_PriceDTO.FromDate;
            adCodeDTO.ToDate = subBlock_PriceDTO.ToDate;
            adCodeDTO.SubBlockID = subBlock_PriceDTO.SubBlockID;
            // Keeping SubBlock_PriceID lets SpitAdCodeDTO reload this exact SubBlock_Price row on
            // update or delete.
            adCodeDTO.SubBlock_PriceID = subBlock_PriceDTO.ID;
            adCodeDTOs.Add(adCodeDTO);
            adCodeDTO.SubBlockID = subBlock_PriceDTO.SubBlockID;
            // The ID is set after Add, but the list holds the same object, so the stored row gets
            // it too; it is a fresh Guid on every load, so it is not stable between calls.
            adCodeDTO.ID = Guid.NewGuid();
        }

        public bool Save()
        {
            return true;
        }
        public bool Update()
        {
            return true;
        }

        /// <summary>
        /// Returns true for an unchanged row; returns false if validation fails, if Status is none
        /// of the four codes, or if any database step fails after its transaction has been rolled
        /// back.
        /// </summary>
        public bool SaveAdCode(AdCodeDTO adCodeDTO)
        {
            if (adCodeDTO.Status == STATUS_NORMAL)
            {
                return true;
            }
            PriceDTO priceDTO = new PriceDTO();
            SubBlock_PriceDTO subBlock_PriceDTO = new SubBlock_PriceDTO();
            AdType_PriceDTO adType_PriceDTO = new AdType_PriceDTO();
            PriceDetailDTO priceDetailDTO = new PriceDetailDTO();
            // Fills the four DTOs from adCodeDTO: for a new row with fresh IDs, otherwise by
            // loading the stored records, so on update and delete the IDs used below are the
            // stored ones.
            SpitAdCodeDTO(ref adCodeDTO, ref priceDTO, ref subBlock_PriceDTO, ref adType_PriceDTO, ref priceDetailDTO);

            // When this object's registered rules fail, nothing is written and no transaction is
            // opened.
            if (Validate())
            {
                // One description listing the IDs of all four records is used in the audit entry
                // of every branch.
                string desc = string.Format("PriceID: {0}; SubBlock_PriceID: {1}; AdType_PriceID: {2}; PriceDetailID: {3}", priceDTO.ID, subBlock_PriceDTO.ID, adType_PriceDTO.ID, priceDetailDTO.ID);

                if (adCodeDTO.Status == STATUS_NEW) //Tạo mới
                {
                 
                    // Inserts go parent first, Price, then SubBlock_Price and AdType_Price, then
                    // PriceDetail, since the later records hold the IDs of earlier ones.
                    DBAccess.BeginTrans();
                    if (TVAMS.BusinessServices.BusinessRuleServices.Price.Insert(priceDTO))
                    {
                        if (SubBlock_Price.Insert(subBlock_PriceDTO))
                        {
                            if (TVAMS.BusinessServices.BusinessRuleServices.AdType_Price.Insert(adType_PriceDTO))
                            {
                                if (TVAMS.BusinessServices.BusinessRuleServices.PriceDetail.Insert(priceDetailDTO))
                                {
                                    // Auditing happens only after commit, so a rolled-back insert
                                    // leaves no audit entry.
                                    DBAccess.CommitTrans();
                                    Security.SecurityManager.Audit(ObjectCommand.Create, "AdCode", adCodeDTO.ID, desc);
                                    return true; // Insert thành công
                                }
                            }
                        }
                    }
                    // Reached when any insert returns false; every insert made so far in this
                    // transaction is undone.
                    DBAccess.RollbackTrans();
                }
                else if (adCodeDTO.Status == STATUS_UPDATE)
                {
                    // The Price record itself is not updated; only its links and the three child
                    // records change.
                    DBAccess.BeginTrans();
                    if (SubBlock_Price.UpdateByID(subBlock_PriceDTO.ID.ToString(), subBlock_PriceDTO))
                    {
                        if (TVAMS.BusinessServices.BusinessRuleServices.AdType_Price.UpdateByID(adType_PriceDTO.ID, adType_PriceDTO))
                        {
                            if (TVAMS.BusinessServices.BusinessRuleServices.PriceDetail.UpdateByID(priceDetailDTO.ID, priceDetailDTO))
                            {
                                DBAccess.CommitTrans();
                                Security.SecurityManager.Audit(ObjectCommand.Update, "AdCode", adCodeDTO.ID, desc);
                                return true;
                            }
                        }
                    }
                    DBAccess.RollbackTrans();

                }
                else if (adCodeDTO.Status == STATUS_DELETE)
                {
                    // desc1 only receives whatever the delete calls put into it and is not used
                    // afterwards.
                    string desc1 = "";
                    DBAccess.BeginTrans();
                    // Deletes run in the reverse of the insert order, the PriceDetail first and
                    // the Price last.
                    if (TVAMS.BusinessServices.BusinessRuleServices.PriceDetail.DeleteByID(priceDetailDTO.ID))
                    {
                        if (TVAMS.BusinessServices.BusinessRuleServices.AdType_Price.DeleteByID(adType_PriceDTO.ID, ref desc1))
                        {
                            if (TVAMS.BusinessServices.BusinessObjects.SubBlock_Price.DeleteByID(subBlock_PriceDTO.ID.ToString()))
                            {
                                if (TVAMS.BusinessServices.BusinessRuleServices.Price.DeleteByID(priceDTO.ID, ref desc1))
                                {
                                    DBAccess.CommitTrans();
                                    Security.SecurityManager.Audit(ObjectCommand.Delete, "AdCode", adCodeDTO.ID, desc);
                                    return true;
                                }
                            }
                        }
                    }
                    DBAccess.RollbackTrans();
                }
            }
            // Also reached when Validate fails or Status is not 1, 2 or 3, so those cases look
            // like a failed save to the caller.
            return false;




        }

        /// <summary>
        /// Chuyển đối tượng AdCode thành các DTOs
        /// </summary>
        /// <param name="adCodeDTO"></param>
        /// <param name="priceDTO"></param>
        /// <param name="subBlock_PriceDTO"></param>
        /// <param name="adType_PriceDTO"></param>
        /// <param name="priceDetailDTO"></param>
        private void SpitAdCodeDTO(ref AdCodeDTO adCodeDTO, ref PriceDTO priceDTO, ref SubBlock_PriceDTO subBlock_PriceDTO, ref AdType_PriceDTO adType_PriceDTO, ref PriceDetailDTO priceDetailDTO)
        {
            // The new branch makes a fresh ID for each of the four records and links them to one
            // another; every other status loads the existing records.
            if (adCodeDTO.Status == STATUS_NEW)
            {
                
                priceDTO.ID = Guid.NewGuid();
                priceDTO.Code = string.Format("SubBlock-{0}", priceDTO.ID);
                priceDTO.Name = priceDTO.Code;
                priceDTO.Status = 4;
                priceDTO.Description = "";
                // Writing PriceID back is the only change to adCodeDTO; its SubBlock_PriceID,
                // AdType_PriceID and PriceDetailID keep their old values.
                adCodeDTO.PriceID = priceDTO.ID;

                subBlock_PriceDTO.ID = Guid.NewGuid();
                subBlock_PriceDTO.FromDate = adCodeDTO.FromDate;
                // SubBlock_Price and AdType_Price both point at the new Price, and the PriceDetail
                // points at the new AdType_Price.
                subBlock_PriceDTO.PriceID = priceDTO.ID;
                subBlock_PriceDTO.SubBlockID = adCodeDTO.SubBlockID;
                subBlock_PriceDTO.ToDate = adCodeDTO.ToDate;

                adType_PriceDTO.ID = Guid.NewGuid();
                adType_PriceDTO.Code = string.Format("SubBlock-{0}", adType_PriceDTO.ID);
                adType_PriceDTO.AdTypeID = adCodeDTO.AdTypeID;
                adType_PriceDTO.Description = "";
                adType_PriceDTO.Name = adType_PriceDTO.Code;
                adType_PriceDTO.PriceID = priceDTO.ID;

                priceDetailDTO.ID = Guid.NewGuid();
                priceDetailDTO.AdType_PriceID = adType_PriceDTO.ID;
                priceDetailDTO.Amount = adCodeDTO.Amount;
                priceDetailDTO.MaxDur = adCodeDTO.MaxDur;
                priceDetailDTO.MinDur = adCodeDTO.MinDur;
                priceDetailDTO.PriceType = adCodeDTO.PriceType;
                priceDetailDTO.Unit = adCodeDTO.Unit;
            }
            else
            {
                // These loads replace the empty objects created by SaveAdCode, through the ref
                // parameters; the Price is taken as stored, with no field overwritten.
                priceDTO = TVAMS.BusinessServices.BusinessRuleServices.Price.GetPriceByID(adCodeDTO.PriceID);
                subBlock_PriceDTO =  TVAMS.BusinessServices.BusinessObjects.SubBlock_Price.GetSubBlock_PricesByID(adCodeDTO.SubBlock_PriceID.ToString());
                // Only the dates, ad type and price link, and the detail's values come from the
                // edited row; other stored fields keep their database values.
                subBlock_PriceDTO.FromDate = adCodeDTO.FromDate;
                subBlock_PriceDTO.ToDate = adCodeDTO.ToDate;

                adType_PriceDTO = TVAMS.BusinessServices.BusinessRuleServices.AdType_Price.GetAdType_PriceByID(adCodeDTO.AdType_PriceID);
                adType_PriceDTO.AdTypeID = adCodeDTO.AdTypeID;
                adType_PriceDTO.PriceID = adCodeDTO.PriceID;

                priceDetailDTO = (PriceDetailDTO)TVAMS.BusinessServices.BusinessRuleServices.PriceDetail.GetPriceDetailByID(adCodeDTO.PriceDetailID);
                priceDetailDTO.AdType_PriceID = adCodeDTO.AdType_PriceID;
                priceDetailDTO.Amount = adCodeDTO.Amount;
                priceDetailDTO.MaxDur = adCodeDTO.MaxDur;
                priceDetailDTO.MinDur = adCodeDTO.MinDur;
                priceDetailDTO.PriceType = adCodeDTO.PriceType;
                priceDetailDTO.Unit = adCodeDTO.Unit;
            }
            
        }
        #endregion
    }
}
