-- Passport: the single sign-on and rights database
-- Tables and stored procedures; plain T-SQL that runs on SQL Server and on the stand-in in stubs/SqlServer.

CREATE TABLE [dbo].[CompanyInfo] (
	[CompanyID] int IDENTITY(1,1) PRIMARY KEY,
	[CompanyName] nvarchar(400) NULL,
	[EMail] varchar(100) NULL,
	[Address] nvarchar(400) NULL,
	[Telephone] varchar(60) NULL,
	[Fax] varchar(60) NULL,
	[Mobile] varchar(30) NULL,
	[RegionID] int NULL,
	[RegionIDPath] varchar(50) NULL,
	[RegionNamePath] varchar(500) NULL,
	[CASN] varchar(20) NULL,
	[EACertification] varchar(20) NULL,
	[Status] smallint NULL,
	[AuthStatus] smallint NULL,
	[CurrentUserCount] int NULL,
	[MaxUserCount] int NULL,
	[CreateTime] datetime NULL,
	[CreateUser] int NULL,
	[UpdateTime] datetime NULL,
	[UpdateUser] int NULL
);
GO

CREATE TABLE [dbo].[SubSystem] (
	[SubSystemID] varchar(6) NOT NULL PRIMARY KEY,
	[SubSystemName] varchar(50) NULL,
	[Memo] varchar(1000) NULL,
	[IfUserLog] smallint NULL,
	[SystemFlag] bigint NULL,
	[IfOpenSystem] smallint NULL,
	[CreateTime] datetime NULL,
	[CreateUser] int NULL,
	[UpdateTime] datetime NULL,
	[UpdateUser] int NULL
);
GO

CREATE TABLE [dbo].[UserMst] (
	[UserID] int IDENTITY(1,1) PRIMARY KEY,
	[SubSystemID] varchar(6) NULL,
	[CompanyID] int NULL,
	[UserName] varchar(50) NULL,
	[Password] varchar(50) NULL,
	[EMail] varchar(100) NULL,
	[Tele] varchar(50) NULL,
	[TrueName] varchar(50) NULL,
	[Memo] varchar(1000) NULL,
	[Visitation] int NULL,
	[LastLoginTime] datetime NULL,
	[SystemFlag] bigint NULL,
	[AdminFlag] smallint NULL,
	[Status] smallint NULL,
	[Question1] varchar(50) NULL,
	[Answer] varchar(50) NULL,
	[Question2] varchar(50) NULL,
	[Answer2] varchar(50) NULL,
	[Question3] varchar(50) NULL,
	[Answer3] varchar(50) NULL,
	[Question4] varchar(50) NULL,
	[Answer4] varchar(50) NULL,
	[CreateTime] datetime NULL,
	[CreateUser] int NULL,
	[UpdateTime] datetime NULL,
	[UpdateUser] int NULL,
	[UserGrade] smallint NULL
);
GO

CREATE TABLE [dbo].[Group] (
	[GroupID] int IDENTITY(1,1) PRIMARY KEY,
	[SubSystemID] varchar(6) NULL,
	[CompanyID] int NULL,
	[GroupName] varchar(50) NULL,
	[Memo] varchar(1000) NULL,
	[GroupType] smallint NULL,
	[ParentGroupID] int NULL,
	[ChildrenCount] int NULL,
	[Degree] tinyint NULL,
	[IsDefault] smallint NULL
);
GO

CREATE TABLE [dbo].[Rights] (
	[RightID] int IDENTITY(1,1) PRIMARY KEY,
	[RightName] varchar(50) NULL,
	[RightTypeID] int NULL,
	[SubSystemID] varchar(6) NULL,
	[RightDisplayName] varchar(100) NULL,
	[RightMemo] varchar(1000) NULL,
	[CreateTime] datetime NULL,
	[CreateUser] int NULL,
	[UpdateTime] datetime NULL,
	[UpdateUser] int NULL
);
GO

CREATE TABLE [dbo].[RightsType] (
	[TypeID] int IDENTITY(1,1) PRIMARY KEY,
	[SubSystemID] varchar(6) NULL,
	[TypeName] varchar(100) NULL,
	[ParentTypeID] int NULL,
	[CreateTime] datetime NULL,
	[CreateUser] int NULL,
	[UpdateTime] datetime NULL,
	[UpdateUser] int NULL
);
GO

CREATE TABLE [dbo].[User_Group] (
	[UserID] int NOT NULL,
	[GroupID] int NOT NULL,
	[CreateTime] datetime NULL,
	[CreateUser] int NULL,
	PRIMARY KEY ([UserID], [GroupID])
);
GO

CREATE TABLE [dbo].[User_Rights] (
	[UserID] int NOT NULL,
	[RightID] int NOT NULL,
	[CreateTime] datetime NULL,
	[CreateUser] int NULL,
	PRIMARY KEY ([UserID], [RightID])
);
GO

CREATE TABLE [dbo].[Right_Group] (
	[GroupID] int NOT NULL,
	[RightID] int NOT NULL,
	[CreateTime] datetime NULL,
	[CreateUser] int NULL,
	PRIMARY KEY ([GroupID], [RightID])
);
GO

CREATE TABLE [dbo].[UserLogInfo] (
	[LogID] bigint IDENTITY(1,1) PRIMARY KEY,
	[SubSystemID] varchar(6) NULL,
	[UserID] int NULL,
	[LogIP] varchar(30) NULL,
	[LogTime] datetime NULL,
	[Description] varchar(1000) NULL
);
GO

CREATE PROCEDURE [dbo].[CompanyInfoDelete]
	@CompanyID int
AS
	DELETE FROM [dbo].[CompanyInfo] WHERE [CompanyID] = @CompanyID;
GO

CREATE PROCEDURE [dbo].[CompanyInfoInsert]
	@CompanyID int OUTPUT,
	@CompanyName nvarchar(400),
	@EMail varchar(100),
	@Address nvarchar(400),
	@Telephone varchar(60),
	@Fax varchar(60),
	@Mobile varchar(30),
	@RegionID int,
	@RegionIDPath varchar(50),
	@RegionNamePath varchar(500),
	@CASN varchar(20),
	@EACertification varchar(20),
	@Status smallint,
	@AuthStatus smallint,
	@CurrentUserCount int,
	@MaxUserCount int,
	@CreateTime datetime,
	@CreateUser int,
	@UpdateTime datetime,
	@UpdateUser int
AS
	INSERT INTO [dbo].[CompanyInfo] ([CompanyName], [EMail], [Address], [Telephone], [Fax], [Mobile], [RegionID], [RegionIDPath], [RegionNamePath], [CASN], [EACertification], [Status], [AuthStatus], [CurrentUserCount], [MaxUserCount], [CreateTime], [CreateUser], [UpdateTime], [UpdateUser])
	VALUES (@CompanyName, @EMail, @Address, @Telephone, @Fax, @Mobile, @RegionID, @RegionIDPath, @RegionNamePath, @CASN, @EACertification, @Status, @AuthStatus, @CurrentUserCount, @MaxUserCount, @CreateTime, @CreateUser, @UpdateTime, @UpdateUser);
	SET @CompanyID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[CompanyInfoSelectAll]
AS
	SELECT * FROM [dbo].[CompanyInfo];
GO

CREATE PROCEDURE [dbo].[CompanyInfoSelectAllPaged]
	@PageSize int,
	@CurrentPage int OUTPUT,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[CompanyInfo];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[CompanyInfo] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[CompanyInfoSelectByPk]
	@CompanyID int
AS
	SELECT * FROM [dbo].[CompanyInfo] WHERE [CompanyID] = @CompanyID;
GO

CREATE PROCEDURE [dbo].[CompanyInfoUpdate]
	@CompanyID int,
	@CompanyName nvarchar(400),
	@EMail varchar(100),
	@Address nvarchar(400),
	@Telephone varchar(60),
	@Fax varchar(60),
	@Mobile varchar(30),
	@RegionID int,
	@RegionIDPath varchar(50),
	@RegionNamePath varchar(500),
	@CASN varchar(20),
	@EACertification varchar(20),
	@Status smallint,
	@AuthStatus smallint,
	@CurrentUserCount int,
	@MaxUserCount int,
	@CreateTime datetime,
	@CreateUser int,
	@UpdateTime datetime,
	@UpdateUser int
AS
	UPDATE [dbo].[CompanyInfo] SET
		[CompanyName] = @CompanyName,
		[EMail] = @EMail,
		[Address] = @Address,
		[Telephone] = @Telephone,
		[Fax] = @Fax,
		[Mobile] = @Mobile,
		[RegionID] = @RegionID,
		[RegionIDPath] = @RegionIDPath,
		[RegionNamePath] = @RegionNamePath,
		[CASN] = @CASN,
		[EACertification] = @EACertification,
		[Status] = @Status,
		[AuthStatus] = @AuthStatus,
		[CurrentUserCount] = @CurrentUserCount,
		[MaxUserCount] = @MaxUserCount,
		[CreateTime] = @CreateTime,
		[CreateUser] = @CreateUser,
		[UpdateTime] = @UpdateTime,
		[UpdateUser] = @UpdateUser
	WHERE [CompanyID] = @CompanyID;
GO

CREATE PROCEDURE [dbo].[GetGroupAllRights]
	@SubSystemID varchar(6),
	@GroupID int
AS
	-- the rights of the group and of the groups above it (ParentGroupID)
	WITH [Ancestors] ([GroupID], [ParentGroupID]) AS (
		SELECT [GroupID], [ParentGroupID] FROM [dbo].[Group] WHERE [GroupID] = @GroupID
		UNION ALL
		SELECT g.[GroupID], g.[ParentGroupID] FROM [dbo].[Group] g
		INNER JOIN [Ancestors] a ON g.[GroupID] = a.[ParentGroupID]
	)
	SELECT DISTINCT r.* FROM [dbo].[Rights] r
	INNER JOIN [dbo].[Right_Group] rg ON rg.[RightID] = r.[RightID]
	INNER JOIN [Ancestors] a ON a.[GroupID] = rg.[GroupID]
	WHERE r.[SubSystemID] = @SubSystemID;
GO

CREATE PROCEDURE [dbo].[GetGroupRights]
	@SubSystemID varchar(6),
	@GroupID int
AS
	-- the rights of the group itself
	SELECT r.* FROM [dbo].[Rights] r
	INNER JOIN [dbo].[Right_Group] rg ON rg.[RightID] = r.[RightID]
	WHERE rg.[GroupID] = @GroupID AND r.[SubSystemID] = @SubSystemID;
GO

CREATE PROCEDURE [dbo].[GetUserAllRights]
	@SubSystemID varchar(6),
	@UserID int
AS
	-- the rights given directly and those through the groups and the groups above them
	WITH [Ancestors] ([GroupID], [ParentGroupID]) AS (
		SELECT g.[GroupID], g.[ParentGroupID] FROM [dbo].[Group] g
		INNER JOIN [dbo].[User_Group] ug ON ug.[GroupID] = g.[GroupID] WHERE ug.[UserID] = @UserID
		UNION ALL
		SELECT g.[GroupID], g.[ParentGroupID] FROM [dbo].[Group] g
		INNER JOIN [Ancestors] a ON g.[GroupID] = a.[ParentGroupID]
	)
	SELECT r.* FROM [dbo].[Rights] r
	INNER JOIN [dbo].[User_Rights] ur ON ur.[RightID] = r.[RightID]
	WHERE ur.[UserID] = @UserID AND r.[SubSystemID] = @SubSystemID
	UNION
	SELECT r.* FROM [dbo].[Rights] r
	INNER JOIN [dbo].[Right_Group] rg ON rg.[RightID] = r.[RightID]
	INNER JOIN [Ancestors] a ON a.[GroupID] = rg.[GroupID]
	WHERE r.[SubSystemID] = @SubSystemID;
GO

CREATE PROCEDURE [dbo].[GetUserGroups]
	@SubSystemID varchar(6),
	@UserID int
AS
	-- the groups of the sub system the user belongs to
	SELECT g.* FROM [dbo].[Group] g
	INNER JOIN [dbo].[User_Group] ug ON ug.[GroupID] = g.[GroupID]
	WHERE ug.[UserID] = @UserID AND g.[SubSystemID] = @SubSystemID;
GO

CREATE PROCEDURE [dbo].[GetUserInheritRights]
	@SubSystemID varchar(6),
	@UserID int
AS
	-- the rights the user has through the groups it belongs to and the groups above them
	WITH [Ancestors] ([GroupID], [ParentGroupID]) AS (
		SELECT g.[GroupID], g.[ParentGroupID] FROM [dbo].[Group] g
		INNER JOIN [dbo].[User_Group] ug ON ug.[GroupID] = g.[GroupID] WHERE ug.[UserID] = @UserID
		UNION ALL
		SELECT g.[GroupID], g.[ParentGroupID] FROM [dbo].[Group] g
		INNER JOIN [Ancestors] a ON g.[GroupID] = a.[ParentGroupID]
	)
	SELECT DISTINCT r.* FROM [dbo].[Rights] r
	INNER JOIN [dbo].[Right_Group] rg ON rg.[RightID] = r.[RightID]
	INNER JOIN [Ancestors] a ON a.[GroupID] = rg.[GroupID]
	WHERE r.[SubSystemID] = @SubSystemID;
GO

CREATE PROCEDURE [dbo].[GetUserRights]
	@SubSystemID varchar(6),
	@UserID int
AS
	-- the rights given to the user directly in the sub system
	SELECT r.* FROM [dbo].[Rights] r
	INNER JOIN [dbo].[User_Rights] ur ON ur.[RightID] = r.[RightID]
	WHERE ur.[UserID] = @UserID AND r.[SubSystemID] = @SubSystemID;
GO

CREATE PROCEDURE [dbo].[GroupDelete]
	@GroupID int
AS
	DELETE FROM [dbo].[Group] WHERE [GroupID] = @GroupID;
GO

CREATE PROCEDURE [dbo].[GroupDeleteA]
	@SubSystemID varchar(6),
	@GroupID int
AS
	DELETE FROM [dbo].[Group] WHERE [SubSystemID] = @SubSystemID AND [GroupID] = @GroupID;
GO

CREATE PROCEDURE [dbo].[GroupInsert]
	@GroupID int OUTPUT,
	@SubSystemID varchar(6),
	@CompanyID int,
	@GroupName varchar(50),
	@Memo varchar(1000),
	@GroupType smallint,
	@ParentGroupID int,
	@ChildrenCount int,
	@Degree tinyint,
	@IsDefault smallint
AS
	INSERT INTO [dbo].[Group] ([SubSystemID], [CompanyID], [GroupName], [Memo], [GroupType], [ParentGroupID], [ChildrenCount], [Degree], [IsDefault])
	VALUES (@SubSystemID, @CompanyID, @GroupName, @Memo, @GroupType, @ParentGroupID, @ChildrenCount, @Degree, @IsDefault);
	SET @GroupID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[GroupSelectAll]
AS
	SELECT * FROM [dbo].[Group];
GO

CREATE PROCEDURE [dbo].[GroupSelectAllPaged]
	@PageSize int,
	@CurrentPage int OUTPUT,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[Group];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[Group] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[GroupSelectByPk]
	@GroupID int
AS
	SELECT * FROM [dbo].[Group] WHERE [GroupID] = @GroupID;
GO

CREATE PROCEDURE [dbo].[GroupSelectBySubSystemID]
	@SubSystemID varchar(6)
AS
	SELECT * FROM [dbo].[Group] WHERE [SubSystemID] = @SubSystemID;
GO

CREATE PROCEDURE [dbo].[GroupSelectBySubSystemIDAndGroupID]
	@SubSystemID varchar(6),
	@GroupID int
AS
	SELECT * FROM [dbo].[Group] WHERE [SubSystemID] = @SubSystemID AND [GroupID] = @GroupID;
GO

CREATE PROCEDURE [dbo].[GroupSelectBySubSystemIDAndParentID]
	@SubSystemID varchar(6),
	@ParentGroupID int
AS
	SELECT * FROM [dbo].[Group] WHERE [SubSystemID] = @SubSystemID AND [ParentGroupID] = @ParentGroupID;
GO

CREATE PROCEDURE [dbo].[GroupUpdate]
	@GroupID int,
	@SubSystemID varchar(6),
	@CompanyID int,
	@GroupName varchar(50),
	@Memo varchar(1000),
	@GroupType smallint,
	@ParentGroupID int,
	@ChildrenCount int,
	@Degree tinyint,
	@IsDefault smallint
AS
	UPDATE [dbo].[Group] SET
		[SubSystemID] = @SubSystemID,
		[CompanyID] = @CompanyID,
		[GroupName] = @GroupName,
		[Memo] = @Memo,
		[GroupType] = @GroupType,
		[ParentGroupID] = @ParentGroupID,
		[ChildrenCount] = @ChildrenCount,
		[Degree] = @Degree,
		[IsDefault] = @IsDefault
	WHERE [GroupID] = @GroupID;
GO

CREATE PROCEDURE [dbo].[Right_GroupDelete]
	@GroupID int,
	@RightID int
AS
	DELETE FROM [dbo].[Right_Group] WHERE [GroupID] = @GroupID AND [RightID] = @RightID;
GO

CREATE PROCEDURE [dbo].[Right_GroupInsert]
	@GroupID int,
	@RightID int,
	@CreateTime datetime,
	@CreateUser int
AS
	INSERT INTO [dbo].[Right_Group] ([GroupID], [RightID], [CreateTime], [CreateUser])
	VALUES (@GroupID, @RightID, @CreateTime, @CreateUser);
GO

CREATE PROCEDURE [dbo].[Right_GroupSelectAll]
AS
	SELECT * FROM [dbo].[Right_Group];
GO

CREATE PROCEDURE [dbo].[Right_GroupSelectAllPaged]
	@PageSize int,
	@CurrentPage int OUTPUT,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[Right_Group];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[Right_Group] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[Right_GroupSelectByGroupID]
	@GroupID int
AS
	SELECT * FROM [dbo].[Right_Group] WHERE [GroupID] = @GroupID;
GO

CREATE PROCEDURE [dbo].[Right_GroupSelectByPk]
	@GroupID int,
	@RightID int
AS
	SELECT * FROM [dbo].[Right_Group] WHERE [GroupID] = @GroupID AND [RightID] = @RightID;
GO

CREATE PROCEDURE [dbo].[Right_GroupSelectByRightID]
	@RightID int
AS
	SELECT * FROM [dbo].[Right_Group] WHERE [RightID] = @RightID;
GO

CREATE PROCEDURE [dbo].[Right_GroupUpdate]
	@GroupID int,
	@RightID int,
	@CreateTime datetime,
	@CreateUser int
AS
	UPDATE [dbo].[Right_Group] SET
		[CreateTime] = @CreateTime,
		[CreateUser] = @CreateUser
	WHERE [GroupID] = @GroupID AND [RightID] = @RightID;
GO

CREATE PROCEDURE [dbo].[RightsDelete]
	@RightID int
AS
	DELETE FROM [dbo].[Rights] WHERE [RightID] = @RightID;
GO

CREATE PROCEDURE [dbo].[RightsDeleteA]
	@SubSystemID varchar(6),
	@RightID int
AS
	DELETE FROM [dbo].[Rights] WHERE [SubSystemID] = @SubSystemID AND [RightID] = @RightID;
GO

CREATE PROCEDURE [dbo].[RightsInsert]
	@RightID int OUTPUT,
	@RightName varchar(50),
	@RightTypeID int,
	@SubSystemID varchar(6),
	@RightDisplayName varchar(100),
	@RightMemo varchar(1000),
	@CreateTime datetime,
	@CreateUser int,
	@UpdateTime datetime,
	@UpdateUser int
AS
	INSERT INTO [dbo].[Rights] ([RightName], [RightTypeID], [SubSystemID], [RightDisplayName], [RightMemo], [CreateTime], [CreateUser], [UpdateTime], [UpdateUser])
	VALUES (@RightName, @RightTypeID, @SubSystemID, @RightDisplayName, @RightMemo, @CreateTime, @CreateUser, @UpdateTime, @UpdateUser);
	SET @RightID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[RightsSelectAll]
AS
	SELECT * FROM [dbo].[Rights];
GO

CREATE PROCEDURE [dbo].[RightsSelectAllPaged]
	@PageSize int,
	@CurrentPage int OUTPUT,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[Rights];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[Rights] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[RightsSelectByPk]
	@RightID int
AS
	SELECT * FROM [dbo].[Rights] WHERE [RightID] = @RightID;
GO

CREATE PROCEDURE [dbo].[RightsSelectByRightTypeID]
	@RightTypeID int
AS
	SELECT * FROM [dbo].[Rights] WHERE [RightTypeID] = @RightTypeID;
GO

CREATE PROCEDURE [dbo].[RightsSelectBySubSystemIDA]
	@SubSystemID varchar(6)
AS
	SELECT * FROM [dbo].[Rights] WHERE [SubSystemID] = @SubSystemID;
GO

CREATE PROCEDURE [dbo].[RightsTypeDelete]
	@TypeID int
AS
	DELETE FROM [dbo].[RightsType] WHERE [TypeID] = @TypeID;
GO

CREATE PROCEDURE [dbo].[RightsTypeInsert]
	@TypeID int OUTPUT,
	@SubSystemID varchar(6),
	@TypeName varchar(100),
	@ParentTypeID int,
	@CreateTime datetime,
	@CreateUser int,
	@UpdateTime datetime,
	@UpdateUser int
AS
	INSERT INTO [dbo].[RightsType] ([SubSystemID], [TypeName], [ParentTypeID], [CreateTime], [CreateUser], [UpdateTime], [UpdateUser])
	VALUES (@SubSystemID, @TypeName, @ParentTypeID, @CreateTime, @CreateUser, @UpdateTime, @UpdateUser);
	SET @TypeID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[RightsTypeSelectAll]
AS
	SELECT * FROM [dbo].[RightsType];
GO

CREATE PROCEDURE [dbo].[RightsTypeSelectAllPaged]
	@PageSize int,
	@CurrentPage int OUTPUT,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[RightsType];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[RightsType] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[RightsTypeSelectByPk]
	@TypeID int
AS
	SELECT * FROM [dbo].[RightsType] WHERE [TypeID] = @TypeID;
GO

CREATE PROCEDURE [dbo].[RightsTypeSelectBySubSystemID]
	@SubSystemID varchar(6)
AS
	SELECT * FROM [dbo].[RightsType] WHERE [SubSystemID] = @SubSystemID;
GO

CREATE PROCEDURE [dbo].[RightsTypeUpdate]
	@TypeID int,
	@SubSystemID varchar(6),
	@TypeName varchar(100),
	@ParentTypeID int,
	@CreateTime datetime,
	@CreateUser int,
	@UpdateTime datetime,
	@UpdateUser int
AS
	UPDATE [dbo].[RightsType] SET
		[SubSystemID] = @SubSystemID,
		[TypeName] = @TypeName,
		[ParentTypeID] = @ParentTypeID,
		[CreateTime] = @CreateTime,
		[CreateUser] = @CreateUser,
		[UpdateTime] = @UpdateTime,
		[UpdateUser] = @UpdateUser
	WHERE [TypeID] = @TypeID;
GO

CREATE PROCEDURE [dbo].[RightsUpdate]
	@RightID int,
	@RightName varchar(50),
	@RightTypeID int,
	@SubSystemID varchar(6),
	@RightDisplayName varchar(100),
	@RightMemo varchar(1000),
	@CreateTime datetime,
	@CreateUser int,
	@UpdateTime datetime,
	@UpdateUser int
AS
	UPDATE [dbo].[Rights] SET
		[RightName] = @RightName,
		[RightTypeID] = @RightTypeID,
		[SubSystemID] = @SubSystemID,
		[RightDisplayName] = @RightDisplayName,
		[RightMemo] = @RightMemo,
		[CreateTime] = @CreateTime,
		[CreateUser] = @CreateUser,
		[UpdateTime] = @UpdateTime,
		[UpdateUser] = @UpdateUser
	WHERE [RightID] = @RightID;
GO

CREATE PROCEDURE [dbo].[SubSystemDelete]
	@SubSystemID varchar(6)
AS
	DELETE FROM [dbo].[SubSystem] WHERE [SubSystemID] = @SubSystemID;
GO

CREATE PROCEDURE [dbo].[SubSystemInsert]
	@SubSystemID varchar(6),
	@SubSystemName varchar(50),
	@Memo varchar(1000),
	@IfUserLog smallint,
	@SystemFlag bigint,
	@IfOpenSystem smallint,
	@CreateTime datetime,
	@CreateUser int,
	@UpdateTime datetime,
	@UpdateUser int
AS
	INSERT INTO [dbo].[SubSystem] ([SubSystemID], [SubSystemName], [Memo], [IfUserLog], [SystemFlag], [IfOpenSystem], [CreateTime], [CreateUser], [UpdateTime], [UpdateUser])
	VALUES (@SubSystemID, @SubSystemName, @Memo, @IfUserLog, @SystemFlag, @IfOpenSystem, @CreateTime, @CreateUser, @UpdateTime, @UpdateUser);
GO

CREATE PROCEDURE [dbo].[SubSystemSelectAll]
AS
	SELECT * FROM [dbo].[SubSystem];
GO

CREATE PROCEDURE [dbo].[SubSystemSelectByPk]
	@SubSystemID varchar(6)
AS
	SELECT * FROM [dbo].[SubSystem] WHERE [SubSystemID] = @SubSystemID;
GO

CREATE PROCEDURE [dbo].[SubSystemUpdate]
	@SubSystemID varchar(6),
	@SubSystemName varchar(50),
	@Memo varchar(1000),
	@IfUserLog smallint,
	@SystemFlag bigint,
	@IfOpenSystem smallint,
	@CreateTime datetime,
	@CreateUser int,
	@UpdateTime datetime,
	@UpdateUser int
AS
	UPDATE [dbo].[SubSystem] SET
		[SubSystemName] = @SubSystemName,
		[Memo] = @Memo,
		[IfUserLog] = @IfUserLog,
		[SystemFlag] = @SystemFlag,
		[IfOpenSystem] = @IfOpenSystem,
		[CreateTime] = @CreateTime,
		[CreateUser] = @CreateUser,
		[UpdateTime] = @UpdateTime,
		[UpdateUser] = @UpdateUser
	WHERE [SubSystemID] = @SubSystemID;
GO

CREATE PROCEDURE [dbo].[UserLogInfoDelete]
	@LogID bigint
AS
	DELETE FROM [dbo].[UserLogInfo] WHERE [LogID] = @LogID;
GO

CREATE PROCEDURE [dbo].[UserLogInfoInsert]
	@LogID bigint OUTPUT,
	@SubSystemID varchar(6),
	@UserID int,
	@LogIP varchar(30),
	@LogTime datetime,
	@Description varchar(1000)
AS
	INSERT INTO [dbo].[UserLogInfo] ([SubSystemID], [UserID], [LogIP], [LogTime], [Description])
	VALUES (@SubSystemID, @UserID, @LogIP, @LogTime, @Description);
	SET @LogID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[UserLogInfoSelectAll]
AS
	SELECT * FROM [dbo].[UserLogInfo];
GO

CREATE PROCEDURE [dbo].[UserLogInfoSelectAllPaged]
	@PageSize int,
	@CurrentPage int OUTPUT,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[UserLogInfo];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[UserLogInfo] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[UserLogInfoSelectByConditions]
	@UserID int,
	@BeginTime datetime,
	@EndTime datetime
AS
	-- the log rows of the user between the two times
	SELECT * FROM [dbo].[UserLogInfo]
	WHERE [UserID] = @UserID AND [LogTime] >= @BeginTime AND [LogTime] <= @EndTime
	ORDER BY [LogTime];
GO

CREATE PROCEDURE [dbo].[UserLogInfoSelectByPk]
	@LogID bigint
AS
	SELECT * FROM [dbo].[UserLogInfo] WHERE [LogID] = @LogID;
GO

CREATE PROCEDURE [dbo].[UserLogInfoSelectBySubSystemID]
	@SubSystemID varchar(6)
AS
	SELECT * FROM [dbo].[UserLogInfo] WHERE [SubSystemID] = @SubSystemID;
GO

CREATE PROCEDURE [dbo].[UserLogInfoSelectByUserID]
	@UserID int
AS
	SELECT * FROM [dbo].[UserLogInfo] WHERE [UserID] = @UserID;
GO

CREATE PROCEDURE [dbo].[UserLogInfoUpdate]
	@LogID bigint,
	@SubSystemID varchar(6),
	@UserID int,
	@LogIP varchar(30),
	@LogTime datetime,
	@Description varchar(1000)
AS
	UPDATE [dbo].[UserLogInfo] SET
		[SubSystemID] = @SubSystemID,
		[UserID] = @UserID,
		[LogIP] = @LogIP,
		[LogTime] = @LogTime,
		[Description] = @Description
	WHERE [LogID] = @LogID;
GO

CREATE PROCEDURE [dbo].[UserMstDelete]
	@UserID int
AS
	DELETE FROM [dbo].[UserMst] WHERE [UserID] = @UserID;
GO

CREATE PROCEDURE [dbo].[UserMstInsert]
	@UserID int OUTPUT,
	@SubSystemID varchar(6),
	@CompanyID int,
	@UserName varchar(50),
	@Password varchar(50),
	@EMail varchar(100),
	@Tele varchar(50),
	@TrueName varchar(50),
	@Memo varchar(1000),
	@Visitation int,
	@LastLoginTime datetime,
	@SystemFlag bigint,
	@AdminFlag smallint,
	@Status smallint,
	@Question1 varchar(50),
	@Answer varchar(50),
	@Question2 varchar(50),
	@Answer2 varchar(50),
	@Question3 varchar(50),
	@Answer3 varchar(50),
	@Question4 varchar(50),
	@Answer4 varchar(50),
	@CreateTime datetime,
	@CreateUser int,
	@UpdateTime datetime,
	@UpdateUser int,
	@UserGrade smallint
AS
	INSERT INTO [dbo].[UserMst] ([SubSystemID], [CompanyID], [UserName], [Password], [EMail], [Tele], [TrueName], [Memo], [Visitation], [LastLoginTime], [SystemFlag], [AdminFlag], [Status], [Question1], [Answer], [Question2], [Answer2], [Question3], [Answer3], [Question4], [Answer4], [CreateTime], [CreateUser], [UpdateTime], [UpdateUser], [UserGrade])
	VALUES (@SubSystemID, @CompanyID, @UserName, @Password, @EMail, @Tele, @TrueName, @Memo, @Visitation, @LastLoginTime, @SystemFlag, @AdminFlag, @Status, @Question1, @Answer, @Question2, @Answer2, @Question3, @Answer3, @Question4, @Answer4, @CreateTime, @CreateUser, @UpdateTime, @UpdateUser, @UserGrade);
	SET @UserID = SCOPE_IDENTITY();
GO

CREATE PROCEDURE [dbo].[UserMstSelectAll]
AS
	SELECT * FROM [dbo].[UserMst];
GO

CREATE PROCEDURE [dbo].[UserMstSelectAllPaged]
	@PageSize int,
	@CurrentPage int OUTPUT,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[UserMst];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[UserMst] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[UserMstSelectByConditions]
	@SubSystemID varchar(6),
	@UserName varchar(50),
	@EMail varchar(100),
	@LastLoginTimeBegin datetime,
	@LastLoginTimeEnd datetime,
	@CreateTimeBegin datetime,
	@CreateTimeEnd datetime,
	@PageSize int,
	@CurrentPage int OUTPUT,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	-- the users of the sub system that match the conditions given (NULL: any condition), a page of them
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	DECLARE @LastLoginFrom varchar(23);
	DECLARE @LastLoginTo varchar(23);
	DECLARE @CreateFrom varchar(23);
	DECLARE @CreateTo varchar(23);
	SET @UserName = ISNULL(@UserName, '');
	SET @EMail = ISNULL(@EMail, '');
	SET @LastLoginFrom = CONVERT(varchar(23), ISNULL(@LastLoginTimeBegin, '1753-01-01 00:00:00.000'), 121);
	SET @LastLoginTo = CONVERT(varchar(23), ISNULL(@LastLoginTimeEnd, '9999-12-31 23:59:59.997'), 121);
	SET @CreateFrom = CONVERT(varchar(23), ISNULL(@CreateTimeBegin, '1753-01-01 00:00:00.000'), 121);
	SET @CreateTo = CONVERT(varchar(23), ISNULL(@CreateTimeEnd, '9999-12-31 23:59:59.997'), 121);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[UserMst]
	WHERE [SubSystemID] = @SubSystemID
	AND (@UserName = '' OR [UserName] = @UserName)
	AND (@EMail = '' OR [EMail] = @EMail)
	AND ISNULL([LastLoginTime], '1753-01-01 00:00:00.000') BETWEEN @LastLoginFrom AND @LastLoginTo
	AND ISNULL([CreateTime], '1753-01-01 00:00:00.000') BETWEEN @CreateFrom AND @CreateTo;
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	SET @UserName = REPLACE(@UserName, '''', '''''');
	SET @EMail = REPLACE(@EMail, '''', '''''');
	EXEC('SELECT * FROM [dbo].[UserMst] WHERE [SubSystemID] = ''' + @SubSystemID + ''''
		+ ' AND (''' + @UserName + ''' = '''' OR [UserName] = ''' + @UserName + ''')'
		+ ' AND (''' + @EMail + ''' = '''' OR [EMail] = ''' + @EMail + ''')'
		+ ' AND ISNULL([LastLoginTime], ''1753-01-01 00:00:00.000'') BETWEEN ''' + @LastLoginFrom + ''' AND ''' + @LastLoginTo + ''''
		+ ' AND ISNULL([CreateTime], ''1753-01-01 00:00:00.000'') BETWEEN ''' + @CreateFrom + ''' AND ''' + @CreateTo + ''''
		+ ' ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[UserMstSelectByPk]
	@UserID int
AS
	SELECT * FROM [dbo].[UserMst] WHERE [UserID] = @UserID;
GO

CREATE PROCEDURE [dbo].[UserMstSelectBySubSystemID]
	@SubSystemID varchar(6)
AS
	SELECT * FROM [dbo].[UserMst] WHERE [SubSystemID] = @SubSystemID;
GO

CREATE PROCEDURE [dbo].[UserMstSelectByUserName]
	@SubSystemID varchar(6),
	@UserName varchar(50)
AS
	SELECT * FROM [dbo].[UserMst] WHERE [SubSystemID] = @SubSystemID AND [UserName] = @UserName;
GO

CREATE PROCEDURE [dbo].[UserMstUpdate]
	@UserID int,
	@SubSystemID varchar(6),
	@CompanyID int,
	@UserName varchar(50),
	@Password varchar(50),
	@EMail varchar(100),
	@Tele varchar(50),
	@TrueName varchar(50),
	@Memo varchar(1000),
	@Visitation int,
	@LastLoginTime datetime,
	@SystemFlag bigint,
	@AdminFlag smallint,
	@Status smallint,
	@Question1 varchar(50),
	@Answer varchar(50),
	@Question2 varchar(50),
	@Answer2 varchar(50),
	@Question3 varchar(50),
	@Answer3 varchar(50),
	@Question4 varchar(50),
	@Answer4 varchar(50),
	@CreateTime datetime,
	@CreateUser int,
	@UpdateTime datetime,
	@UpdateUser int,
	@UserGrade smallint
AS
	UPDATE [dbo].[UserMst] SET
		[SubSystemID] = @SubSystemID,
		[CompanyID] = @CompanyID,
		[UserName] = @UserName,
		[Password] = @Password,
		[EMail] = @EMail,
		[Tele] = @Tele,
		[TrueName] = @TrueName,
		[Memo] = @Memo,
		[Visitation] = @Visitation,
		[LastLoginTime] = @LastLoginTime,
		[SystemFlag] = @SystemFlag,
		[AdminFlag] = @AdminFlag,
		[Status] = @Status,
		[Question1] = @Question1,
		[Answer] = @Answer,
		[Question2] = @Question2,
		[Answer2] = @Answer2,
		[Question3] = @Question3,
		[Answer3] = @Answer3,
		[Question4] = @Question4,
		[Answer4] = @Answer4,
		[CreateTime] = @CreateTime,
		[CreateUser] = @CreateUser,
		[UpdateTime] = @UpdateTime,
		[UpdateUser] = @UpdateUser,
		[UserGrade] = @UserGrade
	WHERE [UserID] = @UserID;
GO

CREATE PROCEDURE [dbo].[User_GroupAddDefault]
	@UserID int,
	@CreateUser int
AS
	-- the user joins the groups of its sub system that are marked IsDefault
	INSERT INTO [dbo].[User_Group] ([UserID], [GroupID], [CreateTime], [CreateUser])
	SELECT @UserID, g.[GroupID], GETDATE(), @CreateUser FROM [dbo].[Group] g
	INNER JOIN [dbo].[UserMst] u ON u.[SubSystemID] = g.[SubSystemID]
	WHERE u.[UserID] = @UserID AND g.[IsDefault] = 1
	AND NOT EXISTS (SELECT 1 FROM [dbo].[User_Group] ug WHERE ug.[UserID] = @UserID AND ug.[GroupID] = g.[GroupID]);
GO

CREATE PROCEDURE [dbo].[User_GroupDelete]
	@UserID int,
	@GroupID int
AS
	DELETE FROM [dbo].[User_Group] WHERE [UserID] = @UserID AND [GroupID] = @GroupID;
GO

CREATE PROCEDURE [dbo].[User_GroupInsert]
	@UserID int,
	@GroupID int,
	@CreateTime datetime,
	@CreateUser int
AS
	INSERT INTO [dbo].[User_Group] ([UserID], [GroupID], [CreateTime], [CreateUser])
	VALUES (@UserID, @GroupID, @CreateTime, @CreateUser);
GO

CREATE PROCEDURE [dbo].[User_GroupInsertA]
	@UserID int,
	@GroupID int,
	@CreateUser int
AS
	INSERT INTO [dbo].[User_Group] ([UserID], [GroupID], [CreateTime], [CreateUser])
	SELECT @UserID, @GroupID, GETDATE(), @CreateUser
	WHERE NOT EXISTS (SELECT 1 FROM [dbo].[User_Group] WHERE [UserID] = @UserID AND [GroupID] = @GroupID);
GO

CREATE PROCEDURE [dbo].[User_GroupSelectAll]
AS
	SELECT * FROM [dbo].[User_Group];
GO

CREATE PROCEDURE [dbo].[User_GroupSelectAllPaged]
	@PageSize int,
	@CurrentPage int OUTPUT,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[User_Group];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[User_Group] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[User_GroupSelectByGroupID]
	@GroupID int
AS
	SELECT * FROM [dbo].[User_Group] WHERE [GroupID] = @GroupID;
GO

CREATE PROCEDURE [dbo].[User_GroupSelectByPk]
	@UserID int,
	@GroupID int
AS
	SELECT * FROM [dbo].[User_Group] WHERE [UserID] = @UserID AND [GroupID] = @GroupID;
GO

CREATE PROCEDURE [dbo].[User_GroupSelectByUserID]
	@UserID int
AS
	SELECT * FROM [dbo].[User_Group] WHERE [UserID] = @UserID;
GO

CREATE PROCEDURE [dbo].[User_GroupUpdate]
	@UserID int,
	@GroupID int,
	@CreateTime datetime,
	@CreateUser int
AS
	UPDATE [dbo].[User_Group] SET
		[CreateTime] = @CreateTime,
		[CreateUser] = @CreateUser
	WHERE [UserID] = @UserID AND [GroupID] = @GroupID;
GO

CREATE PROCEDURE [dbo].[User_RightInsertA]
	@UserID int,
	@RightID int,
	@CreateUser int
AS
	INSERT INTO [dbo].[User_Rights] ([UserID], [RightID], [CreateTime], [CreateUser])
	SELECT @UserID, @RightID, GETDATE(), @CreateUser
	WHERE NOT EXISTS (SELECT 1 FROM [dbo].[User_Rights] WHERE [UserID] = @UserID AND [RightID] = @RightID);
GO

CREATE PROCEDURE [dbo].[User_RightsDelete]
	@UserID int,
	@RightID int
AS
	DELETE FROM [dbo].[User_Rights] WHERE [UserID] = @UserID AND [RightID] = @RightID;
GO

CREATE PROCEDURE [dbo].[User_RightsInsert]
	@UserID int,
	@RightID int,
	@CreateTime datetime,
	@CreateUser int
AS
	INSERT INTO [dbo].[User_Rights] ([UserID], [RightID], [CreateTime], [CreateUser])
	VALUES (@UserID, @RightID, @CreateTime, @CreateUser);
GO

CREATE PROCEDURE [dbo].[User_RightsSelectAllPaged]
	@PageSize int,
	@CurrentPage int OUTPUT,
	@TotalPage int OUTPUT,
	@TotalRecord int OUTPUT,
	@SortBy varchar(100)
AS
	DECLARE @Skip varchar(10);
	DECLARE @Take varchar(10);
	SELECT @TotalRecord = COUNT(*) FROM [dbo].[User_Rights];
	SET @TotalPage = (@TotalRecord + @PageSize - 1) / @PageSize;
	SET @Skip = (@CurrentPage - 1) * @PageSize;
	SET @Take = @PageSize;
	EXEC('SELECT * FROM [dbo].[User_Rights] ORDER BY ' + @SortBy + ' OFFSET ' + @Skip + ' ROWS FETCH NEXT ' + @Take + ' ROWS ONLY');
GO

CREATE PROCEDURE [dbo].[User_RightsSelectByPk]
	@UserID int,
	@RightID int
AS
	SELECT * FROM [dbo].[User_Rights] WHERE [UserID] = @UserID AND [RightID] = @RightID;
GO

CREATE PROCEDURE [dbo].[User_RightsSelectByRightID]
	@RightID int
AS
	SELECT * FROM [dbo].[User_Rights] WHERE [RightID] = @RightID;
GO

CREATE PROCEDURE [dbo].[User_RightsSelectByUserID]
	@UserID int
AS
	SELECT * FROM [dbo].[User_Rights] WHERE [UserID] = @UserID;
GO

CREATE PROCEDURE [dbo].[User_RightsUpdate]
	@UserID int,
	@RightID int,
	@CreateTime datetime,
	@CreateUser int
AS
	UPDATE [dbo].[User_Rights] SET
		[CreateTime] = @CreateTime,
		[CreateUser] = @CreateUser
	WHERE [UserID] = @UserID AND [RightID] = @RightID;
GO
