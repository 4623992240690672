/*
 * Holds one BangKeChungTu row for display and copies it field by field to and from
 * BangKeChungTuDTO. Each property carries a Description attribute with its displayed text. FromDTO
 * and ToDTO copy the same 24 properties, so a property added to one must be added to the other.
 * The model has no code: GetCode and SetCode throw, so callers must identify rows by ID.
 */
using System;
using System.Linq;
using System.ComponentModel;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.Context;

namespace TVAMS.PresentationServices.ViewObjects
{
    /// <summary>
    /// Internal to the assembly, unlike the other models here, so only code in this assembly can
    /// create it.
    /// </summary>
    class BangKeChungTuModel : ObjectModel
    {
        #region Members

        /// <summary>
        /// ID
        /// </summary>
        [Description("ID")]
        public System.Guid ID { get; set; }

        /// <summary>
        /// Số Ctừ Ghi Sổ
        /// </summary>
        [Description("Số ctừ ghi sổ")]
        public string SoChungTuGhiSo { get; set; }

        /// <summary>
        /// Mã Đối Tượng
        /// </summary>
        [Description("MÃ đối tượng")]
        public string MaDoiTuong { get; set; }

        /// <summary>
        /// Tên Đối Tượng
        /// </summary>
        [Description("Tên đối tượng")]
        public string TenDoiTuong { get; set; }

        /// <summary>
        /// Diễn Giải
        /// </summary>
        [Description("Diễn giải")]
        public string DienGiai { get; set; }

        /// <summary>
        /// TK Nợ
        /// </summary>
        [Description("TK nợ")]
        public string TKNo { get; set; }

        /// <summary>
        /// TK Có
        /// </summary>
        [Description("TK có")]
        public string TKCo { get; set; }

        /// <summary>
        /// Tiền
        /// </summary>
        [Description("Tiền")]
        public decimal Tien { get; set; }

        /// <summary>
        /// Tiền NTệ
        /// </summary>
        [Description("Tiền NTệ")]
        public decimal TienNTe { get; set; }

        /// <summary>
        /// Mã Đối Tượng Bù Trừ
        /// </summary>
        [Description("Mã đối tượng bù trừ")]
        public string MaDoiTuongBuTru { get; set; }

        /// <summary>
        /// Tên Đối Tượng Bù Trừ
        /// </summary>
        [Description("Tên đối tượng bù trừ")]
        public string TenDoiTuongBuTru { get; set; }

        /// <summary>
        /// Mã Hợp Đồng
        /// </summary>
        [Description("Mã hợp đồng")]
        public string MaHopDong { get; set; }

        /// <summary>
        /// Tên Hợp Đồng
        /// </summary>
        [Description("Tên hợp đồng")]
        public string TenHopDong { get; set; }

        /// <summary>
        /// Thuế Suất
        /// </summary>
        [Description("Thuế suất")]
        public decimal ThueSuat { get; set; }

        /// <summary>
        /// Mã Ctừ
        /// </summary>
        [Description("Mã Ctừ")]
        public string MaCTu { get; set; }

        /// <summary>
        /// Ngày Ctừ
        /// </summary>
        [Description("Ngày Ctừ")]
        public System.DateTime NgayCTu { get; set; }

        /// <summary>
        /// Số Ctừ
        /// </summary>
        [Description("Số Ctừ")]
        public string SoCTu { get; set; }

        /// <summary>
        /// Số Seri VAT của khách hàng
        /// </summary>
        [Description("Số Seri VAT của khách hàng")]
        public string SoSeriVAT { get; set; }

        /// <summary>
        /// Ngày Ctừ VAT
        /// </summary>
        [Description("Ngày Ctừ VAT")]
        public System.DateTime NgayCTuVAT { get; set; }

        /// <summary>
        /// Mã Thuế
        /// </summary>
        [Description("Mã thuế")]
        public string MaThue { get; set; }

        /// <summary>
        /// Mã Số Thuế
        /// </summary>
        [Description("Mã số thuế")]
        public string MaSoThue { get; set; }

        /// <summary>
        /// Ngày Ký
        /// </summary>
        [Description("Ngày ký")]
        public System.DateTime NgayKy { get; set; }

        /// <summary>
        /// Ngày Kết Thúc HĐ
        /// </summary>
        [Description("Ngày kt HĐ")]
        public System.DateTime NgayKtHD { get; set; }

        /// <summary>
        /// Số Ctừ VAT của khách hàng
        /// </summary>
        [Description("Số Ctừ VAT của khách hàng")]
        public string SoCtuVAT { get; set; }
        #endregion

        #region Construtor
        /// <summary>
        /// Constructor with no parameters
        /// </summary>
        public BangKeChungTuModel()
        {
            // A new model gets its own Guid, so it can be told apart before it is saved.
            this.ID = Guid.NewGuid();
            // Text properties start as empty strings so display code never meets null on a new
            // row; the decimal properties stay 0 and the dates stay DateTime.MinValue.
            this.TKCo = "";
            this.TKNo = "";
            this.DienGiai = "";
            this.SoChungTuGhiSo = "";
            this.SoCTu = "";
            this.MaCTu = "";
            this.TenHopDong = "";
            this.MaHopDong = "";
            this.TenDoiTuongBuTru = "";
            this.MaDoiTuongBuTru = "";
            this.MaDoiTuong = "";
            this.TenDoiTuong = "";
            this.SoChungTuGhiSo = "";
            this.SoCtuVAT = "";
            this.MaSoThue = "";
            this.MaThue = "";
            this.SoSeriVAT = "";
        }
        #endregion

        #region Data conversion
        /// <summary>
        /// Convert from DTO to ViewObjectModel
        /// </summary>
        /// <param name="bangkectuDTO"></param>
        /// <returns></returns>
        public static BangKeChungTuModel FromDTO(TVAMS.DataTranslationServices.DataTranslationObjects.BangKeChungTuDTO bangkectuDTO)
        {
            // Starts from a fresh model, so its new Guid is thrown away on the next line; dto must
            // not be null.
            BangKeChungTuModel model = new BangKeChungTuModel();
            model.ID = bangkectuDTO.ID;
            // Strings are copied as they are, so a null in the DTO replaces the constructor's
            // empty-string default.
            model.SoChungTuGhiSo = bangkectuDTO.SoChungTuGhiSo;
            model.MaDoiTuong = bangkectuDTO.MaDoiTuong;
            model.TenDoiTuong = bangkectuDTO.TenDoiTuong;
            model.DienGiai = bangkectuDTO.DienGiai;
            model.TKCo = bangkectuDTO.TKCo;
            model.TKNo = bangkectuDTO.TKNo;
            model.Tien = bangkectuDTO.Tien;
            model.TienNTe = bangkectuDTO.TienNTe;
            model.MaDoiTuongBuTru = bangkectuDTO.MaDoiTuongBuTru;
            model.TenDoiTuongBuTru = bangkectuDTO.TenDoiTuongBuTru;
            model.MaHopDong = bangkectuDTO.MaHopDong;
            model.TenHopDong = bangkectuDTO.TenHopDong;
            model.ThueSuat = bangkectuDTO.ThueSuat;
            model.MaCTu = bangkectuDTO.MaCTu;
            model.NgayCTu = bangkectuDTO.NgayCTu;
            model.SoCTu = bangkectuDTO.SoCTu;
            model.SoSeriVAT = bangkectuDTO.SoSeriVAT;
            model.NgayCTuVAT = bangkectuDTO.NgayCTuVAT;
            model.MaThue = bangkectuDTO.MaThue;
            model.MaSoThue = bangkectuDTO.MaSoThue;
            model.NgayKy = bangkectuDTO.NgayKy;
            model.NgayKtHD = bangkectuDTO.NgayKtHD;
            model.SoCtuVAT = bangkectuDTO.SoCtuVAT;
            return model;
        }

        /// <summary>
        ///  Convert ViewObjectModel -> DTO
        /// </summary>
        /// <param name="bangkectuModel"></param>
        /// <returns></returns>
        public static TVAMS.DataTranslationServices.DataTranslationObjects.BangKeChungTuDTO ToDTO(BangKeChungTuModel bangkectuModel)
        {
            // Builds a new DTO with the same 24 properties as FromDTO; no lookups or conversions
            // are done, so the model's values reach the DTO unchanged.
            TVAMS.DataTranslationServices.DataTranslationObjects.BangKeChungTuDTO dto = new TVAMS.DataTranslationServices.DataTranslationObjects.BangKeChungTuDTO();
            dto.ID = bangkectuModel.ID;
            dto.SoChungTuGhiSo = bangkectuModel.SoChungTuGhiSo;
            dto.MaDoiTuong = bangkectuModel.MaDoiTuong;
            dto.TenDoiTuong = bangkectuModel.TenDoiTuong;
            dto.DienGiai = bangkectuModel.DienGiai;
            dto.TKCo = bangkectuModel.TKCo;
            dto.TKNo = bangkectuModel.TKNo;
            dto.Tien = bangkectuModel.Tien;
            dto.TienNTe = bangkectuModel.TienNTe;
            dto.MaDoiTuongBuTru = bangkectuModel.MaDoiTuongBuTru;
            dto.TenDoiTuongBuTru = bangkectuModel.TenDoiTuongBuTru;
            dto.MaHopDong = bangkectuModel.MaHopDong;
            dto.TenHopDong = bangkectuModel.TenHopDong;
            dto.ThueSuat = bangkectuModel.ThueSuat;
            dto.MaCTu = bangkectuModel.MaCTu;
            dto.NgayCTu = bangkectuModel.NgayCTu;
            dto.SoCTu = bangkectuModel.SoCTu;
            dto.SoSeriVAT = bangkectuModel.SoSeriVAT;
            dto.NgayCTuVAT = bangkectuModel.NgayCTuVAT;
            dto.MaThue = bangkectuModel.MaThue;
            dto.MaSoThue = bangkectuModel.MaSoThue;
            dto.NgayKy = bangkectuModel.NgayKy;
            dto.NgayKtHD = bangkectuModel.NgayKtHD;
            dto.SoCtuVAT = bangkectuModel.SoCtuVAT;
            return dto;
        }
        #endregion

        #region ObjectModel
        /// <summary>
        /// Get ID
        /// </summary>
        /// <returns></returns>
        public override Guid GetID()
        {
            // The ID is the only identity this model offers to ObjectModel callers.
            return this.ID;
        }

        /// <summary>
        /// Set ID
        /// </summary>
        /// <param name="id"></param>
        public override void SetID(Guid id)
        {
            // Replaces the Guid made by the constructor, for example with the ID the stored record
            // already has.
            this.ID = id;
        }

        public override string GetCode()
        {
            // This model has no code property, so code-based lookups through ObjectModel cannot be
            // used with it.
            throw new NotSupportedException();
        }

        public override void SetCode(string code)
        {
            // Throws for the same reason as GetCode, so nothing can give this model a code.
            throw new NotSupportedException();
        }
        #endregion

    }
}
