-- TVAMS database schema (SQL Server / T-SQL), written from the data layer in src/.
-- Column order follows each *Columns enum, because the code reads SELECT * / T.* rows by index.
-- Every ID is a client-generated uniqueidentifier. All other columns allow NULL: the client writes
-- Guid.Empty as NULL, and the business layer (not the database) checks required fields, duplicate
-- codes and references before deleting, so there are no UNIQUE or FOREIGN KEY constraints.

CREATE TABLE dbo.[AdType]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [AdTypeGroupID] uniqueidentifier NULL,
    [AdTypeID] uniqueidentifier NULL,
    [Discount] smallint NULL,
    [Description] nvarchar(4000) NULL,
    [Kind] smallint NULL,
    [Style] smallint NULL
)
GO

CREATE TABLE dbo.[AdType_Price]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Name] nvarchar(255) NULL,
    [Code] nvarchar(100) NULL,
    [AdTypeID] uniqueidentifier NULL,
    [PriceID] uniqueidentifier NULL,
    [Description] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[AppUser]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [UserName] nvarchar(100) NULL,
    [Password] nvarchar(100) NULL,
    [ValidFromDate] datetime NULL,
    [ValidToDate] datetime NULL,
    [Status] smallint NULL,
    [Kind] smallint NULL,
    [EmployeeID] uniqueidentifier NULL
)
GO

CREATE TABLE dbo.[AppUser_Group]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [AppUserID] uniqueidentifier NULL,
    [GroupID] uniqueidentifier NULL
)
GO

CREATE TABLE dbo.[Audit]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Time] datetime NULL,
    [AccessedObject] nvarchar(255) NULL,
    [ObjectID] uniqueidentifier NULL,
    [Action] smallint NULL,
    [ResourceID] uniqueidentifier NULL,
    [UserID] uniqueidentifier NULL,
    [Description] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[BangKeChungTu]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [SoChungTuGhiSo] nvarchar(100) NULL,
    [MaDoiTuong] nvarchar(100) NULL,
    [TenDoiTuong] nvarchar(255) NULL,
    [DienGiai] nvarchar(4000) NULL,
    [TKNo] nvarchar(100) NULL,
    [TKCo] nvarchar(100) NULL,
    [Tien] decimal(18, 2) NULL,
    [TienNTe] decimal(18, 2) NULL,
    [MaDoiTuongBuTru] nvarchar(100) NULL,
    [TenDoiTuongBuTru] nvarchar(255) NULL,
    [MaHopDong] nvarchar(100) NULL,
    [TenHopDong] nvarchar(255) NULL,
    [ThueSuat] decimal(18, 2) NULL,
    [MaCTu] nvarchar(100) NULL,
    [NgayCTu] datetime NULL,
    [SoCTu] nvarchar(100) NULL,
    [SoSeriVAT] nvarchar(100) NULL,
    [NgayCTuVAT] datetime NULL,
    [MaThue] nvarchar(100) NULL,
    [MaSoThue] nvarchar(100) NULL,
    [NgayKy] datetime NULL,
    [NgayKtHD] datetime NULL,
    [SoCtuVAT] nvarchar(100) NULL
)
GO

CREATE TABLE dbo.[Block]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [DaySessionID] uniqueidentifier NULL,
    [BlockGroupID] uniqueidentifier NULL,
    [PriorityPolicyID] uniqueidentifier NULL,
    [PriceID] uniqueidentifier NULL,
    [PrintedName] nvarchar(255) NULL,
    [MaxBookDuration] int NULL,
    [ValidFrom] datetime NULL,
    [ValidTo] datetime NULL,
    [Status] smallint NULL,
    [Discount] smallint NULL,
    [Description] nvarchar(4000) NULL,
    [IsGolden] bit NULL,
    [StartTime] datetime NULL,
    [EndTime] datetime NULL,
    [ChanelID] uniqueidentifier NULL
)
GO

CREATE TABLE dbo.[BlockGroup]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Name] nvarchar(255) NULL,
    [Code] nvarchar(100) NULL,
    [PrintedName] nvarchar(255) NULL,
    [Status] smallint NULL,
    [Description] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[BlockNames]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Name] nvarchar(255) NULL,
    [Description] nvarchar(4000) NULL,
    [BlockID] uniqueidentifier NULL,
    [StartDate] datetime NULL,
    [EndDate] datetime NULL,
    [StartTime] datetime NULL,
    [EndTime] datetime NULL
)
GO

-- BookScheduler: BookNumber is never written by the code: it stays NULL (read back as 0).
CREATE TABLE dbo.[BookScheduler]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [TapeID] uniqueidentifier NULL,
    [ChanelID] uniqueidentifier NULL,
    [ContractID] uniqueidentifier NULL,
    [ContractSectionID] uniqueidentifier NULL,
    [Name] nvarchar(255) NULL,
    [RegisterDate] datetime NULL,
    [ValidFrom] datetime NULL,
    [ValidToDate] datetime NULL,
    [GPRP] int NULL,
    [Status] smallint NULL,
    [Note] nvarchar(4000) NULL,
    [Code] nvarchar(100) NULL,
    [JobCodeID] uniqueidentifier NULL,
    [SpotCount] int NULL,
    [BookNumber] decimal(18, 0) NULL,
    [Adjusted] bit NULL,
    [PrintedCNPS] bit NULL,
    [UserID] uniqueidentifier NULL,
    [CreateTime] datetime NULL,
    [ModifiedTime] datetime NULL,
    [GRPID] uniqueidentifier NULL
)
GO

CREATE TABLE dbo.[ByMinutes]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Date] datetime NULL,
    [Timebands] nvarchar(255) NULL,
    [Programs] nvarchar(255) NULL,
    [Bprograms] nvarchar(255) NULL,
    [Rtg] decimal(18, 4) NULL,
    [Target] nvarchar(255) NULL,
    [Market] nvarchar(255) NULL,
    [Channel] nvarchar(255) NULL
)
GO

CREATE TABLE dbo.[CNPSNO]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Section] nvarchar(100) NULL,
    [TapeCode] nvarchar(100) NULL,
    [Time] datetime NULL,
    [CNPS] nvarchar(100) NULL
)
GO

CREATE TABLE dbo.[CUTCopy]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [BlockID] uniqueidentifier NULL,
    [SubBlockID] uniqueidentifier NULL,
    [DisplayName] nvarchar(255) NULL
)
GO

CREATE TABLE dbo.[CUTSplit]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Name] nvarchar(255) NULL,
    [Order] int NULL,
    [SubBlockID] uniqueidentifier NULL,
    [Status] int NULL
)
GO

CREATE TABLE dbo.[Chanel]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [Status] smallint NULL,
    [Description] nvarchar(4000) NULL,
    [LockSpot] smallint NULL,
    [LockDays] smallint NULL
)
GO

CREATE TABLE dbo.[Configuration]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Description] nvarchar(4000) NULL,
    [Value] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[Contract]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [CustomerID] uniqueidentifier NULL,
    [EmployeeID] uniqueidentifier NULL,
    [BlockID] uniqueidentifier NULL,
    [ContractTypeID] uniqueidentifier NULL,
    [SignDate] datetime NULL,
    [ValidFrom] datetime NULL,
    [ValidTo] datetime NULL,
    [SignSource] smallint NULL,
    [Status] smallint NULL,
    [Content] nvarchar(4000) NULL,
    [Description] nvarchar(4000) NULL,
    [CType] bit NULL
)
GO

CREATE TABLE dbo.[ContractSection]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [ContractID] uniqueidentifier NULL,
    [Status] smallint NULL,
    [Discount] smallint NULL,
    [Currency] smallint NULL,
    [Value] real NULL,
    [ExcludeValue] real NULL,
    [ValidFrom] datetime NULL,
    [ValidTo] datetime NULL,
    [Type] smallint NULL,
    [BookPolicy] smallint NULL,
    [IncomePolicy] smallint NULL,
    [InvoicePolicy] smallint NULL,
    [PriorityPolicy] smallint NULL,
    [InvoiceDay] smallint NULL,
    [PaymentDay] smallint NULL,
    [MaxBookSpot] int NULL,
    [MaxBookValue] int NULL,
    [MaxBookPriority] int NULL,
    [MaxPriorityValue] int NULL,
    [MaxPriorityPercent] int NULL,
    [MaxGoldenValue] int NULL,
    [MaxGoldenPercent] int NULL,
    [Description] nvarchar(4000) NULL,
    [ContractTypeID] uniqueidentifier NULL,
    [MaxPrioritySpot] int NULL,
    [MaxGoldenSpot] int NULL,
    [CType] bit NULL,
    [RequestRating] int NULL,
    [CPRP] int NULL,
    [MaxGRP] int NULL,
    [MaxPercent] decimal(18, 2) NULL,
    [BonusDiscount] decimal(18, 2) NULL,
    [PriorityDiscount] decimal(18, 2) NULL
)
GO

CREATE TABLE dbo.[ContractType]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [ContractSectionID] uniqueidentifier NULL,
    [Description] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[Customer]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [PrintedName] nvarchar(255) NULL,
    [Address] nvarchar(255) NULL,
    [Kind] smallint NULL,
    [Status] smallint NULL,
    [Phone] varchar(100) NULL,
    [Fax] varchar(100) NULL,
    [TaxCode] varchar(50) NULL,
    [Description] nvarchar(4000) NULL,
    [CustomerGroupID] uniqueidentifier NULL,
    [ERPCode] nvarchar(100) NULL
)
GO

CREATE TABLE dbo.[CustomerGroup]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Name] nvarchar(255) NULL,
    [Code] nvarchar(100) NULL,
    [Status] smallint NULL,
    [Description] nvarchar(4000) NULL
)
GO

-- DailySchedule: exactly 5 columns: SELECT * is joined with 3 computed columns read at 5-7.
CREATE TABLE dbo.[DailySchedule]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [ChanelID] uniqueidentifier NULL,
    [Date] datetime NULL,
    [Status] int NULL,
    [Description] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[DaySession]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [StartTime] datetime NULL,
    [EndTime] datetime NULL,
    [Discount] smallint NULL,
    [Description] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[Employee]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [Address] nvarchar(255) NULL,
    [Phone] nvarchar(100) NULL,
    [Description] nvarchar(4000) NULL
)
GO

-- ForecastGRP: exactly 9 columns: ForecastGRP.* is followed by 4 joined names read at 9-12.
CREATE TABLE dbo.[ForecastGRP]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [FromDate] datetime NULL,
    [ToDate] datetime NULL,
    [ProgramID] uniqueidentifier NULL,
    [MarketID] uniqueidentifier NULL,
    [TargetID] uniqueidentifier NULL,
    [UserID] uniqueidentifier NULL,
    [Note] nvarchar(4000) NULL,
    [GRP] decimal(18, 4) NULL
)
GO

-- GRP: exactly 15 columns: GRP.* is followed by 2 joined names read at 15-16.
CREATE TABLE dbo.[GRP]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [TapeID] uniqueidentifier NULL,
    [ContractSectionID] uniqueidentifier NULL,
    [RequestGRP] decimal(18, 4) NULL,
    [GPRP] decimal(18, 4) NULL,
    [MaxGRP] decimal(18, 4) NULL,
    [MaxGRPPercent] decimal(18, 2) NULL,
    [CPRP] decimal(18, 2) NULL,
    [Note] nvarchar(4000) NULL,
    [BookMonth] datetime NULL,
    [PurchaseGRP] decimal(18, 4) NULL,
    [FromDate] datetime NULL,
    [ToDate] datetime NULL,
    [TargetID] uniqueidentifier NULL,
    [MarketID] uniqueidentifier NULL
)
GO

CREATE TABLE dbo.[Group]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [Description] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[JobCode]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [Description] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[Market]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Name] nvarchar(255) NULL,
    [Note] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[PaidForReceipt]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [ReceiptID] uniqueidentifier NULL,
    [Paid] decimal(18, 2) NULL,
    [PaidDate] datetime NULL,
    [Note] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[PaymentTerm]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [SectionID] uniqueidentifier NULL,
    [PaymentDate] datetime NULL,
    [Amount] decimal(18, 2) NULL,
    [Currency] int NULL
)
GO

CREATE TABLE dbo.[Permission]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [PermissionType] int NULL,
    [ResourceID] uniqueidentifier NULL,
    [GroupID] uniqueidentifier NULL,
    [AppUserID] uniqueidentifier NULL,
    [ValidFrom] datetime NULL,
    [ValidTo] datetime NULL
)
GO

CREATE TABLE dbo.[Playlist]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [FileName] nvarchar(255) NULL,
    [OnAir] varchar(50) NULL,
    [In] varchar(50) NULL,
    [Out] varchar(50) NULL,
    [Duration] varchar(50) NULL,
    [Note] nvarchar(4000) NULL,
    [DatePlaylist] datetime NULL
)
GO

CREATE TABLE dbo.[Price]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [Status] smallint NULL,
    [Description] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[PriceDetail]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Unit] int NULL,
    [PriceType] smallint NULL,
    [MinDur] int NULL,
    [MaxDur] int NULL,
    [Amount] decimal(18, 2) NULL,
    [AdType_PriceID] uniqueidentifier NULL,
    [AdType] int NULL,
    [FromDate] datetime NULL,
    [ToDate] datetime NULL
)
GO

CREATE TABLE dbo.[PriorityPolicy]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [Status] smallint NULL,
    [Description] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[PriorityPolicyDetail]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [PriorityPolicyID] uniqueidentifier NULL,
    [Name] nvarchar(255) NULL,
    [SpotPos] char(1) NULL,
    [Unit] int NULL,
    [PolicyType] smallint NULL,
    [AddedPercent] numeric(18, 2) NULL,
    [AddedValue] int NULL,
    [Description] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[ProductCategory]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [Desciption] nvarchar(4000) NULL
)
GO

-- Program: InID is last (SELECT * reads 0-13); ProgramDT.Insert runs "Update Program set Code = InID".
CREATE TABLE dbo.[Program]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [StartTime] datetime NULL,
    [EndTime] datetime NULL,
    [Description] nvarchar(4000) NULL,
    [BlockID] uniqueidentifier NULL,
    [Mo] bit NULL,
    [Tu] bit NULL,
    [We] bit NULL,
    [Th] bit NULL,
    [Fr] bit NULL,
    [Sa] bit NULL,
    [Su] bit NULL,
    [InID] int IDENTITY(1, 1) NOT NULL
)
GO

CREATE TABLE dbo.[Promotion]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [ValidFrom] datetime NULL,
    [ValidTo] datetime NULL,
    [BlockID] uniqueidentifier NULL,
    [CustomerID] uniqueidentifier NULL,
    [Content] nvarchar(4000) NULL,
    [Style] smallint NULL,
    [Discount] decimal(18, 2) NULL,
    [Value] int NULL,
    [PriorityDiscount] decimal(18, 2) NULL,
    [AdStyle] smallint NULL,
    [ContractID] uniqueidentifier NULL,
    [SectionID] uniqueidentifier NULL,
    [ProgramID] uniqueidentifier NULL
)
GO

CREATE TABLE dbo.[Receipt]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [ContractID] uniqueidentifier NULL,
    [Code] nvarchar(100) NULL,
    [SubCode] nvarchar(100) NULL,
    [Date] datetime NULL,
    [Amount] decimal(18, 2) NULL,
    [ForBook] decimal(18, 2) NULL,
    [ForPriority] decimal(18, 2) NULL,
    [PaymentType] smallint NULL,
    [Description] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[ReceiptDetail]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [ReceiptID] uniqueidentifier NULL,
    [TermID] uniqueidentifier NULL,
    [Amount] decimal(18, 2) NULL
)
GO

CREATE TABLE dbo.[Resource]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [Description] nvarchar(4000) NULL,
    [Type] int NULL
)
GO

CREATE TABLE dbo.[Rule]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Name] nvarchar(255) NULL,
    [Conditional] nvarchar(4000) NULL,
    [ValidFrom] datetime NULL,
    [ValidTo] datetime NULL,
    [Group] nvarchar(255) NULL,
    [Note] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[SectionPrice]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [SectionID] uniqueidentifier NULL,
    [BlockID] uniqueidentifier NULL,
    [PriceID] uniqueidentifier NULL,
    [Note] nvarchar(4000) NULL
)
GO

CREATE TABLE dbo.[Slot]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [SubBlockID] uniqueidentifier NULL,
    [PriceID] uniqueidentifier NULL,
    [PriorityPolicyID] uniqueidentifier NULL,
    [WeekDay] smallint NULL,
    [StartDate] datetime NULL,
    [EndDate] datetime NULL,
    [IssueDate] datetime NULL,
    [Description] nvarchar(4000) NULL,
    [ProgramID] uniqueidentifier NULL
)
GO

CREATE TABLE dbo.[SubBlock]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [PrintedName] nvarchar(255) NULL,
    [Name] nvarchar(255) NULL,
    [BlockID] uniqueidentifier NULL,
    [Order] smallint NULL,
    [MaxDuration] int NULL,
    [StartDate] datetime NULL,
    [EndDate] datetime NULL,
    [Status] int NULL,
    [StartTime] datetime NULL,
    [EndTime] datetime NULL,
    [PriceID] uniqueidentifier NULL,
    [PriorityPolicyID] uniqueidentifier NULL,
    [Description] nvarchar(4000) NULL
)
GO

-- Tape: always selected with explicit column lists; order follows TapeColumns 0-10, then the rest.
CREATE TABLE dbo.[Tape]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Duration] int NULL,
    [Status] smallint NULL,
    [ValidFrom] datetime NULL,
    [ValidTo] datetime NULL,
    [ProductID] uniqueidentifier NULL,
    [AddTypeID] uniqueidentifier NULL,
    [Description] nvarchar(4000) NULL,
    [CustomerID] uniqueidentifier NULL,
    [Name] nvarchar(255) NULL,
    [UserID] uniqueidentifier NULL,
    [Campaign] nvarchar(255) NULL,
    [ModifiedTime] datetime NULL,
    [ApprovedDate] datetime NULL,
    [IsAllowGolden] bit NULL,
    [IsAllowPriority] bit NULL
)
GO

CREATE TABLE dbo.[Tape_Customer]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [TapeID] uniqueidentifier NULL,
    [CustomerID] uniqueidentifier NULL,
    [FromDate] datetime NULL,
    [ToDate] datetime NULL
)
GO

-- Spot: no DT class in the tree; SpotColumns order. BookScheudlerID and Policty are spelled as in the code.
CREATE TABLE dbo.[Spot]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [BookScheudlerID] uniqueidentifier NULL,
    [SlotID] uniqueidentifier NULL,
    [BookDate] datetime NULL,
    [Position] char(1) NULL,
    [Ord] smallint NULL,
    [Note] nvarchar(4000) NULL,
    [Amount] decimal(18, 2) NULL,
    [PriorityAmount] decimal(18, 2) NULL,
    [IsBroadcast] bit NULL,
    [Status] smallint NULL,
    [ScheduleTime] datetime NULL,
    [BroadcastTime] datetime NULL,
    [Policty] smallint NULL,
    [Priority] smallint NULL,
    [Pending] bit NULL,
    [GPRP] decimal(18, 4) NULL,
    [CUTSplitID] uniqueidentifier NULL,
    [Color] nvarchar(255) NULL
)
GO

-- Product: no DT class in the tree; ProductColumns order.
CREATE TABLE dbo.[Product]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [ProductCategoryID] uniqueidentifier NULL,
    [Code] varchar(100) NULL,
    [Description] nvarchar(4000) NULL,
    [BrandName] nvarchar(255) NULL,
    [Name] nvarchar(255) NULL
)
GO

-- Quota: no DT class in the tree; QuotaColumns order.
CREATE TABLE dbo.[Quota]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Code] nvarchar(100) NULL,
    [Name] nvarchar(255) NULL,
    [CustomerID] uniqueidentifier NULL,
    [BlockID] uniqueidentifier NULL,
    [StartTime] datetime NULL,
    [EndTime] datetime NULL,
    [GoldenPercent] decimal(18, 2) NULL,
    [GoldenSpot] int NULL,
    [PriorityPercent] decimal(18, 2) NULL,
    [PrioritySpot] int NULL,
    [Description] nvarchar(4000) NULL,
    [Status] smallint NULL,
    [Discount] decimal(18, 2) NULL,
    [GoldenPercentBL] decimal(18, 2) NULL,
    [PriorityPercentBL] decimal(18, 2) NULL
)
GO

-- Target: no DT class in the tree; TargetColumns order.
CREATE TABLE dbo.[Target]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [Name] nvarchar(255) NULL,
    [Note] nvarchar(4000) NULL
)
GO

-- SubBlock_Price: no DT class in the tree; SubBlock_PriceColumns order.
CREATE TABLE dbo.[SubBlock_Price]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [FromDate] datetime NULL,
    [ToDate] datetime NULL,
    [SubBlockID] uniqueidentifier NULL,
    [PriceID] uniqueidentifier NULL
)
GO

-- Promotion_ContractSection: the code inserts (PromotionID, ContractSectionID) only; no ID column.
CREATE TABLE dbo.[Promotion_ContractSection]
(
    [PromotionID] uniqueidentifier NOT NULL,
    [ContractSectionID] uniqueidentifier NOT NULL,
    PRIMARY KEY ([PromotionID], [ContractSectionID])
)
GO

-- Promotion_Program: the code inserts (PromotionID, ProgramID) only; no ID column.
CREATE TABLE dbo.[Promotion_Program]
(
    [PromotionID] uniqueidentifier NOT NULL,
    [ProgramID] uniqueidentifier NOT NULL,
    PRIMARY KEY ([PromotionID], [ProgramID])
)
GO

-- Promotion_Customer: the code inserts (PromotionID, CustomerID) only; no ID column.
CREATE TABLE dbo.[Promotion_Customer]
(
    [PromotionID] uniqueidentifier NOT NULL,
    [CustomerID] uniqueidentifier NOT NULL,
    PRIMARY KEY ([PromotionID], [CustomerID])
)
GO

-- StdDuration: read only (vwTape, ReportFilterFrm.AdvertisingQueries): a tape of MinDur < Duration <= MaxDur counts Ratio 30 s spots.
CREATE TABLE dbo.[StdDuration]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [MinDur] int NULL,
    [MaxDur] int NULL,
    [Ratio] int NULL
)
GO

-- Andi: read only ("select * from Andi where [AirDate] ..." shown as is); only AirDate is known.
CREATE TABLE dbo.[Andi]
(
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [AirDate] datetime NULL
)
GO
-- Scalar functions used by the report SQL.

-- Total discount in percent from a contract section's discount and a promotion's discount
-- (reports compute net = gross * (100 - GetDiscount(...)) / 100). A missing promotion counts as 0;
-- the sum is capped at 100.
CREATE FUNCTION dbo.GetDiscount(@SectionDiscount decimal(18, 2), @PromotionDiscount decimal(18, 2))
RETURNS decimal(18, 2)
AS
BEGIN
    RETURN (CASE WHEN ISNULL(@SectionDiscount, 0) + ISNULL(@PromotionDiscount, 0) > 100 THEN 100
                 ELSE ISNULL(@SectionDiscount, 0) + ISNULL(@PromotionDiscount, 0) END)
END
GO

-- An amount shown in a report for user @UserID and contract @ContractID; @Kind is 1 for gross
-- amounts and prices, 0 for discounts and net totals. Returns the amount as a decimal (reports
-- unbox the result with (decimal)). No masking by user rights is done here.
CREATE FUNCTION dbo.ToMoney(@UserID uniqueidentifier, @ContractID uniqueidentifier, @Amount decimal(38, 6), @Kind int)
RETURNS decimal(38, 4)
AS
BEGIN
    RETURN (CAST(@Amount AS decimal(38, 4)))
END
GO

-- Vietnamese name of the weekday of a date (1900-01-01 was a Monday; independent of SET DATEFIRST).
CREATE FUNCTION dbo.myWeekDay(@Date datetime)
RETURNS nvarchar(20)
AS
BEGIN
    RETURN (CASE (DATEDIFF(day, '1900-01-01', @Date) % 7 + 7) % 7
                WHEN 0 THEN N'Thứ hai'
                WHEN 1 THEN N'Thứ ba'
                WHEN 2 THEN N'Thứ tư'
                WHEN 3 THEN N'Thứ năm'
                WHEN 4 THEN N'Thứ sáu'
                WHEN 5 THEN N'Thứ bảy'
                ELSE N'Chủ nhật' END)
END
GO

-- Quarter (1-4) of a date.
CREATE FUNCTION dbo.myQuater(@Date datetime)
RETURNS int
AS
BEGIN
    RETURN ((MONTH(@Date) + 2) / 3)
END
GO

-- Vietnamese name of a Slot.WeekDay value (0 = Sunday ... 6 = Saturday, as DayOfWeek).
CREATE FUNCTION dbo.mySmallIntWeekDay(@WeekDay smallint)
RETURNS nvarchar(20)
AS
BEGIN
    RETURN (CASE @WeekDay
                WHEN 0 THEN N'Chủ nhật'
                WHEN 1 THEN N'Thứ hai'
                WHEN 2 THEN N'Thứ ba'
                WHEN 3 THEN N'Thứ tư'
                WHEN 4 THEN N'Thứ năm'
                WHEN 5 THEN N'Thứ sáu'
                WHEN 6 THEN N'Thứ bảy' END)
END
GO

-- Effective charge of a spot: 0 = free, 1 = charged. Spot.Policty: 0 follows the contract section,
-- 1 charged, 2 free, 3 promotional booking (free). ContractSection.BookPolicy: 0 charged, 1 free.
CREATE FUNCTION dbo.resolvePolicy(@SpotPolicy smallint, @BookPolicy smallint)
RETURNS int
AS
BEGIN
    RETURN (CASE WHEN @SpotPolicy IN (2, 3) THEN 0
                 WHEN @SpotPolicy = 0 AND @BookPolicy = 1 THEN 0
                 ELSE 1 END)
END
GO

-- Views read by the report and booking SQL, always joined as
--   b.S_SubBlockID = bl.SB_ID AND b.SP_BookDate BETWEEN bl.BN_StartDate AND bl.BN_EndDate,
--   b.BS_ContractSectionID = c.CS_ID, b.BS_TapeID = t.T_ID.
-- Some queries name view columns unqualified, so names are distinct across the views, except
-- AT_Style (vwBooking, vwTape) and P_Name (vwTape, vwBlock), which the code always qualifies.

-- One row per spot. Amounts are in thousands (reports multiply by 1000). P_Discount and
-- P_PriorityDiscount are the largest discounts of the promotions linked to the spot's contract
-- section (Promotion_ContractSection) that are valid on the spot's date and match the tape's ad
-- style (AdStyle 9 = all), or 0.
CREATE VIEW dbo.vwBooking
AS
SELECT
    sp.[ID] AS SP_ID,
    sp.[BookDate] AS SP_BookDate,
    sp.[Position] AS SP_Position,
    sp.[Ord] AS SP_Ord,
    sp.[Note] AS SP_Note,
    sp.[Amount] AS SP_Amount,
    sp.[PriorityAmount] AS SP_PriorityAmount,
    sp.[IsBroadcast] AS SP_IsBroadcast,
    sp.[Status] AS SP_Status,
    sp.[ScheduleTime] AS SP_ScheduleTime,
    sp.[BroadcastTime] AS SP_BroadcastTime,
    sp.[Policty] AS SP_Policty,
    sp.[Policty] AS SP_Policy,
    sp.[Priority] AS SP_Priority,
    sp.[Pending] AS SP_Pending,
    sp.[GPRP] AS SP_GPRP,
    sp.[Amount] AS SP_GrossAmount,
    sp.[PriorityAmount] AS SP_GrossPriorityAmount,
    CASE WHEN sp.[Position] <> 'A' THEN 1 ELSE 0 END AS SP_IsPriority,
    CASE WHEN dbo.resolvePolicy(sp.[Policty], cs.[BookPolicy]) = 0 THEN 1 ELSE 0 END AS SpotFree,
    CASE WHEN sp.[Priority] = 2 OR (sp.[Priority] = 0 AND cs.[PriorityPolicy] = 1) THEN 1 ELSE 0 END AS PriorityFree,
    CASE WHEN sp.[Status] = 4 THEN 1 END AS IsRepaird,
    sp.[Color] AS Color,
    s.[ID] AS S_ID,
    s.[SubBlockID] AS S_SubBlockID,
    s.[WeekDay] AS S_WeekDay,
    s.[PriceID] AS S_PriceID,
    s.[ProgramID] AS S_ProgramID,
    bs.[ID] AS BS_ID,
    bs.[Code] AS BS_Code,
    bs.[ChanelID] AS BS_ChanelID,
    bs.[ContractSectionID] AS BS_ContractSectionID,
    bs.[TapeID] AS BS_TapeID,
    bs.[Note] AS BS_Note,
    bs.[GPRP] AS BS_GPRP,
    bs.[UserID] AS BS_UserID,
    bs.[ValidFrom] AS BS_ValidFrom,
    bs.[ValidToDate] AS BS_ValidToDate,
    ISNULL((SELECT MAX(p.[Discount])
            FROM dbo.[Promotion] p
                INNER JOIN dbo.[Promotion_ContractSection] pcs ON pcs.[PromotionID] = p.[ID]
            WHERE pcs.[ContractSectionID] = bs.[ContractSectionID]
                AND sp.[BookDate] BETWEEN p.[ValidFrom] AND p.[ValidTo]
                AND (p.[AdStyle] = 9 OR p.[AdStyle] = at.[Style])), 0) AS P_Discount,
    ISNULL((SELECT MAX(p.[PriorityDiscount])
            FROM dbo.[Promotion] p
                INNER JOIN dbo.[Promotion_ContractSection] pcs ON pcs.[PromotionID] = p.[ID]
            WHERE pcs.[ContractSectionID] = bs.[ContractSectionID]
                AND sp.[BookDate] BETWEEN p.[ValidFrom] AND p.[ValidTo]
                AND (p.[AdStyle] = 9 OR p.[AdStyle] = at.[Style])), 0) AS P_PriorityDiscount,
    at.[Style] AS AT_Style
FROM dbo.[Spot] sp
    INNER JOIN dbo.[Slot] s ON sp.[SlotID] = s.[ID]
    INNER JOIN dbo.[BookScheduler] bs ON sp.[BookScheudlerID] = bs.[ID]
    LEFT JOIN dbo.[ContractSection] cs ON bs.[ContractSectionID] = cs.[ID]
    LEFT JOIN dbo.[Tape] t ON bs.[TapeID] = t.[ID]
    LEFT JOIN dbo.[AdType] at ON t.[AddTypeID] = at.[ID]
GO

-- One row per contract section, with its contract, contract type, customer and customer group.
CREATE VIEW dbo.vwContract
AS
SELECT
    c.[ID] AS C_ID,
    c.[Code] AS C_Code,
    c.[Content] AS C_Content,
    c.[CType] AS C_CType,
    c.[SignSource] AS C_SignSource,
    c.[BlockID] AS C_BlockID,
    c.[EmployeeID] AS C_EmployeeID,
    cs.[ID] AS CS_ID,
    cs.[Code] AS CS_Code,
    cs.[Discount] AS CS_Discount,
    cs.[PriorityDiscount] AS CS_PriorityDiscount,
    cs.[BonusDiscount] AS CS_BonusDiscount,
    cs.[BookPolicy] AS CS_BookPolicy,
    cs.[CPRP] AS CS_CPRP,
    cs.[CType] AS CS_CType,
    cs.[ExcludeValue] AS CS_ExcludeValue,
    cs.[RequestRating] AS CS_RequestRating,
    cs.[Value] AS CS_Value,
    cs.[ValidFrom] AS CS_ValidFrom,
    cs.[ValidTo] AS CS_ValidTo,
    c.[Code] AS CT_Code,
    ct.[Name] AS CT_Name,
    cus.[ID] AS Cus_ID,
    cus.[Code] AS Cus_Code,
    cus.[Name] AS Cus_Name,
    cus.[PrintedName] AS Cus_PrintedName,
    cus.[Address] AS Cus_Address,
    cus.[Phone] AS Cus_Phone,
    cus.[Fax] AS Cus_Fax,
    cus.[ERPCode] AS Cus_ERPCode,
    cg.[Code] AS CG_Code
FROM dbo.[ContractSection] cs
    LEFT JOIN dbo.[Contract] c ON cs.[ContractID] = c.[ID]
    LEFT JOIN dbo.[ContractType] ct ON cs.[ContractTypeID] = ct.[ID]
    LEFT JOIN dbo.[Customer] cus ON c.[CustomerID] = cus.[ID]
    LEFT JOIN dbo.[CustomerGroup] cg ON cus.[CustomerGroupID] = cg.[ID]
GO

-- One row per tape, with its product, ad type and 30 s spot ratio.
CREATE VIEW dbo.vwTape
AS
SELECT
    t.[ID] AS T_ID,
    t.[Code] AS T_Code,
    t.[Name] AS T_Name,
    t.[Duration] AS T_Duration,
    t.[Campaign] AS T_Campaign,
    t.[AddTypeID] AS T_AddTypeID,
    p.[ID] AS P_ID,
    p.[Code] AS P_Code,
    p.[Name] AS P_Name,
    p.[ProductCategoryID] AS P_ProductCategoryID,
    p.[BrandName] AS BrandName,
    at.[Code] AS AT_Code,
    at.[Name] AS AT_Name,
    at.[Style] AS AT_Style,
    std.[Ratio] AS STD_Spot30Ratio
FROM dbo.[Tape] t
    LEFT JOIN dbo.[Product] p ON t.[ProductID] = p.[ID]
    LEFT JOIN dbo.[AdType] at ON t.[AddTypeID] = at.[ID]
    LEFT JOIN dbo.[StdDuration] std ON std.[MinDur] < t.[Duration] AND t.[Duration] <= std.[MaxDur]
GO

-- One row per Block x BlockNames x SubBlock. BN_BroadcastTime is 'HH:mm-HH:mm'; P_Name is the
-- block's price list name.
CREATE VIEW dbo.vwBlock
AS
SELECT
    b.[ID] AS B_ID,
    b.[Code] AS B_Code,
    b.[Name] AS B_Name,
    b.[PrintedName] AS B_PrintedName,
    b.[DaySessionID] AS B_DaySessionID,
    b.[Status] AS B_Status,
    b.[StartTime] AS B_StartTime,
    b.[EndTime] AS B_EndTime,
    b.[MaxBookDuration] AS B_MaxBookDuration,
    bg.[Code] AS BG_Code,
    bg.[Name] AS BG_Name,
    bg.[PrintedName] AS BG_PrintedName,
    bn.[ID] AS BN_ID,
    bn.[Name] AS BN_Name,
    bn.[StartDate] AS BN_StartDate,
    bn.[EndDate] AS BN_EndDate,
    bn.[StartTime] AS BN_StartTime,
    bn.[EndTime] AS BN_EndTime,
    CONVERT(varchar(5), bn.[StartTime], 14) + '-' + CONVERT(varchar(5), bn.[EndTime], 14) AS BN_BroadcastTime,
    sb.[ID] AS SB_ID,
    sb.[Name] AS SB_Name,
    sb.[PrintedName] AS SB_PrintedName,
    sb.[Order] AS SB_Order,
    sb.[MaxDuration] AS SB_MaxDuration,
    sb.[StartTime] AS SB_StartTime,
    pr.[Name] AS P_Name
FROM dbo.[Block] b
    INNER JOIN dbo.[SubBlock] sb ON sb.[BlockID] = b.[ID]
    LEFT JOIN dbo.[BlockNames] bn ON bn.[BlockID] = b.[ID]
    LEFT JOIN dbo.[BlockGroup] bg ON b.[BlockGroupID] = bg.[ID]
    LEFT JOIN dbo.[Price] pr ON b.[PriceID] = pr.[ID]
GO

-- The first account. Password = Security/Encrypter.Hash("admin") = Base64(MD5(UTF-8 "admin")).
-- SecurityManager gives the user named "Administrator" every right; Kind 2 is "Quản trị viên",
-- Status 1 is "Kích hoạt". AppUser requires an employee to save a change (its own password too),
-- so it is linked to one.
INSERT INTO dbo.[Employee] ([ID], [Code], [Name], [Address], [Phone], [Description])
VALUES ('5d0e8a4c-2b1f-4c3a-9e7d-6f1a2b3c4d5e', N'ADMIN', N'Quản trị hệ thống', N'', N'', N'')
GO
INSERT INTO dbo.[AppUser] ([ID], [UserName], [Password], [ValidFromDate], [ValidToDate], [Status], [Kind], [EmployeeID])
VALUES ('0130ed11-aa3a-4168-a410-caf5f1053777', N'Administrator', N'ISMvKXpXpadDiUoOSoAfww==',
    '2026-01-01 00:00:00', '2036-12-31 00:00:00', 1, 2, '5d0e8a4c-2b1f-4c3a-9e7d-6f1a2b3c4d5e')
GO

-- The resources (business objects, menu Tags and report groups) that permissions and the audit
-- log name: SecurityManager.Audit writes no audit row, and a save fails, without its resource.
INSERT INTO dbo.[Resource] ([ID], [Code], [Name], [Description], [Type]) VALUES
    ('84a6b6a5-65f0-5925-a518-d26143d4b1de', N'AdCode', N'AdCode', NULL, 0),
    ('98c14a13-c2a4-5171-9640-616223617941', N'AdminReports', N'AdminReports', NULL, 0),
    ('c8197375-c99e-5759-a10b-9e544e78b29d', N'AdType', N'AdType', NULL, 0),
    ('3fa17b30-5b5d-5d1d-862e-a455e9968b67', N'AdType_Price', N'AdType_Price', NULL, 0),
    ('9e9b8f67-4eaa-54b6-b91e-22d916e70d76', N'AdvertisingReports', N'AdvertisingReports', NULL, 0),
    ('8ad2c839-61f0-5b4b-ab38-5969053a234e', N'AppUser', N'AppUser', NULL, 0),
    ('9aa865e5-7d2e-533d-a04b-52779e137fb7', N'AppUser_Group', N'AppUser_Group', NULL, 0),
    ('a58570b8-c9ce-51a5-9b90-6c0ca3ddd6be', N'Audit', N'Audit', NULL, 0),
    ('79060014-f882-5af9-a28b-88b38238bd6c', N'BangKeChungTu', N'BangKeChungTu', NULL, 0),
    ('056cd846-1096-5ae4-9545-07a65f9992f7', N'BangKeCTu', N'BangKeCTu', NULL, 0),
    ('158fd9cd-10e6-594b-b78c-8b991a9bc422', N'Block', N'Block', NULL, 0),
    ('5149af38-239b-56b6-ac2b-ccdf2c5a1983', N'BlockGroup', N'BlockGroup', NULL, 0),
    ('544ddac6-86f3-5355-89eb-7f42a29aaf34', N'BlockNames', N'BlockNames', NULL, 0),
    ('c2e9e892-bd9d-5a30-8972-fbdd15afd7b8', N'BookScheduler', N'BookScheduler', NULL, 0),
    ('6743e901-8e73-5cc7-9cb1-c58c88758d1e', N'BookSchedulerQuangBa', N'BookSchedulerQuangBa', NULL, 0),
    ('7372a285-1165-514c-923c-c7e05661389e', N'ByMinute', N'ByMinute', NULL, 0),
    ('c65ebf6b-4239-57ca-867d-ebc117639c25', N'ByMinutes', N'ByMinutes', NULL, 0),
    ('8b3b5332-057c-5e1c-81c9-6e5c6fdd5037', N'Chanel', N'Chanel', NULL, 0),
    ('c6e256c7-b2d1-5941-a75a-715eee1607fd', N'ChanelDT', N'ChanelDT', NULL, 0),
    ('ad4c0a59-4992-55d7-bb53-a4a9dd20a6ad', N'Configuration', N'Configuration', NULL, 0),
    ('debc7f18-8789-5260-b097-7796f8350924', N'Contract', N'Contract', NULL, 0),
    ('f5f40b7d-2636-57e1-9ba2-988cb26a86e6', N'ContractSection', N'ContractSection', NULL, 0),
    ('956ded3d-cb6f-5908-b7c8-3f588d39e66c', N'ContractType', N'ContractType', NULL, 0),
    ('2fc6f8c2-6e9a-5be7-ac89-4cfc0b22c4b1', N'Customer', N'Customer', NULL, 0),
    ('1b8243b2-58ff-5f0b-a5a8-417ee1067069', N'CustomerGroup', N'CustomerGroup', NULL, 0),
    ('db715621-8ba6-54e0-b199-7190f7a34ae5', N'CUTCopy', N'CUTCopy', NULL, 0),
    ('35a5b355-d415-5ee2-a795-966dd0dd3dc6', N'CUTCopyDT', N'CUTCopyDT', NULL, 0),
    ('e036ac29-fd2a-5645-af62-e33a8f1f41b0', N'DailySchedule', N'DailySchedule', NULL, 0),
    ('9b9edfaf-5b69-5021-9685-49f2bdaa084d', N'DaySession', N'DaySession', NULL, 0),
    ('6a34965d-07b4-5918-8b83-5c27c26c718a', N'Employee', N'Employee', NULL, 0),
    ('1343b1e6-182c-5381-8f38-ef4ce7f4068f', N'ERP', N'ERP', NULL, 0),
    ('d2b26e1b-736b-5ecf-9321-ae72de3f3f70', N'Eventlog', N'Eventlog', NULL, 0),
    ('3f830c87-c67f-5b18-852c-285d157995fe', N'FinaceRecordsOfReports', N'FinaceRecordsOfReports', NULL, 0),
    ('01f351d7-0796-5e85-875f-a956ee80c8c0', N'FinaceReports', N'FinaceReports', NULL, 0),
    ('ea9d4935-aa4f-57ea-87bd-64fa336a20bc', N'ForecastGRP', N'ForecastGRP', NULL, 0),
    ('81e55547-c44a-5dbc-b71e-56e9fff3e959', N'Group', N'Group', NULL, 0),
    ('e0ba33ed-00af-5aed-9557-b42835d43a6f', N'GRP', N'GRP', NULL, 0),
    ('f8b2452b-7ed4-5203-b5e2-9bf998bba0af', N'JobCode', N'JobCode', NULL, 0),
    ('c6c9b8b1-e5ef-5375-88a6-73d7343de260', N'Market', N'Market', NULL, 0),
    ('c30d09e5-4490-5407-a82e-e383988cb484', N'PaymentTerm', N'PaymentTerm', NULL, 0),
    ('1e43fb45-f874-54cc-b05e-6f2eea5fb1f6', N'Playlist', N'Playlist', NULL, 0),
    ('3c209b59-af45-5a3a-8b8b-f8dbe0ac1c6c', N'PLQC', N'PLQC', NULL, 0),
    ('a0c0a138-bc94-5751-b491-ce8f170c8017', N'Price', N'Price', NULL, 0),
    ('8beb59b3-61a4-5260-aedd-d92eab8b6700', N'PriceDetail', N'PriceDetail', NULL, 0),
    ('0b3eb33c-bc1b-509c-8153-7d67285e78eb', N'PriorityPolicy', N'PriorityPolicy', NULL, 0),
    ('3378a05b-5789-53a6-a8f0-2156104c4437', N'PriorityPolicyDetail', N'PriorityPolicyDetail', NULL, 0),
    ('fb3e8f1a-da95-5e67-8b82-27308ed67bf8', N'Product', N'Product', NULL, 0),
    ('f180e7d8-d716-5819-a39b-edc810662f16', N'ProductCategory', N'ProductCategory', NULL, 0),
    ('bf96a49c-6f7b-59e4-9af0-6e37cf015e67', N'Program', N'Program', NULL, 0),
    ('838327d3-ebce-5bf1-acc2-b2d9bc01e73b', N'Promotion', N'Promotion', NULL, 0),
    ('2c5bcdb6-e70a-5151-906d-fa5d3eb3847b', N'Quota', N'Quota', NULL, 0),
    ('1fb6b8fe-421a-5142-9213-763ee77ee81e', N'Receipt', N'Receipt', NULL, 0),
    ('41ee7b0b-5ec2-5c60-9182-9001a2a85a27', N'ReceiptDetail', N'ReceiptDetail', NULL, 0),
    ('0ddee2ee-0bbe-5701-a29e-e576650f5434', N'Rule', N'Rule', NULL, 0),
    ('d24a08a1-9740-522a-a11f-220fbc754824', N'Slot', N'Slot', NULL, 0),
    ('0c1d1fa6-50e5-5dcd-893e-39ced8d30acd', N'Spot', N'Spot', NULL, 0),
    ('ed43cbd3-8f69-5bb9-ab51-e06215fb17fc', N'SpotPrice', N'SpotPrice', NULL, 0),
    ('e8ce5560-9f28-5cb5-8ded-2b364d9a2b34', N'SubBlock', N'SubBlock', NULL, 0),
    ('e2b347db-65de-5830-82fc-393419d1922c', N'SubBlock_Price', N'SubBlock_Price', NULL, 0),
    ('280d5d64-7499-51b9-8356-51787729f55f', N'Tape', N'Tape', NULL, 0),
    ('a0ccec71-d00a-5897-ab55-ec28c5945871', N'Tape_Customer', N'Tape_Customer', NULL, 0),
    ('0ce029db-3653-57be-a69a-5a31b7c4c8bd', N'Target', N'Target', NULL, 0),
    ('9981e155-22be-5906-89ae-bbc0cbc39d1e', N'TargetDT', N'TargetDT', NULL, 0)
GO

-- The 30 s spot ratios that vwTape and the advertising statement (ReportFilterFrm.AdvertisingQueries, "Số spot 30s")
-- count: a tape of MinDur < Duration <= MaxDur seconds is Ratio spots of 30 s, rounded up, so a
-- 20 s tape is 1 and a 45 s tape 2. The bands cover every duration a tape may have (1 to 3000 s).
INSERT INTO dbo.[StdDuration] ([ID], [MinDur], [MaxDur], [Ratio]) VALUES
    (NEWID(), 0, 30, 1), (NEWID(), 30, 60, 2), (NEWID(), 60, 90, 3), (NEWID(), 90, 120, 4), (NEWID(), 120, 150, 5),
    (NEWID(), 150, 180, 6), (NEWID(), 180, 210, 7), (NEWID(), 210, 240, 8), (NEWID(), 240, 270, 9), (NEWID(), 270, 300, 10),
    (NEWID(), 300, 330, 11), (NEWID(), 330, 360, 12), (NEWID(), 360, 390, 13), (NEWID(), 390, 420, 14), (NEWID(), 420, 450, 15),
    (NEWID(), 450, 480, 16), (NEWID(), 480, 510, 17), (NEWID(), 510, 540, 18), (NEWID(), 540, 570, 19), (NEWID(), 570, 600, 20),
    (NEWID(), 600, 630, 21), (NEWID(), 630, 660, 22), (NEWID(), 660, 690, 23), (NEWID(), 690, 720, 24), (NEWID(), 720, 750, 25),
    (NEWID(), 750, 780, 26), (NEWID(), 780, 810, 27), (NEWID(), 810, 840, 28), (NEWID(), 840, 870, 29), (NEWID(), 870, 900, 30),
    (NEWID(), 900, 930, 31), (NEWID(), 930, 960, 32), (NEWID(), 960, 990, 33), (NEWID(), 990, 1020, 34), (NEWID(), 1020, 1050, 35),
    (NEWID(), 1050, 1080, 36), (NEWID(), 1080, 1110, 37), (NEWID(), 1110, 1140, 38), (NEWID(), 1140, 1170, 39), (NEWID(), 1170, 1200, 40),
    (NEWID(), 1200, 1230, 41), (NEWID(), 1230, 1260, 42), (NEWID(), 1260, 1290, 43), (NEWID(), 1290, 1320, 44), (NEWID(), 1320, 1350, 45),
    (NEWID(), 1350, 1380, 46), (NEWID(), 1380, 1410, 47), (NEWID(), 1410, 1440, 48), (NEWID(), 1440, 1470, 49), (NEWID(), 1470, 1500, 50),
    (NEWID(), 1500, 1530, 51), (NEWID(), 1530, 1560, 52), (NEWID(), 1560, 1590, 53), (NEWID(), 1590, 1620, 54), (NEWID(), 1620, 1650, 55),
    (NEWID(), 1650, 1680, 56), (NEWID(), 1680, 1710, 57), (NEWID(), 1710, 1740, 58), (NEWID(), 1740, 1770, 59), (NEWID(), 1770, 1800, 60),
    (NEWID(), 1800, 1830, 61), (NEWID(), 1830, 1860, 62), (NEWID(), 1860, 1890, 63), (NEWID(), 1890, 1920, 64), (NEWID(), 1920, 1950, 65),
    (NEWID(), 1950, 1980, 66), (NEWID(), 1980, 2010, 67), (NEWID(), 2010, 2040, 68), (NEWID(), 2040, 2070, 69), (NEWID(), 2070, 2100, 70),
    (NEWID(), 2100, 2130, 71), (NEWID(), 2130, 2160, 72), (NEWID(), 2160, 2190, 73), (NEWID(), 2190, 2220, 74), (NEWID(), 2220, 2250, 75),
    (NEWID(), 2250, 2280, 76), (NEWID(), 2280, 2310, 77), (NEWID(), 2310, 2340, 78), (NEWID(), 2340, 2370, 79), (NEWID(), 2370, 2400, 80),
    (NEWID(), 2400, 2430, 81), (NEWID(), 2430, 2460, 82), (NEWID(), 2460, 2490, 83), (NEWID(), 2490, 2520, 84), (NEWID(), 2520, 2550, 85),
    (NEWID(), 2550, 2580, 86), (NEWID(), 2580, 2610, 87), (NEWID(), 2610, 2640, 88), (NEWID(), 2640, 2670, 89), (NEWID(), 2670, 2700, 90),
    (NEWID(), 2700, 2730, 91), (NEWID(), 2730, 2760, 92), (NEWID(), 2760, 2790, 93), (NEWID(), 2790, 2820, 94), (NEWID(), 2820, 2850, 95),
    (NEWID(), 2850, 2880, 96), (NEWID(), 2880, 2910, 97), (NEWID(), 2910, 2940, 98), (NEWID(), 2940, 2970, 99), (NEWID(), 2970, 3000, 100)
GO

-- A contract type needs a default section ("Điều khoản mặc định") and a section needs a contract
-- type, so a fresh database starts with one type and its default section (of no contract); the
-- first contracts are made under it, and further types may take it as their default.
INSERT INTO dbo.[ContractType] ([ID], [Code], [Name], [ContractSectionID], [Description]) VALUES
    ('6f1c2a4e-3b7d-4c59-9e21-0a8d5b3c7f10', N'HD', N'Hợp đồng quảng cáo', '0b9e4d72-5a16-4f3c-8d47-2c6e1f9a3b85', N'')
GO
INSERT INTO dbo.[ContractSection] ([ID], [Code], [Name], [ContractID], [Status], [Discount], [Currency], [Value],
    [ExcludeValue], [ValidFrom], [ValidTo], [Type], [BookPolicy], [IncomePolicy], [InvoicePolicy], [PriorityPolicy],
    [InvoiceDay], [PaymentDay], [MaxBookSpot], [MaxBookValue], [MaxBookPriority], [MaxPriorityValue],
    [MaxPriorityPercent], [MaxGoldenValue], [MaxGoldenPercent], [Description], [ContractTypeID], [MaxPrioritySpot],
    [MaxGoldenSpot], [CType], [RequestRating], [CPRP], [MaxGRP], [MaxPercent], [BonusDiscount], [PriorityDiscount]) VALUES
    ('0b9e4d72-5a16-4f3c-8d47-2c6e1f9a3b85', N'DK', N'Điều khoản mặc định', NULL, 0, 0, 0, 0,
    0, '2000-01-01', '2099-12-31', 0, 0, 0, 0, 0,
    0, 0, 0, 0, 0, 0,
    0, 0, 0, N'', '6f1c2a4e-3b7d-4c59-9e21-0a8d5b3c7f10', 0,
    0, 0, 0, 0, 0, 0, 0, 0)
GO
