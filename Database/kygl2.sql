-- kygl2: the fleet database
-- Tables and stored procedures; plain T-SQL that runs on SQL Server and on the stand-in in stubs/SqlServer.

CREATE TABLE [dbo].[Affiche] (
	[AfficheID] int IDENTITY(1,1) PRIMARY KEY,
	[Caption] varchar(255) NULL,
	[AfficheContent] text NULL,
	[IssuanceDate] datetime NULL,
	[CreateUser] varchar(50) NULL,
	[UpdateUser] varchar(50) NULL,
	[UpdateDateTime] datetime NULL,
	[Flag] smallint NULL,
	[FlagDateTime] datetime NULL
);
GO

CREATE TABLE [dbo].[Bus] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[OwnersID] int NULL,
	[BusLicense] varchar(50) NULL,
	[TransportCard] varchar(50) NULL,
	[TransportCardIssueDate] datetime NULL,
	[TransportCardFromDate] datetime NULL,
	[TransportCardToDate] datetime NULL,
	[BusColor] varchar(50) NULL,
	[SeatNumber] int NULL,
	[Engine] varchar(50) NULL,
	[Chassis] varchar(50) NULL,
	[BusModel] varchar(50) NULL,
	[Fuel] varchar(50) NULL,
	[AnnualDate] varchar(50) NULL,
	[BusinessRightCard] varchar(50) NULL,
	[BusinessRightCardIssueDate] datetime NULL,
	[BusinessRightCardFromDate] datetime NULL,
	[BusinessRightCardToDate] datetime NULL,
	[OperateCard] varchar(50) NULL,
	[OperateCardFromDate] datetime NULL,
	[OperateCardToDate] datetime NULL,
	[OperateIssueDate] datetime NULL,
	[LineID] int NULL,
	[LineName] varchar(50) NULL,
	[CreateUser] varchar(50) NULL,
	[UpdateUser] varchar(50) NULL,
	[UpdateDateTime] datetime NULL,
	[Flag] smallint NULL,
	[FlagDateTime] datetime NULL
);
GO

CREATE TABLE [dbo].[BusEmployee] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[IDCard] varchar(50) NULL,
	[Name] varchar(50) NULL,
	[Sex] bit NULL,
	[Phone] varchar(50) NULL,
	[Landscape] varchar(50) NULL,
	[Address] varchar(50) NULL,
	[DriverLicenseNO] varchar(50) NULL,
	[DriverLicenseNoVehicleType] varchar(50) NULL,
	[DriverLicenseNoIssueDate] datetime NULL,
	[BirthDay] datetime NULL,
	[Photo] image NULL,
	[ServiceUnit] varchar(50) NULL,
	[Education] varchar(50) NULL,
	[ServiceCardNO] varchar(50) NULL,
	[ServiceCardNOFromDate] datetime NULL,
	[ServiceCardNOToDate] datetime NULL,
	[BusID] int NULL,
	[CreateUser] varchar(50) NULL,
	[UpdateUser] varchar(50) NULL,
	[UpdateDateTime] datetime NULL,
	[Flag] smallint NULL,
	[FlagDateTime] datetime NULL
);
GO

CREATE TABLE [dbo].[BusIllegal] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[IllegalDateTime] datetime NULL,
	[IllegalAddress] varchar(50) NULL,
	[IllegalContent] varchar(50) NULL,
	[ProcessMan] varchar(50) NULL,
	[ProcessResult] varchar(50) NULL,
	[BusID] int NULL,
	[BusLicense] varchar(50) NULL,
	[CreateUser] varchar(50) NULL,
	[UpdateUser] varchar(50) NULL,
	[UpdateDateTime] datetime NULL,
	[Flag] smallint NULL,
	[FlagDateTime] datetime NULL
);
GO

CREATE TABLE [dbo].[BusLine] (
	[Id] int IDENTITY(1,1) PRIMARY KEY,
	[LineName] varchar(50) NULL,
	[WaySites] text NULL,
	[StartSite] varchar(50) NULL,
	[EndSite] varchar(50) NULL,
	[SummerTime] varchar(50) NULL,
	[WinterTime] varchar(50) NULL,
	[MainSites] varchar(53) NULL,
	[TimeInterval] varchar(50) NULL,
	[Mileage] varchar(50) NULL,
	[CreateUser] varchar(50) NULL,
	[UpdateUser] varchar(50) NULL,
	[UpdateDateTime] datetime NULL,
	[Flag] smallint NULL,
	[FlagDateTime] datetime NULL
);
GO

CREATE TABLE [dbo].[BusOwners] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[OwnersName] varchar(50) NULL,
	[OwnersAdress] varchar(50) NULL,
	[OwnersLicenseNo] varchar(50) NULL,
	[LicenseNoApprovalDate] datetime NULL,
	[LicenseNoFromDate] datetime NULL,
	[LicenseNoToDate] datetime NULL,
	[BusinessNo] varchar(50) NULL,
	[BusinessNoApprovalDate] datetime NULL,
	[BusinessNoFromDate] datetime NULL,
	[BusinessNoToDate] datetime NULL,
	[BusinessNature] varchar(50) NULL,
	[Corporate] varchar(50) NULL,
	[Annual] varchar(50) NULL,
	[Phone] varchar(50) NULL,
	[CreateUser] varchar(50) NULL,
	[UpdateUser] varchar(50) NULL,
	[UpdateDateTime] datetime NULL,
	[Flag] smallint NULL,
	[FlagDateTime] datetime NULL
);
GO

CREATE TABLE [dbo].[Car] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[OwnersID] int NULL,
	[CarLicense] varchar(50) NULL,
	[TransportCard] varchar(50) NULL,
	[TransportCardIssueDate] datetime NULL,
	[TransportCardFromDate] datetime NULL,
	[TransportCardToDate] datetime NULL,
	[CarColor] varchar(50) NULL,
	[SeatNumber] int NULL,
	[Engine] varchar(50) NULL,
	[Chassis] varchar(50) NULL,
	[CarModel] varchar(50) NULL,
	[Fuel] varchar(50) NULL,
	[AnnualDate] varchar(50) NULL,
	[CarinessRightCard] varchar(50) NULL,
	[CarinessRightCardIssueDate] datetime NULL,
	[CarinessRightCardFromDate] datetime NULL,
	[CarinessRightCardToDate] datetime NULL,
	[OperateCard] varchar(50) NULL,
	[OperateCardFromDate] datetime NULL,
	[OperateCardToDate] datetime NULL,
	[OperateIssueDate] datetime NULL,
	[CreateUser] varchar(50) NULL,
	[UpdateUser] varchar(50) NULL,
	[UpdateDateTime] datetime NULL,
	[Flag] smallint NULL,
	[FlagDateTime] datetime NULL
);
GO

CREATE TABLE [dbo].[CarEmployee] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[IDCard] varchar(50) NULL,
	[Name] varchar(50) NULL,
	[Sex] bit NULL,
	[Phone] varchar(50) NULL,
	[Landscape] varchar(50) NULL,
	[Address] varchar(50) NULL,
	[DriverLicenseNO] varchar(50) NULL,
	[DriverLicenseNoVehicleType] varchar(50) NULL,
	[DriverLicenseNoIssueDate] datetime NULL,
	[BirthDay] datetime NULL,
	[Photo] image NULL,
	[ServiceUnit] varchar(50) NULL,
	[Education] varchar(50) NULL,
	[ServiceCardNO] varchar(50) NULL,
	[ServiceCardNOFromDate] datetime NULL,
	[ServiceCardNOToDate] datetime NULL,
	[CarID] int NULL,
	[CreateUser] varchar(50) NULL,
	[UpdateUser] varchar(50) NULL,
	[UpdateDateTime] datetime NULL,
	[Flag] smallint NULL,
	[FlagDateTime] datetime NULL
);
GO

CREATE TABLE [dbo].[CarIllegal] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[IllegalDateTime] datetime NULL,
	[IllegalAddress] varchar(50) NULL,
	[IllegalContent] varchar(50) NULL,
	[ProcessMan] varchar(50) NULL,
	[ProcessResult] varchar(50) NULL,
	[CarID] int NULL,
	[CarLicense] varchar(50) NULL,
	[CreateUser] varchar(50) NULL,
	[UpdateUser] varchar(50) NULL,
	[UpdateDateTime] datetime NULL,
	[Flag] smallint NULL,
	[FlagDateTime] datetime NULL
);
GO

CREATE TABLE [dbo].[CarOwners] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[OwnersName] varchar(50) NULL,
	[OwnersAdress] varchar(50) NULL,
	[OwnersLicenseNo] varchar(50) NULL,
	[LicenseNoApprovalDate] datetime NULL,
	[LicenseNoFromDate] datetime NULL,
	[LicenseNoToDate] datetime NULL,
	[BusinessNo] varchar(50) NULL,
	[BusinessNoApprovalDate] datetime NULL,
	[BusinessNoFromDate] datetime NULL,
	[BusinessNoToDate] datetime NULL,
	[BusinessNature] varchar(50) NULL,
	[Corporate] varchar(50) NULL,
	[Phone] varchar(50) NULL,
	[CreateUser] varchar(50) NULL,
	[UpdateUser] varchar(50) NULL,
	[UpdateDateTime] datetime NULL,
	[Flag] smallint NULL,
	[FlagDateTime] datetime NULL
);
GO

CREATE TABLE [dbo].[ConductorEmployee] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[IDCard] varchar(50) NULL,
	[Name] varchar(50) NULL,
	[Sex] bit NULL,
	[Phone] varchar(50) NULL,
	[Landscape] varchar(50) NULL,
	[Address] varchar(50) NULL,
	[BirthDay] datetime NULL,
	[Photo] image NULL,
	[ServiceUnit] varchar(50) NULL,
	[Education] varchar(50) NULL,
	[ServiceCardNO] varchar(50) NULL,
	[ServiceCardNOFromDate] datetime NULL,
	[ServiceCardNOToDate] datetime NULL,
	[BusID] int NULL,
	[CreateUser] varchar(50) NULL,
	[UpdateUser] varchar(50) NULL,
	[UpdateDateTime] datetime NULL,
	[Flag] smallint NULL,
	[FlagDateTime] datetime NULL
);
GO

CREATE TABLE [dbo].[OptionalValue] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Text] varchar(50) NULL,
	[Value] varchar(50) NULL,
	[Description] varchar(50) NULL,
	[CreateUser] varchar(50) NULL,
	[UpdateUser] varchar(50) NULL,
	[UpdateDateTime] datetime NULL,
	[Flag] smallint NULL,
	[FlagDateTime] datetime NULL
);
GO

CREATE TABLE [dbo].[TrainRecord] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[TrainName] varchar(50) NULL,
	[TrainDate] datetime NULL,
	[TrainResult] float NULL,
	[EmployeeID] int NULL,
	[EmployeeName] varchar(50) NULL
);
GO

CREATE PROCEDURE [dbo].[AfficheDelete]
	@AfficheID int
AS
	DELETE FROM [dbo].[Affiche] WHERE [AfficheID] = @AfficheID;
GO

CREATE PROCEDURE [dbo].[AfficheInsert]
	@AfficheID int OUTPUT,
	@Caption varchar(255),
	@AfficheContent text,
	@IssuanceDate datetime,
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	INSERT INTO [dbo].[Affiche] ([Caption], [AfficheContent], [IssuanceDate], [CreateUser], [UpdateUser], [UpdateDateTime], [Flag], [FlagDateTime])
	VALUES (@Caption, @AfficheContent, @IssuanceDate, @CreateUser, @UpdateUser, @UpdateDateTime, @Flag, @FlagDateTime);
	SET @AfficheID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[AfficheSelectAll]
AS
	SELECT * FROM [dbo].[Affiche];
GO

CREATE PROCEDURE [dbo].[AfficheSelectAllPaged]
	@PageSize int,
	@CurrentPage int,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[Affiche];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[Affiche] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[AfficheSelectByPk]
	@AfficheID int
AS
	SELECT * FROM [dbo].[Affiche] WHERE [AfficheID] = @AfficheID;
GO

CREATE PROCEDURE [dbo].[AfficheUpdate]
	@AfficheID int,
	@Caption varchar(255),
	@AfficheContent text,
	@IssuanceDate datetime,
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	UPDATE [dbo].[Affiche] SET
		[Caption] = @Caption,
		[AfficheContent] = @AfficheContent,
		[IssuanceDate] = @IssuanceDate,
		[CreateUser] = @CreateUser,
		[UpdateUser] = @UpdateUser,
		[UpdateDateTime] = @UpdateDateTime,
		[Flag] = @Flag,
		[FlagDateTime] = @FlagDateTime
	WHERE [AfficheID] = @AfficheID;
GO

CREATE PROCEDURE [dbo].[BusDelete]
	@ID int
AS
	DELETE FROM [dbo].[Bus] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[BusEmployeeDelete]
	@ID int
AS
	DELETE FROM [dbo].[BusEmployee] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[BusEmployeeInsert]
	@ID int OUTPUT,
	@IDCard varchar(50),
	@Name varchar(50),
	@Sex bit,
	@Phone varchar(50),
	@Landscape varchar(50),
	@Address varchar(50),
	@DriverLicenseNO varchar(50),
	@DriverLicenseNoVehicleType varchar(50),
	@DriverLicenseNoIssueDate datetime,
	@BirthDay datetime,
	@Photo image,
	@ServiceUnit varchar(50),
	@Education varchar(50),
	@ServiceCardNO varchar(50),
	@ServiceCardNOFromDate datetime,
	@ServiceCardNOToDate datetime,
	@BusID int,
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	INSERT INTO [dbo].[BusEmployee] ([IDCard], [Name], [Sex], [Phone], [Landscape], [Address], [DriverLicenseNO], [DriverLicenseNoVehicleType], [DriverLicenseNoIssueDate], [BirthDay], [Photo], [ServiceUnit], [Education], [ServiceCardNO], [ServiceCardNOFromDate], [ServiceCardNOToDate], [BusID], [CreateUser], [UpdateUser], [UpdateDateTime], [Flag], [FlagDateTime])
	VALUES (@IDCard, @Name, @Sex, @Phone, @Landscape, @Address, @DriverLicenseNO, @DriverLicenseNoVehicleType, @DriverLicenseNoIssueDate, @BirthDay, @Photo, @ServiceUnit, @Education, @ServiceCardNO, @ServiceCardNOFromDate, @ServiceCardNOToDate, @BusID, @CreateUser, @UpdateUser, @UpdateDateTime, @Flag, @FlagDateTime);
	SET @ID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[BusEmployeeSelectAll]
AS
	SELECT * FROM [dbo].[BusEmployee];
GO

CREATE PROCEDURE [dbo].[BusEmployeeSelectAllPaged]
	@PageSize int,
	@CurrentPage int,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[BusEmployee];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[BusEmployee] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[BusEmployeeSelectByBusID]
	@BusID int
AS
	SELECT * FROM [dbo].[BusEmployee] WHERE [BusID] = @BusID;
GO

CREATE PROCEDURE [dbo].[BusEmployeeSelectByPk]
	@ID int
AS
	SELECT * FROM [dbo].[BusEmployee] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[BusEmployeeUpdate]
	@ID int,
	@IDCard varchar(50),
	@Name varchar(50),
	@Sex bit,
	@Phone varchar(50),
	@Landscape varchar(50),
	@Address varchar(50),
	@DriverLicenseNO varchar(50),
	@DriverLicenseNoVehicleType varchar(50),
	@DriverLicenseNoIssueDate datetime,
	@BirthDay datetime,
	@Photo image,
	@ServiceUnit varchar(50),
	@Education varchar(50),
	@ServiceCardNO varchar(50),
	@ServiceCardNOFromDate datetime,
	@ServiceCardNOToDate datetime,
	@BusID int,
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	UPDATE [dbo].[BusEmployee] SET
		[IDCard] = @IDCard,
		[Name] = @Name,
		[Sex] = @Sex,
		[Phone] = @Phone,
		[Landscape] = @Landscape,
		[Address] = @Address,
		[DriverLicenseNO] = @DriverLicenseNO,
		[DriverLicenseNoVehicleType] = @DriverLicenseNoVehicleType,
		[DriverLicenseNoIssueDate] = @DriverLicenseNoIssueDate,
		[BirthDay] = @BirthDay,
		[Photo] = @Photo,
		[ServiceUnit] = @ServiceUnit,
		[Education] = @Education,
		[ServiceCardNO] = @ServiceCardNO,
		[ServiceCardNOFromDate] = @ServiceCardNOFromDate,
		[ServiceCardNOToDate] = @ServiceCardNOToDate,
		[BusID] = @BusID,
		[CreateUser] = @CreateUser,
		[UpdateUser] = @UpdateUser,
		[UpdateDateTime] = @UpdateDateTime,
		[Flag] = @Flag,
		[FlagDateTime] = @FlagDateTime
	WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[BusIllegalDelete]
	@ID int
AS
	DELETE FROM [dbo].[BusIllegal] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[BusIllegalInsert]
	@ID int,
	@IllegalDateTime datetime,
	@IllegalAddress varchar(50),
	@IllegalContent varchar(50),
	@ProcessMan varchar(50),
	@ProcessResult varchar(50),
	@BusID int,
	@BusLicense varchar(50),
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	INSERT INTO [dbo].[BusIllegal] ([IllegalDateTime], [IllegalAddress], [IllegalContent], [ProcessMan], [ProcessResult], [BusID], [BusLicense], [CreateUser], [UpdateUser], [UpdateDateTime], [Flag], [FlagDateTime])
	VALUES (@IllegalDateTime, @IllegalAddress, @IllegalContent, @ProcessMan, @ProcessResult, @BusID, @BusLicense, @CreateUser, @UpdateUser, @UpdateDateTime, @Flag, @FlagDateTime);
	SET @ID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[BusIllegalSelectAll]
AS
	SELECT * FROM [dbo].[BusIllegal];
GO

CREATE PROCEDURE [dbo].[BusIllegalSelectAllPaged]
	@PageSize int,
	@CurrentPage int,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[BusIllegal];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[BusIllegal] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[BusIllegalSelectByPk]
	@ID int
AS
	SELECT * FROM [dbo].[BusIllegal] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[BusIllegalUpdate]
	@ID int,
	@IllegalDateTime datetime,
	@IllegalAddress varchar(50),
	@IllegalContent varchar(50),
	@ProcessMan varchar(50),
	@ProcessResult varchar(50),
	@BusID int,
	@BusLicense varchar(50),
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	UPDATE [dbo].[BusIllegal] SET
		[IllegalDateTime] = @IllegalDateTime,
		[IllegalAddress] = @IllegalAddress,
		[IllegalContent] = @IllegalContent,
		[ProcessMan] = @ProcessMan,
		[ProcessResult] = @ProcessResult,
		[BusID] = @BusID,
		[BusLicense] = @BusLicense,
		[CreateUser] = @CreateUser,
		[UpdateUser] = @UpdateUser,
		[UpdateDateTime] = @UpdateDateTime,
		[Flag] = @Flag,
		[FlagDateTime] = @FlagDateTime
	WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[BusInsert]
	@ID int OUTPUT,
	@OwnersID int,
	@BusLicense varchar(50),
	@TransportCard varchar(50),
	@TransportCardIssueDate datetime,
	@TransportCardFromDate datetime,
	@TransportCardToDate datetime,
	@BusColor varchar(50),
	@SeatNumber int,
	@Engine varchar(50),
	@Chassis varchar(50),
	@BusModel varchar(50),
	@Fuel varchar(50),
	@AnnualDate varchar(50),
	@BusinessRightCard varchar(50),
	@BusinessRightCardIssueDate datetime,
	@BusinessRightCardFromDate datetime,
	@BusinessRightCardToDate datetime,
	@OperateCard varchar(50),
	@OperateCardFromDate datetime,
	@OperateCardToDate datetime,
	@OperateIssueDate datetime,
	@LineID int,
	@LineName varchar(50),
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	INSERT INTO [dbo].[Bus] ([OwnersID], [BusLicense], [TransportCard], [TransportCardIssueDate], [TransportCardFromDate], [TransportCardToDate], [BusColor], [SeatNumber], [Engine], [Chassis], [BusModel], [Fuel], [AnnualDate], [BusinessRightCard], [BusinessRightCardIssueDate], [BusinessRightCardFromDate], [BusinessRightCardToDate], [OperateCard], [OperateCardFromDate], [OperateCardToDate], [OperateIssueDate], [LineID], [LineName], [CreateUser], [UpdateUser], [UpdateDateTime], [Flag], [FlagDateTime])
	VALUES (@OwnersID, @BusLicense, @TransportCard, @TransportCardIssueDate, @TransportCardFromDate, @TransportCardToDate, @BusColor, @SeatNumber, @Engine, @Chassis, @BusModel, @Fuel, @AnnualDate, @BusinessRightCard, @BusinessRightCardIssueDate, @BusinessRightCardFromDate, @BusinessRightCardToDate, @OperateCard, @OperateCardFromDate, @OperateCardToDate, @OperateIssueDate, @LineID, @LineName, @CreateUser, @UpdateUser, @UpdateDateTime, @Flag, @FlagDateTime);
	SET @ID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[BusLineDelete]
	@Id int
AS
	DELETE FROM [dbo].[BusLine] WHERE [Id] = @Id;
GO

CREATE PROCEDURE [dbo].[BusLineInsert]
	@Id int OUTPUT,
	@LineName varchar(50),
	@WaySites text,
	@StartSite varchar(50),
	@EndSite varchar(50),
	@SummerTime varchar(50),
	@WinterTime varchar(50),
	@MainSites varchar(53),
	@TimeInterval varchar(50),
	@Mileage varchar(50),
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	INSERT INTO [dbo].[BusLine] ([LineName], [WaySites], [StartSite], [EndSite], [SummerTime], [WinterTime], [MainSites], [TimeInterval], [Mileage], [CreateUser], [UpdateUser], [UpdateDateTime], [Flag], [FlagDateTime])
	VALUES (@LineName, @WaySites, @StartSite, @EndSite, @SummerTime, @WinterTime, @MainSites, @TimeInterval, @Mileage, @CreateUser, @UpdateUser, @UpdateDateTime, @Flag, @FlagDateTime);
	SET @Id = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[BusLineSelectAll]
AS
	SELECT * FROM [dbo].[BusLine];
GO

CREATE PROCEDURE [dbo].[BusLineSelectAllPaged]
	@PageSize int,
	@CurrentPage int,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[BusLine];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[BusLine] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[BusLineSelectByPk]
	@Id int
AS
	SELECT * FROM [dbo].[BusLine] WHERE [Id] = @Id;
GO

CREATE PROCEDURE [dbo].[BusLineUpdate]
	@Id int,
	@LineName varchar(50),
	@WaySites text,
	@StartSite varchar(50),
	@EndSite varchar(50),
	@SummerTime varchar(50),
	@WinterTime varchar(50),
	@MainSites varchar(53),
	@TimeInterval varchar(50),
	@Mileage varchar(50),
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	UPDATE [dbo].[BusLine] SET
		[LineName] = @LineName,
		[WaySites] = @WaySites,
		[StartSite] = @StartSite,
		[EndSite] = @EndSite,
		[SummerTime] = @SummerTime,
		[WinterTime] = @WinterTime,
		[MainSites] = @MainSites,
		[TimeInterval] = @TimeInterval,
		[Mileage] = @Mileage,
		[CreateUser] = @CreateUser,
		[UpdateUser] = @UpdateUser,
		[UpdateDateTime] = @UpdateDateTime,
		[Flag] = @Flag,
		[FlagDateTime] = @FlagDateTime
	WHERE [Id] = @Id;
GO

CREATE PROCEDURE [dbo].[BusOwnersDelete]
	@ID int
AS
	DELETE FROM [dbo].[BusOwners] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[BusOwnersInsert]
	@ID int OUTPUT,
	@OwnersName varchar(50),
	@OwnersAdress varchar(50),
	@OwnersLicenseNo varchar(50),
	@LicenseNoApprovalDate datetime,
	@LicenseNoFromDate datetime,
	@LicenseNoToDate datetime,
	@BusinessNo varchar(50),
	@BusinessNoApprovalDate datetime,
	@BusinessNoFromDate datetime,
	@BusinessNoToDate datetime,
	@BusinessNature varchar(50),
	@Corporate varchar(50),
	@Annual varchar(50),
	@Phone varchar(50),
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	INSERT INTO [dbo].[BusOwners] ([OwnersName], [OwnersAdress], [OwnersLicenseNo], [LicenseNoApprovalDate], [LicenseNoFromDate], [LicenseNoToDate], [BusinessNo], [BusinessNoApprovalDate], [BusinessNoFromDate], [BusinessNoToDate], [BusinessNature], [Corporate], [Annual], [Phone], [CreateUser], [UpdateUser], [UpdateDateTime], [Flag], [FlagDateTime])
	VALUES (@OwnersName, @OwnersAdress, @OwnersLicenseNo, @LicenseNoApprovalDate, @LicenseNoFromDate, @LicenseNoToDate, @BusinessNo, @BusinessNoApprovalDate, @BusinessNoFromDate, @BusinessNoToDate, @BusinessNature, @Corporate, @Annual, @Phone, @CreateUser, @UpdateUser, @UpdateDateTime, @Flag, @FlagDateTime);
	SET @ID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[BusOwnersSelectAll]
AS
	SELECT * FROM [dbo].[BusOwners];
GO

CREATE PROCEDURE [dbo].[BusOwnersSelectAllPaged]
	@PageSize int,
	@CurrentPage int,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[BusOwners];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[BusOwners] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[BusOwnersSelectByPk]
	@ID int
AS
	SELECT * FROM [dbo].[BusOwners] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[BusOwnersUpdate]
	@ID int,
	@OwnersName varchar(50),
	@OwnersAdress varchar(50),
	@OwnersLicenseNo varchar(50),
	@LicenseNoApprovalDate datetime,
	@LicenseNoFromDate datetime,
	@LicenseNoToDate datetime,
	@BusinessNo varchar(50),
	@BusinessNoApprovalDate datetime,
	@BusinessNoFromDate datetime,
	@BusinessNoToDate datetime,
	@BusinessNature varchar(50),
	@Corporate varchar(50),
	@Annual varchar(50),
	@Phone varchar(50),
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	UPDATE [dbo].[BusOwners] SET
		[OwnersName] = @OwnersName,
		[OwnersAdress] = @OwnersAdress,
		[OwnersLicenseNo] = @OwnersLicenseNo,
		[LicenseNoApprovalDate] = @LicenseNoApprovalDate,
		[LicenseNoFromDate] = @LicenseNoFromDate,
		[LicenseNoToDate] = @LicenseNoToDate,
		[BusinessNo] = @BusinessNo,
		[BusinessNoApprovalDate] = @BusinessNoApprovalDate,
		[BusinessNoFromDate] = @BusinessNoFromDate,
		[BusinessNoToDate] = @BusinessNoToDate,
		[BusinessNature] = @BusinessNature,
		[Corporate] = @Corporate,
		[Annual] = @Annual,
		[Phone] = @Phone,
		[CreateUser] = @CreateUser,
		[UpdateUser] = @UpdateUser,
		[UpdateDateTime] = @UpdateDateTime,
		[Flag] = @Flag,
		[FlagDateTime] = @FlagDateTime
	WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[BusSelectAll]
AS
	SELECT * FROM [dbo].[Bus];
GO

CREATE PROCEDURE [dbo].[BusSelectAllPaged]
	@PageSize int,
	@CurrentPage int,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[Bus];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[Bus] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[BusSelectByPk]
	@ID int
AS
	SELECT * FROM [dbo].[Bus] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[BusUpdate]
	@ID int,
	@OwnersID int,
	@BusLicense varchar(50),
	@TransportCard varchar(50),
	@TransportCardIssueDate datetime,
	@TransportCardFromDate datetime,
	@TransportCardToDate datetime,
	@BusColor varchar(50),
	@SeatNumber int,
	@Engine varchar(50),
	@Chassis varchar(50),
	@BusModel varchar(50),
	@Fuel varchar(50),
	@AnnualDate varchar(50),
	@BusinessRightCard varchar(50),
	@BusinessRightCardIssueDate datetime,
	@BusinessRightCardFromDate datetime,
	@BusinessRightCardToDate datetime,
	@OperateCard varchar(50),
	@OperateCardFromDate datetime,
	@OperateCardToDate datetime,
	@OperateIssueDate datetime,
	@LineID int,
	@LineName varchar(50),
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	UPDATE [dbo].[Bus] SET
		[OwnersID] = @OwnersID,
		[BusLicense] = @BusLicense,
		[TransportCard] = @TransportCard,
		[TransportCardIssueDate] = @TransportCardIssueDate,
		[TransportCardFromDate] = @TransportCardFromDate,
		[TransportCardToDate] = @TransportCardToDate,
		[BusColor] = @BusColor,
		[SeatNumber] = @SeatNumber,
		[Engine] = @Engine,
		[Chassis] = @Chassis,
		[BusModel] = @BusModel,
		[Fuel] = @Fuel,
		[AnnualDate] = @AnnualDate,
		[BusinessRightCard] = @BusinessRightCard,
		[BusinessRightCardIssueDate] = @BusinessRightCardIssueDate,
		[BusinessRightCardFromDate] = @BusinessRightCardFromDate,
		[BusinessRightCardToDate] = @BusinessRightCardToDate,
		[OperateCard] = @OperateCard,
		[OperateCardFromDate] = @OperateCardFromDate,
		[OperateCardToDate] = @OperateCardToDate,
		[OperateIssueDate] = @OperateIssueDate,
		[LineID] = @LineID,
		[LineName] = @LineName,
		[CreateUser] = @CreateUser,
		[UpdateUser] = @UpdateUser,
		[UpdateDateTime] = @UpdateDateTime,
		[Flag] = @Flag,
		[FlagDateTime] = @FlagDateTime
	WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[CarDelete]
	@ID int
AS
	DELETE FROM [dbo].[Car] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[CarEmployeeDelete]
	@ID int
AS
	DELETE FROM [dbo].[CarEmployee] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[CarEmployeeInsert]
	@ID int OUTPUT,
	@IDCard varchar(50),
	@Name varchar(50),
	@Sex bit,
	@Phone varchar(50),
	@Landscape varchar(50),
	@Address varchar(50),
	@DriverLicenseNO varchar(50),
	@DriverLicenseNoVehicleType varchar(50),
	@DriverLicenseNoIssueDate datetime,
	@BirthDay datetime,
	@Photo image,
	@ServiceUnit varchar(50),
	@Education varchar(50),
	@ServiceCardNO varchar(50),
	@ServiceCardNOFromDate datetime,
	@ServiceCardNOToDate datetime,
	@CarID int,
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	INSERT INTO [dbo].[CarEmployee] ([IDCard], [Name], [Sex], [Phone], [Landscape], [Address], [DriverLicenseNO], [DriverLicenseNoVehicleType], [DriverLicenseNoIssueDate], [BirthDay], [Photo], [ServiceUnit], [Education], [ServiceCardNO], [ServiceCardNOFromDate], [ServiceCardNOToDate], [CarID], [CreateUser], [UpdateUser], [UpdateDateTime], [Flag], [FlagDateTime])
	VALUES (@IDCard, @Name, @Sex, @Phone, @Landscape, @Address, @DriverLicenseNO, @DriverLicenseNoVehicleType, @DriverLicenseNoIssueDate, @BirthDay, @Photo, @ServiceUnit, @Education, @ServiceCardNO, @ServiceCardNOFromDate, @ServiceCardNOToDate, @CarID, @CreateUser, @UpdateUser, @UpdateDateTime, @Flag, @FlagDateTime);
	SET @ID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[CarEmployeeSelectAll]
AS
	SELECT * FROM [dbo].[CarEmployee];
GO

CREATE PROCEDURE [dbo].[CarEmployeeSelectAllPaged]
	@PageSize int,
	@CurrentPage int,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[CarEmployee];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[CarEmployee] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[CarEmployeeSelectByCarID]
	@CarID int
AS
	SELECT * FROM [dbo].[CarEmployee] WHERE [CarID] = @CarID;
GO

CREATE PROCEDURE [dbo].[CarEmployeeSelectByPk]
	@ID int
AS
	SELECT * FROM [dbo].[CarEmployee] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[CarEmployeeUpdate]
	@ID int,
	@IDCard varchar(50),
	@Name varchar(50),
	@Sex bit,
	@Phone varchar(50),
	@Landscape varchar(50),
	@Address varchar(50),
	@DriverLicenseNO varchar(50),
	@DriverLicenseNoVehicleType varchar(50),
	@DriverLicenseNoIssueDate datetime,
	@BirthDay datetime,
	@Photo image,
	@ServiceUnit varchar(50),
	@Education varchar(50),
	@ServiceCardNO varchar(50),
	@ServiceCardNOFromDate datetime,
	@ServiceCardNOToDate datetime,
	@CarID int,
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	UPDATE [dbo].[CarEmployee] SET
		[IDCard] = @IDCard,
		[Name] = @Name,
		[Sex] = @Sex,
		[Phone] = @Phone,
		[Landscape] = @Landscape,
		[Address] = @Address,
		[DriverLicenseNO] = @DriverLicenseNO,
		[DriverLicenseNoVehicleType] = @DriverLicenseNoVehicleType,
		[DriverLicenseNoIssueDate] = @DriverLicenseNoIssueDate,
		[BirthDay] = @BirthDay,
		[Photo] = @Photo,
		[ServiceUnit] = @ServiceUnit,
		[Education] = @Education,
		[ServiceCardNO] = @ServiceCardNO,
		[ServiceCardNOFromDate] = @ServiceCardNOFromDate,
		[ServiceCardNOToDate] = @ServiceCardNOToDate,
		[CarID] = @CarID,
		[CreateUser] = @CreateUser,
		[UpdateUser] = @UpdateUser,
		[UpdateDateTime] = @UpdateDateTime,
		[Flag] = @Flag,
		[FlagDateTime] = @FlagDateTime
	WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[CarIllegalDelete]
	@ID int
AS
	DELETE FROM [dbo].[CarIllegal] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[CarIllegalInsert]
	@ID int OUTPUT,
	@IllegalDateTime datetime,
	@IllegalAddress varchar(50),
	@IllegalContent varchar(50),
	@ProcessMan varchar(50),
	@ProcessResult varchar(50),
	@CarID int,
	@CarLicense varchar(50),
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	INSERT INTO [dbo].[CarIllegal] ([IllegalDateTime], [IllegalAddress], [IllegalContent], [ProcessMan], [ProcessResult], [CarID], [CarLicense], [CreateUser], [UpdateUser], [UpdateDateTime], [Flag], [FlagDateTime])
	VALUES (@IllegalDateTime, @IllegalAddress, @IllegalContent, @ProcessMan, @ProcessResult, @CarID, @CarLicense, @CreateUser, @UpdateUser, @UpdateDateTime, @Flag, @FlagDateTime);
	SET @ID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[CarIllegalSelectAll]
AS
	SELECT * FROM [dbo].[CarIllegal];
GO

CREATE PROCEDURE [dbo].[CarIllegalSelectAllPaged]
	@PageSize int,
	@CurrentPage int,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[CarIllegal];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[CarIllegal] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[CarIllegalSelectByPk]
	@ID int
AS
	SELECT * FROM [dbo].[CarIllegal] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[CarIllegalUpdate]
	@ID int,
	@IllegalDateTime datetime,
	@IllegalAddress varchar(50),
	@IllegalContent varchar(50),
	@ProcessMan varchar(50),
	@ProcessResult varchar(50),
	@CarID int,
	@CarLicense varchar(50),
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	UPDATE [dbo].[CarIllegal] SET
		[IllegalDateTime] = @IllegalDateTime,
		[IllegalAddress] = @IllegalAddress,
		[IllegalContent] = @IllegalContent,
		[ProcessMan] = @ProcessMan,
		[ProcessResult] = @ProcessResult,
		[CarID] = @CarID,
		[CarLicense] = @CarLicense,
		[CreateUser] = @CreateUser,
		[UpdateUser] = @UpdateUser,
		[UpdateDateTime] = @UpdateDateTime,
		[Flag] = @Flag,
		[FlagDateTime] = @FlagDateTime
	WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[CarInsert]
	@ID int OUTPUT,
	@OwnersID int,
	@CarLicense varchar(50),
	@TransportCard varchar(50),
	@TransportCardIssueDate datetime,
	@TransportCardFromDate datetime,
	@TransportCardToDate datetime,
	@CarColor varchar(50),
	@SeatNumber int,
	@Engine varchar(50),
	@Chassis varchar(50),
	@CarModel varchar(50),
	@Fuel varchar(50),
	@AnnualDate varchar(50),
	@CarinessRightCard varchar(50),
	@CarinessRightCardIssueDate datetime,
	@CarinessRightCardFromDate datetime,
	@CarinessRightCardToDate datetime,
	@OperateCard varchar(50),
	@OperateCardFromDate datetime,
	@OperateCardToDate datetime,
	@OperateIssueDate datetime,
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	INSERT INTO [dbo].[Car] ([OwnersID], [CarLicense], [TransportCard], [TransportCardIssueDate], [TransportCardFromDate], [TransportCardToDate], [CarColor], [SeatNumber], [Engine], [Chassis], [CarModel], [Fuel], [AnnualDate], [CarinessRightCard], [CarinessRightCardIssueDate], [CarinessRightCardFromDate], [CarinessRightCardToDate], [OperateCard], [OperateCardFromDate], [OperateCardToDate], [OperateIssueDate], [CreateUser], [UpdateUser], [UpdateDateTime], [Flag], [FlagDateTime])
	VALUES (@OwnersID, @CarLicense, @TransportCard, @TransportCardIssueDate, @TransportCardFromDate, @TransportCardToDate, @CarColor, @SeatNumber, @Engine, @Chassis, @CarModel, @Fuel, @AnnualDate, @CarinessRightCard, @CarinessRightCardIssueDate, @CarinessRightCardFromDate, @CarinessRightCardToDate, @OperateCard, @OperateCardFromDate, @OperateCardToDate, @OperateIssueDate, @CreateUser, @UpdateUser, @UpdateDateTime, @Flag, @FlagDateTime);
	SET @ID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[CarOwnersDelete]
	@ID int
AS
	DELETE FROM [dbo].[CarOwners] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[CarOwnersInsert]
	@ID int OUTPUT,
	@OwnersName varchar(50),
	@OwnersAdress varchar(50),
	@OwnersLicenseNo varchar(50),
	@LicenseNoApprovalDate datetime,
	@LicenseNoFromDate datetime,
	@LicenseNoToDate datetime,
	@BusinessNo varchar(50),
	@BusinessNoApprovalDate datetime,
	@BusinessNoFromDate datetime,
	@BusinessNoToDate datetime,
	@BusinessNature varchar(50),
	@Corporate varchar(50),
	@Phone varchar(50),
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	INSERT INTO [dbo].[CarOwners] ([OwnersName], [OwnersAdress], [OwnersLicenseNo], [LicenseNoApprovalDate], [LicenseNoFromDate], [LicenseNoToDate], [BusinessNo], [BusinessNoApprovalDate], [BusinessNoFromDate], [BusinessNoToDate], [BusinessNature], [Corporate], [Phone], [CreateUser], [UpdateUser], [UpdateDateTime], [Flag], [FlagDateTime])
	VALUES (@OwnersName, @OwnersAdress, @OwnersLicenseNo, @LicenseNoApprovalDate, @LicenseNoFromDate, @LicenseNoToDate, @BusinessNo, @BusinessNoApprovalDate, @BusinessNoFromDate, @BusinessNoToDate, @BusinessNature, @Corporate, @Phone, @CreateUser, @UpdateUser, @UpdateDateTime, @Flag, @FlagDateTime);
	SET @ID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[CarOwnersSelectAll]
AS
	SELECT * FROM [dbo].[CarOwners];
GO

CREATE PROCEDURE [dbo].[CarOwnersSelectAllPaged]
	@PageSize int,
	@CurrentPage int,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[CarOwners];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[CarOwners] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[CarOwnersSelectByPk]
	@ID int
AS
	SELECT * FROM [dbo].[CarOwners] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[CarOwnersUpdate]
	@ID int,
	@OwnersName varchar(50),
	@OwnersAdress varchar(50),
	@OwnersLicenseNo varchar(50),
	@LicenseNoApprovalDate datetime,
	@LicenseNoFromDate datetime,
	@LicenseNoToDate datetime,
	@BusinessNo varchar(50),
	@BusinessNoApprovalDate datetime,
	@BusinessNoFromDate datetime,
	@BusinessNoToDate datetime,
	@BusinessNature varchar(50),
	@Corporate varchar(50),
	@Phone varchar(50),
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	UPDATE [dbo].[CarOwners] SET
		[OwnersName] = @OwnersName,
		[OwnersAdress] = @OwnersAdress,
		[OwnersLicenseNo] = @OwnersLicenseNo,
		[LicenseNoApprovalDate] = @LicenseNoApprovalDate,
		[LicenseNoFromDate] = @LicenseNoFromDate,
		[LicenseNoToDate] = @LicenseNoToDate,
		[BusinessNo] = @BusinessNo,
		[BusinessNoApprovalDate] = @BusinessNoApprovalDate,
		[BusinessNoFromDate] = @BusinessNoFromDate,
		[BusinessNoToDate] = @BusinessNoToDate,
		[BusinessNature] = @BusinessNature,
		[Corporate] = @Corporate,
		[Phone] = @Phone,
		[CreateUser] = @CreateUser,
		[UpdateUser] = @UpdateUser,
		[UpdateDateTime] = @UpdateDateTime,
		[Flag] = @Flag,
		[FlagDateTime] = @FlagDateTime
	WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[CarSelectAll]
AS
	SELECT * FROM [dbo].[Car];
GO

CREATE PROCEDURE [dbo].[CarSelectAllPaged]
	@PageSize int,
	@CurrentPage int,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[Car];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[Car] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[CarSelectByPk]
	@ID int
AS
	SELECT * FROM [dbo].[Car] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[CarUpdate]
	@ID int,
	@OwnersID int,
	@CarLicense varchar(50),
	@TransportCard varchar(50),
	@TransportCardIssueDate datetime,
	@TransportCardFromDate datetime,
	@TransportCardToDate datetime,
	@CarColor varchar(50),
	@SeatNumber int,
	@Engine varchar(50),
	@Chassis varchar(50),
	@CarModel varchar(50),
	@Fuel varchar(50),
	@AnnualDate varchar(50),
	@CarinessRightCard varchar(50),
	@CarinessRightCardIssueDate datetime,
	@CarinessRightCardFromDate datetime,
	@CarinessRightCardToDate datetime,
	@OperateCard varchar(50),
	@OperateCardFromDate datetime,
	@OperateCardToDate datetime,
	@OperateIssueDate datetime,
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	UPDATE [dbo].[Car] SET
		[OwnersID] = @OwnersID,
		[CarLicense] = @CarLicense,
		[TransportCard] = @TransportCard,
		[TransportCardIssueDate] = @TransportCardIssueDate,
		[TransportCardFromDate] = @TransportCardFromDate,
		[TransportCardToDate] = @TransportCardToDate,
		[CarColor] = @CarColor,
		[SeatNumber] = @SeatNumber,
		[Engine] = @Engine,
		[Chassis] = @Chassis,
		[CarModel] = @CarModel,
		[Fuel] = @Fuel,
		[AnnualDate] = @AnnualDate,
		[CarinessRightCard] = @CarinessRightCard,
		[CarinessRightCardIssueDate] = @CarinessRightCardIssueDate,
		[CarinessRightCardFromDate] = @CarinessRightCardFromDate,
		[CarinessRightCardToDate] = @CarinessRightCardToDate,
		[OperateCard] = @OperateCard,
		[OperateCardFromDate] = @OperateCardFromDate,
		[OperateCardToDate] = @OperateCardToDate,
		[OperateIssueDate] = @OperateIssueDate,
		[CreateUser] = @CreateUser,
		[UpdateUser] = @UpdateUser,
		[UpdateDateTime] = @UpdateDateTime,
		[Flag] = @Flag,
		[FlagDateTime] = @FlagDateTime
	WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[ConductorEmployeeDelete]
	@ID int
AS
	DELETE FROM [dbo].[ConductorEmployee] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[ConductorEmployeeInsert]
	@ID int OUTPUT,
	@IDCard varchar(50),
	@Name varchar(50),
	@Sex bit,
	@Phone varchar(50),
	@Landscape varchar(50),
	@Address varchar(50),
	@BirthDay datetime,
	@Photo image,
	@ServiceUnit varchar(50),
	@Education varchar(50),
	@ServiceCardNO varchar(50),
	@ServiceCardNOFromDate datetime,
	@ServiceCardNOToDate datetime,
	@BusID int,
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	INSERT INTO [dbo].[ConductorEmployee] ([IDCard], [Name], [Sex], [Phone], [Landscape], [Address], [BirthDay], [Photo], [ServiceUnit], [Education], [ServiceCardNO], [ServiceCardNOFromDate], [ServiceCardNOToDate], [BusID], [CreateUser], [UpdateUser], [UpdateDateTime], [Flag], [FlagDateTime])
	VALUES (@IDCard, @Name, @Sex, @Phone, @Landscape, @Address, @BirthDay, @Photo, @ServiceUnit, @Education, @ServiceCardNO, @ServiceCardNOFromDate, @ServiceCardNOToDate, @BusID, @CreateUser, @UpdateUser, @UpdateDateTime, @Flag, @FlagDateTime);
	SET @ID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[ConductorEmployeeSelectAll]
AS
	SELECT * FROM [dbo].[ConductorEmployee];
GO

CREATE PROCEDURE [dbo].[ConductorEmployeeSelectAllPaged]
	@PageSize int,
	@CurrentPage int,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[ConductorEmployee];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[ConductorEmployee] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[ConductorEmployeeSelectByID]
	@ID int
AS
	SELECT * FROM [dbo].[ConductorEmployee] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[ConductorEmployeeSelectByPk]
	@ID int
AS
	SELECT * FROM [dbo].[ConductorEmployee] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[ConductorEmployeeUpdate]
	@ID int,
	@IDCard varchar(50),
	@Name varchar(50),
	@Sex bit,
	@Phone varchar(50),
	@Landscape varchar(50),
	@Address varchar(50),
	@BirthDay datetime,
	@Photo image,
	@ServiceUnit varchar(50),
	@Education varchar(50),
	@ServiceCardNO varchar(50),
	@ServiceCardNOFromDate datetime,
	@ServiceCardNOToDate datetime,
	@BusID int,
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	UPDATE [dbo].[ConductorEmployee] SET
		[IDCard] = @IDCard,
		[Name] = @Name,
		[Sex] = @Sex,
		[Phone] = @Phone,
		[Landscape] = @Landscape,
		[Address] = @Address,
		[BirthDay] = @BirthDay,
		[Photo] = @Photo,
		[ServiceUnit] = @ServiceUnit,
		[Education] = @Education,
		[ServiceCardNO] = @ServiceCardNO,
		[ServiceCardNOFromDate] = @ServiceCardNOFromDate,
		[ServiceCardNOToDate] = @ServiceCardNOToDate,
		[BusID] = @BusID,
		[CreateUser] = @CreateUser,
		[UpdateUser] = @UpdateUser,
		[UpdateDateTime] = @UpdateDateTime,
		[Flag] = @Flag,
		[FlagDateTime] = @FlagDateTime
	WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[OptionalValueDelete]
	@ID int
AS
	DELETE FROM [dbo].[OptionalValue] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[OptionalValueInsert]
	@ID int OUTPUT,
	@Text varchar(50),
	@Value varchar(50),
	@Description varchar(50),
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	INSERT INTO [dbo].[OptionalValue] ([Text], [Value], [Description], [CreateUser], [UpdateUser], [UpdateDateTime], [Flag], [FlagDateTime])
	VALUES (@Text, @Value, @Description, @CreateUser, @UpdateUser, @UpdateDateTime, @Flag, @FlagDateTime);
	SET @ID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[OptionalValueSelectAll]
AS
	SELECT * FROM [dbo].[OptionalValue];
GO

CREATE PROCEDURE [dbo].[OptionalValueSelectAllPaged]
	@PageSize int,
	@CurrentPage int,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[OptionalValue];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[OptionalValue] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[OptionalValueSelectByDescription]
	@Description varchar(50)
AS
	SELECT * FROM [dbo].[OptionalValue] WHERE [Description] = @Description;
GO

CREATE PROCEDURE [dbo].[OptionalValueSelectByPk]
	@ID int
AS
	SELECT * FROM [dbo].[OptionalValue] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[OptionalValueUpdate]
	@ID int,
	@Text varchar(50),
	@Value varchar(50),
	@Description varchar(50),
	@CreateUser varchar(50),
	@UpdateUser varchar(50),
	@UpdateDateTime datetime,
	@Flag smallint,
	@FlagDateTime datetime
AS
	UPDATE [dbo].[OptionalValue] SET
		[Text] = @Text,
		[Value] = @Value,
		[Description] = @Description,
		[CreateUser] = @CreateUser,
		[UpdateUser] = @UpdateUser,
		[UpdateDateTime] = @UpdateDateTime,
		[Flag] = @Flag,
		[FlagDateTime] = @FlagDateTime
	WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[TrainRecordDelete]
	@ID int
AS
	DELETE FROM [dbo].[TrainRecord] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[TrainRecordInsert]
	@ID int OUTPUT,
	@TrainName varchar(50),
	@TrainDate datetime,
	@TrainResult float,
	@EmployeeID int,
	@EmployeeName varchar(50)
AS
	INSERT INTO [dbo].[TrainRecord] ([TrainName], [TrainDate], [TrainResult], [EmployeeID], [EmployeeName])
	VALUES (@TrainName, @TrainDate, @TrainResult, @EmployeeID, @EmployeeName);
	SET @ID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[TrainRecordSelectAll]
AS
	SELECT * FROM [dbo].[TrainRecord];
GO

CREATE PROCEDURE [dbo].[TrainRecordSelectAllPaged]
	@PageSize int,
	@CurrentPage int,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[TrainRecord];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[TrainRecord] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[TrainRecordSelectByPk]
	@ID int
AS
	SELECT * FROM [dbo].[TrainRecord] WHERE [ID] = @ID;
GO

CREATE PROCEDURE [dbo].[TrainRecordUpdate]
	@ID int,
	@TrainName varchar(50),
	@TrainDate datetime,
	@TrainResult float,
	@EmployeeID int,
	@EmployeeName varchar(50)
AS
	UPDATE [dbo].[TrainRecord] SET
		[TrainName] = @TrainName,
		[TrainDate] = @TrainDate,
		[TrainResult] = @TrainResult,
		[EmployeeID] = @EmployeeID,
		[EmployeeName] = @EmployeeName
	WHERE [ID] = @ID;
GO
