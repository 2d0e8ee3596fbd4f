-- Schema of the certificate module's SQLite store. A new or empty database file gets it on its
-- first connection. Dates are yyyyMMdd text. Master data (suppliers, categories, goods, the
-- supplier's goods, certificate types, their fields and mappings) ships no rows.

-- Suppliers.
CREATE TABLE IF NOT EXISTS tbSupplier (
    SupplierCode TEXT NOT NULL PRIMARY KEY,
    SupplierName TEXT NOT NULL DEFAULT ''
);

-- Goods categories.
CREATE TABLE IF NOT EXISTS tbCategory (
    CategoryCode TEXT NOT NULL PRIMARY KEY,
    CategoryName TEXT NOT NULL DEFAULT ''
);

-- Goods with article number (GoodsNo), bar code (BaseBarCode) and category.
CREATE TABLE IF NOT EXISTS tbGoods (
    GoodsCode TEXT NOT NULL PRIMARY KEY,
    GoodsName TEXT NOT NULL DEFAULT '',
    GoodsNo TEXT NOT NULL DEFAULT '',
    BaseBarCode TEXT NOT NULL DEFAULT '',
    CategoryCode TEXT NOT NULL DEFAULT ''
);

-- The goods each supplier supplies.
CREATE TABLE IF NOT EXISTS tbSupplierGoods (
    SupplierCode TEXT NOT NULL,
    GoodsCode TEXT NOT NULL,
    PRIMARY KEY (SupplierCode, GoodsCode)
);

-- Certificate types. Type: not 0 for a type that can be required of a supplier; Quality: 0 required
-- (必备), 1 other; IsNeedAudit: 0 when the type has no annual audit.
CREATE TABLE IF NOT EXISTS tbCTFType (
    CTFTypeCode TEXT NOT NULL PRIMARY KEY,
    CTFTypeName TEXT NOT NULL DEFAULT '',
    Type INTEGER NOT NULL DEFAULT 0,
    Quality INTEGER NOT NULL DEFAULT 1,
    IsNeedAudit INTEGER NOT NULL DEFAULT 1
);

-- The extra fields of a certificate type. ControlType: 0 text, 1 date, 2 list; ControlDefaultData:
-- the default text, or for a list "key,text;key,text;" with the first text as default.
CREATE TABLE IF NOT EXISTS tbCTFTypeSubJion (
    InfoID INTEGER NOT NULL PRIMARY KEY,
    CTFTypeCode TEXT NOT NULL,
    InfoName TEXT NOT NULL DEFAULT '',
    ControlType INTEGER NOT NULL DEFAULT 0,
    SequenceNumber INTEGER NOT NULL DEFAULT 0,
    ControlDefaultData TEXT NOT NULL DEFAULT ''
);

-- Where a certificate type applies to goods (IsGoods 1) or to categories (IsGoods 0): CategoryCode
-- is the category (of the goods, or the category itself), '' for all categories; Quality 0 makes
-- the type required (必备) there. The types of suppliers are those of tbCTFType with Type not 0.
CREATE TABLE IF NOT EXISTS tbCTFTypeMapping (
    CTFTypeCode TEXT NOT NULL,
    IsGoods INTEGER NOT NULL DEFAULT 0,
    CategoryCode TEXT NOT NULL DEFAULT '',
    Quality INTEGER NOT NULL DEFAULT 1,
    IsNeedAudit INTEGER NOT NULL DEFAULT 1,
    PRIMARY KEY (CTFTypeCode, IsGoods, CategoryCode)
);

-- Stored certificates. GoodsCode: '' for a supplier certificate, otherwise the goods code
-- (IsGoods 1) or the category code (IsGoods 0). AgentMade: the manufacturer an agent holds the
-- certificate for, '' for the supplier's own. EnterpriseNature: 0 manufacturer, 1 agent.
CREATE TABLE IF NOT EXISTS tbCTFInfo (
    CTFID INTEGER PRIMARY KEY AUTOINCREMENT,
    SupplierCode TEXT NOT NULL,
    GoodsCode TEXT NOT NULL DEFAULT '',
    IsGoods INTEGER NOT NULL DEFAULT 0,
    AgentMade TEXT NOT NULL DEFAULT '',
    CTFTypeCode TEXT NOT NULL,
    CTFCode TEXT NOT NULL DEFAULT '',
    YAuditDate TEXT NOT NULL DEFAULT '',
    CTFGrantDate TEXT NOT NULL DEFAULT '',
    CTFEndDate TEXT NOT NULL DEFAULT '',
    EnterpriseNature INTEGER NOT NULL DEFAULT 0,
    Quality INTEGER NOT NULL DEFAULT 1,
    CTFRemark TEXT NOT NULL DEFAULT '',
    LastModDate TEXT NOT NULL DEFAULT '',
    LastModManCode TEXT NOT NULL DEFAULT '',
    LastModManName TEXT NOT NULL DEFAULT '',
    QueryTimes INTEGER NOT NULL DEFAULT 0
);

-- Extra-field values of stored certificates.
CREATE TABLE IF NOT EXISTS tbCTFSubJion (
    CTFID INTEGER NOT NULL,
    InfoID INTEGER NOT NULL,
    InfoData TEXT NOT NULL DEFAULT '',
    SubJionSequence INTEGER NOT NULL DEFAULT 0,
    PRIMARY KEY (CTFID, InfoID)
);

-- Pictures of stored certificates; PicPath is the file name in the picture folder.
CREATE TABLE IF NOT EXISTS tbCTFPic (
    CTFID INTEGER NOT NULL,
    PicSequence INTEGER NOT NULL,
    PicPath TEXT NOT NULL DEFAULT '',
    PicRemark TEXT NOT NULL DEFAULT '',
    PRIMARY KEY (CTFID, PicSequence)
);

-- Certificate bills. BillNumber: yyyyMM and a 4-digit number of the month; BillType: 1 supplier bill,
-- 0 goods or category bill; IsGood: 1 goods bill; EnterpriseNature: 0 manufacturer, 1 agent;
-- AuditeComplete: the audit's completion text (the audit is done outside this module).
CREATE TABLE IF NOT EXISTS tbCTFBill (
    BillNumber TEXT NOT NULL PRIMARY KEY,
    BillYM TEXT NOT NULL DEFAULT '',
    BillType INTEGER NOT NULL DEFAULT 0,
    IsGood INTEGER NOT NULL DEFAULT 0,
    EnterpriseNature INTEGER NOT NULL DEFAULT 0,
    SupplierCode TEXT NOT NULL DEFAULT '',
    SupplierName TEXT NOT NULL DEFAULT '',
    BuildDate TEXT NOT NULL DEFAULT '',
    BuildDeptCode TEXT NOT NULL DEFAULT '',
    BuildDeptName TEXT NOT NULL DEFAULT '',
    BuildManCode TEXT NOT NULL DEFAULT '',
    BuildManName TEXT NOT NULL DEFAULT '',
    Remark TEXT NOT NULL DEFAULT '',
    AuditeComplete TEXT NOT NULL DEFAULT ''
);

-- The cards of a bill, InsideID the card's position. GoodsCode: '' on a supplier bill, the goods code
-- on a goods bill (IsGood 1), the category code on a category bill. SupplierCode is the bill's.
-- AuditeSign: 0 not audited, 1 audit redo, 2 passed (then the audit has stored the certificate).
CREATE TABLE IF NOT EXISTS tbCTFBillDetail (
    BillNumber TEXT NOT NULL,
    InsideID INTEGER NOT NULL,
    SupplierCode TEXT NOT NULL DEFAULT '',
    SupplierName TEXT NOT NULL DEFAULT '',
    IsGood INTEGER NOT NULL DEFAULT 0,
    GoodsCode TEXT NOT NULL DEFAULT '',
    GoodsName TEXT NOT NULL DEFAULT '',
    GoodsNo TEXT NOT NULL DEFAULT '',
    BaseBarCode TEXT NOT NULL DEFAULT '',
    CategoryCode TEXT NOT NULL DEFAULT '',
    CategoryName TEXT NOT NULL DEFAULT '',
    CTFTypeCode TEXT NOT NULL DEFAULT '',
    CTFTypeName TEXT NOT NULL DEFAULT '',
    CTFCode TEXT NOT NULL DEFAULT '',
    YAuditDate TEXT NOT NULL DEFAULT '',
    CTFEndDate TEXT NOT NULL DEFAULT '',
    CTFGrantDate TEXT NOT NULL DEFAULT '',
    CTFRemark TEXT NOT NULL DEFAULT '',
    Agentmade TEXT NOT NULL DEFAULT '',
    EnterpriseNature INTEGER NOT NULL DEFAULT 0,
    Quality INTEGER NOT NULL DEFAULT 1,
    IsNeedAudit INTEGER NOT NULL DEFAULT 1,
    OptType INTEGER NOT NULL DEFAULT 0,
    OptTypets TEXT NOT NULL DEFAULT '',
    Isdelete INTEGER NOT NULL DEFAULT 0,
    AuditeSign INTEGER NOT NULL DEFAULT 0,
    AuditeSignst TEXT NOT NULL DEFAULT '',
    AuditeCompleteSign INTEGER NOT NULL DEFAULT 0,
    AuditeComplete TEXT NOT NULL DEFAULT '',
    AuditeReasonCode TEXT NOT NULL DEFAULT '',
    AuditeReasonName TEXT NOT NULL DEFAULT '',
    AuditeRemark TEXT NOT NULL DEFAULT '',
    LastAuditeDate TEXT NOT NULL DEFAULT '',
    LastAuditeManCode TEXT NOT NULL DEFAULT '',
    LastAuditeManName TEXT NOT NULL DEFAULT '',
    OptReasonCode TEXT NOT NULL DEFAULT '',
    OptReasonName TEXT NOT NULL DEFAULT '',
    OptRemark TEXT NOT NULL DEFAULT '',
    PRIMARY KEY (BillNumber, InsideID)
);

-- Extra-field values of bill cards.
CREATE TABLE IF NOT EXISTS tbCTFBillSubDetail (
    BillNumber TEXT NOT NULL,
    InsideID INTEGER NOT NULL,
    InfoID INTEGER NOT NULL,
    InfoData TEXT NOT NULL DEFAULT '',
    SubJionSequence INTEGER NOT NULL DEFAULT 0,
    PRIMARY KEY (BillNumber, InsideID, InfoID)
);

-- Pictures of bill cards; PicPath is the file name in the picture folder.
CREATE TABLE IF NOT EXISTS tbCTFBillPic (
    BillNumber TEXT NOT NULL,
    InsideID INTEGER NOT NULL,
    PicSequence INTEGER NOT NULL,
    PicPath TEXT NOT NULL DEFAULT '',
    PicRemark TEXT NOT NULL DEFAULT '',
    PRIMARY KEY (BillNumber, InsideID, PicSequence)
);

-- System parameters.
CREATE TABLE IF NOT EXISTS tbSystemParameter (
    SystemCode TEXT NOT NULL,
    SystemParameterCode TEXT NOT NULL,
    SystemParameterValue TEXT NOT NULL DEFAULT '',
    PRIMARY KEY (SystemCode, SystemParameterCode)
);

INSERT OR IGNORE INTO tbSystemParameter (SystemCode, SystemParameterCode, SystemParameterValue) VALUES ('QSM', 'CTFWARNINGDAY', '30');
INSERT OR IGNORE INTO tbSystemParameter (SystemCode, SystemParameterCode, SystemParameterValue) VALUES ('QSM', 'SUPINPUTCTFRULE', '1');
INSERT OR IGNORE INTO tbSystemParameter (SystemCode, SystemParameterCode, SystemParameterValue) VALUES ('QSM', 'CURRENTYM', strftime('%Y%m', 'now', 'localtime'));

-- Descriptions shown at the bottom of each screen.
CREATE TABLE IF NOT EXISTS tbModuleDesc (
    FormName TEXT NOT NULL PRIMARY KEY,
    Description TEXT NOT NULL DEFAULT ''
);

INSERT OR IGNORE INTO tbModuleDesc (FormName, Description) VALUES ('FrmCTFBrowse', '索证浏览：按证照分类、证照状态和商品编码/名称/条码查询本供应商的证照；红色为已过期，橄榄色为当期预警，橙色为年审预警。单击证照查看图片，双击图片放大。');
INSERT OR IGNORE INTO tbModuleDesc (FormName, Description) VALUES ('FrmCTFBill', '证照录入：按供应商、品类、商品录入证照，上传证照图片后保存单据；必备证照不能删除，审核通过后由审核写入证照库。');
INSERT OR IGNORE INTO tbModuleDesc (FormName, Description) VALUES ('FrmSelectCTF', '索证单明细查询：按条件查询本供应商的索证单明细，选中明细查看证照图片，可预览和打印查询结果。');

-- Stored detail queries. QuerySQL holds one or more SELECT statements, each giving one table of the
-- result; the value of a condition is the parameter @c<ConditionID>, macros ([CURRENTDATE] ...)
-- explained; a where-fragment sent by a caller ("and ...") is appended to the end as sent.
-- DsType: DataSourceEnum (0 DBCenterFunc, 1 ServerCenterFunc, 2 BusinessDef with BdsCode).
CREATE TABLE IF NOT EXISTS tbDetailQuery (
    SystemCode TEXT NOT NULL,
    QueryID TEXT NOT NULL,
    QueryName TEXT NOT NULL DEFAULT '',
    DsType INTEGER NOT NULL DEFAULT 0,
    BdsCode TEXT NOT NULL DEFAULT '',
    QuerySQL TEXT NOT NULL DEFAULT '',
    PRIMARY KEY (SystemCode, QueryID)
);

-- The conditions of a query, in ConditionID order; the query screen builds an editor for each.
-- ControlType: ControlTypeEnum (0 text, 1 date, 2 lookup, 3 check box, 4 multi-select list,
-- 5 checked combo); CanBlank 0: required; ListSource 1: the list is the dataset DatasetCode,
-- 0: ListData "value,text;value,text".
CREATE TABLE IF NOT EXISTS tbDetailQueryCondition (
    SystemCode TEXT NOT NULL,
    QueryID TEXT NOT NULL,
    ConditionID INTEGER NOT NULL,
    ConditionName TEXT NOT NULL DEFAULT '',
    ControlType INTEGER NOT NULL DEFAULT 0,
    DefaultValue TEXT NOT NULL DEFAULT '',
    CanBlank INTEGER NOT NULL DEFAULT 1,
    Left INTEGER NOT NULL DEFAULT 0,
    Top INTEGER NOT NULL DEFAULT 0,
    Width INTEGER NOT NULL DEFAULT 100,
    Height INTEGER NOT NULL DEFAULT 21,
    ListSource INTEGER NOT NULL DEFAULT 0,
    ListData TEXT NOT NULL DEFAULT '',
    DatasetCode TEXT NOT NULL DEFAULT '',
    PRIMARY KEY (SystemCode, QueryID, ConditionID)
);

-- The datasets of a query: a list dataset has a SELECT giving the columns Key and Value; a result
-- dataset ('01') has no SQL and names the result columns in tbDetailQueryField.
CREATE TABLE IF NOT EXISTS tbDetailQueryDataset (
    SystemCode TEXT NOT NULL,
    QueryID TEXT NOT NULL,
    DatasetCode TEXT NOT NULL,
    DatasetSQL TEXT NOT NULL DEFAULT '',
    PRIMARY KEY (SystemCode, QueryID, DatasetCode)
);

-- The fields of a result dataset in display order: DisplayName is the result column, DisplayFormat
-- its format, FooterProp the footer (FooterPropEnum: 0 row count, 1 sum, 2 none).
CREATE TABLE IF NOT EXISTS tbDetailQueryField (
    SystemCode TEXT NOT NULL,
    QueryID TEXT NOT NULL,
    DatasetCode TEXT NOT NULL,
    FieldSequence INTEGER NOT NULL,
    DisplayName TEXT NOT NULL,
    DisplayFormat TEXT NOT NULL DEFAULT '',
    FooterProp INTEGER NOT NULL DEFAULT 2,
    PRIMARY KEY (SystemCode, QueryID, DatasetCode, FieldSequence)
);

-- Business data sources of queries with DsType 2 (none ship).
CREATE TABLE IF NOT EXISTS tbBusDataSource (
    SystemCode TEXT NOT NULL,
    BdsCode TEXT NOT NULL,
    BdsName TEXT NOT NULL DEFAULT '',
    PRIMARY KEY (SystemCode, BdsCode)
);

-- 5001: the certificate types of stored certificates (alias c) with their goods (article number, bar code) or category; the callers append the certificates'
-- filter ("and c.SupplierCode = ... and (... CTFEndDate ... YAuditDate ...)").
INSERT OR IGNORE INTO tbDetailQuery (SystemCode, QueryID, QueryName, DsType, QuerySQL) VALUES ('QSM', '5001', '过期、预警和年审到期的证照', 0,
'SELECT DISTINCT c.CTFTypeCode AS CTFTypeCode, t.CTFTypeName AS CTFTypeName, t.IsNeedAudit AS IsNeedAudit,
c.GoodsCode AS GoodsCode, COALESCE(g.GoodsName, gc.CategoryName, '''') AS GoodsName,
COALESCE(g.GoodsNo, '''') AS GoodsNo, COALESCE(g.BaseBarCode, '''') AS BaseBarCode
FROM tbCTFInfo c JOIN tbCTFType t ON t.CTFTypeCode = c.CTFTypeCode
LEFT JOIN tbGoods g ON c.IsGoods = 1 AND g.GoodsCode = c.GoodsCode
LEFT JOIN tbCategory gc ON c.IsGoods = 0 AND gc.CategoryCode = c.GoodsCode
WHERE 1 = 1 ');

-- 5003: the saved bill lines of the logged-in supplier (condition 供应商, whose value the screen sets),
-- Tables[0] the count per certificate type, Tables[1] the lines with the count of their type.
INSERT OR IGNORE INTO tbDetailQuery (SystemCode, QueryID, QueryName, DsType, QuerySQL) VALUES ('QSM', '5003', '索证单明细查询', 0,
'SELECT d.CTFTypeCode AS 证照类型编码, max(d.CTFTypeName) AS 证照类型名称, count(*) AS typeCount
FROM tbCTFBillDetail d JOIN tbCTFBill b ON b.BillNumber = d.BillNumber
LEFT JOIN tbGoods g ON d.IsGood = 1 AND g.GoodsCode = d.GoodsCode
WHERE b.SupplierCode = @c5 AND b.BuildDate >= @c1 AND b.BuildDate <= @c2
AND substr(d.BillNumber, 1, length(@c3)) = @c3
AND (@c4 = '''' OR instr(d.GoodsCode, @c4) > 0)
AND (@c6 = ''9'' OR d.AuditeSign = CAST(@c6 AS INTEGER))
AND (@c7 = '''' OR instr('','' || @c7 || '','', '','' || d.CTFTypeCode || '','') > 0)
AND (@c8 <> ''1'' OR (d.CTFEndDate <> '''' AND d.CTFEndDate < strftime(''%Y%m%d'', ''now'', ''localtime'')))
AND (@c9 = '''' OR instr('','' || @c9 || '','', '','' || COALESCE(g.CategoryCode, NULLIF(d.CategoryCode, ''''), d.GoodsCode) || '','') > 0)
GROUP BY d.CTFTypeCode ORDER BY d.CTFTypeCode;
SELECT d.BillNumber AS 单据号, d.InsideID AS 单内序号, b.BuildDate AS 制单日期, d.GoodsCode AS 商品编码,
CASE WHEN d.GoodsName <> '''' THEN d.GoodsName ELSE d.CategoryName END AS 商品名称, d.BaseBarCode AS 商品条码,
d.CTFTypeCode AS 证照类型编码, d.CTFTypeName AS 证照类型名称, d.CTFCode AS 证照编码, d.CTFEndDate AS 证照结束日期,
d.CTFRemark AS 证照备注, CASE d.AuditeSign WHEN 2 THEN ''审核通过'' WHEN 1 THEN ''审核重改'' ELSE ''未审核'' END AS 审核状态,
d.AuditeComplete AS 审核完成标志, d.AuditeRemark AS 审核备注, d.LastAuditeDate AS 最后审核日期,
d.LastAuditeManCode AS 最后审核人编码, d.LastAuditeManName AS 最后审核人名称,
count(*) OVER (PARTITION BY d.CTFTypeCode) AS typeCount
FROM tbCTFBillDetail d JOIN tbCTFBill b ON b.BillNumber = d.BillNumber
LEFT JOIN tbGoods g ON d.IsGood = 1 AND g.GoodsCode = d.GoodsCode
WHERE b.SupplierCode = @c5 AND b.BuildDate >= @c1 AND b.BuildDate <= @c2
AND substr(d.BillNumber, 1, length(@c3)) = @c3
AND (@c4 = '''' OR instr(d.GoodsCode, @c4) > 0)
AND (@c6 = ''9'' OR d.AuditeSign = CAST(@c6 AS INTEGER))
AND (@c7 = '''' OR instr('','' || @c7 || '','', '','' || d.CTFTypeCode || '','') > 0)
AND (@c8 <> ''1'' OR (d.CTFEndDate <> '''' AND d.CTFEndDate < strftime(''%Y%m%d'', ''now'', ''localtime'')))
AND (@c9 = '''' OR instr('','' || @c9 || '','', '','' || COALESCE(g.CategoryCode, NULLIF(d.CategoryCode, ''''), d.GoodsCode) || '','') > 0)
ORDER BY d.BillNumber, d.InsideID');

-- The conditions of 5003: dates of the bill, a bill-number prefix (required; this year by default),
-- goods code, the supplier (index 4, no editor), audit state, certificate types, only expired
-- certificates, goods categories.
INSERT OR IGNORE INTO tbDetailQueryCondition (SystemCode, QueryID, ConditionID, ConditionName, ControlType, DefaultValue, CanBlank, Left, Top, Width, Height, ListSource, ListData, DatasetCode) VALUES
('QSM', '5003', 1, '制单日期从', 1, '[CURRENTDATE]', 1, 10, 30, 100, 21, 0, '', ''),
('QSM', '5003', 2, '制单日期到', 1, '', 1, 200, 30, 100, 21, 0, '', ''),
('QSM', '5003', 3, '单据号', 0, '[CURRENTYEAR]', 0, 390, 30, 100, 21, 0, '', ''),
('QSM', '5003', 4, '商品编码', 0, '', 1, 555, 30, 100, 21, 0, '', ''),
('QSM', '5003', 5, '供应商', 0, '', 0, 0, 0, 0, 0, 0, '', ''),
('QSM', '5003', 6, '审核状态', 2, '', 1, 10, 64, 100, 21, 0, '9,全部;0,未审核;1,审核重改;2,审核通过', ''),
('QSM', '5003', 7, '证照类型', 5, '', 1, 200, 64, 170, 21, 1, '', '02'),
('QSM', '5003', 8, '只看已过期', 3, '', 1, 440, 64, 20, 21, 0, '', ''),
('QSM', '5003', 9, '品类', 4, '', 1, 730, 24, 110, 90, 1, '', '03');

INSERT OR IGNORE INTO tbDetailQueryDataset (SystemCode, QueryID, DatasetCode, DatasetSQL) VALUES
('QSM', '5003', '01', ''),
('QSM', '5003', '02', 'SELECT CTFTypeCode AS "Key", CTFTypeName AS "Value" FROM tbCTFType ORDER BY CTFTypeCode'),
('QSM', '5003', '03', 'SELECT CategoryCode AS "Key", CategoryName AS "Value" FROM tbCategory ORDER BY CategoryCode');

-- The result columns of 5003 in display order; the first counts the lines.
INSERT OR IGNORE INTO tbDetailQueryField (SystemCode, QueryID, DatasetCode, FieldSequence, DisplayName, DisplayFormat, FooterProp) VALUES
('QSM', '5003', '01', 1, '单据号', '', 0),
('QSM', '5003', '01', 2, '单内序号', '', 2),
('QSM', '5003', '01', 3, '制单日期', '', 2),
('QSM', '5003', '01', 4, '商品编码', '', 2),
('QSM', '5003', '01', 5, '商品名称', '', 2),
('QSM', '5003', '01', 6, '商品条码', '', 2),
('QSM', '5003', '01', 7, '证照类型编码', '', 2),
('QSM', '5003', '01', 8, '证照类型名称', '', 2),
('QSM', '5003', '01', 9, '证照编码', '', 2),
('QSM', '5003', '01', 10, '证照结束日期', '', 2),
('QSM', '5003', '01', 11, '证照备注', '', 2),
('QSM', '5003', '01', 12, '审核状态', '', 2),
('QSM', '5003', '01', 13, '审核完成标志', '', 2),
('QSM', '5003', '01', 14, '审核备注', '', 2),
('QSM', '5003', '01', 15, '最后审核日期', '', 2),
('QSM', '5003', '01', 16, '最后审核人编码', '', 2),
('QSM', '5003', '01', 17, '最后审核人名称', '', 2);
