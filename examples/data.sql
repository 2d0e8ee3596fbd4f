-- Example data: a supplier (S001, the settings' SupplierCode) with goods and categories, certificate types with
-- extra fields, and stored certificates of each class and status (dates relative to today).
-- Load it into a new database after the schema: cat src/Service/schema.sql examples/data.sql | sqlite3 qsm.db
INSERT INTO tbSupplier VALUES ('S001','华联食品'),('S002','其他供应商');
INSERT INTO tbCategory VALUES ('C01','乳制品'),('C02','饮料');
INSERT INTO tbGoods VALUES ('G001','纯牛奶','N001','6901234567890','C01'),('G002','酸奶','N002','6901234567891','C01'),('G003','可乐','N003','6909876543210','C02');
INSERT INTO tbSupplierGoods VALUES ('S001','G001'),('S001','G002'),('S001','G003'),('S002','G003');
INSERT INTO tbCTFType (CTFTypeCode,CTFTypeName,Type,Quality,IsNeedAudit) VALUES ('01','营业执照',1,0,1),('02','税务登记证',1,0,0),('03','生产许可证',0,0,1),('04','检验报告',0,1,0);
INSERT INTO tbCTFTypeMapping VALUES ('03',0,'C01',0,1),('03',0,'C02',0,1),('04',1,'',0,0);
INSERT INTO tbCTFTypeSubJion VALUES (1,'01','注册资本',0,1,'100万'),(2,'01','成立日期',1,2,''),(3,'03','许可范围',2,1,'1,乳制品;2,饮料;');
INSERT INTO tbCTFInfo (SupplierCode,GoodsCode,IsGoods,AgentMade,CTFTypeCode,CTFCode,YAuditDate,CTFGrantDate,CTFEndDate,EnterpriseNature,Quality,CTFRemark,LastModDate,LastModManCode,LastModManName) VALUES
 ('S001','',0,'','01','YY-001',strftime('%Y%m%d','now','-200 days'),'20200101',strftime('%Y%m%d','now','+400 days'),0,0,'正常','20250101','A1','张三'),
 ('S001','',0,'','02','SW-002','', '20200101',strftime('%Y%m%d','now','-5 days'),0,0,'过期','20250101','A1','张三'),
 ('S001','C01',0,'','03','SC-003','','20200101',strftime('%Y%m%d','now','+10 days'),0,0,'当期预警','20250101','A2','李四'),
 ('S001','G001',1,'','04','JY-004',strftime('%Y%m%d','now','-350 days'),'20200101',strftime('%Y%m%d','now','+300 days'),0,1,'年审预警','20250101','A2','李四'),
 ('S001','G003',1,'','04','JY-005','','20200101',strftime('%Y%m%d','now','+300 days'),0,1,'正常商品','20250101','A2','李四'),
 ('S002','G003',1,'','04','JY-006','','20200101',strftime('%Y%m%d','now','+300 days'),0,1,'其他供应商','20250101','A2','李四');
INSERT INTO tbCTFSubJion VALUES (1,1,'500万',1),(1,2,'20100101',2);
INSERT INTO tbCTFPic VALUES (1,1,'p1.png','正面'),(1,2,'p2.png','反面');
