/*
 * Holds one product category for display and editing, copying ID, code, name and description both
 * ways with ProductCategoryDTO, whose description property is spelled Desciption. There are no
 * lookups or checks, and only ToDTO alters a value, by passing Code through Util.StandardString.
 */
using System;
using System.ComponentModel;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class ProductCategoryModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }
        [Description("Mã")]
        public string Code { get; set; }
        [Description("Tên")]
        public string Name { get; set; }
        [Description("Mô tả")]
        public string Description { get; set; }

        /// <summary>
        /// A new model gets a fresh random ID and empty strings, so its text fields start non-null.
        /// </summary>
        public ProductCategoryModel()
        {
            ID = Guid.NewGuid();
            Code = ""; Name = ""; Description = "";
        }

        public static ProductCategoryModel FromDTO(ProductCategoryDTO dot)
        {
            ProductCategoryModel dataModel = new ProductCategoryModel();
            dataModel.ID = dot.ID;
            dataModel.Code = dot.Code;
            dataModel.Name = dot.Name;
            dataModel.Description = dot.Desciption;
            return dataModel;
        }

        public static ProductCategoryDTO ToDTO(ProductCategoryModel model)
        {
            ProductCategoryDTO productCategoryDTO = new ProductCategoryDTO();
            productCategoryDTO.ID = model.ID;
            // FromDTO copies the code unchanged, so StandardString is applied only on the way to
            // the DTO.
            productCategoryDTO.Code = Util.StandardString(model.Code);
            productCategoryDTO.Name = model.Name;
            productCategoryDTO.Desciption = model.Description;            
            return productCategoryDTO;
        }

        /// <summary>
        /// ObjectModel's identity accessors map straight onto ID and Code.
        /// </summary>
        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            ID = id;
        }

        public override string GetCode()
        {
            return Code;
        }

        public override void SetCode(string code)
        {
            Code = code;
        }
    }
}
