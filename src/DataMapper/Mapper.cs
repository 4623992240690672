/*
 * Converts between data-translation objects (DTOs) and presentation models in both directions,
 * creates blank models from a DTO type, and copies untyped model lists into typed lists. FromDTO,
 * ToDTO and CreateObjectModel each walk an if/else chain of exact runtime-type comparisons and
 * pass the object on to the matching model class's static FromDTO or ToDTO, or to its
 * parameterless constructor. The three chains cover the same set of entity pairs, so a new entity
 * needs a branch in each one. The list casts share no state. Each one empties the caller's typed
 * list and refills it from an ObjectModel list, keeping the source order.
 */
namespace TVAMS.DataMapper
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TVAMS.PresentationServices.ViewObjects;
    using TVAMS.DataTranslationServices.DataTranslationObjects;

    /// <summary>
    /// A static-only helper with no fields, so no call order or shared state links its methods.
    /// Every method depends only on its arguments and on the static conversion members of the model
    /// classes. Conversions go through ObjectModel and ObjectDTO, so callers can handle any entity
    /// through one signature and then narrow the result with a cast, or with one of the typed list
    /// helpers at the bottom of the class.
    /// </summary>
    public class Mapper
    {
        #region  Mapping DTO -> object
        /// <summary>
        /// Turns a DTO into its presentation model by finding the branch whose DTO type equals the
        /// argument's exact runtime type and calling that model's static FromDTO. The method is
        /// internal, so only code in this assembly can call it, unlike the public ToDTO. The result
        /// is whatever the chosen model's FromDTO returns, passed back unchanged as the ObjectModel
        /// base type.
        /// </summary>
        internal static ObjectModel FromDTO(ObjectDTO objectDTO)
        {
            // GetType() is called on the argument with no null check, so a null DTO throws
            // NullReferenceException here before any branch is tried. The comparison is exact type
            // equality rather than "is", so an instance of a class derived from CustomerDTO does
            // not match this branch.
            if (objectDTO.GetType() == typeof(CustomerDTO))
            {
                // The downcast cannot fail, because the branch is entered only when the runtime
                // type is exactly CustomerDTO. Every later branch repeats this pattern of test,
                // cast and delegate for its own pair.
                return CustomerModel.FromDTO((CustomerDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(ChanelDTO))
            {
                return ChanelModel.FromDTO((ChanelDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(DaySessionDTO))
            {
                return DaySessionModel.FromDTO((DaySessionDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(ProductCategoryDTO))
            {
                return ProductCategoryModel.FromDTO((ProductCategoryDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(ProductDTO))
            {
                return ProductModel.FromDTO((ProductDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(TapeDTO))
            {
                return TapeModel.FromDTO((TapeDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(AdTypeDTO))
            {
                return AdTypeModel.FromDTO((AdTypeDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(BlockGroupDTO))
            {
                return BlockGroupModel.FromDTO((BlockGroupDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(BlockDTO))
            {
                // BlockDTO and BlockGroupDTO are tested in separate branches with exact equality,
                // so the order of the two tests does not matter. Each DTO reaches only the model
                // whose type it matches exactly.
                return BlockModel.FromDTO((BlockDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(SubBlockDTO))
            {
                return SubBlockModel.FromDTO((SubBlockDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(PriceDTO))
            {
                return PriceModel.FromDTO((PriceDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(AdType_PriceDTO))
            {
                // The underscore in AdType_PriceDTO carries through to AdType_PriceModel. The pair
                // is matched by type identity like every other branch, so the naming has no effect
                // on dispatch.
                return AdType_PriceModel.FromDTO((AdType_PriceDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(PriceDetailDTO))
            {
                return PriceDetailModel.FromDTO((PriceDetailDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(PriorityPolicyDTO))
            {
                return PriorityPolicyModel.FromDTO((PriorityPolicyDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(PriorityPolicyDetailDTO))
            {
                return PriorityPolicyDetailModel.FromDTO((PriorityPolicyDetailDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(ContractTypeDTO))
            {
                return ContractTypeModel.FromDTO((ContractTypeDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(ContractDTO))
            {
                return ContractModel.FromDTO((ContractDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(ContractSectionDTO))
            {
                // Like every branch, this one returns from inside its block, so the chain never
                // falls through to the final null once a type has matched.
                return ContractSectionModel.FromDTO((ContractSectionDTO)objectDTO);

            }
            else if (objectDTO.GetType() == typeof(EmployeeDTO))
            {
                return EmployeeModel.FromDTO((EmployeeDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(JobCodeDTO))
            {
                return JobCodeModel.FromDTO((JobCodeDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(DailyScheduleDTO))
            {
                return DailyScheduleModel.FromDTO((DailyScheduleDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(BookSchedulerDTO))
            {
                return BookSchedulerModel.FromDTO((BookSchedulerDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(SlotDTO))
            {
                return SlotModel.FromDTO((SlotDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(QuotaDTO))
            {
                return QuotaModel.FromDTO((QuotaDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(AppUserDTO))
            {
                return AppUserModel.FromDTO((AppUserDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(ResourceDTO))
            {
                return ResourceModel.FromDTO((ResourceDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(GroupDTO))
            {
                return GroupModel.FromDTO((GroupDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(ProgramDTO))
            {
                return ProgramModel.FromDTO((ProgramDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(AuditDTO))
            {
                return AuditModel.FromDTO((AuditDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(GRPDTO))
            {
                return GRPModel.FromDTO((GRPDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(Tape_CustomerDTO))
            {
                // Tape_CustomerDTO and TapeDTO match separately, because equality of Type objects
                // ignores any likeness between the names.
                return Tape_CustomerModel.FromDTO((Tape_CustomerDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(BlockNamesDTO))
            {
                return BlockNamesModel.FromDTO((BlockNamesDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(PromotionDTO))
            {
                return PromotionModel.FromDTO((PromotionDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(CustomerGroupDTO))
            {
                return CustomerGroupModel.FromDTO((CustomerGroupDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(PaymentTermDTO))
            {
                return PaymentTermModel.FromDTO((PaymentTermDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(ReceiptDTO))
            {
                return ReceiptModel.FromDTO((ReceiptDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(ReceiptDetailDTO))
            {
                return ReceiptDetailModel.FromDTO((ReceiptDetailDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(CUTCopyDTO))
            {
                return CUTCopyModel.FromDTO((CUTCopyDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(PlaylistDTO))
            {
                // Branches are tested top to bottom, so an entity near the end of the chain costs
                // more comparisons than one near the top. Since only one branch can match,
                // reordering them changes speed only, not results.
                return PlaylistModel.FromDTO((PlaylistDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(RuleDTO))
            {
                return RuleModel.FromDTO((RuleDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(TargetDTO))
            {
                return TargetModel.FromDTO((TargetDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(MarketDTO))
            {
                return MarketModel.FromDTO((MarketDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(ForecastGRPDTO))
            {
                return ForecastGRPModel.FromDTO((ForecastGRPDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(ByMinutesDTO))
            {
                return ByMinutesModel.FromDTO((ByMinutesDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(SectionPriceDTO))
            {
                return SectionPriceModel.FromDTO((SectionPriceDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(PaidForReceiptDTO))
            {
                return PaidForReceiptModel.FromDTO((PaidForReceiptDTO)objectDTO);
            }
            else if (objectDTO.GetType() == typeof(BangKeChungTuDTO))
            {
                // Last branch in the chain. A DTO type added later must get its own branch above
                // the fallback return, or FromDTO returns null for it.
                return BangKeChungTuModel.FromDTO((BangKeChungTuDTO)objectDTO);
            }
            // Reached only when the runtime type matches none of the branches, including
            // subclasses of listed DTO types. Callers receive null instead of an exception, so
            // they must check the result before using it.
            return null;
        }
        #endregion
        #region Mapping object-> DTO
        /// <summary>
        /// Mirror of FromDTO. It finds the model's exact runtime type and hands it to that model
        /// class's static ToDTO. It is public, so code outside the assembly can convert a model
        /// back into a DTO, for example to pass it on to the data-translation layer.
        /// </summary>
        public static ObjectDTO ToDTO(ObjectModel objModel)
        {
            // Like FromDTO, it calls GetType() without guarding against null, so a null model
            // throws NullReferenceException here. The test is exact type equality, so a subclass
            // of CustomerModel falls through every branch and the method returns null.
            if (objModel.GetType() == typeof(CustomerModel))
            {
                // The cast is guaranteed to succeed by the exact-type test above. The returned DTO
                // is whatever CustomerModel.ToDTO produces, widened to ObjectDTO.
                return CustomerModel.ToDTO((CustomerModel)objModel);
            }
            else if (objModel.GetType() == typeof(ChanelModel))
            {
                return ChanelModel.ToDTO((ChanelModel)objModel);
            }
            else if (objModel.GetType() == typeof(DaySessionModel))
            {
                return DaySessionModel.ToDTO((DaySessionModel)objModel);
            }
            else if (objModel.GetType() == typeof(ProductCategoryModel))
            {
                return ProductCategoryModel.ToDTO((ProductCategoryModel)objModel);
            }
            else if (objModel.GetType() == typeof(ProductModel))
            {
                return ProductModel.ToDTO((ProductModel)objModel);
            }
            else if (objModel.GetType() == typeof(TapeModel))
            {
                return TapeModel.ToDTO((TapeModel)objModel);
            }
            else if (objModel.GetType() == typeof(AdTypeModel))
            {
                return AdTypeModel.ToDTO((AdTypeModel)objModel);
            }
            else if (objModel.GetType() == typeof(BlockGroupModel))
            {
                return BlockGroupModel.ToDTO((BlockGroupModel)objModel);
            }
            else if (objModel.GetType() == typeof(BlockModel))
            {
                // BlockModel and BlockGroupModel are told apart by type identity, so neither
                // branch can catch the other's instances.
                return BlockModel.ToDTO((BlockModel)objModel);
            }
            else if (objModel.GetType() == typeof(SubBlockModel))
            {
                return SubBlockModel.ToDTO((SubBlockModel)objModel);
            }
            else if (objModel.GetType() == typeof(PriceModel))
            {
                return PriceModel.ToDTO((PriceModel)objModel);
            }
            else if (objModel.GetType() == typeof(AdType_PriceModel))
            {
                return AdType_PriceModel.ToDTO((AdType_PriceModel)objModel);
            }
            else if (objModel.GetType() == typeof(PriceDetailModel))
            {
                return PriceDetailModel.ToDTO((PriceDetailModel)objModel);
            }
            else if (objModel.GetType() == typeof(PriorityPolicyModel))
            {
                return PriorityPolicyModel.ToDTO((PriorityPolicyModel)objModel);
            }
            else if (objModel.GetType() == typeof(PriorityPolicyDetailModel))
            {
                return PriorityPolicyDetailModel.ToDTO((PriorityPolicyDetailModel)objModel);
            }
            else if (objModel.GetType() == typeof(ContractTypeModel))
            {
                return ContractTypeModel.ToDTO((ContractTypeModel)objModel);
            }
            else if (objModel.GetType() == typeof(ContractModel))
            {
                return ContractModel.ToDTO((ContractModel)objModel);
            }
            else if (objModel.GetType() == typeof(ContractSectionModel))
            {
                return ContractSectionModel.ToDTO((ContractSectionModel)objModel);
            }
            else if (objModel.GetType() == typeof(EmployeeModel))
            {
                return EmployeeModel.ToDTO((EmployeeModel)objModel);
            }
            else if (objModel.GetType() == typeof(JobCodeModel))
            {
                return JobCodeModel.ToDTO((JobCodeModel)objModel);
            }
            else if (objModel.GetType() == typeof(DailyScheduleModel))
            {
                return DailyScheduleModel.ToDTO((DailyScheduleModel)objModel);
            }
            else if (objModel.GetType() == typeof(BookSchedulerModel))
            {
                return BookSchedulerModel.ToDTO((BookSchedulerModel)objModel);
            }
            else if (objModel.GetType() == typeof(SlotModel))
            {
                return SlotModel.ToDTO((SlotModel)objModel);
            }
            else if (objModel.GetType() == typeof(QuotaModel))
            {
                return QuotaModel.ToDTO((QuotaModel)objModel);
            }
            else if (objModel.GetType() == typeof(AppUserModel))
            {
                return AppUserModel.ToDTO((AppUserModel)objModel);
            }
            else if (objModel.GetType() == typeof(ResourceModel))
            {
                return ResourceModel.ToDTO((ResourceModel)objModel);
            }
            else if (objModel.GetType() == typeof(GroupModel))
            {
                return GroupModel.ToDTO((GroupModel)objModel);
            }
            else if (objModel.GetType() == typeof(ProgramModel))
            {
                return ProgramModel.ToDTO((ProgramModel)objModel);
            }
            else if (objModel.GetType() == typeof(AuditModel))
            {
                return AuditModel.ToDTO((AuditModel)objModel);
            }
            else if (objModel.GetType() == typeof(GRPModel))
            {
                // GRPModel and ForecastGRPModel have separate branches. An instance of either
                // matches only its own exact type.
                return GRPModel.ToDTO((GRPModel)objModel);
            }
            else if (objModel.GetType() == typeof(Tape_CustomerModel))
            {
                return Tape_CustomerModel.ToDTO((Tape_CustomerModel)objModel);
            }
            else if (objModel.GetType() == typeof(BlockNamesModel))
            {
                return BlockNamesModel.ToDTO((BlockNamesModel)objModel);
            }
            else if (objModel.GetType() == typeof(PromotionModel))
            {
                return PromotionModel.ToDTO((PromotionModel)objModel);
            }
            else if (objModel.GetType() == typeof(CustomerGroupModel))
            {
                return CustomerGroupModel.ToDTO((CustomerGroupModel)objModel);
            }
            else if (objModel.GetType() == typeof(PaymentTermModel))
            {
                return PaymentTermModel.ToDTO((PaymentTermModel)objModel);
            }
            else if (objModel.GetType() == typeof(ReceiptModel))
            {
                return ReceiptModel.ToDTO((ReceiptModel)objModel);
            }
            else if (objModel.GetType() == typeof(ReceiptDetailModel))
            {
                return ReceiptDetailModel.ToDTO((ReceiptDetailModel)objModel);
            }
            else if (objModel.GetType() == typeof(CUTCopyModel))
            {
                return CUTCopyModel.ToDTO((CUTCopyModel)objModel);
            }
            else if (objModel.GetType() == typeof(PlaylistModel))
            {
                return PlaylistModel.ToDTO((PlaylistModel)objModel);
            }
            else if (objModel.GetType() == typeof(RuleModel))
            {
                return RuleModel.ToDTO((RuleModel)objModel);
            }
            else if (objModel.GetType() == typeof(TargetModel))
            {
                return TargetModel.ToDTO((TargetModel)objModel);
            }
            else if (objModel.GetType() == typeof(MarketModel))
            {
                return MarketModel.ToDTO((MarketModel)objModel);
            }
            else if (objModel.GetType() == typeof(ForecastGRPModel))
            {
                return ForecastGRPModel.ToDTO((ForecastGRPModel)objModel);
            }
            else if (objModel.GetType() == typeof(ByMinutesModel))
            {
                return ByMinutesModel.ToDTO((ByMinutesModel)objModel);
            }
            else if (objModel.GetType() == typeof(SectionPriceModel))
            {
                return SectionPriceModel.ToDTO((SectionPriceModel)objModel);
            }
            else if (objModel.GetType() == typeof(PaidForReceiptModel))
            {
                return PaidForReceiptModel.ToDTO((PaidForReceiptModel)objModel);
            }
            else if (objModel.GetType() == typeof(BangKeChungTuModel))
            {
                // Last branch. The list of model types here must match the DTO list in FromDTO, or
                // a round trip from DTO to model and back to DTO breaks for the missing entity.
                return BangKeChungTuModel.ToDTO((BangKeChungTuModel)objModel);
            }
            // Unmatched model types produce null rather than an exception. A caller that forwards
            // the result without a check passes null on.
            return null;
        }
        #endregion
        #region  cast Object from DTO.
        /// <summary>
        /// Copies an untyped model list into the caller's typed ChanelModel list. The caller's list
        /// object is cleared and then filled in place. The ref parameter is never reassigned, so
        /// the caller's variable still refers to the same list instance afterwards. The method is
        /// public, while most of the later list helpers are internal.
        /// </summary>
        public static void ChanelModelListCast(IList<ObjectModel> objs, ref IList<ChanelModel> chanelModels)
        {
            // Clearing first makes the target list mirror the source instead of adding to earlier
            // contents. For example, a target holding 3 items and a source holding 2 ends with
            // exactly those 2.
            chanelModels.Clear();
            // Walking indices 0 to Count−1 keeps the source order, so item c in the source becomes
            // item c in the target. An empty source leaves the target empty.
            for (int c = 0; c < objs.Count; c++)
            {
                // The explicit cast throws InvalidCastException if an element is not a
                // ChanelModel. Because the list was already cleared, a failure at index 2 leaves
                // the target holding only the elements from indices 0 and 1.
                chanelModels.Add((ChanelModel)objs[c]);
            }
        }
        /// <summary>
        /// The same clear-and-refill pattern as ChanelModelListCast, here for CustomerModel. It is
        /// public as well, so callers outside the assembly can use it.
        /// </summary>
        public static void CustomerModelListCast(IList<ObjectModel> objs, ref IList<CustomerModel> customers)
        {
            // Any earlier contents of the customer list are dropped here, before the copy, so the
            // caller's list never mixes old and new entries.
            customers.Clear();
            for (int c = 0; c < objs.Count; c++)
            {
                // Each element must be a CustomerModel at runtime. A model of another type stops
                // the loop with InvalidCastException and leaves only the elements before it in the
                // list.
                customers.Add((CustomerModel)objs[c]);
            }
        }
        #endregion


        #region  đối tượng rỗng lấy ra
        /// <summary>
        /// Returns a new, empty model for a given DTO type by calling the matching model's
        /// parameterless constructor. It takes a Type rather than an instance, so it works when
        /// only the DTO class is known and no DTO object exists yet.
        /// </summary>
        internal static ObjectModel CreateObjectModel(Type dtoType)
        {
            // Comparing a null Type with typeof gives false, so a null dtoType passes through
            // every branch and the method returns null without throwing. The argument must be the
            // DTO type itself: passing typeof(CustomerModel) also ends in null.
            if (dtoType == typeof(CustomerDTO))
            {
                return new CustomerModel();
            }
            else if (dtoType == typeof(DaySessionDTO))
            {
                // DaySessionDTO is tested before ChanelDTO here, the reverse of the order in
                // FromDTO. With exact equality only one branch can match, so the order has no
                // effect on the result.
                return new DaySessionModel();
            }
            else if (dtoType == typeof(ChanelDTO))
            {
                return new ChanelModel();
            }
            else if (dtoType == typeof(ProductCategoryDTO))
            {
                return new ProductCategoryModel();
            }
            else if (dtoType == typeof(ProductDTO))
            {
                return new ProductModel();
            }
            else if (dtoType == typeof(TapeDTO))
            {
                return new TapeModel();
            }
            else if (dtoType == typeof(AdTypeDTO))
            {
                return new AdTypeModel();
            }
            else if (dtoType == typeof(BlockGroupDTO))
            {
                return new BlockGroupModel();
            }
            else if (dtoType == typeof(BlockDTO))
            {
                // Each call builds a new instance, so two calls with typeof(BlockDTO) return two
                // separate BlockModel objects.
                return new BlockModel();
            }
            else if (dtoType == typeof(SubBlockDTO))
            {
                return new SubBlockModel();
            }
            else if (dtoType == typeof(PriceDTO))
            {
                return new PriceModel();
            }
            else if (dtoType == typeof(AdType_PriceDTO))
            {
                return new AdType_PriceModel();
            }
            else if (dtoType == typeof(PriceDetailDTO))
            {
                return new PriceDetailModel();
            }
            else if (dtoType == typeof(PriorityPolicyDTO))
            {
                return new PriorityPolicyModel();
            }
            else if (dtoType == typeof(PriorityPolicyDetailDTO))
            {
                return new PriorityPolicyDetailModel();
            }
            else if (dtoType == typeof(ContractTypeDTO))
            {
                return new ContractTypeModel();
            }
            else if (dtoType == typeof(ContractDTO))
            {
                return new ContractModel();
            }
            else if (dtoType == typeof(ContractSectionDTO))
            {
                return new ContractSectionModel();
            }
            else if (dtoType == typeof(EmployeeDTO))
            {
                return new EmployeeModel();
            }
            else if (dtoType == typeof(JobCodeDTO))
            {
                return new JobCodeModel();
            }
            else if (dtoType == typeof(DailyScheduleDTO))
            {
                return new DailyScheduleModel();
            }
            else if (dtoType == typeof(BookSchedulerDTO))
            {
                return new BookSchedulerModel();
            }
            else if (dtoType == typeof(SlotDTO))
            {
                return new SlotModel();
            }
            else if (dtoType == typeof(QuotaDTO))
            {
                return new QuotaModel();
            }
            else if (dtoType == typeof(AppUserDTO))
            {
                return new AppUserModel();
            }
            else if (dtoType == typeof(ResourceDTO))
            {
                return new ResourceModel();
            }
            else if (dtoType == typeof(GroupDTO))
            {
                return new GroupModel();
            }
            else if (dtoType == typeof(ProgramDTO))
            {
                return new ProgramModel();
            }
            else if (dtoType == typeof(AuditDTO))
            {
                return new AuditModel();
            }
            else if (dtoType == typeof(GRPDTO))
            {
                return new GRPModel();
            }
            else if (dtoType == typeof(Tape_CustomerDTO))
            {
                return new Tape_CustomerModel();
            }
            else if (dtoType == typeof(BlockNamesDTO))
            {
                return new BlockNamesModel();
            }
            else if (dtoType == typeof(PromotionDTO))
            {
                return new PromotionModel();
            }
            else if (dtoType == typeof(CustomerGroupDTO))
            {
                return new CustomerGroupModel();
            }
            else if (dtoType == typeof(PaymentTermDTO))
            {
                return new PaymentTermModel();
            }
            else if (dtoType == typeof(ReceiptDTO))
            {
                return new ReceiptModel();
            }
            else if (dtoType == typeof(ReceiptDetailDTO))
            {
                return new ReceiptDetailModel();
            }
            else if (dtoType == typeof(CUTCopyDTO))
            {
                return new CUTCopyModel();
            }
            else if (dtoType == typeof(PlaylistDTO))
            {
                return new PlaylistModel();
            }
            else if (dtoType == typeof(RuleDTO))
            {
                return new RuleModel();
            }
            else if (dtoType == typeof(TargetDTO))
            {
                return new TargetModel();
            }
            else if (dtoType == typeof(MarketDTO))
            {
                return new MarketModel();
            }
            else if (dtoType == typeof(ForecastGRPDTO))
            {
                return new ForecastGRPModel();
            }
            else if (dtoType == typeof(ByMinutesDTO))
            {
                return new ByMinutesModel();
            }
            else if (dtoType == typeof(SectionPriceDTO))
            {
                return new SectionPriceModel();
            }
            else if (dtoType == typeof(PaidForReceiptDTO))
            {
                return new PaidForReceiptModel();
            }
            else if (dtoType == typeof(BangKeChungTuDTO))
            {
                // Last branch. Its type set is the same as the DTO list in FromDTO, so every DTO
                // type that FromDTO can convert also has a blank-model branch here.
                return new BangKeChungTuModel();
            }
            // Types with no branch, null included, produce null. Callers must check for null
            // before using the model.
            return null;
        }
        #endregion


        #region  list Day session
        /// <summary>
        /// Typed copy for day sessions. It is internal, unlike the public Chanel and Customer
        /// helpers, so only code in this assembly can call it. The target list is emptied and
        /// refilled in source order.
        /// </summary>
        internal static void DaySessionModelListCast(IList<ObjectModel> iList, ref IList<DaySessionModel> daySS)
        {
            // After this Clear, the target holds only what the loop below adds, so a failed cast
            // partway through leaves a partial list rather than the old contents.
            daySS.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                // Each element must be a DaySessionModel. Any other ObjectModel stops the copy
                // with InvalidCastException.
                daySS.Add((DaySessionModel)iList[c]);
            }
        }
        #endregion
        #region  para
        /// <summary>
        /// Product categories, copied with the same clear-then-cast loop. An empty source list
        /// leaves an empty target.
        /// </summary>
        internal static void ProductCategoryModelListCast(IList<ObjectModel> iList, ref IList<ProductCategoryModel> productCategorys)
        {
            productCategorys.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                productCategorys.Add((ProductCategoryModel)iList[c]);
            }
        }
        /// <summary>
        /// Products: the target is cleared first and receives each source element cast to
        /// ProductModel, in index order.
        /// </summary>
        internal static void ProductModelListCast(IList<ObjectModel> iList, ref IList<ProductModel> Products)
        {
            Products.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Products.Add((ProductModel)iList[c]);
            }
        }
        /// <summary>
        /// Tapes: the target list ends with the same length and order as the source, or throws
        /// InvalidCastException at the first element that is not a TapeModel.
        /// </summary>
        internal static void TapeModelListCast(IList<ObjectModel> iList, ref IList<TapeModel> Tapes)
        {
            Tapes.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Tapes.Add((TapeModel)iList[c]);
            }
        }
        /// <summary>
        /// Ad types: the caller's existing list object is reused, since the ref parameter is not
        /// reassigned, and it is refilled from the source.
        /// </summary>
        internal static void AdTypeModelListCast(IList<ObjectModel> iList, ref IList<AdTypeModel> AdTypes)
        {
            AdTypes.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                AdTypes.Add((AdTypeModel)iList[c]);
            }
        }
        /// <summary>
        /// Its name drops the underscore, but it fills a list of AdType_PriceModel. The elements
        /// must be AdType_PriceModel instances, not AdTypeModel or PriceModel.
        /// </summary>
        internal static void AdTypePriceModelListCast(IList<ObjectModel> iList, ref IList<AdType_PriceModel> AdTypePrices)
        {
            AdTypePrices.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                AdTypePrices.Add((AdType_PriceModel)iList[c]);
            }
        }
        /// <summary>
        /// Block groups: the elements must be exactly BlockGroupModel or a type derived from it for
        /// the cast to succeed. A BlockModel element throws.
        /// </summary>
        internal static void BlockGroupModelListCast(IList<ObjectModel> iList, ref IList<BlockGroupModel> BlockGroups)
        {
            BlockGroups.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                BlockGroups.Add((BlockGroupModel)iList[c]);
            }
        }
        /// <summary>
        /// Blocks: cleared and refilled in source order. A source of 5 BlockModel items yields a
        /// target of exactly those 5.
        /// </summary>
        internal static void BlockModelListCast(IList<ObjectModel> iList, ref IList<BlockModel> Blocks)
        {
            Blocks.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Blocks.Add((BlockModel)iList[c]);
            }
        }
        /// <summary>
        /// Prices: the same pattern. Earlier contents of the target are discarded before copying.
        /// </summary>
        internal static void PriceModelListCast(IList<ObjectModel> iList, ref IList<PriceModel> Prices)
        {
            Prices.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Prices.Add((PriceModel)iList[c]);
            }
        }
        /// <summary>
        /// Priority policies: any element that is not a PriorityPolicyModel ends the copy with
        /// InvalidCastException, leaving the elements already added.
        /// </summary>
        internal static void PriorityPolicyModelListCast(IList<ObjectModel> iList, ref IList<PriorityPolicyModel> PriorityPolicys)
        {
            PriorityPolicys.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                PriorityPolicys.Add((PriorityPolicyModel)iList[c]);
            }
        }
        /// <summary>
        /// Contract types, copied index by index into the cleared target list.
        /// </summary>
        internal static void ContractTypeModelListCast(IList<ObjectModel> iList, ref IList<ContractTypeModel> ContractTypes)
        {
            ContractTypes.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                ContractTypes.Add((ContractTypeModel)iList[c]);
            }
        }
        /// <summary>
        /// Contracts: the target mirrors the source's order and count once the loop completes
        /// without a cast failure.
        /// </summary>
        internal static void ContractModelListCast(IList<ObjectModel> iList, ref IList<ContractModel> Contracts)
        {
            Contracts.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Contracts.Add((ContractModel)iList[c]);
            }
        }
        /// <summary>
        /// Employees: cleared first, so calling it twice with the same source does not duplicate
        /// entries.
        /// </summary>
        internal static void EmployeeModelListCast(IList<ObjectModel> iList, ref IList<EmployeeModel> Employees)
        {
            Employees.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Employees.Add((EmployeeModel)iList[c]);
            }
        }
        /// <summary>
        /// Job codes: the same clear-then-cast copy. The source list itself is only read, never
        /// changed.
        /// </summary>
        internal static void JobCodeModelListCast(IList<ObjectModel> iList, ref IList<JobCodeModel> JobCodes)
        {
            JobCodes.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                JobCodes.Add((JobCodeModel)iList[c]);
            }
        }
        /// <summary>
        /// Contract sections, copied in source order. Each element must be a ContractSectionModel
        /// at runtime.
        /// </summary>
        internal static void ContractSectionModelListCast(IList<ObjectModel> iList, ref IList<ContractSectionModel> ContractSections)
        {
            ContractSections.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                ContractSections.Add((ContractSectionModel)iList[c]);
            }
        }
        /// <summary>
        /// Daily schedules: the target is emptied and refilled. An empty source clears the caller's
        /// list.
        /// </summary>
        internal static void DailyScheduleModelListCast(IList<ObjectModel> iList, ref IList<DailyScheduleModel> DailySchedules)
        {
            DailySchedules.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                DailySchedules.Add((DailyScheduleModel)iList[c]);
            }
        }
        /// <summary>
        /// Book schedulers: elements are cast one at a time, so a bad element at index k leaves k
        /// items in the target.
        /// </summary>
        internal static void BookSchedulerModelListCast(IList<ObjectModel> iList, ref IList<BookSchedulerModel> BookSchedulers)
        {
            BookSchedulers.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                BookSchedulers.Add((BookSchedulerModel)iList[c]);
            }
        }
        /// <summary>
        /// Quotas: the same pattern as the other typed copies, filling the caller's list in place.
        /// </summary>
        internal static void QuotaModelListCast(IList<ObjectModel> iList, ref IList<QuotaModel> Quotas)
        {
            Quotas.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Quotas.Add((QuotaModel)iList[c]);
            }
        }

        /// <summary>
        /// App users, copied into the cleared target in index order.
        /// </summary>
        internal static void AppUserModelListCast(IList<ObjectModel> iList, ref IList<AppUserModel> AppUsers)
        {
            AppUsers.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                AppUsers.Add((AppUserModel)iList[c]);
            }
        }
        /// <summary>
        /// Resources: the target's previous items are dropped before the copy begins.
        /// </summary>
        internal static void ResourceModelListCast(IList<ObjectModel> iList, ref IList<ResourceModel> Resources)
        {
            Resources.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Resources.Add((ResourceModel)iList[c]);
            }
        }
        /// <summary>
        /// Groups: each source element must be a GroupModel. CustomerGroupModel elements belong in
        /// CustomerGroupModelListCast and only pass here if that class derives from GroupModel.
        /// </summary>
        internal static void GroupModelListCast(IList<ObjectModel> iList, ref IList<GroupModel> Groups)
        {
            Groups.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Groups.Add((GroupModel)iList[c]);
            }
        }
        /// <summary>
        /// Programs: a source of n items gives a target of n items in the same order when every
        /// cast succeeds.
        /// </summary>
        internal static void ProgramModelListCast(IList<ObjectModel> iList, ref IList<ProgramModel> Programs)
        {
            Programs.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Programs.Add((ProgramModel)iList[c]);
            }
        }
        /// <summary>
        /// Audits: clear-then-cast copy. The source list is only read.
        /// </summary>
        internal static void AuditModelListCast(IList<ObjectModel> iList, ref IList<AuditModel> Audits)
        {
            Audits.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Audits.Add((AuditModel)iList[c]);
            }
        }
        /// <summary>
        /// Slots, copied in order into the emptied target list.
        /// </summary>
        internal static void SlotModelListCast(IList<ObjectModel> iList, ref IList<SlotModel> Slots)
        {
            Slots.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Slots.Add((SlotModel)iList[c]);
            }
        }
        /// <summary>
        /// GRPs: ForecastGRPModel elements pass this cast only if that class derives from GRPModel.
        /// They have their own helper further down.
        /// </summary>
        internal static void GRPModelListCast(IList<ObjectModel> iList, ref IList<GRPModel> GRPs)
        {
            GRPs.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                GRPs.Add((GRPModel)iList[c]);
            }
        }
        /// <summary>
        /// Block names: the target is named names, but the pattern is the same. Clear, then add
        /// each element cast to BlockNamesModel.
        /// </summary>
        internal static void BlockNamesModelListCast(IList<ObjectModel> iList, ref IList<BlockNamesModel> names)
        {
            names.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                names.Add((BlockNamesModel)iList[c]);
            }
        }
        /// <summary>
        /// CUT copies: cleared and refilled. A wrong element type throws after the earlier elements
        /// are already in the target.
        /// </summary>
        internal static void CUTCopyModelListCast(IList<ObjectModel> iList, ref IList<CUTCopyModel> Cuts)
        {
            Cuts.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Cuts.Add((CUTCopyModel)iList[c]);
            }
        }
        /// <summary>
        /// Promotions copied in source order. Duplicate references in the source are added again,
        /// because no uniqueness check is made.
        /// </summary>
        internal static void PromotionModelListCast(IList<ObjectModel> iList, ref IList<PromotionModel> Promotions)
        {
            Promotions.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Promotions.Add((PromotionModel)iList[c]);
            }
        }
        /// <summary>
        /// Customer groups: the caller's list is reused in place and ends holding only the
        /// converted source elements.
        /// </summary>
        internal static void CustomerGroupModelListCast(IList<ObjectModel> iList, ref IList<CustomerGroupModel> CustomerGroups)
        {
            CustomerGroups.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                CustomerGroups.Add((CustomerGroupModel)iList[c]);
            }
        }

        /// <summary>
        /// Receipts: elements must be ReceiptModel. ReceiptDetailModel or PaidForReceiptModel
        /// elements pass only if they derive from it.
        /// </summary>
        internal static void ReceiptModelListCast(IList<ObjectModel> iList, ref IList<ReceiptModel> Receipts)
        {
            Receipts.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Receipts.Add((ReceiptModel)iList[c]);
            }
        }

        /// <summary>
        /// Payment terms, copied by index into the cleared target.
        /// </summary>
        internal static void PaymentTermModelListCast(IList<ObjectModel> iList, ref IList<PaymentTermModel> PaymentTerms)
        {
            PaymentTerms.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                PaymentTerms.Add((PaymentTermModel)iList[c]);
            }
        }
        /// <summary>
        /// Playlists: the same clear-then-cast copy, keeping source order.
        /// </summary>
        internal static void PlaylistModelListCast(IList<ObjectModel> iList, ref IList<PlaylistModel> playlists)
        {
            playlists.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                playlists.Add((PlaylistModel)iList[c]);
            }
        }
        /// <summary>
        /// Rules: an empty source leaves an empty target. A non-RuleModel element throws
        /// InvalidCastException.
        /// </summary>
        internal static void RuleModelListCast(IList<ObjectModel> iList, ref IList<RuleModel> rules)
        {
            rules.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                rules.Add((RuleModel)iList[c]);
            }
        }
        /// <summary>
        /// Targets: the parameter shares its name with the model type's word, but it is just the
        /// destination list, cleared and refilled here.
        /// </summary>
        internal static void TargetModelListCast(IList<ObjectModel> iList, ref IList<TargetModel> Targets)
        {
            Targets.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Targets.Add((TargetModel)iList[c]);
            }
        }
        /// <summary>
        /// Markets, copied one by one in index order into the emptied list.
        /// </summary>
        internal static void MarketModelListCast(IList<ObjectModel> iList, ref IList<MarketModel> Markets)
        {
            Markets.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                Markets.Add((MarketModel)iList[c]);
            }
        }
        /// <summary>
        /// Forecast GRPs: each element must be a ForecastGRPModel. Plain GRPModel elements fail the
        /// cast unless that class derives from ForecastGRPModel.
        /// </summary>
        internal static void ForecastGRPModelListCast(IList<ObjectModel> iList, ref IList<ForecastGRPModel> ForecastGRPs)
        {
            ForecastGRPs.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                ForecastGRPs.Add((ForecastGRPModel)iList[c]);
            }
        }
        /// <summary>
        /// By-minutes entries: cleared first, then each element is cast and appended in order.
        /// </summary>
        internal static void ByMinutesModelListCast(IList<ObjectModel> iList, ref IList<ByMinutesModel> ByMinutess)
        {
            ByMinutess.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                ByMinutess.Add((ByMinutesModel)iList[c]);
            }
        }
        /// <summary>
        /// Section prices, copied with the same pattern. A failed cast leaves a partially filled
        /// target.
        /// </summary>
        internal static void SectionPriceModelListCast(IList<ObjectModel> iList, ref IList<SectionPriceModel> SectionPrices)
        {
            SectionPrices.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                SectionPrices.Add((SectionPriceModel)iList[c]);
            }
        }
        /// <summary>
        /// Fills a list of BangKeChungTuModel, cleared first and then refilled in source order.
        /// </summary>
        internal static void BangKeChungTuModelListCast(IList<ObjectModel> iList, ref IList<BangKeChungTuModel> bangkectu)
        {
            bangkectu.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                bangkectu.Add((BangKeChungTuModel)iList[c]);
            }
        }
        /// <summary>
        /// Sub-blocks: cleared and refilled. It sits at the end of the class, but it works like
        /// every other typed copy above it.
        /// </summary>
        internal static void SubBlockModelListCast(IList<ObjectModel> iList, ref IList<SubBlockModel> subBlocks)
        {
            subBlocks.Clear();
            for (int c = 0; c < iList.Count; c++)
            {
                subBlocks.Add((SubBlockModel)iList[c]);
            }
        }
        #endregion
    }
}
