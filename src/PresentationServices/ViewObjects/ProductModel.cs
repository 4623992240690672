/*
 * View model for a product that converts to and from ProductDTO, with captions supplied by
 * Description attributes. FromDTO copies the fields and looks up the product category by ID. It
 * stores a display code that ObjectModel.ToCode builds from the category's code and name. ToDTO
 * reverses this: GetCodeFrom extracts the code, the category is looked up by that code, and its ID
 * is stored. The overrides expose ID and Code to the ObjectModel base.
 */
using System;
using System.ComponentModel;

namespace TVAMS.PresentationServices.ViewObjects
{
    public class ProductModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        [Description("Mã nhóm sản phẩm")]
        public string ProductCategoryCode { get; set; }

        [Description("Brand Name")]
        public string BrandName { get; set; }

        public ProductModel()
        {
            // A new model gets a fresh Guid and empty strings, so no text field starts as null.
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            Description = "";
            ProductCategoryCode = "";
            BrandName = "";
        }

        public static ProductModel FromDTO(TVAMS.DataTranslationServices.DataTranslationObjects.ProductDTO dto)
        {
            // The fresh Guid from the constructor is replaced by dto.ID on the next line.
            ProductModel model = new ProductModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.Description = dto.Description;

            TVAMS.DataTranslationServices.DataTranslationObjects.ProductCategoryDTO category =
                TVAMS.BusinessServices.BusinessRuleServices.ProductCategory.GetProductCategoryByID(dto.ProductCategoryID);
            // If the category ID matches no category, the display code is left empty.
            if (category != null)
            {
                model.ProductCategoryCode = ObjectModel.ToCode(category.Code, category.Name);
            }
            else
            {
                model.ProductCategoryCode = "";
            }

            model.BrandName = dto.BrandName;

            return model;
        }

        public static TVAMS.DataTranslationServices.DataTranslationObjects.ProductDTO ToDTO(ProductModel model)
        {
            TVAMS.DataTranslationServices.DataTranslationObjects.ProductDTO dto =
                new TVAMS.DataTranslationServices.DataTranslationObjects.ProductDTO();
            dto.ID = model.ID;
            // Only Code is normalized with StandardString; the other strings are copied unchanged.
            dto.Code = TVAMS.UTIL.Util.StandardString(model.Code);
            dto.Name = model.Name;
            dto.Description = model.Description;

            // The round trip depends on GetCodeFrom recovering the code that ToCode put into the
            // display string.
            TVAMS.DataTranslationServices.DataTranslationObjects.ProductCategoryDTO category =
                TVAMS.BusinessServices.BusinessRuleServices.ProductCategory.GetProductCategoryByCode(
                    ObjectModel.GetCodeFrom(model.ProductCategoryCode));
            if (category != null)
            {
                dto.ProductCategoryID = category.ID;
            }
            else
            {
                // An empty or unmatched category code yields Guid.Empty.
                dto.ProductCategoryID = Guid.Empty;
            }

            dto.BrandName = model.BrandName;

            return dto;
        }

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
