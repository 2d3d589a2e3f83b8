-- The EAFOA database (SQLite) of the server stand-in: tables, the list procedures as views,
-- and the reference data the jobs need. The host runs this file when the database file is missing.

CREATE TABLE Operator (OperatorID TEXT PRIMARY KEY, OperatorName TEXT, RoleID TEXT, Mobile TEXT, Phone TEXT,
    Fax TEXT, EMail TEXT, BranchID TEXT, ExpTime DATETIME);
-- The query-rights clause of a role for a form, ANDed onto that form's search.
CREATE TABLE QueryRight (RoleID TEXT, FormName TEXT, Clause TEXT, PRIMARY KEY (RoleID, FormName));
CREATE TABLE Branch (BranchID TEXT PRIMARY KEY, BranchShort TEXT);
CREATE TABLE Code (CodeType TEXT, ID TEXT, DefCN TEXT, DefEN TEXT, Memo TEXT, DefBIG TEXT, PRIMARY KEY (CodeType, ID));
CREATE TABLE Employee (EmployeeID TEXT PRIMARY KEY, OperatorID TEXT, EmployeeName TEXT, IDCardNo TEXT, Memo TEXT,
    Mobile TEXT, Address TEXT, Birthday DATETIME, HireTime DATETIME, LeaveTime DATETIME, EmployeeStatusID TEXT,
    IsSex BOOLEAN, BranchID TEXT, OperatorZW TEXT, OperatorTEL TEXT, OperatorEmail TEXT, OperatorFAX TEXT,
    Creater TEXT, CreateTime DATETIME);
CREATE TABLE UploadFile (UploadFileID INTEGER PRIMARY KEY AUTOINCREMENT, FileOriginalName TEXT,
    FileOriginalNameExt TEXT, Content BLOB);
CREATE TABLE WorkerFile (WorkerFileID INTEGER PRIMARY KEY AUTOINCREMENT, EmployeeID TEXT, WorkerFileNo TEXT,
    WorkerFileDesc TEXT, WorkerFileTypeID TEXT, UploadFileID TEXT, Creator TEXT, CreateTime DATETIME,
    IsDisabled BOOLEAN NOT NULL DEFAULT 0);
CREATE TABLE ExceptionLog (ExceptionLogID INTEGER PRIMARY KEY AUTOINCREMENT, LogTime DATETIME, Text TEXT);
CREATE TABLE Counter (Name TEXT PRIMARY KEY, Value INTEGER);

-- EAFOA..frmEmployeeList
CREATE VIEW frmEmployeeList AS
SELECT E.EmployeeID, E.EmployeeName, E.IsSex, E.Birthday, E.IDCardNo, E.Mobile, E.Address, E.BranchID, B.BranchShort,
    E.OperatorID, O.OperatorName, E.OperatorZW, E.OperatorTEL, E.OperatorEmail, E.OperatorFAX, E.HireTime,
    E.LeaveTime, E.EmployeeStatusID, S.DefCN AS EmployeeStatus, E.Memo, E.Creater, E.CreateTime
FROM Employee E
LEFT JOIN Branch B ON B.BranchID = E.BranchID
LEFT JOIN Operator O ON O.OperatorID = E.OperatorID
LEFT JOIN Code S ON S.CodeType = 'EmployeeStatus' AND S.ID = E.EmployeeStatusID;

-- EAFOA..frmWorkerFile: the files not disabled
CREATE VIEW frmWorkerFile AS
SELECT W.WorkerFileID, W.EmployeeID, W.WorkerFileNo, W.WorkerFileDesc, W.WorkerFileTypeID, T.DefCN AS WorkerFileType,
    W.UploadFileID, U.FileOriginalName, U.FileOriginalNameExt, W.Creator, W.CreateTime
FROM WorkerFile W
LEFT JOIN Code T ON T.CodeType = 'WorkerFileType' AND T.ID = W.WorkerFileTypeID
LEFT JOIN UploadFile U ON U.UploadFileID = W.UploadFileID
WHERE W.IsDisabled = 0;

INSERT INTO Counter VALUES ('Employee', 0);
INSERT INTO Branch VALUES ('SH', '上海分公司'), ('BJ', '北京分公司');
INSERT INTO Code (CodeType, ID, DefCN, DefEN) VALUES
    ('EmployeeStatus', 'Normal', '正常', 'Normal'),
    ('EmployeeStatus', 'Disabled', '失效', 'Disabled'),
    ('WorkerFileType', 'Contract', '劳动合同', 'Contract'),
    ('WorkerFileType', 'IDCard', '身份证复印件', 'ID card copy'),
    ('WorkerFileType', 'Diploma', '学历证书', 'Diploma');
INSERT INTO Operator VALUES
    ('zhangsan', '张三', 'Admin', '13800000001', '021-60000001', '021-60000002', 'zhangsan@example.com', 'SH', '2099-12-31 00:00:00'),
    ('lisi', '李四', 'Admin', '13800000002', '010-60000003', '010-60000004', 'lisi@example.com', 'BJ', '2020-01-01 00:00:00'),
    ('wangwu', '王五', 'Clerk', '13800000003', NULL, NULL, NULL, 'SH', NULL);
-- Admin may list every employee; Clerk has no query right for the list.
INSERT INTO QueryRight VALUES ('Admin', 'frmEmployeeListOA', '1=1');
