-- Sample data for tenant 1, branch 1 (the values of the shipped Label_UserInfo.ini).
-- GConn.InitLocalHelper runs it after schema.sql when the database is new.

INSERT INTO Brands (Id, TenantId, Code, Name) VALUES
    (1, 1, 'B01', '田园'),
    (2, 1, 'B02', '清泉'),
    (3, 1, 'B03', '金谷'),
    (4, 1, 'B04', '洁净');

INSERT INTO Categories (Id, TenantId, Code, Name, ParentId, Status, SortNo) VALUES
    (1, 1, '01', '食品', 0, 1, 1),
    (2, 1, '0101', '休闲零食', 1, 1, 1),
    (3, 1, '0102', '粮油', 1, 1, 2),
    (4, 1, '0103', '生鲜', 1, 1, 3),
    (5, 1, '02', '饮料', 0, 1, 2),
    (6, 1, '0201', '饮用水', 5, 1, 1),
    (7, 1, '0202', '乳品', 5, 1, 2),
    (8, 1, '03', '日用品', 0, 1, 3),
    (9, 1, '0301', '清洁用品', 8, 1, 1);

INSERT INTO Vendors (Id, TenantId, Code, Name) VALUES
    (1, 1, 'V001', '东方食品供应'),
    (2, 1, 'V002', '绿源日化');

INSERT INTO ItemColors (Id, Name) VALUES (1, '原色'), (2, '蓝色');
INSERT INTO ItemSizes (Id, Name) VALUES (1, '标准'), (2, '大号');

INSERT INTO Items (Id, TenantId, BrandId, CategoryId, VendorId, ItemColorId, ItemSizeId, Name, ShortName, Code,
                   Mnemonic, MeasureFlag, SalePrice, VipPrice, UnitName, Specification, ValidityDays, SelfCode,
                   Level, Producer, Status) VALUES
    (1, 1, 1, 2, 1, 1, 1, '原味薯片', '薯片', '10001', 'YWSP', '', 6.5, 6.0, '袋', '70g', 270, 'S10001', '合格品', '本地', 1),
    (2, 1, 1, 2, 1, 1, 1, '香辣花生', '花生', '10002', 'XLHS', '', 9.9, 9.0, '袋', '200g', 180, 'S10002', '合格品', '本地', 1),
    (3, 1, 3, 3, 1, 1, 2, '东北大米', '大米', '10003', 'DBDM', '', 45.0, 42.0, '袋', '5kg', 365, 'S10003', '一级', '黑龙江', 1),
    (4, 1, 3, 3, 1, 1, 1, '花生油', '花生油', '10004', 'HSY', '', 79.9, 75.0, '桶', '5L', 540, 'S10004', '一级', '山东', 1),
    (5, 1, 2, 6, 1, 2, 1, '天然矿泉水', '矿泉水', '10005', 'TRKQS', '', 2.0, 1.8, '瓶', '550ml', 365, 'S10005', '合格品', '本地', 1),
    (6, 1, 2, 7, 1, 1, 1, '纯牛奶', '牛奶', '10006', 'CNN', '', 3.5, 3.2, '盒', '250ml', 180, 'S10006', '合格品', '内蒙古', 1),
    (7, 1, 2, 7, 1, 1, 2, '原味酸奶', '酸奶', '10007', 'YWSN', '', 5.8, 5.5, '杯', '200g', 21, 'S10007', '合格品', '本地', 1),
    (8, 1, 1, 4, 1, 1, 1, '红富士苹果', '苹果', '10008', 'HFSPG', 'Z', 12.0, 11.0, '公斤', '散装', 15, 'S10008', '一级', '山东', 1),
    (9, 1, 1, 4, 1, 1, 1, '精品五花肉', '五花肉', '10009', 'JPWHR', 'Z', 36.0, 34.0, '公斤', '散装', 3, 'S10009', '一级', '本地', 1),
    (10, 1, 4, 9, 2, 2, 1, '洗洁精', '洗洁精', '10010', 'XJJ', '', 12.9, 11.9, '瓶', '1.5kg', 730, 'S10010', '合格品', '广东', 1),
    (11, 1, 4, 9, 2, 2, 2, '洗衣液', '洗衣液', '10011', 'XYY', '', 39.9, 36.9, '瓶', '3kg', 730, 'S10011', '合格品', '广东', 1),
    (12, 1, 4, 9, 2, 1, 1, '抽纸', '抽纸', '10012', 'CZ', '', 15.8, 14.8, '提', '3层×100抽×6包', 1095, 'S10012', '合格品', '浙江', 1);

INSERT INTO ItemMultcodes (Id, ItemId, Code) VALUES
    (1, 1, '6901234560015'),
    (2, 2, '6901234560022'),
    (3, 3, '6901234560039'),
    (4, 4, '6901234560046'),
    (5, 5, '6901234560053'),
    (6, 6, '6901234560060'),
    (7, 7, '6901234560077'),
    (8, 8, '6901234560084'),
    (9, 9, '6901234560091'),
    (10, 10, '6901234560107'),
    (11, 11, '6901234560114'),
    (12, 12, '6901234560121');

-- Special prices for everyone, all day, every day of the week.
INSERT INTO PromotionWorkings (Id, ItemId, SpecialPrice, MemberCategoryId, ModeType, BeginDate, EndDate,
                               BeginTime, EndTime, Week) VALUES
    (1, 2, 7.9, -1, 20, '2026-01-01', '2030-12-31', 0, 2359, 127),
    (2, 6, 2.9, -1, 20, '2026-01-01', '2030-12-31', 0, 2359, 127),
    (3, 8, 9.8, -1, 20, '2026-01-01', '2030-12-31', 0, 2359, 127);

-- The set the main window opens with, holding three goods.
INSERT INTO PrintSets (TenantId, BranchId, SetId, SetName, CreatorId, CreatorName, CreateTime, UpdatorId, UpdatorName, UpdateTime) VALUES
    (1, 1, 10000001, '上次使用商品集', 1, '店长', '2026-01-01 08:00:00', 1, '店长', '2026-01-01 08:00:00');

INSERT INTO PrintSetDetails (TenantId, BranchId, SetId, ItemId, PrintCount, ItemCode, Multcode, ItemName, Producer,
                             Specification, UnitName, SalePrice, WeighSalePrice, VipPrice, BrandName, SelfCode, Level,
                             ValidityDays, MeasureFlag, ImportType) VALUES
    (1, 1, 10000001, 1, 1, '10001', '6901234560015', '原味薯片', '本地', '70g', '袋', 6.5, 6.5, 6.0, '田园', 'S10001', '合格品', 270, '', '0'),
    (1, 1, 10000001, 6, 2, '10006', '6901234560060', '纯牛奶', '内蒙古', '250ml', '盒', 3.5, 3.5, 3.2, '清泉', 'S10006', '合格品', 180, '', '0'),
    (1, 1, 10000001, 8, 1, '10008', '6901234560084', '红富士苹果', '山东', '散装', '公斤', 12.0, 6.0, 11.0, '田园', 'S10008', '一级', 15, 'Z', '0');

-- the four built-in templates (LabelIds 99972290000001-4), which FormBuilder uploads to the host at start
INSERT INTO Print_Label (TenantId, BranchId, LabelId, LabelName, Content, CreateTime, CreatorId, CreatorName, UpdateTime, UpdatorId, UpdatorName) VALUES (1, 1, 99972290000001, '价签标签1', '{"LabelType":1,"Type":1,"mmWidth":87,"mmHeight":87,"PixelScale":6,"Img":null,"BackgroundImage":null,"ElementList":[{"ElementType":2,"PresentType":0,"Text":null,"FieldName":null,"DateFormat":"yyyy-MM-dd HH:mm:ss","X":4,"Y":4,"Width":403,"Height":409,"AutoSize":false,"FontName":"微软雅黑","FontSize":9.0,"FontBold":false,"ForeColor":"Black","TextAlign":0,"DefaultBarCodeFormat":0,"ApplyBarCodeFormat":0,"ImageData":null},{"ElementType":0,"PresentType":0,"Text":"0个假货仅线上1/5","FieldName":null,"DateFormat":"yyyy-MM-dd HH:mm:ss","X":62,"Y":13,"Width":388,"Height":87,"AutoSize":false,"FontName":"黑体","FontSize":21.0,"FontBold":true,"ForeColor":"Black","TextAlign":0,"DefaultBarCodeFormat":0,"ApplyBarCodeFormat":0,"ImageData":null},{"ElementType":0,"PresentType":0,"Text":"联名合作款 示例品牌 个性黑灰撞色 雕刻绿超柔软底 日常百搭 随机发号","FieldName":null,"DateFormat":"yyyy-MM-dd HH:mm:ss","X":62,"Y":116,"Width":496,"Height":172,"AutoSize":false,"FontName":"宋体","FontSize":18.0,"FontBold":false,"ForeColor":"Black","TextAlign":0,"DefaultBarCodeFormat":0,"ApplyBarCodeFormat":0,"ImageData":null}],"PaperMargin":"0, 0, 0, 0","PaperWidth":0,"PaperHeight":0,"PageRowCount":0,"PageRowSpan":0,"PageColCount":0,"PageColSpan":0,"PaperOffsetX":0,"PaperOffsetY":0,"PaperDegree":0,"PaperBarcodeType":0}', '2026-01-01 00:00:00', 1, '官方推荐', '2026-01-01 00:00:00', 1, '官方推荐');
INSERT INTO Print_Label (TenantId, BranchId, LabelId, LabelName, Content, CreateTime, CreatorId, CreatorName, UpdateTime, UpdatorId, UpdatorName) VALUES (1, 1, 99972290000002, '价签标签2', '{"LabelType":1,"Type":1,"mmWidth":87,"mmHeight":87,"PixelScale":6,"Img":null,"BackgroundImage":null,"ElementList":[{"ElementType":2,"PresentType":0,"Text":null,"FieldName":null,"DateFormat":"yyyy-MM-dd HH:mm:ss","X":5,"Y":7,"Width":464,"Height":495,"AutoSize":false,"FontName":"微软雅黑","FontSize":9.0,"FontBold":false,"ForeColor":"Black","TextAlign":0,"DefaultBarCodeFormat":0,"ApplyBarCodeFormat":0,"ImageData":null},{"ElementType":0,"PresentType":0,"Text":"特卖价：可用3点优惠券","FieldName":null,"DateFormat":"yyyy-MM-dd HH:mm:ss","X":135,"Y":3,"Width":398,"Height":91,"AutoSize":false,"FontName":"微软雅黑","FontSize":17.5,"FontBold":true,"ForeColor":"Black","TextAlign":0,"DefaultBarCodeFormat":0,"ApplyBarCodeFormat":0,"ImageData":null},{"ElementType":0,"PresentType":0,"Text":"聚划算 示例品牌 金色烤漆新品手机壳 高品质磨砂硬壳耐摔防摔简约个性潮流","FieldName":null,"DateFormat":"yyyy-MM-dd HH:mm:ss","X":145,"Y":154,"Width":386,"Height":121,"AutoSize":false,"FontName":"宋体","FontSize":10.5,"FontBold":false,"ForeColor":"Black","TextAlign":0,"DefaultBarCodeFormat":0,"ApplyBarCodeFormat":0,"ImageData":null},{"ElementType":3,"PresentType":2,"Text":"商品条码","FieldName":"ItemCode","DateFormat":"yyyy-MM-dd HH:mm:ss","X":259,"Y":326,"Width":171,"Height":172,"AutoSize":false,"FontName":"微软雅黑","FontSize":9.0,"FontBold":false,"ForeColor":"Black","TextAlign":0,"DefaultBarCodeFormat":0,"ApplyBarCodeFormat":0,"ImageData":null},{"ElementType":0,"PresentType":0,"Text":"扫码购","FieldName":null,"DateFormat":"yyyy-MM-dd HH:mm:ss","X":145,"Y":326,"Width":98,"Height":141,"AutoSize":false,"FontName":"宋体","FontSize":10.5,"FontBold":false,"ForeColor":"Black","TextAlign":0,"DefaultBarCodeFormat":0,"ApplyBarCodeFormat":0,"ImageData":null}],"PaperMargin":"0, 0, 0, 0","PaperWidth":0,"PaperHeight":0,"PageRowCount":0,"PageRowSpan":0,"PageColCount":0,"PageColSpan":0,"PaperOffsetX":0,"PaperOffsetY":0,"PaperDegree":0,"PaperBarcodeType":0}', '2026-01-01 00:00:00', 1, '官方推荐', '2026-01-01 00:00:00', 1, '官方推荐');
INSERT INTO Print_Label (TenantId, BranchId, LabelId, LabelName, Content, CreateTime, CreatorId, CreatorName, UpdateTime, UpdatorId, UpdatorName) VALUES (1, 1, 99972290000003, '价签标签3', '{"LabelType":1,"Type":1,"mmWidth":40,"mmHeight":58,"PixelScale":6,"Img":null,"BackgroundImage":null,"ElementList":[{"ElementType":2,"PresentType":0,"Text":null,"FieldName":null,"DateFormat":"yyyy-MM-dd HH:mm:ss","X":8,"Y":71,"Width":208,"Height":247,"AutoSize":false,"FontName":"微软雅黑","FontSize":9.0,"FontBold":false,"ForeColor":"Black","TextAlign":0,"DefaultBarCodeFormat":0,"ApplyBarCodeFormat":0,"ImageData":null},{"ElementType":0,"PresentType":0,"Text":"0个假货仅线上1/5","FieldName":null,"DateFormat":"yyyy-MM-dd HH:mm:ss","X":2,"Y":46,"Width":212,"Height":109,"AutoSize":false,"FontName":"微软雅黑","FontSize":20.75,"FontBold":true,"ForeColor":"Black","TextAlign":0,"DefaultBarCodeFormat":0,"ApplyBarCodeFormat":0,"ImageData":null},{"ElementType":0,"PresentType":0,"Text":"联名合作款 示例品牌 个性黑灰撞色 雕刻绿超柔软底 日常百搭 随机发号","FieldName":null,"DateFormat":"yyyy-MM-dd HH:mm:ss","X":4,"Y":312,"Width":223,"Height":184,"AutoSize":false,"FontName":"宋体","FontSize":9.0,"FontBold":false,"ForeColor":"Black","TextAlign":0,"DefaultBarCodeFormat":0,"ApplyBarCodeFormat":0,"ImageData":null}],"PaperMargin":"0, 0, 0, 0","PaperWidth":0,"PaperHeight":0,"PageRowCount":0,"PageRowSpan":0,"PageColCount":0,"PageColSpan":0,"PaperOffsetX":0,"PaperOffsetY":0,"PaperDegree":0,"PaperBarcodeType":0}', '2026-01-01 00:00:00', 1, '官方推荐', '2026-01-01 00:00:00', 1, '官方推荐');
INSERT INTO Print_Label (TenantId, BranchId, LabelId, LabelName, Content, CreateTime, CreatorId, CreatorName, UpdateTime, UpdatorId, UpdatorName) VALUES (1, 1, 99972290000004, '条码标签1', '{"LabelType":0,"Type":1,"mmWidth":34,"mmHeight":26,"PixelScale":6,"Img":null,"BackgroundImage":null,"ElementList":[{"ElementType":0,"PresentType":0,"Text":"￥4.23","FieldName":null,"DateFormat":"yyyy-MM-dd HH:mm:ss","X":27,"Y":75,"Width":127,"Height":57,"AutoSize":false,"FontName":"楷体","FontSize":13.5,"FontBold":true,"ForeColor":"Black","TextAlign":0,"DefaultBarCodeFormat":0,"ApplyBarCodeFormat":0,"ImageData":null},{"ElementType":0,"PresentType":0,"Text":"聚划算 示例品牌 金色烤漆新品手机壳 高品质磨砂硬壳耐摔防...","FieldName":null,"DateFormat":"yyyy-MM-dd HH:mm:ss","X":21,"Y":120,"Width":158,"Height":121,"AutoSize":false,"FontName":"微软雅黑","FontSize":6.0,"FontBold":false,"ForeColor":"Black","TextAlign":0,"DefaultBarCodeFormat":0,"ApplyBarCodeFormat":0,"ImageData":null},{"ElementType":3,"PresentType":1,"Text":"商品条码","FieldName":"ItemCode","DateFormat":"yyyy-MM-dd HH:mm:ss","X":34,"Y":22,"Width":149,"Height":59,"AutoSize":false,"FontName":"微软雅黑","FontSize":9.0,"FontBold":false,"ForeColor":"Black","TextAlign":0,"DefaultBarCodeFormat":16,"ApplyBarCodeFormat":0,"ImageData":null}],"PaperMargin":"0, 0, 0, 0","PaperWidth":0,"PaperHeight":0,"PageRowCount":0,"PageRowSpan":0,"PageColCount":0,"PageColSpan":0,"PaperOffsetX":0,"PaperOffsetY":0,"PaperDegree":0,"PaperBarcodeType":0}', '2026-01-01 00:00:00', 1, '官方推荐', '2026-01-01 00:00:00', 1, '官方推荐');
