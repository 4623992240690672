/*
 * Manages sub-blocks like the other manage-info controllers, handing create, update, delete,
 * lookup and list to the SubBlock business object and keeping its messages in the inherited
 * _validationErrors. It also toggles single slots. UpdateSlot deletes the slot already stored for
 * a sub-block, issue date and weekday. If there is no such slot, it inserts one that takes its
 * price and priority policy from the sub-block. GetLastestValidDateOfSlots reports the latest slot
 * end date for a sub-block.
 */
using System;
using System.Collections.Generic;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.ViewObjects;
using DevExpress.XtraEditors;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageSubBlockCtrl : UCManageInfoCtrl
    {
        public UCManageSubBlockCtrl()
        {
        }

        public override bool Update(ObjectDTO obj)
        {
            SubBlock subBlock = new SubBlock(obj);
            if (subBlock.Update())
            {
                return true;
            }
            else
            {
                _validationErrors = subBlock.ValidationErrors;
                return false;
            }
        }

        public override bool Add(ObjectDTO obj)
        {
            SubBlock subBlock = new SubBlock(obj);
            if (subBlock.Save())
            {
                return true;
            }
            else
            {
                _validationErrors = subBlock.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// The message from SubBlock.DeleteByID replaces any earlier errors. After a failed delete,
        /// _validationErrors holds exactly that one entry, which is empty if no message was set.
        /// </summary>
        public override bool Delete(Guid SelectedID)
        {
            string strMes = "";
            if (!SubBlock.DeleteByID(SelectedID, ref strMes))
            {
                _validationErrors.Clear();
                _validationErrors.Add(strMes);
                return false;
            }
            return true;
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return SubBlock.GetSubBlockList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return SubBlock.GetSubBlockByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(SubBlockDTO);
        }

        /// <summary>
        /// Works as a toggle keyed by sub-block, issue date and weekday: an existing slot is
        /// deleted, in which case startDate and endDate are ignored; otherwise a new slot is
        /// inserted. Returns false when the sub-block ID is unknown or the delete fails. A delete
        /// error is shown in a message box, not stored in _validationErrors.
        /// </summary>
        public bool UpdateSlot(Guid subBlockID, DateTime issueDate, short weekDay, DateTime startDate, DateTime endDate)
        {
            SubBlockDTO subBlockDTO = SubBlock.GetSubBlockByID(subBlockID);
            if (subBlockDTO == null)
            {
                return false;
            }
            SlotDTO slotDTO = Slot.GetSlotByIssueDate(issueDate, subBlockID, weekDay);
            if (slotDTO != null)//Đã tồn tại trong db
            {
                string errorMes = "";
                bool success = Slot.DeleteByID(slotDTO.ID, ref errorMes);
                if (!success)
                {
                    XtraMessageBox.Show(errorMes);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            //Chưa tồn tại trong db
            SlotDTO newSlotDTO = new SlotDTO();
            // Price and priority policy come from the parent sub-block; only the issue date,
            // weekday and date range come from the arguments.
            newSlotDTO.ID = Guid.NewGuid();
            newSlotDTO.IssueDate = issueDate;
            newSlotDTO.PriceID = subBlockDTO.PriceID;
            newSlotDTO.PriorityPolicyID = subBlockDTO.PriorityPolicyID;
            newSlotDTO.StartDate = startDate;
            newSlotDTO.EndDate = endDate;
            newSlotDTO.SubBlockID = subBlockDTO.ID;
            newSlotDTO.WeekDay = weekDay;
            newSlotDTO.Description = "";
            return Slot.Insert(newSlotDTO);
        }

        /// <summary>
        /// Scans the list once for the largest EndDate and falls back to today's date when there
        /// are no slots. Because the test is &lt;=, a tie picks the later list entry. Example: end
        /// dates 5, 9 and 7 March give 9 March.
        /// </summary>
        internal DateTime GetLastestValidDateOfSlots(Guid subBlockID)
        {
            IList<SlotDTO> lstSlot = Slot.GetSlotsBySubBlockID(subBlockID);
            if (lstSlot == null || lstSlot.Count <= 0)
            {
                return DateTime.Today;
            }
            SlotDTO laddSlot = lstSlot[0];
            for (int i = 1; i < lstSlot.Count; i++)
            {
                if (laddSlot.EndDate <= lstSlot[i].EndDate)
                {
                    laddSlot = lstSlot[i];
                }
            }
            return laddSlot.EndDate;
        }

        /// <summary>
        /// Returns an empty string when no sub-block matches txt. Otherwise it passes the matched
        /// sub-block's Name as both arguments of ObjectModel.ToCode.
        /// </summary>
        public override string GetFullCode(string txt)
        {
            SubBlockDTO obj = SubBlock.Search(txt);
            if (obj != null)
            {
                return ObjectModel.ToCode(obj.Name, obj.Name);
            }
            return "";
        }
    }
}
