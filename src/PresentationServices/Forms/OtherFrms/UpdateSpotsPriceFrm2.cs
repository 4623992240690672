using System;
using System.Text;
using TVAMS.BusinessServices.UCController;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Tính lại giá spot theo GRP: the same dialog as UpdateSpotsPriceFrm, but the spots of
    /// GRP booking schedules are priced from their rating (GPRP × CPRP).
    /// </summary>
    public class UpdateSpotsPriceFrm2 : UpdateSpotsPriceFrm
    {
        private UpdateSpotGRPPrice _uCGRPCtrl = new UpdateSpotGRPPrice();

        public UpdateSpotsPriceFrm2()
        {
            Text = "Tính lại giá spot theo GRP";
        }

        protected override int Recalculate(DateTime fromDate, DateTime toDate, string bookCode, StringBuilder result)
        {
            return _uCGRPCtrl.UpdatePrices(fromDate, toDate, bookCode, result);
        }
    }
}
