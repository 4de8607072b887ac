-- Seed: users, roles and rights, dictionary, workflow templates, and a few records for every list.
-- Dates are relative to the day the database is created, so the date-filtered lists show them.
set search_path = dbo, public;

-- roles, users, rights --------------------------------------------------------------------------------
insert into lz_roles (id, name, comment) values
  ('R01', '管理员', '全部权限'),
  ('R02', '代理机构', '编制发包方案、招标公告、招标文件'),
  ('R03', '分中心负责人', '分中心审核'),
  ('R04', '初审', '初审'),
  ('R05', '复审', '复审');

-- Passwords are stored as BaseBLL.EncryptPwd gives them: Base64(MD5(UTF-8 text)), first 14 characters.
--   admin -> 'ISMvKXpXpadDiU' (plain password: admin);  agent -> 'szrtjzE0mWcD3D' (plain password: agent);
--   fzx -> 'Sscfj5w64NXxe2' (fzx);  cs -> 'lcxk3Sgl+d8T7E' (cs);  fs -> 'vHs2/k0pJOSYAN' (fs)
-- The user id equals the user code (LZ_User_Role.user_id and LZ_V_User_Roles.id hold the code).
insert into lz_users (id, code, name, cname, password, type, companycode, company, disabled, create_date, mphone) values
  ('admin', 'admin', '系统管理员', '系统管理员', 'ISMvKXpXpadDiU', '管理员', '', '建设工程招标投标管理办公室', '0', localtimestamp(0), '13800000001'),
  ('agent', 'agent', '张代理', '张代理', 'szrtjzE0mWcD3D', '代理机构', 'DL001', '华信招标代理有限公司', '0', localtimestamp(0), '13800000002'),
  ('fzx', 'fzx', '李分中心', '李分中心', 'Sscfj5w64NXxe2', '管理员', '', '建设工程招标投标管理办公室', '0', localtimestamp(0), '13800000003'),
  ('cs', 'cs', '王初审', '王初审', 'lcxk3Sgl+d8T7E', '管理员', '', '建设工程招标投标管理办公室', '0', localtimestamp(0), '13800000004'),
  ('fs', 'fs', '赵复审', '赵复审', 'vHs2/k0pJOSYAN', '管理员', '', '建设工程招标投标管理办公室', '0', localtimestamp(0), '13800000005');

insert into lz_user_role (user_id, role_id) values
  ('admin', 'R01'), ('admin', 'R02'), ('admin', 'R03'), ('admin', 'R04'), ('admin', 'R05'), ('agent', 'R02'),
  ('fzx', 'R03'), ('cs', 'R04'), ('fs', 'R05');

-- module codes of the program (BaseRightInfo first argument); R01 gets every bit (127)
insert into lz_roleright (roleid, modulecode, rightvalue)
select 'R01', m, 127 from unnest(array[
  '招投标管理_公开招标', '招投标管理_邀请招标', '招投标管理_竞争性招标', '招投标管理_招标公告', '招投标管理_发包方案',
  '招投标管理_招标文件', '招投标管理_预定开标时间', '招投标管理_处罚审批', '招投标管理_民工工资', '招投标管理_履约保证金',
  '招投标管理_竞争性发包用户管理', '招投标管理_竞争性发包投标文件下载', '用户模块_列表权限', '用户模块_模块操作',
  '查询统计_中标项目汇总', '查询统计_代理机构业绩和记分情况', '查询统计_开标日程安排', '查询统计_开标统计',
  '查询统计_投标单位报价情况', '查询统计_招投标中标项目台帐', '查询统计_招投标情况汇总', '查询统计_招投标情况逐月对比',
  '查询统计_招投标报建情况', '查询统计_直接发包统计', '查询统计_资格后审中标项目统计', '查询统计_退回情况统计',
  '查询统计_项目发包统计']) m;
-- the agency: view, add, edit and print (1+2+8+64 = 75) its own work; view only for bid-file download;
-- no delete (4), approve (16) or manage (32), so lists show only its own rows (dljgbh = CompanyCode)
insert into lz_roleright (roleid, modulecode, rightvalue) values
  ('R02', '招投标管理_公开招标', 75), ('R02', '招投标管理_邀请招标', 75), ('R02', '招投标管理_竞争性招标', 75),
  ('R02', '招投标管理_招标公告', 75), ('R02', '招投标管理_发包方案', 75), ('R02', '招投标管理_招标文件', 75),
  ('R02', '招投标管理_预定开标时间', 75), ('R02', '招投标管理_竞争性发包投标文件下载', 1),
  ('R02', '用户模块_列表权限', 1), ('R02', '用户模块_模块操作', 75);
-- the reviewers (分中心负责人, 初审, 复审): view and approve (1+16 = 17) what goes through their steps
insert into lz_roleright (roleid, modulecode, rightvalue)
select r, m, 17 from unnest(array['R03', 'R04', 'R05']) r, unnest(array[
  '招投标管理_公开招标', '招投标管理_邀请招标', '招投标管理_竞争性招标', '招投标管理_招标公告', '招投标管理_发包方案',
  '招投标管理_招标文件', '招投标管理_预定开标时间', '用户模块_列表权限', '用户模块_模块操作']) m;

-- dictionary (ConfigHelper.LoadDictionary / UCGUIHelper.BindComboBox[Value]) ---------------------------
insert into dictionary (id, oftype, name, val, sort)
select 'D' || lpad(row_number() over ()::text, 3, '0'), t, n, coalesce(v, n),
       row_number() over (partition by t order by o)
from (values
  (1, '开标室', '第一开标室', null), (2, '开标室', '第二开标室', null), (3, '开标室', '第三开标室', null),
  (1, '资金来源', '国有资金', null), (2, '资金来源', '财政拨款', null), (3, '资金来源', '自筹资金', null),
  (1, '投标要求', '一级建造师', '1'), (2, '投标要求', '二级建造师', '2'), (3, '投标要求', '不限', '0'),
  (1, '项目负责人投标要求', '一级建造师', '1'), (2, '项目负责人投标要求', '二级建造师', '2'), (3, '项目负责人投标要求', '不限', '0'),
  (1, '小型项目', '否', '0'), (2, '小型项目', '是', '1'),
  (1, '发包方式', '公开招标', null), (2, '发包方式', '邀请招标', null), (3, '发包方式', '竞争性招标', null),
  (4, '发包方式', '土方工程招标', null), (5, '发包方式', '特殊工程招标', null),
  -- 工程类别 and 实际发包方式 codes make a lot number (UCEditFBFAList.bindBD): category code + 01 + method code, e.g. F01G
  (1, '实际发包方式', '公开招标', 'G'), (2, '实际发包方式', '邀请招标', 'Y'), (3, '实际发包方式', '竞争性发包', 'J'),
  (4, '实际发包方式', '公开招标(土方)', 'T'), (5, '实际发包方式', '公开招标(特殊)', 'S'),
  (1, '应发包方式', '公开招标', null), (2, '应发包方式', '邀请招标', null), (3, '应发包方式', '直接发包', null),
  (1, '招标方式', '公开招标', null), (2, '招标方式', '邀请招标', null),
  (1, '项目经理资质等级', '一级', null), (2, '项目经理资质等级', '二级', null), (3, '项目经理资质等级', '三级', null),
  (1, '资质等级', '特级', null), (2, '资质等级', '一级', null), (3, '资质等级', '二级', null), (4, '资质等级', '三级', null),
  (1, '资质关系', '并且', null), (2, '资质关系', '或者', null),
  (1, '资质类别', '房屋建筑工程施工总承包', null), (2, '资质类别', '市政公用工程施工总承包', null),
  (3, '资质类别', '建筑装修装饰工程专业承包', null), (4, '资质类别', '土石方工程专业承包', null),
  (1, '递交地点', '市建设工程交易中心', null), (2, '递交地点', '区建设工程交易中心', null),
  (1, '问题等级', '一般', null), (2, '问题等级', '严重', null),
  (1, '转直接发包原因', '两次招标失败', null), (2, '转直接发包原因', '抢险救灾工程', null),
  (1, '结构', '框架', null), (2, '结构', '砖混', null), (3, '结构', '钢结构', null),
  (1, '标段类别', '施工', null), (2, '标段类别', '监理', null), (3, '标段类别', '设计', null),
  (1, '任务类别', '施工', null), (2, '任务类别', '监理', null), (3, '任务类别', '勘察', null), (4, '任务类别', '设计', null),
  (1, '报建管理部门', '市建设局', null), (2, '报建管理部门', '区建设局', null),
  (1, '批准文号', '发改投资', null), (2, '批准文号', '发改审批', null),
  (1, '所在地区', '城东区', null), (2, '所在地区', '城西区', null), (3, '所在地区', '城南区', null),
  (1, '工程类别', '房屋建筑', 'F'), (2, '工程类别', '市政工程', 'S'), (3, '工程类别', '园林绿化', 'Y'),
  (4, '工程类别', '装饰装修', 'Z'), (5, '工程类别', '其它', 'Q'),
  (1, '审批部门', '市发改委', null), (2, '审批部门', '区发改局', null),
  (1, '单位性质', '事业单位', null), (2, '单位性质', '国有企业', null), (3, '单位性质', '民营企业', null),
  (1, '用户类型', '代理机构开标人', 'F'), (2, '用户类型', '招标办开标人', 'Z'),
  (1, '安全隐患类型', '一般隐患', null), (2, '安全隐患类型', '重大隐患', null),
  -- column headings of the result grids (UCGUIHelper.GetFieldNote: name = column, val = heading)
  (1, '字段', 'bjbh', '报建编号'), (2, '字段', 'xmmc', '项目名称'), (3, '字段', 'pzwh', '批准文号'),
  (4, '字段', 'gcdd', '工程地点'), (5, '字段', 'sqlxdw', '建设单位'), (6, '字段', 'dljgbh', '代理机构编号'),
  (7, '字段', 'dljgmc', '代理机构'), (8, '字段', 'childfbfs', '发包方式'), (9, '字段', 'fbfs', '发包类别'),
  (10, '字段', 'state', '状态'), (11, '字段', 'bdbh', '标段编号'), (12, '字段', 'qybh', '企业编号'),
  (13, '字段', 'qymc', '企业名称'), (14, '字段', 'blrq', '办理日期'), (15, '字段', 'createdate', '创建日期'),
  (16, '字段', 'spbm', '审批部门'), (17, '字段', 'iswszb', '资格后审'), (18, '字段', 'yhbh', '用户编号'),
  (19, '字段', 'yhxm', '用户姓名'), (20, '字段', 'szdw', '所在单位'), (21, '字段', 'xmjlxm', '项目负责人'),
  (22, '字段', 'zbj', '中标价'), (23, '字段', 'kbrq', '开标日期'), (24, '字段', 'wjmc', '文件名称'),
  (25, '字段', 'bdbm', '公告编号'), (26, '字段', 'bmksrq', '报建日期')
) d(o, t, n, v);

-- grid columns hidden everywhere (UCGUIHelper.AutoHideColumns: width 0 hides)
insert into autofieldsize (id, tablename, fieldname, fieldwidth) values
  ('AF1', '', 'id', 0), ('AF2', '', 'ggbh', 0), ('AF3', '', 'messageid', 0), ('AF4', '', 'yswjid', 0);

-- workflow templates -------------------------------------------------------------------------------
-- Messages.IsTemplate is the number the code looks up; nodes in order, handler '<window class>:<role id>'.
insert into messages (id, istemplate, title, status) values
  ('WFT01', '1', '发包方案', 0),
  ('WFT02', '2', '招标公告(公开招标)', 0),
  ('WFT12', '12', '招标公告(资格后审)', 0),
  ('WFT03', '3', '招标公告(竞争性招标)', 0),
  ('WFT06', '6', '招标公告(邀请招标)', 0),
  ('WFT09', '9', '招标公告(土方工程招标)', 0),
  ('WFT15', '15', '招标公告(特殊工程招标)', 0),
  ('WFT04', '4', '招标文件(公开招标)', 0),
  ('WFT05', '5', '招标文件(竞争性招标)', 0),
  ('WFT07', '7', '招标文件(邀请招标)', 0),
  ('WFT14', '14', '招标文件(资格后审)', 0),
  ('WFT16', '16', '招标文件(特殊工程招标)', 0),
  ('WFT17', '17', '民工工资保证金', 0);

insert into nodes (id, messageid, code, name, type, status, handleraddress, sort)
select t.id || '-' || n.code, t.id, n.code, n.name, n.type, 0, n.h, n.code::integer
from (values
  ('WFT01', '1', '发包方案提交', 1, 'FormWorkFlowFBFA:R02'),
  ('WFT01', '2', '发包方案审核', 4, 'FormWorkFlowFBFA:R04'),
  ('WFT02', '1', '编制招标公告', 1, 'FormEditZBGG:R02'),
  ('WFT02', '2', '分中心审核', 2, 'FormEditZBGGFZR:R03'),
  ('WFT02', '3', '初审', 2, 'FormEditZBGGFirstAudit:R04'),
  ('WFT02', '4', '复审', 4, 'FormEditZBGGFsAudit:R05'),
  ('WFT12', '1', '编制招标公告', 1, 'FormEditZBGGWszb:R02'),
  ('WFT12', '2', '分中心审核', 2, 'FormEditBidNoticeResponsible:R03'),
  ('WFT12', '3', '初审', 2, 'FormEditZBGGFirstAuditWszb:R04'),
  ('WFT12', '4', '复审', 2, 'FormEditZBGGFsAuditWszb:R05'),
  ('WFT12', '5', '发包方案确认', 4, 'FormWorkFlowFBFAWszb:R05'),
  ('WFT03', '1', '编制招标公告', 1, 'FormEditCompetitiveTenderNotice:R02'),
  ('WFT03', '2', '分中心审核', 2, 'FormEditZBGGFZR:R03'),
  ('WFT03', '3', '初审', 2, 'FormEditZBGGFirstAudit:R04'),
  ('WFT03', '4', '复审', 4, 'FormEditZBGGJZXFBAudit:R05'),
  ('WFT06', '1', '编制招标公告', 1, 'FormEditYQZB:R02'),
  ('WFT06', '2', '分中心审核', 2, 'FormEditYQZBFZR:R03'),
  ('WFT06', '3', '初审', 2, 'FormEditYQZBFirstAudit:R04'),
  ('WFT06', '4', '复审', 4, 'FormEditYQZBAudit:R05'),
  ('WFT09', '1', '编制招标公告', 1, 'FormEditBidNoticeEarthwork:R02'),
  ('WFT09', '2', '分中心审核', 2, 'FormEditZBGGFZR:R03'),
  ('WFT09', '3', '初审', 2, 'FormEditZBGGFirstAudit:R04'),
  ('WFT09', '4', '复审', 4, 'FormEditZBGGFsAudit:R05'),
  ('WFT15', '1', '编制招标公告', 1, 'FormEditZBGGTSGC:R02'),
  ('WFT15', '2', '分中心审核', 2, 'FormEditZBGGFZR:R03'),
  ('WFT15', '3', '初审', 2, 'FormEditZBGGFirstAudit:R04'),
  ('WFT15', '4', '复审', 4, 'FormEditZBGGTSAudit:R05'),
  ('WFT17', '1', '登记民工工资保证金', 1, 'FormEditMGGZ:R02'),
  ('WFT17', '2', '审核民工工资保证金', 4, 'FormAuditMGGZ:R04')
) n(tid, code, name, type, h) join messages t on t.id = n.tid
union all
-- the lot templates (bid documents 招标文件): agency drafts, first-draft audit, final audit
select t.id || '-' || n.code, t.id, n.code, n.name, n.type, 0, n.h, n.code::integer
from (values
  ('1', '编制招标文件', 1, 'FormEditZBWJ2:R02'),
  ('2', '初稿审核', 2, 'FormEditZBWJFirst2Audit:R04'),
  ('3', '定稿审核', 4, 'FormEditZBWJ2Audit:R05')
) n(code, name, type, h) cross join messages t where t.id in ('WFT04', 'WFT05', 'WFT07', 'WFT14', 'WFT16');

-- companies ---------------------------------------------------------------------------------------------
insert into qy_list (id, qybh, qymc, jgdm, qyxz, zzzsbh, zzdj, frxm, lxr, lxdh, qyxxdz, yb, cz, dzyj, state, firststat,
                     islock, createdate, khh, jbzh, bzjkhh, bzjzh) values
  ('QY-DL001', 'DL001', '华信招标代理有限公司', '11111111-1', '民营企业', 'DLZZ-001', '甲级', '王华', '李明', '0551-6000001', '城东区建设路1号', '230001', '0551-6000011', 'hx@example.com', '1', '1', '0', localtimestamp(0), '工商银行城东支行', '6222000000000001', '工商银行城东支行', '6222000000000001'),
  ('QY-DL002', 'DL002', '建业工程咨询有限公司', '22222222-2', '国有企业', 'DLZZ-002', '乙级', '陈建', '赵刚', '0551-6000002', '城西区长江路9号', '230002', '0551-6000012', 'jy@example.com', '1', '1', '0', localtimestamp(0), '建设银行城西支行', '6227000000000002', '建设银行城西支行', '6227000000000002'),
  ('QY-QY001', 'QY001', '宏达建设集团有限公司', '33333333-3', '民营企业', 'JZ-001', '一级', '刘宏', '孙伟', '0551-6100001', '城南区黄山路3号', '230003', '', 'hd@example.com', '1', '1', '1', localtimestamp(0), '农业银行城南支行', '6228000000000003', '农业银行城南支行', '6228000000000003'),
  ('QY-QY002', 'QY002', '远航建筑工程有限公司', '44444444-4', '民营企业', 'JZ-002', '二级', '周航', '吴芳', '0551-6100002', '城东区望江路5号', '230004', '', 'yh@example.com', '1', '1', '1', localtimestamp(0), '中国银行城东支行', '6217000000000004', '中国银行城东支行', '6217000000000004'),
  ('QY-QY003', 'QY003', '恒基市政工程有限公司', '55555555-5', '国有企业', 'SZ-003', '一级', '郑恒', '冯丽', '0551-6100003', '城西区金寨路7号', '230005', '', 'hj@example.com', '1', '1', '1', localtimestamp(0), '交通银行城西支行', '6222600000000005', '交通银行城西支行', '6222600000000005');

insert into qyzz (id, qybh, zzxl, zzlb, zzdj, zzzsh, firststat) values
  ('ZZ1', 'QY001', '施工总承包', '房屋建筑工程', '一级', 'JZ-001', '1'),
  ('ZZ2', 'QY002', '施工总承包', '房屋建筑工程', '二级', 'JZ-002', '1'),
  ('ZZ3', 'QY003', '施工总承包', '市政公用工程', '一级', 'SZ-003', '1'),
  ('ZZ4', 'QY001', '专业承包', '土石方工程', '二级', 'JZ-001-2', '1');

insert into qyxmfzr (id, qybh, fzrbh, name, sfzh, zzdj, zzzsh, tbjesxz, xmjlbh, state) values
  ('FZR1', 'QY001', 'XMJL001', '杨建国', '340100197001010011', '一级', 'JZS-1-001', '1', 'XMJL001', '1'),
  ('FZR2', 'QY001', 'XMJL002', '何志强', '340100198002020022', '二级', 'JZS-2-002', '2', 'XMJL002', '1'),
  ('FZR3', 'QY002', 'XMJL003', '高明', '340100197503030033', '一级', 'JZS-1-003', '1', 'XMJL003', '1'),
  ('FZR4', 'QY003', 'XMJL004', '林涛', '340100198204040044', '一级', 'JZS-1-004', '1', 'XMJL004', '1');

insert into sys_parm_yxcbs (id, ndname, qybh, nd) values
  ('YX1', '宏达建设集团有限公司', 'QY001', to_char(localtimestamp, 'YYYY')),
  ('YX2', '恒基市政工程有限公司', 'QY003', to_char(localtimestamp, 'YYYY'));

-- projects: one registration, plan and three lots per tendering method --------------------------------
-- lot 01: announced and audited (state '1', awarded); lot 02: announced, not audited (state '0');
-- lot 03: not announced yet (the "未发公告" lists). A lot number is gcdm + 0N + fsdm, the dictionary codes of gclb and childfbfs.
create temp table st (t text, n integer, childfbfs text, fbfs text, iswszb text, tpl text, lottpl text,
                      xmmc text, sqlxdw text, gclb text, gcdd text, gg text, gcdm text, fsdm text);
insert into st values
  ('GK', 1, '公开招标', '公开招标', '0', 'WFT02', 'WFT04', '第一中学教学楼改建工程', '市第一中学', '房屋建筑', '城东区学府路8号', 'GK', 'F', 'G'),
  ('WS', 2, '公开招标', '公开招标', '1', 'WFT12', 'WFT14', '人民医院门诊楼装修工程', '市人民医院', '装饰装修', '城西区人民路12号', 'GK', 'Z', 'G'),
  ('YQ', 3, '邀请招标', '邀请招标', '0', 'WFT06', 'WFT07', '滨江路市政道路改造工程', '市城市建设投资公司', '市政工程', '城南区滨江路', 'YQ', 'S', 'Y'),
  ('JZ', 4, '竞争性发包', '竞争性发包', '0', 'WFT03', 'WFT05', '城北社区服务中心工程', '城北街道办事处', '房屋建筑', '城北区北京路20号', 'JZ', 'F', 'J'),
  ('TF', 5, '公开招标(土方)', '公开招标', '0', 'WFT09', 'WFT04', '科技园场地平整土方工程', '高新区管委会', '其它', '高新区科技园', 'TF', 'Q', 'T'),
  ('TS', 6, '公开招标(特殊)', '公开招标', '0', 'WFT15', 'WFT16', '城南污水泵站应急抢修工程', '区水务局', '市政工程', '城南区泵站路1号', 'TS', 'S', 'S');

insert into bj (id, bjbh, xmmc, sqlxdw, gclb, gcdd, pzwh, pzrq, spbm, dwxz, lxdz, lxdh, bjglbm, gcgm, tzje, jzmj, gyzj, syzj,
                wgzftz, wgsrtz, jhkgrq, jhjgrq, fddbr, jbr, tbrq, blrq, state, operater, loginid, loginname, createdate, szdq)
select 'BJ-' || t, 'KSS' || to_char(localtimestamp, 'YYYY') || lpad(n::text, 4, '0'), xmmc, sqlxdw, gclb, gcdd,
       '发改投资[' || to_char(localtimestamp, 'YYYY') || ']' || (10 + n) || '号', localtimestamp(0) - interval '90 days',
       '市发改委', '事业单位', gcdd, '0551-6200000', '市建设局', '总建筑面积' || (5000 * n) || '平方米',
       2000 * n, 5000 * n, 80, 20, 0, 0, localtimestamp(0) + interval '30 days', localtimestamp(0) + interval '400 days',
       '负责人' || n, '经办人' || n, localtimestamp(0) - interval '80 days', localtimestamp(0) - interval '75 days', '1',
       'admin', 'admin', '系统管理员', localtimestamp(0) - interval '80 days', '城东区'
from st;
-- a registration still waiting for approval (报建 未审) and its plan waiting too (发包方案 未审)
insert into bj (id, bjbh, xmmc, sqlxdw, gclb, gcdd, pzwh, spbm, tzje, jzmj, gyzj, syzj, wgzftz, wgsrtz, tbrq, blrq, state,
                operater, loginid, loginname, createdate)
values ('BJ-NEW', 'KSS' || to_char(localtimestamp, 'YYYY') || '0007', '老城区雨污分流改造工程', '区住房和城乡建设局', '市政工程',
        '老城区', '发改投资[' || to_char(localtimestamp, 'YYYY') || ']30号', '区发改局', 2600, 0, 100, 0, 0, 0,
        localtimestamp(0) - interval '5 days', localtimestamp(0) - interval '5 days', '0', 'agent', 'agent', '张代理',
        localtimestamp(0) - interval '5 days');

insert into fbfa (id, bjbh, xmmc, gcdd, jsdw, lxr, lxdh, fzr, dljgbh, state, operater, loginid, loginname, createdate, createuser)
select 'FBFA-' || t, 'KSS' || to_char(localtimestamp, 'YYYY') || lpad(n::text, 4, '0'), xmmc, gcdd, sqlxdw, '联系人' || n,
       '0551-6300000', '负责人' || n, 'DL001', '1', 'agent', 'agent', '张代理', localtimestamp(0) - interval '70 days', 'agent'
from st
union all
select 'FBFA-NEW', 'KSS' || to_char(localtimestamp, 'YYYY') || '0007', '老城区雨污分流改造工程', '老城区', '区住房和城乡建设局',
       '联系人7', '0551-6300007', '负责人7', 'DL001', '0', 'agent', 'agent', '张代理', localtimestamp(0) - interval '4 days', 'agent';

insert into fbfa_list (id, bjbh, fbbh, bdbh, rwlb, bdlb, yfbfs, sjfbfs, zbfs, htgsj, jzmj, jsdw, gcgm, fbnr, jhfbsj, jhkgrq,
                       jhjgrq, dljgbh, dljgmc, iswszb, state, operater, loginid, loginname, createdate, bj_id)
select 'FL-' || t || '-' || b, 'KSS' || to_char(localtimestamp, 'YYYY') || lpad(n::text, 4, '0'), 'FBFA-' || t, gcdm || '0' || b || fsdm,
       case when b = 3 or (t = 'JZ' and b = 1) then '监理' else '施工' end, gclb, childfbfs, childfbfs, fbfs, 300 * n + 100 * b, 1500 * b, sqlxdw,
       '第' || b || '标段', xmmc || '第' || b || '标段', localtimestamp(0) - interval '60 days',
       localtimestamp(0) + interval '30 days', localtimestamp(0) + interval '300 days', 'DL001', '华信招标代理有限公司', iswszb,
       case when b = 1 then '1' else '0' end, 'agent', 'agent', '张代理', localtimestamp(0) - interval '70 days', 'BJ-' || t
from st cross join generate_series(1, 3) b
union all
select 'FL-NEW-1', 'KSS' || to_char(localtimestamp, 'YYYY') || '0007', 'FBFA-NEW', 'S01G', '施工', '市政工程', '公开招标', '公开招标',
       '公开招标', 2600, 0, '区住房和城乡建设局', '管网12公里', '雨污分流管网', localtimestamp(0), localtimestamp(0) + interval '60 days',
       localtimestamp(0) + interval '360 days', 'DL001', '华信招标代理有限公司', '0', '0', 'agent', 'agent', '张代理',
       localtimestamp(0) - interval '4 days', 'BJ-NEW';

-- announcements: <t>-1 audited with its number, <t>-2 submitted and waiting at the branch-centre review
insert into zbgg (id, ggbh, messageid, bjbh, pzwh, xmmc, zbrmc, zbdljg, dljgbh, sqlxdw, gcdd, childfbfs, fbfs, iswszb, zjly,
                  zzlbzx, zxzzdj, xmjlzzdj, bmksrq, bmkssj, bmjsrq, bmjssj, wjksrq, wjjsrq, hqdd, zblxr, zblxdh, dldz, dllxr,
                  dllxdh, blrq, state, operater, loginid, loginname, createdate, createuser, xxxm, dljgbbr, dljgbbrbh, xmfzrtbyq,
                  isyxcbs, isyjyq, zdbds)
select 'GG-' || t || '-' || k, case when k = 1 then gg || to_char(localtimestamp, 'YYYYMM') || '-00' || n else '' end,
       'MSG-' || t || '-' || k, 'KSS' || to_char(localtimestamp, 'YYYY') || lpad(n::text, 4, '0'),
       '发改投资[' || to_char(localtimestamp, 'YYYY') || ']' || (10 + n) || '号', xmmc, sqlxdw, '华信招标代理有限公司', 'DL001',
       sqlxdw, gcdd, childfbfs, fbfs, iswszb, '国有资金', '房屋建筑工程施工总承包', '二级', '二级',
       localtimestamp(0) - interval '40 days' + k * interval '20 days', '09:00', localtimestamp(0) - interval '33 days' + k * interval '20 days', '17:00',
       localtimestamp(0) - interval '40 days' + k * interval '20 days', localtimestamp(0) - interval '33 days' + k * interval '20 days',
       '市建设工程交易中心', '联系人' || n, '0551-6300000', '城东区建设路1号', '李明', '0551-6000001',
       localtimestamp(0) - interval '45 days' + k * interval '20 days', case when k = 1 then '1' else '0' end,
       'agent', 'agent', '张代理', localtimestamp(0) - interval '45 days' + k * interval '20 days', 'agent', '0', '', '', '', '', '', '1'
from st cross join generate_series(1, 2) k;

insert into zbgg_bd (id, ggbh, bjbh, bdbh, bdbm, fbnr, gm, jzmj, zbje, jnje, bzjjsrq, jhkgrq, jhjgrq, state, sfzf,
                     operater, loginid, loginname, createdate, createuser)
select 'BD-' || t || '-' || k, 'GG-' || t || '-' || k, 'KSS' || to_char(localtimestamp, 'YYYY') || lpad(n::text, 4, '0'), gcdm || '0' || k || fsdm,
       case when k = 1 then gg || to_char(localtimestamp, 'YYYYMM') || '-00' || n || '-01' else '' end,
       xmmc || '第' || k || '标段', '第' || k || '标段', 1500 * k, 300 * n + 100 * k, 20000, localtimestamp(0) + interval '5 days',
       localtimestamp(0) + interval '30 days', localtimestamp(0) + interval '300 days', case when k = 1 then '1' else '0' end, '0',
       'agent', 'agent', '张代理', localtimestamp(0) - interval '45 days' + k * interval '20 days', 'agent'
from st cross join generate_series(1, 2) k;

-- workflow instances: announcement <t>-1 went through every step, <t>-2 waits at step 2 (分中心审核);
-- lot 01 of each audited announcement has its bid-document workflow waiting for the agency (step 1)
select dt_workflow_new('MSG-' || t || '-' || k, tpl, 'agent') from st cross join generate_series(1, 2) k;
select wf_commit('MSG-' || t || '-' || k, '1', 'agent', '提交') from st cross join generate_series(1, 2) k;
select wf_commit('MSG-' || t || '-1', '2', 'admin', '同意') from st;
select wf_commit('MSG-' || t || '-1', '3', 'admin', '同意') from st;
select wf_commit('MSG-' || t || '-1', '4', 'admin', '同意') from st;
select wf_commit('MSG-' || t || '-1', '5', 'admin', '同意') from st;   -- only the 资格后审 template has a 5th step
select dt_workflow_new('BD-' || t || '-1', lottpl, 'admin'), dt_updatemessagetitle('BD-' || t || '-1', 'GG-' || t || '-1', gg || to_char(localtimestamp, 'YYYYMM') || '-00' || n || '-01')
from st;
update messages set title = xmmc from zbgg where zbgg.messageid = messages.id;
-- the pending plan's workflow waits for the audit
select dt_workflow_new('FBFA-NEW', 'WFT01', 'agent');
select wf_commit('FBFA-NEW', '1', 'agent', '提交');
update messages set title = '老城区雨污分流改造工程 发包方案' where id = 'FBFA-NEW';

insert into messagehandle (id, messageid, nodecode, userid, senduser) values ('MH1', 'MSG-GK-2', '2', 'admin', 'agent');
insert into backhistory (id, messageid, nodecode, backuser, backdatetime, questionrank, barckcause, faq) values
  ('BH1', 'MSG-YQ-2', '1', 'admin', localtimestamp(0) - interval '10 days', '一般', '投标人资格条件表述不清', '已按要求修改'),
  ('BH2', 'MSG-JZ-2', '1', 'admin', localtimestamp(0) - interval '8 days', '严重', '报名时间少于规定天数', '');
insert into rollbacklog (id, messageid, nodecode, bjbh, ggbh, bdbh, xmmc, reason, operater, createdate) values
  ('RB1', 'MSG-YQ-2', '2', 'KSS' || to_char(localtimestamp, 'YYYY') || '0003', 'GG-YQ-2', 'S02Y', '滨江路市政道路改造工程', '资料不全退回', 'admin', localtimestamp(0) - interval '10 days'),
  ('RB2', 'MSG-JZ-2', '2', 'KSS' || to_char(localtimestamp, 'YYYY') || '0004', 'GG-JZ-2', 'F02J', '城北社区服务中心工程', '报名时间不足', 'admin', localtimestamp(0) - interval '8 days');

-- registrations 报名, bid opening, award ----------------------------------------------------------------
-- on each audited lot: QY001 wins, QY002 passes the check and loses, QY003 has not passed the check
insert into tbbm (id, ggbh, bdbh, xmmc, zbrmc, state_zgsc, state_rwfs, state_zbjg, createdate)
select 'TB-' || t, 'GG-' || t || '-1', gcdm || '01' || fsdm, xmmc, sqlxdw, '1', '1', '1', localtimestamp(0) - interval '20 days' from st;
insert into tbbm_list (id, ggbh, bmbh, bdbh, qybh, qymc, qyzz, qyzzdj, xmjlbh, xmjlxm, xmjlzzdj, bmsj, state_zgsc, state_rwfs,
                       state_zbjg, bj, pbpm, createdate)
select 'TL-' || t || '-' || q.i, 'GG-' || t || '-1', 'BM' || to_char(localtimestamp, 'YYYYMMDD') || lpad((n * 10 + q.i)::text, 4, '0'), gcdm || '01' || fsdm, q.qybh, q.qymc,
       q.qyzz, q.dj, q.xmjlbh, q.xmjlxm, q.dj, localtimestamp(0) - interval '20 days', q.zgsc, q.zgsc, q.zbjg,
       (300 * n + 100 - q.i * 5)::text, q.i::text, localtimestamp(0) - interval '20 days'
from st cross join (values
  (1, 'QY001', '宏达建设集团有限公司', '施工总承包房屋建筑工程', '一级', 'XMJL001', '杨建国', '1', '1'),
  (2, 'QY002', '远航建筑工程有限公司', '施工总承包房屋建筑工程', '二级', 'XMJL003', '高明', '1', '0'),
  (3, 'QY003', '恒基市政工程有限公司', '施工总承包市政公用工程', '一级', 'XMJL004', '林涛', '0', '0')
) q(i, qybh, qymc, qyzz, dj, xmjlbh, xmjlxm, zgsc, zbjg);

insert into zbwj (id, ggbh, bdbh, bjbh, xmmc, wjmc, kbs, kbrq, kbsj, state, operater, loginid, loginname, createdate, createname, lastupdatedatetime)
select 'ZW-' || t, 'GG-' || t || '-1', gcdm || '01' || fsdm, 'KSS' || to_char(localtimestamp, 'YYYY') || lpad(n::text, 4, '0'), xmmc,
       xmmc || '招标文件.doc', '第' || (n % 3 + 1) || '开标室', date_trunc('day', localtimestamp) - (n * 3) * interval '1 day',
       '09:30', '1', 'agent', 'agent', '张代理', localtimestamp(0) - interval '25 days', '张代理', localtimestamp(0) - interval '25 days'
from st;
-- a scheduled opening still ahead
insert into zbwj (id, ggbh, bdbh, bjbh, xmmc, kbs, kbrq, kbsj, state, createdate, lastupdatedatetime)
values ('ZW-GK-2', 'GG-GK-2', 'F02G', 'KSS' || to_char(localtimestamp, 'YYYY') || '0001', '第一中学教学楼改建工程', '第一开标室',
        date_trunc('day', localtimestamp) + interval '10 days', '14:30', '0', localtimestamp(0), localtimestamp(0));

insert into zbgs (id, ggbh, bdbh, gsmc, jsdw, xmmc, zbr, xmjl, zbj, zbfs, dljg, gsrq, gskssj, gsjssj, qybh, state, createdate)
select 'GS-' || t, 'GG-' || t || '-1', gcdm || '01' || fsdm, xmmc || '中标候选人公示', sqlxdw, xmmc, '宏达建设集团有限公司', '杨建国',
       (300 * n + 95) * 10000, childfbfs, '华信招标代理有限公司', localtimestamp(0) - (n * 2) * interval '1 day',
       localtimestamp(0) - (n * 2) * interval '1 day', localtimestamp(0) - (n * 2 - 3) * interval '1 day', 'QY001', '1',
       localtimestamp(0) - (n * 2) * interval '1 day'
from st;

-- files: a registration attachment and the bid documents of lot GK-01
insert into uploadfile (id, bjbh, ggbh, bdbh, wjmc, wjdz, filetype, createdatatime, createuser) values
  ('UF1', 'KSS' || to_char(localtimestamp, 'YYYY') || '0001', '', '', '立项批复.pdf', '/files/bj/立项批复.pdf', 'bj', localtimestamp(0), 'agent'),
  ('UF2', 'KSS' || to_char(localtimestamp, 'YYYY') || '0001', 'GG-GK-1', 'F01G', '招标文件.doc', '/files/zbwj/招标文件.doc', 'tbwj', localtimestamp(0), 'agent');

-- pre-qualification files: GK lot audited, WS lot uploaded and waiting; the others not uploaded
insert into yswj (id, ggbh, bdbh, wjmc, wjjs, wjdz, state, operater, loginid, loginname, createdate) values
  ('GG-GK-1F01G', 'GG-GK-1', 'F01G', '资格预审文件.doc', '资格预审文件', '/files/yswj/gk01.doc', '1', 'agent', 'agent', '张代理', localtimestamp(0) - interval '18 days'),
  ('GG-WS-1Z01G', 'GG-WS-1', 'Z01G', '资格审查文件.doc', '资格审查文件', '/files/yswj/ws01.doc', '0', 'agent', 'agent', '张代理', localtimestamp(0) - interval '16 days');

-- competitive contracting: opener accounts (password 123123 = 'Qpf0SxOVUjUkWy') and registered bid files
insert into jzxfbmmgl (id, yhlx, yhbh, yhxm, sfzhm, yddh, dwbh, szdw, dwdh, szmm, blrq, state, operater, loginid, loginname, createdate) values
  ('JM1', 'F', 'F' || to_char(localtimestamp, 'YYYYMMDD') || '001', '李开标', '340100198505050055', '13900000001', 'DL001', '华信招标代理有限公司', '0551-6000001', 'Qpf0SxOVUjUkWy', localtimestamp(0), '1', 'admin', 'admin', '系统管理员', localtimestamp(0)),
  ('JM2', 'Z', 'Z' || to_char(localtimestamp, 'YYYYMMDD') || '001', '王监督', '340100197606060066', '13900000002', 'ZBB', '建设工程招标投标管理办公室', '0551-6000000', 'Qpf0SxOVUjUkWy', localtimestamp(0), '1', 'admin', 'admin', '系统管理员', localtimestamp(0)),
  ('JM3', 'F', 'F' || to_char(localtimestamp, 'YYYYMMDD') || '002', '赵新', '340100199007070077', '13900000003', 'DL002', '建业工程咨询有限公司', '0551-6000002', 'Qpf0SxOVUjUkWy', localtimestamp(0), '0', 'admin', 'admin', '系统管理员', localtimestamp(0));
insert into jzsfbyswj (id, ggbh, bdbh, bjbh, qybh, qymc, scqwjmc, scsj, state, operater, loginid, loginname, createdate) values
  ('JY1', 'GG-TF-1', 'Q01T', 'KSS' || to_char(localtimestamp, 'YYYY') || '0005', 'QY001', '宏达建设集团有限公司', '投标文件.zip', localtimestamp(0) - interval '12 days', '1', 'agent', 'agent', '张代理', localtimestamp(0)),
  ('JY2', 'GG-TF-1', 'Q01T', 'KSS' || to_char(localtimestamp, 'YYYY') || '0005', 'QY002', '远航建筑工程有限公司', '投标文件.zip', localtimestamp(0) - interval '12 days', '0', 'agent', 'agent', '张代理', localtimestamp(0));

-- migrant-wage deposits: GK winner held, YQ winner refunded
insert into mggz (id, ggbh, bdbh, qybh, qymc, xmmc, xmjlbh, xmjlxm, zbj, jnje, mggzbzj, lybzj, shr, shdate, shstatus, createuser, createdate)
select 'MG-' || t, 'GG-' || t || '-1', gcdm || '01' || fsdm, 'QY001', '宏达建设集团有限公司', xmmc, 'XMJL001', '杨建国', (300 * n + 95) * 10000,
       20000, 80, 50, '系统管理员', localtimestamp(0) - interval '3 days', '1', 'admin', localtimestamp(0) - interval '3 days'
from st where t in ('GK', 'YQ');
insert into mggz_list (id, ggbh, bdbh, qybh, qymc, xmmc, zbj, mggzbzj, lybzj, mggzdate, lydate)
select 'ML-' || t, 'GG-' || t || '-1', gcdm || '01' || fsdm, 'QY001', '宏达建设集团有限公司', xmmc, (300 * n + 95) * 10000, 80, 50,
       localtimestamp(0) - interval '3 days', localtimestamp(0) - interval '3 days'
from st where t in ('GK', 'YQ');
insert into mggz_listback (id, ggbh, bdbh, qybh, qymc, xmmc, zbj, mggzbzj, mggzdate)
select id, ggbh, bdbh, qybh, qymc, xmmc, zbj, mggzbzj, localtimestamp(0) - interval '1 day' from mggz_list where id = 'ML-YQ';
insert into mggz_listbackly (id, ggbh, bdbh, qybh, qymc, xmmc, zbj, lybzj, lydate)
select id, ggbh, bdbh, qybh, qymc, xmmc, zbj, lybzj, localtimestamp(0) - interval '1 day' from mggz_list where id = 'ML-YQ';

-- bid bonds, penalties, locks, direct contracting, expert fees --------------------------------------
insert into jnbzj (id, ggbh, bdbh, xmmc, qymc, qybh, jsdw, jnje, bzj, jnsj, state, createdate, operater) values
  ('JN1', 'GG-GK-1', 'F01G', '第一中学教学楼改建工程', '宏达建设集团有限公司', 'QY001', '市第一中学', '20000', '20000', localtimestamp(0) - interval '22 days', '1', localtimestamp(0), 'admin'),
  ('JN2', 'GG-GK-1', 'F01G', '第一中学教学楼改建工程', '远航建筑工程有限公司', 'QY002', '市第一中学', '20000', '20000', localtimestamp(0) - interval '22 days', '0', localtimestamp(0), 'admin');
insert into ndbzj (id, qymc, qybh, jnje, jnsj, yxq, state, createdate) values
  ('ND1', '宏达建设集团有限公司', 'QY001', '100000', localtimestamp(0) - interval '100 days', localtimestamp(0) + interval '265 days', '1', localtimestamp(0));
insert into qyjbzh (id, qymc, qybh, khh, zh, bzjstate, createtime) values
  ('JB1', '宏达建设集团有限公司', 'QY001', '农业银行城南支行', '6228000000000003', '1', localtimestamp(0)),
  ('JB2', '远航建筑工程有限公司', 'QY002', '中国银行城东支行', '6217000000000004', '1', localtimestamp(0));
insert into cfsp (id, ggbh, bdbh, xmmc, jsdw, jsgm, htjk, qybh, cbdw, rybh, xmfzr, zyjb, wfjbqk, jbr, jbsj, cjr, cjsj) values
  ('CF1', 'GG-GK-1', 'F01G', '第一中学教学楼改建工程', '市第一中学', '第1标段', '395万元', 'QY001', '宏达建设集团有限公司', 'XMJL001', '杨建国', '一级', '项目负责人未到岗', '经办人1', to_char(localtimestamp, 'YYYY-MM-DD'), 'admin', to_char(localtimestamp, 'YYYY-MM-DD')),
  ('CF2', 'GG-YQ-1', 'S01Y', '滨江路市政道路改造工程', '市城市建设投资公司', '第1标段', '995万元', 'QY001', '宏达建设集团有限公司', 'XMJL001', '杨建国', '一级', '擅自更换项目负责人', '经办人2', to_char(localtimestamp, 'YYYY-MM-DD'), 'admin', to_char(localtimestamp, 'YYYY-MM-DD'));
insert into lock_xmjl (id, qybh, rybh, ryxm, sfzh, ggbh, bdbh, sdyy, sdsj, state, operater, createdate) values
  ('LK1', 'QY001', 'XMJL001', '杨建国', '340100197001010011', 'GG-GK-1', 'F01G', '中标锁定', localtimestamp(0) - interval '3 days', '1', 'admin', localtimestamp(0));
insert into bdzf (id, ggbh, bdbh, zfyy, zfr, zfrq, state) values
  ('ZF1', 'GG-GK-2', 'F02G', '投标人不足三家', 'admin', localtimestamp(0) - interval '2 days', '1');
insert into transfer_zjfb_cause (id, ggbh, bdbh, bjbh, cause, createdate, createuser) values
  ('TZ1', 'GG-TS-1', 'S01S', 'KSS' || to_char(localtimestamp, 'YYYY') || '0006', '抢险救灾工程', localtimestamp(0) - interval '6 days', 'admin');
insert into zjfb (id, ggbh, bjbh, bdbh, xmmc, fbrmc, cbrmc, xmjlxm, gcdd, zbj, zbrq, shrq, state, operater, createdate) values
  ('ZJ1', 'GG-TS-1', 'KSS' || to_char(localtimestamp, 'YYYY') || '0006', 'S01S', '城南污水泵站应急抢修工程', '区水务局', '恒基市政工程有限公司', '林涛', '城南区泵站路1号', 185, localtimestamp(0) - interval '6 days', localtimestamp(0) - interval '4 days', '1', 'admin', localtimestamp(0)),
  ('ZJ2', '', 'KSS' || to_char(localtimestamp, 'YYYY') || '0003', 'S03Y', '滨江路市政道路改造工程(监理)', '市城市建设投资公司', '建业工程咨询有限公司', '赵刚', '城南区滨江路', 32, localtimestamp(0) - interval '9 days', localtimestamp(0) - interval '7 days', '1', 'admin', localtimestamp(0));
insert into zjcqzb (id, zbggbh, bdbh, xm, dh, dw, zjzh, zjkhh, zjfy, dljg, dljgbh, zj_state, dljg_state, state, ffsj) values
  ('ZC1', 'GG-GK-1', 'F01G', '评审专家甲', '13700000001', '市设计院', '6222000000009001', '工商银行', '800', '华信招标代理有限公司', 'DL001', '0', '0', '1', localtimestamp(0) - interval '2 days'),
  ('ZC2', 'GG-GK-1', 'F01G', '评审专家乙', '13700000002', '市建工学院', '6222000000009002', '工商银行', '800', '华信招标代理有限公司', 'DL001', '0', '0', '1', localtimestamp(0) - interval '2 days');
insert into wszb_dwinfo (id, ggbh, bdbh, dwid, sfwx, zgsc, rwfs, zbjg, zf) values
  ('WD1', 'GG-WS-1', 'Z01G', 'QY001', '0', '1', '1', '1', '0');
insert into htba (id, ggbh, bdbh, htbh, qydw, qyze, state, createdate) values
  ('HT1', 'GG-GK-1', 'F01G', 'HT-' || to_char(localtimestamp, 'YYYY') || '-001', '宏达建设集团有限公司', 3950000, '1', localtimestamp(0));
insert into dltz (id, qybh, createuser, createtime, state) values ('DT1', 'DL001', 'admin', localtimestamp(0), '1');
insert into log (id, mkmc, bjbh, xmmc, bdbh, opera, bz, loginid, loginname, createdate) values
  ('LG1', '招标公告', 'KSS' || to_char(localtimestamp, 'YYYY') || '0001', '第一中学教学楼改建工程', 'F01G', '复审通过', '', 'admin', '系统管理员', localtimestamp(0) - interval '25 days');

drop table st;
