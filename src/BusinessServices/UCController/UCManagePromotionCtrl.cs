using System;
using System.Collections.Generic;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.Security;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Repository;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// Controller for the promotion screen, passing CRUD calls to the Promotion business object and
    /// carrying its validation errors back to the form.
    /// </summary>
    public class UCManagePromotionCtrl : UCManageInfoCtrl
    {
        public UCManagePromotionCtrl()
        {
        }

        #region UC
        /// <summary>
        /// Sửa đổi một đối tượng.
        /// </summary>
        /// <param name="obj">Đối tượng cần update</param>
        /// <returns>Thông báo, true: thành công, false: thất bại</returns>
        public override Boolean Update(ObjectDTO obj)
        {
            // The DTO is wrapped so the Promotion's own validation rules run before anything is
            // written.
            Promotion promotion = new Promotion(obj);
            if (promotion.Update())
            {
                return true;
            }
            else
            {
                // On failure the promotion's error list replaces this controller's list rather
                // than being appended, so the form shows only errors from this attempt.
                this._validationErrors = promotion.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// Thêm một đối tượng.
        /// </summary>
        /// <param name="obj">Đối tượng cần thêm vào</param>
        /// <returns>Thông báo, true: thành công, false: thất bại</returns>
        public override Boolean Add(ObjectDTO obj)
        {
            Promotion promotion = new Promotion(obj);
            if (promotion.Save())
            {
                return true;
            }
            else
            {
                // As in Update, the previous error list is dropped and the promotion's list is
                // used in its place.
                this._validationErrors = promotion.ValidationErrors;
                return false;
            }
        }

        /// <summary>
        /// Xóa một đối tượng.
        /// </summary>
        /// <param name="SelectedID">ID của đối tượng cần xóa</param>
        /// <returns>Thông báo, true: thành công, false: thất bại</returns>
        public override Boolean Delete(Guid SelectedID)
        {
            string msg = "";
            // The delete message comes back through the ref argument and starts empty, so a failed
            // delete with no message leaves one empty error entry.
            if (Promotion.DeleteByID(SelectedID, ref msg))
                return true;
            // Cleared first so only the reason for this delete is shown.
            this.ValidationErrors.Clear();
            this.ValidationErrors.Add(msg);
            return false;
        }

        /// <summary>
        /// Lấy danh sách các đối tượng.
        /// </summary>
        /// <returns>Danh sách các đối tượng</returns>
        public override IList<ObjectDTO> GetDTOList()
        {
            return Promotion.GetPromotionList();
        }

        /// <summary>
        /// Lấy một đối tượng theo id.
        /// </summary>
        /// <param name="objID">ID của đối tượng</param>
        /// <returns>Đối tượng cần lấy</returns>
        public override ObjectDTO GetByID(Guid objID)
        {
            return Promotion.GetPromotionByID(objID);
        }

        /// <summary>
        /// Lấy kiểu đối tượng
        /// </summary>
        /// <returns>Kiểu đối tượng</returns>
        public override System.Type GetDTOType()
        {
            return typeof(PromotionDTO);
        }

        /// <summary>
        /// Lấy một đối tượng theo code.
        /// </summary>
        /// <param name="objCode">Code của đối tượng</param>
        /// <returns>Đối tượng cần lấy</returns>
        public override ObjectDTO GetByCode(string objCode)
        {
            return Promotion.GetPromotionByCode(objCode);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Promotion.Search(filters);
        }

        #endregion

        /// <summary>
        /// Returns the code-and-name text for the first promotion that matches the typed text, or
        /// an empty string when nothing matches.
        /// </summary>
        public override string GetFullCode(string txt)
        {
            PromotionDTO promotion = Promotion.Search(txt);
            if (promotion != null)
            {
                return ObjectModel.ToCode(promotion.Code, promotion.Name);
            }
            return "";
        }

        #region UCPromo

        /// <summary>
        /// The dif flag is passed straight to the customer lookup and sets which customer set comes
        /// back for the promotion.
        /// </summary>
        internal IList<CustomerDTO> GetCustomerList(Guid promotionID, bool dif)
        {
            return Customer.GetCustomerListByPromotion(promotionID, dif);
        }

        internal IList<ContractDTO> GetContractsOfCustomer(Guid cusID)
        {
            return Contract.GetContractByCus(cusID);
        }

        internal IList<ContractSectionDTO> GetSectionsOfContract(Guid contractID)
        {
            return ContractSection.GetContractSectionByContractID(contractID);
        }

        internal ProgramDTO GetProgram(string code)
        {
            return Program.GetProgramByCode(code);
        }

        /// <summary>
        /// Unlike Add and Update, the message is appended to the current errors, so earlier errors
        /// are still listed beside it.
        /// </summary>
        internal bool SaveSections(Guid promotionID, IList<ContractSectionDTO> Sections)
        {
            if (!Promotion.SaveSections(promotionID, Sections))
            {
                this.ValidationErrors.Add("Không thể lưu các điều khoản hợp đồng");
                return false;
            }
            return true;
        }

        internal IList<ContractSectionDTO> GetSections(Guid promotion)
        {
            return ContractSection.GetSectionListOfPromotion(promotion);
        }

        /// <summary>
        /// Each DTO is turned into a ProgramModel and the order from the data layer is kept, so the
        /// grid lists programmes in that order.
        /// </summary>
        internal IList<ProgramModel> GetProgramsOfPromotion(Guid promotionID)
        {
            IList<ProgramModel> objs = new List<ProgramModel>();
            IList<ProgramDTO> dtos = Program.GetProgramsOfPromotion(promotionID);
            for (int i = 0; i < dtos.Count; i++)
            {
                objs.Add(ProgramModel.FromDTO(dtos[i]));
            }
            return objs;
        }

        /// <summary>
        /// No message is added on failure, so the caller has to report it.
        /// </summary>
        internal bool SavePrograms(Guid promotionID, IList<ProgramModel> Programs)
        {
            return Promotion.SavePrograms(promotionID, Programs);
        }

        #endregion
    }
}
