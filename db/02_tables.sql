-- Tables. Columns = what the code reads and writes plus every property of the
-- entity class that maps to the table (DMNXxx -> xxx, property name = column name, Id -> id).
-- Strings are citext (case-insensitive = and LIKE, as the SQL Server collation was); all names unquoted.
-- Entity DateTime / number properties that cannot be null default to DateTime.MinValue ('0001-01-01',
-- which the code treats as empty) / 0, so NHibernate can load rows written by plain SQL.
set search_path = dbo, public;

-- users, roles and rights ---------------------------------------------------------------------------
-- Role rights: rightvalue is a bit mask of 1 查看, 2 添加, 4 删除, 8 编辑, 16 审定, 32 管理, 64 打印,
-- per module code (the first argument of BaseRightInfo / HasRight).
create table lz_roles (
  id varchar(100) primary key, name citext, comment citext
);
create table lz_user_role (      -- no id column: CommFun.IsZbggFs selects an unqualified "id" over a join with lz_roles
  user_id citext, role_id citext, primary key (user_id, role_id)
);
create table lz_roleright (
  roleid citext, modulecode citext, rightvalue integer not null default 0,
  primary key (roleid, modulecode)
);

-- workflow ------------------------------------------------------------------------------------------
-- A template is a Messages row with IsTemplate set (the template number the code looks up) and its
-- Nodes; dt_workflow_new copies it into an instance whose id is the business record's message id.
-- Nodes.status: 0 waiting, 1 done, 2 current.  Nodes.type: 1 first (filling-in) step, 2 audit step,
-- 4 last audit step.  Nodes.handleraddress = '<window class>:<role id>'.
-- Messages.status: 0 template, 1 running, 2 finished.
create table messages (
  id varchar(100) primary key, istemplate citext, templateid varchar(100), title citext,
  status integer not null default 1, createuser citext, createdate timestamp default localtimestamp(3)
);
create table nodes (
  id varchar(100) primary key, messageid varchar(100) not null references messages (id) on delete cascade, code citext, name citext,
  type integer, status integer not null default 0, handleraddress citext, nodepass citext,
  sort integer, handledby citext, handledate timestamp
);
create table workflowhistory (
  id varchar(100) primary key, messageid varchar(100), nodecode citext, nodename citext,
  handledby citext, handledtime timestamp default localtimestamp(3), action citext, note citext,
  remark bytea
);
create table messagehandle (
  id varchar(100) primary key, messageid varchar(100), nodecode citext, userid citext,
  senduser citext, senddate timestamp default localtimestamp(3), readdate timestamp
);

-- business tables -----------------------------------------------------------------------------------
create table autofieldsize (
  id varchar(100) primary key, tablename citext, fieldname citext, fieldwidth integer
);
create table backhistory (
  id varchar(100) primary key, messageid citext, nodecode citext, backuser citext,
  backdatetime timestamp default '0001-01-01', questionrank citext, barckcause citext, faq citext
);
create table bayj (
  id varchar(100) primary key, ym citext, tk citext, czwt citext, yjtype citext, createuser citext,
  createdate timestamp, ggbh citext, bdbh citext
);
create table bdzf (
  id varchar(100) primary key, ggbh citext, bdbh citext, zfyy citext, zfr citext, zfrq timestamp,
  state citext
);
create table bj (
  id varchar(100) primary key, bjbh citext, gclb citext, xmmc citext, sqlxdw citext, dwxz citext,
  lxdz citext, spbm citext, pzwh citext, pzrq timestamp default '0001-01-01', bbwjbt citext, gcdd citext,
  gcgm citext, tzje float8 default 0, jzmj float8 default 0, gyzj float8 default 0, syzj float8 default 0,
  wgzftz float8 default 0, wgsrtz float8 default 0, jhkgrq timestamp default '0001-01-01',
  jhjgrq timestamp default '0001-01-01', fddbr citext, jbr citext, lxdh citext, bjglbm citext, bz citext,
  tbrq timestamp default '0001-01-01', blrq timestamp default '0001-01-01', operater citext, state citext,
  loginid citext, loginname citext, createdate timestamp default '0001-01-01', jsydwh citext, ghxkzh citext,
  szdq citext, wjdz citext, wjmc citext, jsdwjgdm citext
);
create table cfsp (
  id varchar(100) primary key, ggbh citext, bdbh citext, xmmc citext, jsdw citext, jsgm citext, htjk citext,
  qybh citext, cbdw citext, rybh citext, xmfzr citext, wfjbqk citext, zryj citext, zyjb citext, jbr citext,
  jbsj citext, shryj citext, zrsj citext, fgzryj citext, fgsj citext, cjr citext, cjsj citext
);
create table dictionary (
  id varchar(100) primary key, oftype citext, name citext, val citext, sort integer
);
create table dltz (
  id varchar(100) primary key, qybh citext, tzimg bytea, createuser citext, createtime timestamp,
  state citext
);
create table fbfa (
  id varchar(100) primary key, wjdz citext, wjmc citext, sjbbh citext, bjbh citext, fgwwh citext,
  xmmc citext, gcdd citext, jsdw citext, lxr citext, lxdh citext, fzr citext, operater citext, state citext,
  loginid citext, loginname citext, createdate timestamp default '0001-01-01', szqy citext, jsydwh citext,
  ghxkzh citext, zbryj citext, zbryjrq timestamp default '0001-01-01', dljgbh citext, dljgyj citext,
  dljglxr citext, dljglxdh citext, dljgyjrq timestamp default '0001-01-01', cbbmbh citext, jbr citext,
  bz1 citext, bz2 timestamp default '0001-01-01', createuser citext,
  lastupdatetime timestamp default '0001-01-01', zbdw citext
);
create table fbfa_list (
  id varchar(100) primary key, sfgz citext, sfzf citext, bjbh citext, fbbh citext, bdbh citext, rwlb citext,
  bdlb citext, yfbfs citext, zbfs citext, zblb citext, zylb citext, sjfbfs citext, htgsj float8 default 0,
  jzmj float8 default 0, jg citext, cc integer default 0, jhfbsj timestamp default '0001-01-01', jsdw citext,
  gcgm citext, fbnr citext, operater citext, state citext, loginid citext, loginname citext,
  createdate timestamp default '0001-01-01', sjbbh citext, jsgmms citext, zbxmtz float8 default 0,
  zyfs citext, yqtbrs citext, bz1 citext, bz2 timestamp default '0001-01-01',
  jhkgrq timestamp default '0001-01-01', jhjgrq timestamp default '0001-01-01', createuser citext,
  lastupdatetime timestamp default '0001-01-01', dljgbh citext, dljgyj citext, dljgmc citext,
  dljgyjrq timestamp default '0001-01-01', iswszb citext, bj_id varchar(100)
);
create table find_fields (
  id varchar(100) primary key, commandid citext, tablename citext, fields citext
);
create table htba (
  id varchar(100) primary key, operater citext, state citext, loginid citext, loginname citext,
  createdate timestamp default '0001-01-01', sjbbh citext, basj citext, bah citext, bh citext, xmbh citext,
  ggbh citext, bdbh citext, gdkgrq timestamp default '0001-01-01', gdwgrq timestamp default '0001-01-01',
  xmjl citext, qydw citext, xgzz citext, bar citext, bz1 citext, bz2 timestamp default '0001-01-01',
  createuser citext, lastupdatetime timestamp default '0001-01-01', htbh citext, qyze integer default 0,
  khh citext, zh citext, jlwpry citext, fbpzry citext, dagbh citext, pjb citext
);
create table jnbzj (
  id varchar(100) primary key, sjbbh citext, ggbh citext, bdbh citext, xmmc citext, qymc citext, qybh citext,
  jsdw citext, jnje citext, jnsj timestamp default '0001-01-01', bz citext, createuser citext,
  operater citext, state citext, loginid citext, loginname citext,
  lastupdatetime timestamp default '0001-01-01', createdate timestamp default '0001-01-01', bzjbh citext,
  khh citext, jbzh citext, thstate citext, thsj timestamp default '0001-01-01', wfh citext,
  wfhshtime timestamp default '0001-01-01', lx float8 default 0, jxts citext, bzj citext
);
create table jzsfbyswj (
  id varchar(100) primary key, ggbh citext, bdbh citext, bjbh citext, qybh citext, qymc citext,
  scqwjmc citext, schwjmc citext, mm citext, bj citext, scsj timestamp default '0001-01-01', operater citext,
  state citext, loginid citext, loginname citext, createdate timestamp default '0001-01-01', title citext,
  zbrmc citext, 公告编号 citext
);
create table jzxfbmmgl (
  id varchar(100) primary key, yhlx citext, yhbh citext, yhxm citext, sfzhm citext, yddh citext, dwbh citext,
  szdw citext, dwdh citext, szmm citext, blrq timestamp default '0001-01-01', operater citext, state citext,
  loginid citext, loginname citext, createdate timestamp default '0001-01-01'
);
create table lock_xmjl (
  id varchar(100) primary key, qybh citext, rybh citext, ryxm citext, sfzh citext, ggbh citext, bdbh citext,
  bmbh citext, sdyy citext, sdsj timestamp default '0001-01-01', operater citext, state citext,
  loginid citext, loginname citext, createdate timestamp default '0001-01-01'
);
create table log (
  id varchar(100) primary key, mkmc citext, bjbh citext, jlbh citext, xmmc citext, bdbh citext, opera citext,
  ip citext, bz citext, operater citext, loginid citext, loginname citext,
  createdate timestamp default '0001-01-01'
);
create table lz_users (
  id varchar(100) primary key, code citext, name citext, password citext, cname citext, comment citext,
  create_id citext, create_date timestamp default '0001-01-01', edit_id citext,
  edit_date timestamp default '0001-01-01', disabled citext, disabled_date timestamp default '0001-01-01',
  needcalres integer default 0, mphone citext, companycode citext, company citext, type citext,
  usercardid citext
);
create table mggz (
  id varchar(100) primary key, ggbh citext, bdbh citext, qybh citext, qymc citext, xmmc citext,
  xmjlbh citext, xmjlxm citext, zbj numeric, jnje numeric, mggzbzj numeric, lybzj numeric, shr citext,
  shdate timestamp, shstatus integer default 0, status integer default 0, state citext, createuser citext,
  createdate timestamp
);
create table mggz_list (
  id varchar(100) primary key, ggbh citext, bdbh citext, qybh citext, qymc citext, xmmc citext,
  zbj numeric default 0, mggzbzj numeric default 0, lybzj numeric default 0,
  mggzdate timestamp default '0001-01-01', lydate timestamp default '0001-01-01'
);
create table mggz_listback (
  id varchar(100) primary key, ggbh citext, bdbh citext, qybh citext, qymc citext, xmmc citext, zbj numeric,
  mggzbzj numeric, mggzdate timestamp
);
create table mggz_listbackly (
  id varchar(100) primary key, ggbh citext, bdbh citext, qybh citext, qymc citext, xmmc citext, zbj numeric,
  lybzj numeric, lydate timestamp
);
create table ndbzj (
  id varchar(100) primary key, sjbbh citext, qymc citext, qybh citext, jnje citext,
  jnsj timestamp default '0001-01-01', bz citext, createuser citext, operater citext, state citext,
  loginid citext, loginname citext, lastupdatetime timestamp default '0001-01-01',
  createdate timestamp default '0001-01-01', bzjbh citext, yxq timestamp default '0001-01-01', jbzh citext,
  khh citext, thstate citext, thsj timestamp default '0001-01-01', jbstate citext,
  jbsj timestamp default '0001-01-01', isyxcbs citext, lx float8 default 0, jxts citext
);
create table qy_list (
  id varchar(100) primary key, qybh citext, jgdm citext, password citext, qyxz citext, qyfl citext,
  qylxcode citext, szqylxcode citext, qymc citext, frxm citext, frdh citext, frzw citext, frsj citext,
  jlxm citext, jldh citext, jlsj citext, jyfw citext, sfnj citext, zzzsbh citext, zzdj citext, yyzzh citext,
  aqscxkzh citext, qyxxdz citext, xzzgbm citext, lxr citext, lxdh citext, qywz citext, cz citext,
  dzyj citext, yb citext, bz citext, operater citext, state citext, loginid citext, loginname citext,
  createdate timestamp default '0001-01-01', islock citext, oldid citext, reset citext, isyxcbs citext,
  zcdz citext, clsj timestamp default '0001-01-01', zczj citext, jbzh citext, khh citext,
  yxq timestamp default '0001-01-01', firststat citext, checkper citext,
  checktime timestamp default '0001-01-01', recheckper citext, rechecktime timestamp default '0001-01-01',
  lastupdateuser citext, lastupdatetime timestamp default '0001-01-01', isvip citext, zkf citext,
  qyzx citext, aqscxkzyxq timestamp default '0001-01-01', cxscyxq timestamp default '0001-01-01',
  issz citext, jlqydj citext, balock citext, qylx citext, bzjkhh citext, bzjzh citext
);
create table qyjbzh (
  id varchar(100) primary key, qymc citext, qybh citext, khh citext, zh citext, createuser citext,
  createtime timestamp default '0001-01-01', lastupdateuser citext,
  lastupdatetime timestamp default '0001-01-01', bzjstate citext
);
create table qyxmfzr (
  id varchar(100) primary key, qybh citext, fzrbh citext, name citext, sfzh citext, zzdj citext,
  zzzsh citext, tbjesxz citext, xmjlbh citext, state citext
);
create table qyzz (
  id varchar(100) primary key, qybh citext, zzxl citext, zzlb citext, zzdj citext, zzzsh citext,
  firststat citext
);
create table rollbacklog (
  id varchar(100) primary key, messageid varchar(100), nodecode citext, bjbh citext, ggbh citext,
  bdbh citext, xmmc citext, reason citext, operater citext, createdate timestamp
);
create table sys_parm_yxcbs (
  id varchar(100) primary key, ndname citext, qybh citext, nd citext, bz citext
);
create table tbbm (
  id varchar(100) primary key, ggbh citext, bdbh citext, xmmc citext, zbrmc citext, zzlbzx citext,
  zxzzdj citext, zzlbfx citext, fxzzdj citext, xmjlzzdj citext, operater citext, state_zgsc citext,
  state_rwfs citext, state_zbjg citext, loginid citext, loginname citext,
  createdate timestamp default '0001-01-01', sjbbh citext, xmbh citext, bmdd citext, sftjcl citext,
  zbdwyj citext, bz1 citext, bz2 timestamp default '0001-01-01', createuser citext,
  lastupdatetime timestamp default '0001-01-01', pbstate citext
);
create table tbbm_list (
  id varchar(100) primary key, ggbh citext, bmbh citext, bdbh citext, qybh citext, qymc citext, qyzz citext,
  qyzzzh citext, qyzzdj citext, xmjlbh citext, xmjlxm citext, xmjlzzzsh citext, xmjlzzdj citext,
  bmsj timestamp default '0001-01-01', operater citext, state_zgsc citext, state_rwfs citext,
  state_zbjg citext, loginid citext, loginname citext, createdate timestamp default '0001-01-01',
  sjbbh citext, bscr citext, bscrdh citext, bmdd citext, bmfs citext, sftjcl citext, zbdwyj citext,
  bz1 citext, bz2 timestamp default '0001-01-01', createuser citext,
  lastupdatetime timestamp default '0001-01-01', xmbh citext, zgsccjwt citext, zgscbtgyy citext,
  rwfscjwt citext, rwfsbtgyy citext, pbpm citext, pbdf citext, pbstate citext, fbyy citext, bj citext,
  gq citext, pbrq timestamp default '0001-01-01', sfqrsj timestamp default '0001-01-01', sfqrstate citext,
  sfbhgyy citext, yjqk citext
);
create table transfer_zjfb_cause (
  id varchar(100) primary key, ggbh citext, bdbh citext, bjbh citext, cause citext,
  createdate timestamp default '0001-01-01', createuser citext
);
create table uploadfile (
  id varchar(100) primary key, bjbh citext, ggbh citext, bdbh citext, wjmc citext, wjdz citext,
  createdatatime timestamp default '0001-01-01', createuser citext,
  lastupdatedatetime timestamp default '0001-01-01', lastupdateuser citext, filetype citext, pdf bytea,
  filesize citext, pdftype citext
);
create table wszb_dwinfo (
  id varchar(100) primary key, ggbh citext, bdbh citext, dwid citext, sfwx citext, wxyy citext,
  xmjlid citext, zgsc citext, rwfs citext, zbjg citext, zf citext
);
create table yswj (
  id varchar(100) primary key, ggbh citext, bdbh citext, wjmc citext, wjjs citext, wjdz citext,
  operater citext, state citext, loginid citext, loginname citext, createdate timestamp default '0001-01-01'
);
create table zbgg (
  id varchar(100) primary key, islengthenbulletin citext, childfbfs citext, bxtj citext, ggbh citext,
  zzdj3 citext, messageid citext, sjbbh citext, bjbh citext, pzwh citext, xmmc citext, zbrmc citext,
  pzjg citext, zjly citext, zbdljg citext, zzzsbh citext, gcdd citext, zdbds citext, zzlbzx citext,
  zxzzdj citext, zxzzdjys citext, zzlbfx citext, fxzzdj citext, fxzzdjys citext, zzgx citext,
  xmjlzzdj citext, xmjlzy citext, qyyj citext, xmjlyj citext, qttj citext,
  bmksrq timestamp default '0001-01-01', bmkssj citext, bmjsrq timestamp default '0001-01-01', bmjssj citext,
  wjksrq timestamp default '0001-01-01', wjkssj citext, wjjsrq timestamp default '0001-01-01', wjjssj citext,
  hqdd citext, qt citext, zbdz citext, zblxr citext, zblxdh citext, zbcz citext, zbyb citext, zbyjdz citext,
  dldz citext, dllxr citext, dllxdh citext, dlcz citext, dlfr citext, dlyb citext, fbwz citext, dlyj citext,
  blrq timestamp default '0001-01-01', operater citext, state citext, sfzf citext, loginid citext,
  loginname citext, createdate timestamp default '0001-01-01', xmjlzzdj2 citext, dljgkbr citext,
  dljgkbrbh citext, dljgjbr citext, dljgjbrbh citext, dljgbbr citext, dljgbbrbh citext, dljgbbrqt citext,
  dljgkbrmm citext, fbfs citext, bzjje citext, bz1 citext, bz2 timestamp default '0001-01-01',
  createuser citext, lastupdatetime timestamp default '0001-01-01', xmfzrtbyq citext, fbr citext,
  zzlb3 citext, xmfzrzzdj3 citext, iswszb citext, dtjd citext, dtwd citext, isyxcbs citext, yxcbszb citext,
  isyjyq citext, xxxm citext, dyjsrq timestamp default '0001-01-01', dyjssj citext, fbgg citext,
  yjtype citext, jsdwjgdm citext, jsdwqybh citext, dljgbh citext, sqlxdw citext
);
create table zbgg_bd (
  id varchar(100) primary key, sjbbh citext, bjbh citext, ggbh citext, bdbh citext, fbnr citext,
  jzmj float8 default 0, zbje float8 default 0, bz2 timestamp default '0001-01-01', bz1 citext, gm citext,
  jhkgrq timestamp default '0001-01-01', jhjgrq timestamp default '0001-01-01', createuser citext,
  operater citext, state citext, sfzf citext, loginid citext, lastupdatetime timestamp default '0001-01-01',
  loginname citext, createdate timestamp default '0001-01-01', bdjg citext, zbfileprice float8 default 0,
  zbfiledownprice float8 default 0, isnetpay citext, zbfilepricetype citext,
  huazhuandate timestamp default '0001-01-01', jnje float8 default 0, bzjjsrq timestamp default '0001-01-01',
  bdbm citext, wjdz citext, wjmc citext
);
create table zbgs (
  id varchar(100) primary key, sjbbh citext, ggbh citext, bdbh citext, gsmc citext, gslx citext, gsbh citext,
  jsdw citext, xmmc citext, zbr citext, zbrzzzh citext, zbrzzdj citext, xmjl citext, xmjlzzzh citext,
  xmjlzzdj citext, jsdz citext, gcgm citext, jglx citext, zbj float8 default 0, zbgq citext, zbzl citext,
  gskssj timestamp default '0001-01-01', gsjssj timestamp default '0001-01-01', zbfs citext, dljg citext,
  gsrq timestamp default '0001-01-01', operater citext, state citext, loginid citext, loginname citext,
  createdate timestamp default '0001-01-01', zbgq2 integer default 0, xmbh citext, zbly citext,
  zbgsnr citext, bz1 citext, bz2 timestamp default '0001-01-01', createuser citext,
  lastupdatetime timestamp default '0001-01-01', ylj citext, qybh citext, zdj citext, bdj citext
);
create table zbwj (
  id varchar(100) primary key, gcqddz citext, bjbh citext, ggbh citext, bdbh citext, xmmc citext,
  wjmc citext, wjnr citext, wjdz citext, kbs citext, kbrq timestamp default '0001-01-01', kbsj citext,
  state citext, operater citext, loginid citext, loginname citext, createdate timestamp default '0001-01-01',
  createname citext, lastupdatedatetime timestamp default '0001-01-01', lastupdateuser citext, kbs1 citext,
  kbs2 citext, wjdzdy citext, gcqddzdy citext, dysj timestamp default '1900-01-01', zbwjsj integer default 0,
  csyj citext, fsyj citext, wjmc2 citext, wjdz2 citext, wjdzdy2 citext, gcqddz2 citext, gcqddzdy2 citext,
  yswjsj integer default 0, yscsyj citext, ysfsyj citext, dljbr citext, dlfzr citext, cs citext, fs citext
);
create table zgxjgs (
  id varchar(100) primary key, sjbbh citext, xmbh citext, ggbh citext, bdbh citext, gcmc citext,
  kbsj timestamp default '0001-01-01', zgxj citext, bdbxdw citext, sszj float8 default 0,
  sdzj float8 default 0, bdj citext, zkl citext, shr citext, bz1 citext, bz2 timestamp default '0001-01-01',
  state citext, shrq timestamp default '0001-01-01', jsdw citext, zgxjchinese citext, bdjchinese citext,
  lxr citext, lxdh citext, lxrq timestamp default '0001-01-01', gskssj timestamp default '0001-01-01',
  gsjssj timestamp default '0001-01-01', gsbh citext, bz_bdj citext, gsmc citext,
  fbrq timestamp default '0001-01-01', shsj timestamp default '0001-01-01', bz citext, ylj citext,
  zdj citext, createuser citext, lastupdateuser citext, lastupdatetime timestamp default '0001-01-01',
  operater citext, loginid citext, loginname citext, createdate timestamp default '0001-01-01'
);
create table zjcq (
  id varchar(100) primary key, sjbbh citext, zjcqbh citext, ywlsh citext, sqpbbh citext, xmbh citext,
  zbggbh citext, bdbh citext, jhkssj timestamp default '0001-01-01', jhjzsj timestamp default '0001-01-01',
  jhjhsj timestamp default '0001-01-01', sjkssj timestamp default '0001-01-01',
  sjjzsj timestamp default '0001-01-01', sjjhsj timestamp default '0001-01-01', yzdbrs integer default 0,
  pbzjrs integer default 0, jszzs integer default 0, jjzzs integer default 0, bz1 citext,
  bz2 timestamp default '0001-01-01', state citext, shrq timestamp default '0001-01-01',
  pbrq timestamp default '0001-01-01', pbsj citext, pbs citext, createuser citext,
  createtimer timestamp default '0001-01-01', lastupdateuser citext,
  lastupdatetime timestamp default '0001-01-01', operater citext, loginid citext, loginname citext,
  createdate timestamp default '0001-01-01'
);
create table zjcqzb (
  id varchar(100) primary key, sjbbh citext, zj_state citext, dljg_state citext, zjcqzbbh citext,
  zjcqzbbhs citext, zbggbh citext, bdbh citext, pbbh citext, zybh citext, zymc citext, lb citext, zb1 citext,
  zb2 timestamp default '0001-01-01', state citext, shrq timestamp default '0001-01-01', createuser citext,
  createtimer timestamp default '0001-01-01', lastupdateuser citext,
  lastupdatetime timestamp default '0001-01-01', xm citext, dh citext, dw citext, szqy citext, sfz citext,
  zjfy citext, zjzh citext, zjkhh citext, dljg citext, ffsj timestamp default '0001-01-01', dljgbh citext
);
create table zjfb (
  id varchar(100) primary key, bjbh citext, bdbh citext, pzwh citext, xmmc citext, fbrmc citext, dwxz citext,
  dwdz citext, gcdd citext, lxr citext, lxdh citext, jgtx citext, jclx citext, cc citext,
  jzmj float8 default 0, zjls citext, htgsj citext, fbnr citext, zjfbly citext, cbr citext, zzdj citext,
  zzzh citext, cbrmc citext, frdb citext, xmjlbh citext, xmjlxm citext, jlzzdj citext, jlzzzh citext,
  fbryj citext, qzrq timestamp default '0001-01-01', xmhsqk citext, hsjbr citext,
  hsqzrq timestamp default '0001-01-01', csyj citext, csjbr citext, csqzrq timestamp default '0001-01-01',
  zgbmyj citext, zgjbr citext, zgqzrq timestamp default '0001-01-01', ts citext, xs citext, bz citext,
  operater citext, state citext, loginid citext, loginname citext, createdate timestamp default '0001-01-01',
  ggbh citext, zbj numeric, zbrq timestamp, shrq timestamp
);
create table zwcj (
  id varchar(100) primary key, user_name citext, sfzh citext, zmz bytea, zsz bytea, zzz bytea, zwmz bytea,
  zxz bytea, ymz bytea, ysz bytea, yzz bytea, ywmz bytea, yxz bytea
);
-- the second database bl_corp (FormTbbm_List, BaseBLL fingerprint lookup) -----------------------------
create view bl_corp.qy_list as select * from dbo.qy_list;
create view bl_corp.zwcj as select * from dbo.zwcj;

create index on nodes (messageid);
create index on zbgg_bd (ggbh);
create index on tbbm_list (ggbh, bdbh);
create index on fbfa_list (bjbh);
