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
    /// Controller for the customer group screen, following the same pattern as the promotion
    /// controller but with CustomerGroup.
    /// </summary>
    public class UCManageCustomerGroupCtrl : UCManageInfoCtrl
    {
        public UCManageCustomerGroupCtrl()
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
            CustomerGroup group = new CustomerGroup(obj);
            if (group.Update())
            {
                return true;
            }
            else
            {
                // The group's error list replaces this controller's list, so only errors from this
                // save are shown.
                this._validationErrors = group.ValidationErrors;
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
            CustomerGroup group = new CustomerGroup(obj);
            if (group.Save())
            {
                return true;
            }
            else
            {
                // As in Update, the group's errors replace the earlier list instead of being added
                // to it.
                this._validationErrors = group.ValidationErrors;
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
            // The message starts empty and is filled through ref only when the delete fails.
            if (CustomerGroup.DeleteByID(SelectedID, ref msg))
                return true;
            // Cleared first so the form shows just the reason for this delete.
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
            return CustomerGroup.GetCustomerGroupList();
        }

        /// <summary>
        /// Lấy một đối tượng theo id.
        /// </summary>
        /// <param name="objID">ID của đối tượng</param>
        /// <returns>Đối tượng cần lấy</returns>
        public override ObjectDTO GetByID(Guid objID)
        {
            return CustomerGroup.GetCustomerGroupByID(objID);
        }

        /// <summary>
        /// Lấy kiểu đối tượng
        /// </summary>
        /// <returns>Kiểu đối tượng</returns>
        public override System.Type GetDTOType()
        {
            return typeof(CustomerGroupDTO);
        }

        /// <summary>
        /// Lấy một đối tượng theo code.
        /// </summary>
        /// <param name="objCode">Code của đối tượng</param>
        /// <returns>Đối tượng cần lấy</returns>
        public override ObjectDTO GetByCode(string objCode)
        {
            return CustomerGroup.GetCustomerGroupByCode(objCode);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return CustomerGroup.Search(filters);
        }

        #endregion

        /// <summary>
        /// Returns code and name for the first customer group that matches the text, or an empty
        /// string when none is found.
        /// </summary>
        public override string GetFullCode(string txt)
        {
            CustomerGroupDTO promotion = CustomerGroup.Search(txt);
            if (promotion != null)
            {
                return ObjectModel.ToCode(promotion.Code, promotion.Name);
            }
            return "";
        }
    }
}
