/*
 * Connects a management screen for BangKeChungTu records to the business layer. Adds and updates
 * go through a BangKeChungTu object built from the DTO, while list, lookup, search and delete go
 * to static members of that class. After a failed add, update or delete, the reasons are left in
 * the inherited _validationErrors list for the caller to show. A static import method builds one
 * record from separate field values and inserts it directly.
 */
using System;
using System.Collections.Generic;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageBangKeChungTuCtrl : UCManageInfoCtrl
    {
        public UCManageBangKeChungTuCtrl()
        { }

        public override bool Update(ObjectDTO obj)
        {
            BangKeChungTu objPrg = new BangKeChungTu(obj);
            if (objPrg.Update())
            {
                return true;
            }
            else
            {
                // Takes the business object's error list after a failed Update, so the caller sees
                // the reasons from this attempt.
                _validationErrors = objPrg.ValidationErrors;
                return false;
            }
        }

        public override bool Add(ObjectDTO obj)
        {
            BangKeChungTu objPrg = new BangKeChungTu(obj);
            if (objPrg.Save())
            {
                return true;
            }
            else
            {
                _validationErrors = objPrg.ValidationErrors;
                return false;
            }
        }

        public override bool Delete(Guid SelectedID)
        {
            string msg = "";
            if (!BangKeChungTu.DeleteByID(SelectedID, ref msg))
            {
                // Clears earlier errors first, so after a failed delete the list holds only the
                // message DeleteByID returned.
                _validationErrors.Clear();
                _validationErrors.Add(msg);
                return false;
            }
            return true;
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return BangKeChungTu.GetBangKeChungTuList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return BangKeChungTu.GetBangKeChungTuByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(BangKeChungTuDTO);
        }

        /// <summary>
        /// Code lookup is not supported for this type: null comes back for any code, and
        /// GetFullCode likewise returns "" for any text.
        /// </summary>
        public override ObjectDTO GetByCode(string objCode)
        {
            return null;
        }

        public override IList<ObjectDTO> Search(IList<TVAMS.PresentationServices.Forms.SearchFilter> filters)
        {
            return BangKeChungTu.Search(filters);
        }

        public override string GetFullCode(string txt)
        {
            return "";
        }

        /// <summary>
        /// Creates a DTO through CreateBangKeChungTu, copies every argument onto it and stores it
        /// with the static Insert rather than the instance Save used by Add, returning Insert's
        /// result. Note that NgayKyHD is stored in NgayKtHD and SoCT in SoCTu.
        /// </summary>
        public static bool ImportABangKeChungTu( string SoChungTuGhiSo, string MaDoiTuong, string TenDoiTuong, string DienGiai, string TKNo, string TKCo, decimal Tien, decimal TienNTe, string MaDoiTuongBuTru, string TenDoiTuongBuTru, string MaHopDong, string TenHopDong, decimal ThueSuat, string MaCTu, DateTime NgayCTu, string SoCT, string soserivat, DateTime NgayCTuVAT, string MaThue, string MaSoThue, DateTime NgayKy, DateTime NgayKyHD, string SoCtuVAT)
        {
            BangKeChungTu pro = new BangKeChungTu();
            BangKeChungTuDTO proDTO = pro.CreateBangKeChungTu();

            proDTO.SoChungTuGhiSo = SoChungTuGhiSo; ;
            proDTO.MaDoiTuong = MaDoiTuong;
            proDTO.TenDoiTuong = TenDoiTuong;
            proDTO.DienGiai = DienGiai;       
            proDTO.TKNo = TKNo;
            proDTO.TKCo = TKCo;
            proDTO.Tien = Tien;
            proDTO.TienNTe = TienNTe;
            proDTO.MaDoiTuongBuTru = MaDoiTuongBuTru;
            proDTO.TenDoiTuongBuTru = TenDoiTuongBuTru;
            proDTO.MaHopDong = MaHopDong;
            proDTO.TenHopDong = TenHopDong;
            proDTO.ThueSuat = ThueSuat;
            proDTO.MaCTu = MaCTu;
            proDTO.NgayCTu = NgayCTu;
            proDTO.SoCTu = SoCT;
            proDTO.SoSeriVAT = soserivat;
            proDTO.NgayCTuVAT = NgayCTuVAT;
            proDTO.MaThue = MaThue;
            proDTO.MaSoThue = MaSoThue;
            proDTO.NgayKy = NgayKy;
            proDTO.NgayKtHD = NgayKyHD;
            proDTO.SoCtuVAT = SoCtuVAT;         

            if (BangKeChungTu.Insert(proDTO))
            {
                return true;
            }
            return false;
        }
    }

}
