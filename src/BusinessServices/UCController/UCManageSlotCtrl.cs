/*
 * Manages slots and adds two multi-slot operations. GetByID remembers the loaded slot in
 * _currSlot. GetCUTToSetProgram then looks at every sub-block of the same block and collects from
 * each the first slot whose start and end dates equal it. UpdateOtherSlots copies the current
 * slot's dates, price and priority policy onto those slots in one transaction. SplitSlots shortens
 * a slot, creates a new one for a later range and moves the spots booked in that range to it,
 * rolling back every change if any step fails.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;
using TVAMS.DataTranslationServices.DT;
using DataAccessServices;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.BusinessServices.BusinessObjects;
using DataTranslationServices;
using System.Windows.Forms;
namespace TVAMS.BusinessServices.UCController
{
    public class UCManageSlotCtrl : UCManageInfoCtrl
    {
        /// <summary>
        /// _subBlocks and _slots are parallel lists: entry i of each is a matching slot and the
        /// sub-block it came from. GetCUTToSetProgram rebuilds both, and UpdateOtherSlots reads
        /// _slots.
        /// </summary>
        private IList<SubBlockDTO> _subBlocks;
        private IList<SlotDTO> _slots;
        /// <summary>
        /// Set by GetByID and used as the reference slot by GetCUTToSetProgram and
        /// UpdateOtherSlots, so GetByID must run before either.
        /// </summary>
        private SlotDTO _currSlot;
        public UCManageSlotCtrl()
        {

        }
        public override bool Update(ObjectDTO obj)
        {
            Slot objBR = new Slot(obj);
            if (objBR.Update())
            {
                return true;
            }
            _validationErrors = objBR.ValidationErrors;
            return false;

        }
        public override bool Add(ObjectDTO obj)
        {
            Slot objBR = new Slot(obj);
            if (objBR.Save())
            {
                return true;
            }
            _validationErrors = objBR.ValidationErrors;
            return false;
            
        }
        public override bool Delete(Guid SelectedID)
        {
            string msg = "";
            if (!Slot.DeleteByID(SelectedID,ref msg))
            {
                // Cleared first so the delete message is the only error reported.
                _validationErrors.Clear();
                _validationErrors.Add(msg);
                return false;
            }
            return true;
        }
        public override IList<ObjectDTO> GetDTOList()
        {
            return TVAMS.BusinessServices.BusinessRuleServices.Slot.GetSlotList();
        }
        public override ObjectDTO GetByID(Guid objID)
        {
            _currSlot = TVAMS.BusinessServices.BusinessRuleServices.Slot.GetSlotByID(objID);
            return _currSlot;
        }
        public override Type GetDTOType()
        {
            return typeof(SlotDTO);
        }
        public override ObjectDTO GetByCode(string objCode)
        {
            //No Code
            throw new NotImplementedException();
        }
        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            // ParentID here is the inherited member, so the search uses whatever parent the
            // controller currently holds.
            return TVAMS.BusinessServices.BusinessRuleServices.Slot.Search(filters, ParentID);
        }

        public override IList<ObjectDTO> GetDTOListByParentID(Guid ParentID)
        {
            return TVAMS.BusinessServices.BusinessRuleServices.Slot.GetDTOListByParentID(ParentID);
        }
        internal IList<SubBlockDTO> GetCUTToSetProgram(Guid subBlockID, Guid slotID)
        {
            _subBlocks = new List<SubBlockDTO>();
            _slots = new List<SlotDTO>();
            SubBlockDTO currSubBlock = SubBlock.GetSubBlockByID(subBlockID);
            BlockDTO currBlock = Block.GetBlockByID(currSubBlock.BlockID);
            IList<SubBlockDTO> subBlocks = SubBlock.GetSubBlockByBlockID(currBlock.ID);
            for (int i = 0; i < subBlocks.Count; i++)
            {
                IList<SlotDTO> slots = new List<SlotDTO>();
                slots = Slot.GetSlotBySubBlock(subBlocks[i].ID);
                for (int j = 0; j < slots.Count; j++)
                {
                    // break stops the scan at the first slot with identical dates, so each
                    // sub-block adds at most one slot. The sub-block passed in is one of the
                    // block's sub-blocks, so it is scanned too.
                    if (slots[j].StartDate == _currSlot.StartDate && slots[j].EndDate == _currSlot.EndDate)
                    {
                        _slots.Add(slots[j]);
                        _subBlocks.Add(subBlocks[i]);
                        break;
                    }
                }
            }
            return _subBlocks;
        }
        internal bool UpdateOtherSlots()
        {
            // An empty _slots list commits an empty transaction and returns true; the first failed
            // update rolls back all earlier updates made in this loop.
            DBAccess.BeginTrans();
            for (int i = 0; i < _slots.Count; i++)
            {
                // The program assignment is cleared on every matched slot, while dates, price and
                // priority policy are copied from the current slot.
                _slots[i].ProgramID = Guid.Empty; 
                _slots[i].StartDate = _currSlot.StartDate;
                _slots[i].EndDate = _currSlot.EndDate;
                _slots[i].PriceID = _currSlot.PriceID;
                _slots[i].PriorityPolicyID = _currSlot.PriorityPolicyID;
                if (!Slot.UpdateByID(_slots[i].ID, _slots[i]))
                {
                    DBAccess.RollbackTrans();
                    return false;
                }
            }
            DBAccess.CommitTrans();
            return true;
        }
        internal bool SplitSlots(Guid ObjID, DateTime from, DateTime to, ref string msg)
        {
            // from must be strictly earlier than to; equal values are refused too.
            if (from >= to)
            {
                msg = "Ngày bắt đầu mới phải nhỏ hơn ngày kết thúc ít nhất 1 ngày";
                return false;
            }
            DBAccess.BeginTrans();
            SlotDTO oldSlot = Slot.GetSlotByID(ObjID);
            // The old slot ends the day before from so the two slots do not overlap. Example: for
            // an old slot covering days 1 to 90, with from at day 31 and to at day 90, the old
            // slot becomes days 1 to 30 and the new one days 31 to 90.
            oldSlot.EndDate = from.AddDays(-1);
            //Cap nhat thoi gian hieu luc cho Slot hien tai
            if (!Slot.UpdateByID(oldSlot.ID, oldSlot))
            {
                msg = "Không thể cập nhật thời gian hiệu lực cho slot hiện tại";
                DBAccess.RollbackTrans();
                return false;
            }
            //Tao 1 slot moi tu slot cu cap nhat lai thoi gian hieu luc
            SlotDTO newSlot = new SlotDTO(oldSlot);
            // A fresh ID keeps the new slot distinct from the old one it was built from.
            newSlot.ID = Guid.NewGuid();
            newSlot.StartDate = from;
            newSlot.EndDate = to;
            Slot slotModel = new Slot(newSlot);
            if (!slotModel.Save())
            {

                // Validation messages are joined into msg with no separator.
                for (int i = 0; i < slotModel.ValidationErrors.Count; i++)
                {
                    msg += slotModel.ValidationErrors[i];
                }
                DBAccess.RollbackTrans();
                return false;
            }
            IList<SpotDTO> Spots = Spot.GetSpotBySlot(oldSlot.ID);
            int count = 0;
            //Voi moi spot ma het book date no lon hon thu gian hieu luc thi chuyen spot id sang new slot roi update
            for (int i = 0; i < Spots.Count; i++)
            {
                // Both ends are inclusive. A spot dated after to would be left on the old slot,
                // which now ends before from, so it refuses the split.
                if (Spots[i].BookDate > to)
                {
                    DBAccess.RollbackTrans();
                    msg = String.Format("Có spot đã được book {0:dd/MM/yyyy} nằm ngoài thời gian hiệu lực mới {1:dd/MM/yyyy} -> {2:dd/MM/yyyy}", Spots[i].BookDate, from, to);
                    return false;
                }
                // Continuing the example, a spot booked on day 45 moves to the new slot and is
                // counted, while one on day 15 stays on the shortened old slot.
                if (Spots[i].BookDate >= from && Spots[i].BookDate <= to)
                {
                    Spots[i].SlotID = newSlot.ID;
                    if (!Spot.UpdateByID(Spots[i].ID, Spots[i],false))
                    {
                        DBAccess.RollbackTrans();
                        msg = String.Format("Không thể cập nhật spot được book vào ngày {0:dd/MM/yyyy}",Spots[i].BookDate);
                        return false;
                    }
                    count++;
                }
            }
            //Commit
            DBAccess.CommitTrans();
            // On success, msg reports the new range and how many spots were moved.
            msg = String.Format("Slot mới đã được tạo, có thời gian hiệu lực từ {0:dd/MM/yyyy} đến {1:dd/MM/yyyy}. {2} spot đã được chuyển từ spot cũ qua spot vừa được tạo", from, to, count);
            return true;
        }
    }
}
