/*
 * Presentation-side wrapper around UCBookCtrl for booking spots in one book scheduler. The
 * constructors that take an id create that controller, and Initialize then loads the channel's
 * bookings and has the controller build its slots from them. Most other members forward directly
 * to the controller. The class also keeps a current sub-block name and date, which GetPriceOfSpot,
 * GetFocusedSpot, GetFocusedSpots, PriceCode, PriorityCode and IsOverBookTime read instead of
 * taking them as arguments, so callers set SubBlockName and Date before those calls. BookSpot
 * turns a pressed key into a spot position, and BookedSpots builds the text a slot shows from its
 * booked spots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.UCController;
using System.Windows.Forms;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.BusinessServices.BusinessObjects;

namespace TVAMS.PresentationServices.UIController
{
    #region UIBookingCtrl
    internal class UIBookingCtrl
    {
        #region Member variable

        /// <summary>
        /// Created by the constructors that take an id; every forwarding member dereferences it.
        /// </summary>
        private UCBookCtrl _uCBookCtrl = null;
        private string _subBlockName;
        private DateTime _date;
        private DetailFrmState _state;

        /// <summary>
        /// Replaced in Initialize by the list loaded for the scheduler's channel.
        /// </summary>
        private IList<BookingModel> _bookingVOs = new List<BookingModel>();
        private IList<DaySessionDTO> _daySessions = new List<DaySessionDTO>();
        private IList<SlotDTO> _slots = new List<SlotDTO>();
        private SlotDTO _slot = null;
        /// <summary>
        /// Holds the last value read through BookSchedulerObj and is refreshed on each read of that
        /// property.
        /// </summary>
        private BookSchedulerDTO _bookScheduler = null;
        private Guid bookSchID;
        #endregion

        #region Properties

        public IList<BookingModel> Booking
        {
            get { return _bookingVOs; }
        }

        public TapeDTO Tape
        {
            get { return _uCBookCtrl.TVC; }
        }

        public string SubBlockName
        {
            get { return _subBlockName; }
            set { _subBlockName = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public DetailFrmState State
        {
            get { return _state; }
        }


        public DateTime StartDate
        {
            get { return _uCBookCtrl.StartDate; }
        }

        public DateTime EndDate
        {
            get { return _uCBookCtrl.EndDate; }
        }

        /// <summary>
        /// Starts as an empty BookingModel, so reading SelectedBVO before any assignment returns
        /// that object rather than null.
        /// </summary>
        private BookingModel _selectedBVO = new BookingModel();

        public BookingModel SelectedBVO
        {
            get { return _selectedBVO; }
            set { _selectedBVO = value; }
        }

        #endregion

        #region Constructor

        public UIBookingCtrl()
        {
            Initialize();
        }

        /// <summary>
        /// Needs _uCBookCtrl already assigned, because BookSchedulerObj reads the controller's
        /// BookSch to get the channel id, and the loaded bookings are then handed back to the
        /// controller to build its slots.
        /// </summary>
        private void Initialize()
        {
            _bookingVOs = BookingCUT.GetList(this.BookSchedulerObj.ChanelID);
            _uCBookCtrl.ConstructSlot(_bookingVOs);
        }

        public UIBookingCtrl(Guid bookSchID)
        {
            this.bookSchID = bookSchID;
            _uCBookCtrl = new UCBookCtrl(bookSchID);
            Initialize();
        }

        public UIBookingCtrl(Guid bookSchID, bool p, bool planGRP)
        {
            this.bookSchID = bookSchID;
            _uCBookCtrl = new UCBookCtrl(bookSchID);
            // Set before Initialize, so the controller already carries the GRP flag when
            // ConstructSlot runs.
            IsGRP = planGRP;
            Initialize();
        }

        /// <summary>
        /// Looks up the spot and builds the controller for that spot's book scheduler; showSpot
        /// only picks this overload.
        /// </summary>
        public UIBookingCtrl(Guid spotID, bool showSpot)
        {
            Spot s = new Spot();
            SpotDTO spot = s.GetSpotByID(spotID);

            _uCBookCtrl = new UCBookCtrl(spot.BookScheudlerID);
            Initialize();
        }

        #endregion

        public IList<SlotDTO> Slots
        {
            get
            {
                return _slots;
            }
        }

        #region Methods
       
        public IList<DaySessionDTO> GetDaySessionList()
        {
            // Fetches from the controller only when the cached list is null or empty. A non-empty
            // result is reused for the life of this object, while an empty one is requested again
            // on each call.
            if (_daySessions == null || _daySessions.Count <= 0)
            {
                _daySessions = _uCBookCtrl.GetDaySessionList();
            }
            return _daySessions;
        }

        public int GetRemainingDurationOfSlot(string subBlockName, DateTime date, out int maxDur)
        {
            return _uCBookCtrl.GetRemainingDurationOfSlot(subBlockName, date, out maxDur);
        }
        public bool CanThisBeBooked(int row, int col)
        {
            return _uCBookCtrl.CanThisBeBooked(row, col);
        }

        /// <summary>
        /// Maps the key to a position and books one spot in the given sub-block and date. Delete
        /// instead removes spot number 0 there, and any other unmapped key returns false without
        /// booking. In those two cases both prices and finalPrice come back as 0.
        /// </summary>
        public bool BookSpot(Keys key, string subBlockName, DateTime date,
            string note, ref decimal nPrice, ref decimal pPrice, out decimal finalPrice, string strStatus,
             DateTime scheduleTime)
        {
            // Every case that goes on to the booking call sets position, so this starting value is
            // only a placeholder.
            SpotPos position = SpotPos.PosA;

            switch (key)
            {
                case Keys.A:
                    {
                        position = SpotPos.PosA;
                    } break;
                case Keys.D1:
                    {
                        position = SpotPos.Pos1;
                    } break;
                case Keys.D2:
                    {
                        position = SpotPos.Pos2;
                    } break;
                case Keys.D3:
                    {
                        position = SpotPos.Pos3;
                    } break;
                case Keys.D:
                    {
                        position = SpotPos.PosD;
                    } break;
                case Keys.E:
                    {
                        position = SpotPos.PosE;
                    } break;
                case Keys.F:
                    {
                        position = SpotPos.PosF;
                    } break;
                case Keys.G:
                    {
                        position = SpotPos.PosG;
                    } break;
                case Keys.Delete:
                    {
                        nPrice = 0;
                        pPrice = 0;
                        finalPrice = 0;                        
                        return _uCBookCtrl.DeleteSpot(subBlockName, date, 0);
                    }
                default:
                    {
                        nPrice = 0;
                        pPrice = 0;
                        finalPrice = 0;
                        return false;
                    }
            }

            // Only the first character counts, and strStatus must not be empty. For a digit it
            // yields that digit, e.g. "2" or "2x" gives status 2.
            short status = (short)(strStatus[0] - '0');

            // nPrice and pPrice go in as given and may come back changed; finalPrice is set by the
            // controller.
            bool ret = _uCBookCtrl.BookASpot(subBlockName, date, position, note, ref nPrice, ref pPrice, out finalPrice, status, scheduleTime);

            return ret;

        }

        public decimal GetPriceOfSpot(out decimal nPrice, out decimal pPrice, int num, out int status ,out decimal priorityDiscount)
        {
            // Uses the stored _subBlockName and _date and passes the fixed char '1' to the
            // controller.
            return _uCBookCtrl.GetPriceOfSpot(_subBlockName, _date, '1', out nPrice, out pPrice, num, out status, out priorityDiscount);
        }

        public decimal GetPriceOfSpot(string subBlock, out decimal nPrice, out decimal pPrice, int num, out int status, out decimal priorityDiscount)
        {
            // Takes an explicit sub-block, but the date is still the stored _date.
            return _uCBookCtrl.GetPriceOfSpot(subBlock, _date, '1', out nPrice, out pPrice, num, out status, out priorityDiscount);
        }

        public SpotDTO GetFocusedSpot(int num)
        {
            return _uCBookCtrl.GetFocusedSpot(_subBlockName, _date, num);
        }

        public IList<SpotDTO> GetFocusedSpots()
        {
            // Returns every booked spot of the slot at the stored sub-block and date.
            return _uCBookCtrl.GetBookedSpotsInSlot(_subBlockName, _date);
        }

        /// <summary>
        /// Raises each character's code by 10, the same shift BookedSpots applies to positions;
        /// e.g. "1.5" becomes ";8?".
        /// </summary>
        private string getString(string str)
        {
            string result = "";
            for (int i = 0; i < str.Length; i++)
            {
                result += (char)(str[i] + 10);
            }
            return result;
        }

        /// <summary>
        /// Builds the slot's display text from its booked spots and reports the first spot's id,
        /// colour and status.
        /// </summary>
        public int BookedSpots(string subBlockName, DateTime date, out string strSpots, out Guid spotID, out string color)
        {
            IList<SpotDTO> spots = _uCBookCtrl.GetBookedSpotsInSlot(subBlockName, date);
            strSpots = "";
            color = "000000";
            for (int i = 0; i < spots.Count; i++)
            {
                // Spots with a non-negative status and a position other than 'G' show their
                // position. Status -1 always takes the GRP branch, while status 5 reaches it only
                // when the position is 'G'. Any other spot adds nothing.
                if (spots[i].Status >= 0 && spots[i].Position != 'G')
                {
                    // Shifts the position char up by 10, e.g. 'A' becomes 'K'; a trailing '+'
                    // marks a pending spot.
                    strSpots += ((char)(spots[i].Position + 10)).ToString();
                    if (spots[i].Pending)
                        strSpots += '+';
                }
                else if (spots[i].Status == -1 || spots[i].Status == 5)
                {
                    // Formats the GRP with one decimal in the current culture, then shifts it like
                    // a position.
                    strSpots += getString(string.Format("{0:0.0}", spots[i].GPRP));
                }
            }

            // Status, id and colour all come from the first spot in the list, whichever branch it
            // fell into.
            if (spots.Count > 0)
            {
                spotID = spots[0].ID;
                color = spots[0].Color;
                return spots[0].Status;
            }
            else
            {
                // With no spots, the caller gets a null string, Guid.Empty, status 0 and the
                // default colour "000000".
                spotID = Guid.Empty;
                if (spots.Count <= 0)
                    strSpots = null;
                return 0;
            }
        }

        /// <summary>
        /// Follows the same text-building rules as the overload above, without the colour.
        /// </summary>
        public int BookedSpots(string subBlockName, DateTime date, out string strSpots, out Guid spotID)
        {
            IList<SpotDTO> spots = _uCBookCtrl.GetBookedSpotsInSlot(subBlockName, date);
            strSpots = "";
            for (int i = 0; i < spots.Count; i++)
            {
                if (spots[i].Status >= 0 && spots[i].Position != 'G')
                {
                    strSpots += ((char)(spots[i].Position + 10)).ToString();
                    if (spots[i].Pending)
                        strSpots += '+';
                }
                else if (spots[i].Status == -1 || spots[i].Status == 5)
                {
                    strSpots += getString(string.Format("{0:0.0}", spots[i].GPRP));
                }
            }
            if (spots.Count > 0)
            {
                spotID = spots[0].ID;
                return spots[0].Status;
            }
            else
            {
                spotID = Guid.Empty;
                if (spots.Count <= 0)
                    strSpots = null;
                return 0;
            }
        }


        #endregion

        public BookSchedulerDTO BookSchedulerObj
        {
            get
            {
                // Re-reads BookSch from the controller on every access; Initialize depends on it
                // for the channel id.
                _bookScheduler = _uCBookCtrl.BookSch;
                return _bookScheduler;
            }
        }

        public string Chanel
        {
            get { return _uCBookCtrl.ChanelName; }
        }
        public string Contract
        {
            get { return _uCBookCtrl.ContractName; }
        }
        public string ContractSection
        {
            get { return _uCBookCtrl.ContractSectionName; }
        }
        public string TapeCode
        {
            get { return _uCBookCtrl.TapeCode; }
        }

        public bool DeleteSpot(string subBlockName, DateTime date, int num)
        {
            return _uCBookCtrl.DeleteSpot(subBlockName, date, num);
        }


        private IList<BookSchedulerModel> _bookSchs = new List<BookSchedulerModel>();

        public IList<BookSchedulerModel> BookSchs
        {
            get { return _bookSchs; }
            set { _bookSchs = value; }
        }

       
        

        internal string PriceCode()
        {
            // Looks up the price code for the stored sub-block and date.
            return _uCBookCtrl.GetPriceCode(_subBlockName, _date);
        }


        internal string PriorityCode()
        {
            // Looks up the priority code for the stored sub-block and date.
            return _uCBookCtrl.GetPriorityCode(_subBlockName, _date);
        }

        internal bool UpdateSpot(SpotDTO spot, string SubBlockName, DateTime Date, int num)
        {
            return _uCBookCtrl.UpdateSpot(spot, SubBlockName, Date, num);
        }

        internal bool IsOverBookTime(ref string msg)
        {
            // Reads SubBlockName, Date, BookAmount and PriorityAmount, so all four must be set
            // first. msg is passed by reference for the controller to fill.
            return _uCBookCtrl.IsOverBookTime(this.SubBlockName, this.Date, this.BookAmount, this.PriorityAmount, ref msg);
        }

        public int BookAmount
        {
            get;
            set;
        }
        public int PriorityAmount
        {
            get;
            set;
        }

        public void SetRowHandle(int row)
        {
            // Passes the grid row to the controller's RowHandle.
            _uCBookCtrl.RowHandle = row;
        }

       
        public decimal BookValue
        {
            get { return _uCBookCtrl.BookValue; }
        }

        public int PrioritySpots
        {
            get { return _uCBookCtrl.PrioritySpots; }
        }

        public decimal PriorityValue
        {
            get { return _uCBookCtrl.PriorityValue; }
        }

        public int SpotsCount
        {
            get
            {
                return _uCBookCtrl.SpotsCount;
            }
        }

        public double PriorityPercentInDate(string subBlock, DateTime date)
        {
            return _uCBookCtrl.PriorityPercentInDate(subBlock, date);
        }

        internal void InvalidateRow(string subBlock)
        {
            // Forwards the sub-block together with the fixed value 1.
            _uCBookCtrl.InValidateSubBlock(subBlock, 1);
        }

        public int AdType
        {
            get
            {
                return _uCBookCtrl.AdStyle;
            }
        }

        public decimal SectionDiscount
        {
            get
            {
                // Discount is converted to decimal, while PriorityDiscount below is returned as it
                // is.
                return (decimal)_uCBookCtrl.Section.Discount;
            }
        }
        public decimal SectionPriorityDiscount
        {
            get
            {
                return _uCBookCtrl.Section.PriorityDiscount;
            }
        }

        /// <summary>
        /// Write-only and forwarded to the controller's IsGRPBook, so _uCBookCtrl must already
        /// exist.
        /// </summary>
        public bool IsGRP
        {
            set { _uCBookCtrl.IsGRPBook = value; }
        }
    }
    #endregion
}
