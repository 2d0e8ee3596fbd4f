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

-- Where a certificate type applies: IsSupplier 1 for suppliers; otherwise IsGoods 1 for goods and
-- 0 for categories, CategoryCode '' for all categories.
CREATE TABLE IF NOT EXISTS tbCTFTypeMapping (
    MappingID INTEGER PRIMARY KEY AUTOINCREMENT,
    CTFTypeCode TEXT NOT NULL,
    IsSupplier INTEGER NOT NULL DEFAULT 0,
    IsGoods INTEGER NOT NULL DEFAULT 0,
    CategoryCode TEXT NOT NULL DEFAULT '',
    Quality INTEGER NOT NULL DEFAULT 1,
    IsNeedAudit INTEGER NOT NULL DEFAULT 1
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
