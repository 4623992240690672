/*
 * A flat view model for one spot row in a daily schedule, holding booking, contract, product,
 * tape, timing, price and broadcast-state fields. Each property's Description attribute carries
 * the label text used for display. The row has no identity of its own: all four ObjectModel key
 * methods throw NotSupportedException. Code paths that call them, such as UIDetailCtrl.Save
 * through SetID, cannot be used with this model.
 */
using System;
using System.ComponentModel;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class DailySchedulerOrderModel : ObjectModel
    {
        [Description("SpotID")]
        public Guid SpotID { get; set; }

        [Description("Buổi")]
        public string DaySession { get; set; }

        [Description("Block")]
        public string Block { get; set; }

        [Description("AdCode")]
        public string AdCode { get; set; }

        [Description("Hợp đồng")]
        public string ContractCode { get; set; }

        [Description("Điều khoản")]
        public string ContractSessionCode { get; set; }

        [Description("Nhóm sản phẩm")]
        public string ProductCategory { get; set; }

        [Description("Sản phẩm")]
        public string ProductName { get; set; }

        [Description("Campaign")]
        public string Campaign { get; set; }

        [Description("Book")]
        public string BookCode { get; set; }

        [Description("Băng")]
        public string TapeCode { get; set; }

        [Description("T/L")]
        public int Duration { get; set; }

        /// <summary>
        /// A single-character position value; default(char) when never set.
        /// </summary>
        [Description("Vị trí")]
        public char Pos { get; set; }

        [Description("!")]
        public Boolean Pending { get; set; }

        [Description("Ghi chú")]
        public string Description { get; set; }

        [Description("Thực phát")]
        public string BroadcastTime { get; set; }
        
        [Description("Có phát")]
        public Boolean IsBroadcasted { get; set; }
        [Description("TG Phát")]
        public string ScheduleTime { get; set; }
        [Description("Giá")]
        public decimal Amount { get; set; }
        [Description("ƯT")]
        public decimal PriorityAmount { get; set; }
        
        /// <summary>
        /// Ord carries the description "SpotOrd", while the SpotOrd property below has a different
        /// label.
        /// </summary>
        [Description("SpotOrd")]
        public int Ord { get; set; }
        [Description("BroadcastStatus")]
        public int BroadcastStatus { get; set; }

        [Description("Ghi chú book")]
        public string BookNote { get; set; }
        [Description("Loại QC")]
        public string AdStyle { get; set; }
        [Description("Tên Block")]
        public string PrintedName { get; set; }
        [Description("SlotID")]
        public Guid SlotID { get; set; }
        [Description("Thứ tự")]
        public int SpotOrd { get; set; }
        /// <summary>
        /// The numeric counterpart of the string AdStyle property above; its description text is
        /// "AdStyle".
        /// </summary>
        [Description("AdStyle")]
        public int IntAdStyle { get; set; }
        [Description("Tên băng")]
        public string TapeName { get; set; }
        [Description("Chương trình")]
        public string Program { get; set; }
        [Description("TG PS")]
        public string Start_end_Time { get; set; }
        [Description("TL tối đa")]
        public int MaxDur { get; set; }
        [Description("Color")]
        public string Color { get; set; }
        /// <summary>
        /// This carries the same description text as AdCode, so the label alone does not tell the
        /// two apart.
        /// </summary>
        [Description("AdCode")]
        public string SubBlockCode { get; set; }
        [Description("Loại điều khoản")]
        public Boolean CType { get; set; }
       

        /// <summary>
        /// Sets nothing, so strings start null, Guids Guid.Empty, numbers zero and flags false.
        /// </summary>
        public DailySchedulerOrderModel()
        {
        }

        /// <summary>
        /// Both GetID and SetID throw, because this row has no ID to read or write.
        /// </summary>
        public override Guid GetID()
        {
            throw new NotSupportedException();
        }

        public override void SetID(Guid id)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Both GetCode and SetCode throw, because this row has no code.
        /// </summary>
        public override string GetCode()
        {
            throw new NotSupportedException();
        }

        public override void SetCode(string code)
        {
            throw new NotSupportedException();
        }
    }
}
