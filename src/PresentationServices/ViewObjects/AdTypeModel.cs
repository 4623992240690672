/*
 * Holds an advertisement type for display and editing and converts it to and from AdTypeDTO. Kind
 * and Style are kept as labels whose leading digit is the numeric code stored in the DTO. FromDTO
 * looks each code up in _kinds or _styles, and ToDTO reads the digit back. The static style
 * helpers are shared with other models; PriceDetailModel, for example, uses GetStyle in both
 * directions.
 */
using System;
using System.ComponentModel;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.UTIL;
using TVAMS.BusinessServices.BusinessRuleServices;
using System.Windows.Forms;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class AdTypeModel:ObjectModel
    {
        /// <summary>
        /// The style code whose label is at index 4 of _styles; IsGAT compares against it.
        /// </summary>
        public const int GAT = 4;
        protected static string[] _kinds = { "0-Quảng cáo", 
                                              "1-Quảng bá"};
        /// <summary>
        /// Each label's leading digit equals its index, so GetStyle(int) and GetStyle(string)
        /// reverse each other for 0 to 9. The string form reads only one digit.
        /// </summary>
        protected static string[] _styles = { "0-TVC",
                                              "1-Key logo",
                                              "2-Bảng chữ",
                                              "3-Popup",
                                              "4-Gạt",
                                              "5-Tự giới thiệu",
                                              "6-Thông tin công cộng",
                                              "7-Trailer",
                                              "8-TVHS",
                                              "9-Chương trình"};                                            
       #region
        [Description("ID")]
        public Guid ID
        {
            get;
            set;
        }
        [Description("Mã")]
        public string Code
        {
            get;
            set;
        }

        [Description("Tên")]
        public string Name
        {
            get;
            set;
        }

        [Description("Discount")]
        public short Discount
        {
            get;
            set;
        }

        [Description("Mô tả")]
        public string Description
        {
            get;
            set;
        }

        [Description("Loại QC")]
        public string Kind
        {
            get;
            set;
        }


        [Description("Loại băng")]
        public string Style
        {
            get;
            set;
        }
        #endregion
        #region Static Methods
        public static string[] GetKindsDictionary()
        {
            return _kinds;
        }

        public static bool IsGAT(string style)
        {
            return (GetStyle(style)==GAT);
        }

        public static string[] GetStylesDictionary()
        {
            return _styles;
        }

        /// <summary>
        /// Indexes _styles directly, so a code outside 0 to 9 throws IndexOutOfRangeException.
        /// </summary>
        public static string GetStyle(int style)
        {
            return _styles[style];
        }


        /// <summary>
        /// Example: "4-Gạt" gives '4' minus '0' = 4, and null or empty gives 0. Only the first
        /// character is read.
        /// </summary>
        public static short GetStyle(string style)
        {
            if(string.IsNullOrEmpty(style))
                return 0;
            return (short)(style[0]-'0');
        }

        #endregion 
        /// <summary>
        /// A new model starts with a fresh Guid and the first kind and style labels. FromDTO then
        /// overwrites all of these from the DTO.
        /// </summary>
        public AdTypeModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            Discount = 0;
            Description = "";
            Kind = _kinds[0];
            Style = _styles[0];
        }



        public static AdTypeModel FromDTO(AdTypeDTO dto)
        {
            AdTypeModel  model = new AdTypeModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.Discount = dto.Discount;
            model.Description = dto.Description;
            // The DTO codes index the label arrays directly, so Kind 1 gives "1-Quảng bá". A code
            // past the end of either array throws IndexOutOfRangeException at these lines.
            model.Kind = _kinds[dto.Kind];
            model.Style = _styles[dto.Style];
            if (dto.Kind < 0 || dto.Kind >= _kinds.Length)
                throw new Exception("Can't find kind of AdType");
            return model;
        }

        public static AdTypeDTO ToDTO(AdTypeModel model)
        {
            AdTypeDTO dto = new AdTypeDTO();
            dto.ID = model.ID;
            dto.Code = Util.StandardString(model.Code);
            dto.Name = model.Name;
            dto.Discount = model.Discount;
            dto.Description = model.Description;
            // short.Parse on the first character turns "1-Quảng bá" back into 1, which reverses
            // the lookup in FromDTO.
            dto.Kind = short.Parse(model.Kind[0].ToString());
            dto.Style = short.Parse(model.Style[0].ToString());
            return dto;
        }

        #region Implementation of ObjectModel (for search)
        /// <summary>
        /// These four overrides let the search code inherited from ObjectModel read and set the ID
        /// and code without knowing the concrete model.
        /// </summary>
        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            this.ID = id;
        }

        public override string GetCode()
        {
            return this.Code;
        }

        public override void SetCode(string code)
        {
            this.Code = code;
        }
        #endregion
    }
}
