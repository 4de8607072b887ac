-- Views the code names. Child tables carry the announcement's id in their
-- column ggbh (zbgg_bd.ggbh = zbgg.id, tbbm_list.ggbh = zbgg.id, ...); zbgg.ggbh is the announcement
-- number (公告编号). List views follow the code's radio buttons:
--   _all every row, _no not yet issued/uploaded (no record yet), _yes issued but not audited
--   (state '0'), _ok audited (state '1').
set search_path = dbo, public;

-- announcements (UCFindZBGG.GetFindName) -------------------------------------------------------------
-- One row per announcement; ggbh = zbgg.id is what FormFindZBGG.SelectedPK opens.
create view v_zbgg_base as
select g.id, g.id::citext as ggbh, g.ggbh as 公告编号, g.bjbh, g.xmmc, coalesce(g.pzwh, b.pzwh) as pzwh,
       coalesce(g.gcdd, b.gcdd) as gcdd, coalesce(g.sqlxdw, b.sqlxdw) as sqlxdw, b.spbm,
       coalesce(g.dljgbh, (select f.dljgbh from fbfa_list f where f.bjbh = g.bjbh and f.dljgbh is not null limit 1)) as dljgbh,
       g.zbdljg as dljgmc, g.childfbfs, g.fbfs, coalesce(g.iswszb, '0') as iswszb, g.state, g.messageid,
       g.blrq, g.createdate
from zbgg g left join bj b on b.bjbh = g.bjbh;

-- Lots of an approved contracting plan (fbfa.state '1') that no announcement holds yet, one row per
-- project, agency and method; ggbh is empty, so SelectedPK starts a workflow and returns bjbh.
create view v_zbgg_nobase as
select distinct b.id, ''::citext as ggbh, ''::citext as 公告编号, b.bjbh, b.xmmc, b.pzwh, b.gcdd, b.sqlxdw, b.spbm,
       f.dljgbh, f.dljgmc, f.sjfbfs as childfbfs,
       (case f.sjfbfs when '公开招标' then '公开招标' when '邀请招标' then '邀请招标' else '竞争性发包' end)::citext as fbfs,
       coalesce(f.iswszb, '0') as iswszb, ''::citext as state, null::citext as messageid, b.blrq, b.createdate
from bj b join fbfa a on a.bjbh = b.bjbh and a.state = '1' join fbfa_list f on f.bjbh = b.bjbh
where not exists (select 1 from zbgg_bd d where d.bjbh = f.bjbh and d.bdbh = f.bdbh);

-- the same lots one per row (FBBLL.GetAddZBGG_BD: where bjbh=... and dljgmc=...)
create view v_zbgg_nobd_base as
select f.id, f.bjbh, f.bdbh, f.fbnr, f.jzmj, f.htgsj, f.gcgm, f.bdlb, f.rwlb, f.sjfbfs as childfbfs,
       coalesce(f.iswszb, '0') as iswszb, f.dljgbh, f.dljgmc, f.jhkgrq, f.jhjgrq, b.xmmc
from fbfa_list f join fbfa a on a.bjbh = f.bjbh and a.state = '1' left join bj b on b.bjbh = f.bjbh
where not exists (select 1 from zbgg_bd d where d.bjbh = f.bjbh and d.bdbh = f.bdbh);

create view v_zbgg_all_base as select * from v_zbgg_base union all select * from v_zbgg_nobase;

-- 公开招标 (资格预审)
create view v_zbgg_all2 as select * from v_zbgg_all_base where childfbfs = '公开招标' and iswszb <> '1';
create view v_zbgg_no2 as select * from v_zbgg_nobase where childfbfs = '公开招标' and iswszb <> '1';
create view v_zbgg_yes2 as select * from v_zbgg_base where childfbfs = '公开招标' and iswszb <> '1' and state = '0';
create view v_zbgg_ok2 as select * from v_zbgg_base where childfbfs = '公开招标' and iswszb <> '1' and state = '1';
create view v_zbgg_no_bd2 as select * from v_zbgg_nobd_base where childfbfs = '公开招标' and iswszb <> '1';
-- 公开招标 (资格后审, IsWszb = '1')
create view v_zbgg_all2_wszb as select * from v_zbgg_all_base where childfbfs = '公开招标' and iswszb = '1';
create view v_zbgg_no2_wszb as select * from v_zbgg_nobase where childfbfs = '公开招标' and iswszb = '1';
create view v_zbgg_yes2_wszb as select * from v_zbgg_base where childfbfs = '公开招标' and iswszb = '1' and state = '0';
create view v_zbgg_ok2_wszb as select * from v_zbgg_base where childfbfs = '公开招标' and iswszb = '1' and state = '1';
create view v_zbgg_no_bd2_wszb as select * from v_zbgg_nobd_base where childfbfs = '公开招标' and iswszb = '1';
-- 邀请招标
create view v_zbgg_yqzb_all as select * from v_zbgg_all_base where childfbfs = '邀请招标';
create view v_zbgg_yqzb_no as select * from v_zbgg_nobase where childfbfs = '邀请招标';
create view v_zbgg_yqzb_yes as select * from v_zbgg_base where childfbfs = '邀请招标' and state = '0';
create view v_zbgg_yqzb_ok as select * from v_zbgg_base where childfbfs = '邀请招标' and state = '1';
create view v_zbgg_yqzb_no_bd as select * from v_zbgg_nobd_base where childfbfs = '邀请招标';
-- 竞争性招标
create view v_zbgg_jzxzb_all as select * from v_zbgg_all_base where childfbfs = '竞争性发包';
create view v_zbgg_jzxfb_no as select * from v_zbgg_nobase where childfbfs = '竞争性发包';
create view v_zbgg_jzxzb_yes as select * from v_zbgg_base where childfbfs = '竞争性发包' and state = '0';
create view v_zbgg_jzxzb_ok as select * from v_zbgg_base where childfbfs = '竞争性发包' and state = '1';
create view v_zbgg_jzxfb_no_bd as select * from v_zbgg_nobd_base where childfbfs = '竞争性发包';
-- 土方工程招标
create view v_zbgg_tfzb_all as select * from v_zbgg_all_base where childfbfs = '公开招标(土方)';
create view v_zbgg_tfzb_no as select * from v_zbgg_nobase where childfbfs = '公开招标(土方)';
create view v_zbgg_tfzb_yes as select * from v_zbgg_base where childfbfs = '公开招标(土方)' and state = '0';
create view v_zbgg_tfzb_ok as select * from v_zbgg_base where childfbfs = '公开招标(土方)' and state = '1';
create view v_zbgg_tfzb_no_bd as select * from v_zbgg_nobd_base where childfbfs = '公开招标(土方)';
-- 特殊工程招标
create view v_zbgg_tsgc_all as select * from v_zbgg_all_base where childfbfs = '公开招标(特殊)';
create view v_zbgg_tsgc_no as select * from v_zbgg_nobase where childfbfs = '公开招标(特殊)';
create view v_zbgg_tsgc_yes as select * from v_zbgg_base where childfbfs = '公开招标(特殊)' and state = '0';
create view v_zbgg_tsgc_ok as select * from v_zbgg_base where childfbfs = '公开招标(特殊)' and state = '1';
create view v_zbgg_tsgc_no_bd as select * from v_zbgg_nobd_base where childfbfs = '公开招标(特殊)';

-- lots of an announcement (BindBdxx("v_zbgg_bd", "ggbh", zbgg.id))
create view v_zbgg_bd as select * from zbgg_bd;
-- qualification categories for the three combo boxes (BindComboBox("v_zbgg_zzlb", ..., "typename", ...))
create view v_zbgg_zzlb as select name as typename, sort from dictionary where oftype = '资质类别' order by sort;
-- lot with its announcement (FindZBGGAndBDInfo("v_yswj_zbgg", ggbh, bdbh)); ggbm = announcement number
create view v_yswj_zbgg as
select d.*, g.ggbh as ggbm, g.xmmc, g.pzwh, g.zbrmc, g.childfbfs, g.iswszb
from zbgg_bd d join zbgg g on g.id = d.ggbh;
-- lots of announcements for the audit/bid-document lists (their designers' FindName)
create view v_aj_sckb_all as
select g.id, g.id::citext as ggbh, g.ggbh as 公告编号, g.bjbh, g.xmmc,
       (select min(d.bdbh) from zbgg_bd d where d.ggbh = g.id) as bdbh, g.childfbfs, g.iswszb, g.state,
       g.messageid, g.zbdljg as dljgmc, g.createdate
from zbgg g;

-- registrations 报建 (FromZBTB_BJ) ----------------------------------------------------------------------
create view v_bj_all as select id, bjbh, sqlxdw, xmmc, pzwh, gclb, gcdd, tbrq, blrq, state from bj;
create view v_bj_yes as select * from v_bj_all where state = '0';
create view v_bj_ok as select * from v_bj_all where state = '1';

-- contracting plans 发包方案 (FormFindFBFA; SelectedPK: id, or bjbh when the project has no plan yet) ----
-- v_fbfa_all: every approved registration with its plan if any; v_fbfa_yes: registrations that have
-- a plan (the list commands add State 0/1); v_fbfa_ok: approved plans.
create view v_fbfa_all as
select coalesce(a.id, '') as id, b.bjbh, b.xmmc, b.sqlxdw, b.gcdd, b.pzwh, a.dljgbh, a.state,
       coalesce(a.createdate, b.createdate) as 创建日期, coalesce(a.createdate, b.blrq) as blrq, a.loginname
from bj b left join fbfa a on a.bjbh = b.bjbh where b.state = '1';
create view v_fbfa_yes as
select a.id, b.bjbh, b.xmmc, b.sqlxdw, b.gcdd, b.pzwh, a.dljgbh, a.state, a.createdate, a.createdate as blrq, a.loginname
from bj b join fbfa a on a.bjbh = b.bjbh;
create view v_fbfa_ok as select * from v_fbfa_yes where state = '1';
-- lots of a plan (FBBLL.FindFB_ListBDALL -> DMNFBFA_List) and with the registration (FindFBBD)
create view v_fbfa_allbd as select * from fbfa_list;
create view v_fbfa_bd2 as
select f.*, b.xmmc, b.sqlxdw, b.gcdd, b.pzwh from fbfa_list f left join bj b on b.bjbh = f.bjbh;
-- plan print (UCEditFBFA: where bjbh=@bjbh and bdbh=@bdbh)
create view v_print_fbfa as
select f.bjbh, f.bdbh, f.fbnr, f.gcgm, f.jzmj, f.htgsj, f.rwlb, f.bdlb, f.sjfbfs, f.jsdw, f.dljgmc, f.jhfbsj,
       b.xmmc, b.sqlxdw, b.gcdd, b.pzwh, b.gclb, b.tzje, a.lxr, a.lxdh, a.fzr
from fbfa_list f left join bj b on b.bjbh = f.bjbh left join fbfa a on a.bjbh = f.bjbh;
-- announcement -> plan of a workflow message (FormWorkFlowFBFAWszb: Find(..., "messageId", id))
create view v_find_fbfaid_ggid as
select g.id, g.messageid, g.bjbh, a.id as fbfaid from zbgg g join fbfa a on a.bjbh = g.bjbh;

-- companies -----------------------------------------------------------------------------------------
-- agencies (qybh DL...) with the address/contact columns the announcement editors read (DMNV_qy_dljg)
create view v_qy_dljg as
select id, qybh, qymc, qyxxdz, qyxxdz as dldz, lxr, lxdh, frxm, yb, yb as yb1, dzyj, dzyj as yj, cz, zzzsbh
from qy_list where qybh like 'DL%';
-- approved contractors (FormSelQYList_OK)
create view v_qy_list_ok as
select id, qybh, qymc, jgdm, zzdj, zzzsbh, lxr, lxdh from qy_list where state = '1' and qybh not like 'DL%';
-- company qualifications and project managers (FormTbbm_List, CommFun.GetZzdj, CFSP, YQZB audit)
create view v_tbbmqy_zz as
select id, qybh, (zzxl || zzlb)::citext as qyzz, zzdj, zzzsh as zzzsbh from qyzz where firststat = '1';
create view v_yqzbtbbmxmjl as
select id, qybh, fzrbh as xmjlbh, name as xm, sfzh, zzdj, zzzsh from qyxmfzr;
create view v_selxmjlinfo as
select id, qybh, fzrbh as xmjlbh, name as xmjlxm, zzdj, zzzsh, state from qyxmfzr;
-- awarded lots (CFSP: select a project)
create view v_selxminfo as
select d.id, g.xmmc, d.bdbm, d.ggbh, d.bdbh, g.sqlxdw as jsdw, d.gm, d.zbje
from zbgg_bd d join zbgg g on g.id = d.ggbh where g.state = '1';

-- registrations of bidders 报名 (UCFindTBBMList: all / not passed / passed the qualification check)
create view v_tbbm_list_all as
select t.id, t.ggbh, g.ggbh as 公告编号, t.bdbh, g.xmmc, t.qybh, t.qymc, t.xmjlxm, t.bmsj, t.state_zgsc, t.state_zbjg
from tbbm_list t left join zbgg g on g.id = t.ggbh;
create view v_qy_list_no as select * from v_tbbm_list_all where coalesce(state_zgsc, '0') <> '1';
create view v_tbbm_list_ok as select * from v_tbbm_list_all where state_zgsc = '1';

-- competitive contracting accounts (UCFindJZXFBMMGL: all / not audited / audited) -----------------------
create view v_jzxfb_all2 as
select id, yhlx, yhbh, yhxm, sfzhm, yddh, dwbh, szdw, dwdh, szmm, blrq, operater, state, loginid, loginname, createdate
from jzxfbmmgl;
create view v_jzxfb_yes as select * from v_jzxfb_all2 where state = '0';
create view v_jzxfb_ok as select * from v_jzxfb_all2 where state = '1';

-- pre-qualification / bid files per lot (UCFindYSWJ; BidFileFindPanel) ---------------------------------
-- id = zbgg_bd.id: the lot id is the workflow message id the edit forms resolve.
create view v_yswj_all as
select d.id, d.ggbh, g.ggbh as 公告编号, d.bdbh, g.bjbh, g.xmmc, g.pzwh, g.gcdd, g.zbrmc, y.id as yswjid,
       y.wjmc, y.wjdz, y.state, y.createdate
from zbgg_bd d join zbgg g on g.id = d.ggbh and g.state = '1'
left join yswj y on y.ggbh = d.ggbh and y.bdbh = d.bdbh;
create view v_yswj_no as select * from v_yswj_all where yswjid is null;
create view v_yswj_yes as select * from v_yswj_all where state = '0';
create view v_yswj_ok as select * from v_yswj_all where state = '1';
-- lots of issued announcements whose files may be downloaded; title = project and lot
create view v_yswjdown_no as
select d.id, d.ggbh, g.ggbh as 公告编号, d.bdbh, (g.xmmc || ' ' || d.bdbh)::citext as title, g.zbrmc, g.bjbh,
       g.xmmc, g.pzwh, g.gcdd, g.childfbfs, g.createdate
from zbgg_bd d join zbgg g on g.id = d.ggbh and g.state = '1';
-- competitive lots with the bid files registered for them (FormFindJZSFBYSWJ: the lot's ggbh and bdbh open
-- its file, wjbh is the file that JZSFBYSWJListDelCommand deletes; the list commands filter on the file's State)
create view v_jzxfbyswj_no as
select v.*, j.id as wjbh, j.qymc, j.state from v_yswjdown_no v
left join jzsfbyswj j on j.ggbh = v.ggbh and j.bdbh = v.bdbh
where v.childfbfs = '竞争性发包';

-- migrant-wage deposits 民工工资 -------------------------------------------------------------------------
-- awarded bidders with their deposits (UCEditMGGZ: where id = tbbm_list.id; MGGZListInfo)
create view v_mggz_list as
select t.id, t.ggbh, t.bdbh, t.qybh, t.qymc, g.xmmc, t.xmjlbh, t.xmjlxm,
       coalesce(z.zbj, 0)::numeric as zbj, coalesce(d.jnje, 0)::numeric as jnje, g.loginname as operater,
       coalesce(nullif(z.gsrq, '0001-01-01'), g.createdate) as createdate,
       (select count(*) from mggz_list m where m.ggbh = t.ggbh and m.bdbh = t.bdbh and m.qybh = t.qybh)::integer as mggzcount,
       coalesce((select sum(m.mggzbzj) from mggz_list m where m.ggbh = t.ggbh and m.bdbh = t.bdbh and m.qybh = t.qybh), 0) as mggzsum,
       coalesce((select sum(m.lybzj) from mggz_list m where m.ggbh = t.ggbh and m.bdbh = t.bdbh and m.qybh = t.qybh), 0) as lybzjsum,
       coalesce((select sum(m.lybzj) from mggz_list m where m.ggbh = t.ggbh and m.bdbh = t.bdbh and m.qybh = t.qybh), 0) as lybzj,
       coalesce((select sum(b.mggzbzj) from mggz_listback b where b.ggbh = t.ggbh and b.bdbh = t.bdbh and b.qybh = t.qybh), 0) as mggzbzjall,
       coalesce((select sum(b.lybzj) from mggz_listbackly b where b.ggbh = t.ggbh and b.bdbh = t.bdbh and b.qybh = t.qybh), 0) as lybzjall,
       0::numeric as dvaluemggzbzj, 0::numeric as dvaluelybzj
from tbbm_list t join zbgg g on g.id = t.ggbh
left join zbgg_bd d on d.ggbh = t.ggbh and d.bdbh = t.bdbh
left join zbgs z on z.ggbh = t.ggbh and z.bdbh = t.bdbh
where t.state_zbjg = '1';
-- deposits held, not yet refunded (UCFindMGGZ "未退")
create view v_mggz_backinfo as
select m.* from mggz_list m where not exists (select 1 from mggz_listback b where b.id = m.id);
-- performance bonds held, not yet refunded (UCFindMGGZ2 "未退")
create view v_mggz_backinfoly as
select m.* from mggz_list m where not exists (select 1 from mggz_listbackly b where b.id = m.id);

-- statistics (002) ----------------------------------------------------------------------------------
-- winning bidders with lot, registration and plan data
create view v_award_base as
select t.id, t.ggbh, g.ggbh as 公告编号, t.bdbh, g.xmmc, coalesce(g.sqlxdw, b.sqlxdw) as jsdw, t.qymc as zbdw, t.qybh,
       coalesce(z.zbj, 0)::numeric as zbj, coalesce(nullif(z.gsrq, '0001-01-01'), w.kbrq, g.createdate) as zbrq, w.kbrq,
       coalesce(b.gclb, '') as gclb, coalesce(f.rwlb, '') as rwlb, coalesce(b.gcdd, g.gcdd) as gcdd,
       coalesce(d.jzmj, f.jzmj, 0)::numeric as jzmj, g.childfbfs, g.fbfs, coalesce(g.iswszb, '0') as iswszb
from tbbm_list t join zbgg g on g.id = t.ggbh
left join zbgg_bd d on d.ggbh = t.ggbh and d.bdbh = t.bdbh
left join bj b on b.bjbh = d.bjbh
left join fbfa_list f on f.bjbh = d.bjbh and f.bdbh = d.bdbh
left join zbgs z on z.ggbh = t.ggbh and z.bdbh = t.bdbh
left join zbwj w on w.ggbh = t.ggbh and w.bdbh = t.bdbh
where t.state_zbjg = '1';
create view view_fq_ztbzbxmtz as
select xmmc as 项目名称, bdbh as 标段编号, jsdw as 建设单位, zbdw as 中标单位, round(zbj / 10000, 4) as 中标价万元,
       gclb as 工程类型, rwlb as 任务类别,
       (case childfbfs when '公开招标' then '公开招标' when '邀请招标' then '邀请招标' else '竞争性发包' end)::citext as 发包类型,
       zbrq as 中标时间, zbrq as tzrq, null::text as datetime
from v_award_base;
create view view_fq_ztbqkhz as
select xmmc as 项目名称, jsdw as 建设单位, zbdw as 中标单位, round(zbj / 10000, 4) as 中标价万元, jzmj as 建筑面积,
       gclb as 工程类型, rwlb as 任务类别,
       (case childfbfs when '公开招标' then '公开招标' when '邀请招标' then '邀请招标' else '竞争性发包' end)::citext as 发包类型,
       zbrq as tzrq
from v_award_base;
-- zbj in 万元, as the panel's price range (中标价区间(万元)) reads it
create view view_fq_zbxmhz as
select xmmc as 项目名称, bdbh as 标段编号, jsdw as 建设单位, zbdw as 中标单位, gcdd as 工程地点, gclb as 工程类型,
       rwlb as 任务类别, zbrq as 中标日期, round(zbj / 10000, 4) as zbj
from v_award_base;
-- qualification-after-review (资格后审) awards (FindName V_Zghs_Zbxm, filter kbrq)
create view v_zghs_zbxm as
select id, 公告编号, xmmc, bdbh, jsdw, zbdw, zbj, kbrq from v_award_base where iswszb = '1';
-- bids with their prices (UCQuotationFindBase: kbrq between)
create view view_fq_quotation as
select t.id, g.xmmc, t.bdbh, coalesce(g.sqlxdw, '') as jsdw, t.qymc, t.bj, t.pbpm, w.kbrq
from tbbm_list t join zbgg g on g.id = t.ggbh join zbwj w on w.ggbh = t.ggbh and w.bdbh = t.bdbh;
-- bid-opening schedule (UCKBRCAP, which appends the second view to the first); 开标日期 is text as in the original
-- (the code wraps it in CONVERT). The first holds the openings booked on bid documents (zbwj rows with a document),
-- the second the openings an announcement gives its lots (zbwj rows the announcement wrote, with no document)
create view view_fq_kbrcap as
select g.xmmc as 项目名称, w.bdbh as 标段编号, to_char(w.kbrq, 'YYYY-MM-DD')::citext as 开标日期, w.kbsj as 开标时间,
       w.kbs as 开标室, g.zbdljg as 代理机构, null::text as datetime
from zbwj w join zbgg g on g.id = w.ggbh where w.kbrq is not null and coalesce(w.wjmc, '') <> '';
create view view_fq_kbrcap_zbgg as
select g.xmmc as 项目名称, d.bdbh as 标段编号, to_char(w.kbrq, 'YYYY-MM-DD')::citext as 开标日期, w.kbsj as 开标时间,
       w.kbs as 开标室, g.zbdljg as 代理机构, g.childfbfs, null::text as datetime
from zbgg_bd d join zbgg g on g.id = d.ggbh join zbwj w on w.ggbh = d.ggbh and w.bdbh = d.bdbh
where w.kbrq is not null and coalesce(w.wjmc, '') = '';
-- bid openings (FindName V_Kbsj_TjAll: kbrq range, bdlb, fbfs, iswszb; KbtjAllForm heads and the export renames the rest)
create view v_kbsj_tjall as
select w.id, g.ggbh as 公告编号, g.xmmc, w.bdbh, w.kbrq, w.kbsj, g.fbfs, g.childfbfs, coalesce(g.iswszb, '0') as iswszb,
       f.bdlb, d.bdbm, g.zbrmc, g.gcdd, f.gcgm, g.zbdljg as dljgmc, g.dljgkbr, g.dljgbbr, b.createdate, f.sfgz,
       (case when g.iswszb = '1' then '资格后审' else '资格预审' end)::citext as scfs, g.fbr as fbdw, w.kbs as kbdd
from zbwj w join zbgg g on g.id = w.ggbh
left join zbgg_bd d on d.ggbh = w.ggbh and d.bdbh = w.bdbh
left join bj b on b.bjbh = d.bjbh
left join fbfa_list f on f.bjbh = d.bjbh and f.bdbh = d.bdbh;
-- lots of issued announcements with their registration start (UCAgendaFindBase: bmksrq range; the form heads bdbm and bmksrq)
create view v_ztb_bjqk as
select d.id, d.bdbm, g.xmmc, d.bdbh, g.sqlxdw, g.zbdljg as dljgmc, g.childfbfs, d.jzmj as 建筑面积, d.zbje as 招标金额, g.bmksrq
from zbgg_bd d join zbgg g on g.id = d.ggbh where g.state = '1';
-- direct contracting results (select * ... shrq): zbrq at position 7, where 直接发包统计 leaves it when it removes shrq
-- and the ledger moves shrq when it removes zbrq, so both give the ZJFBTJ template's column order
create view v_zjfb_jg as
select id, bjbh, xmmc, bdbh, fbrmc as 建设单位, cbrmc as 承包单位, xmjlxm, zbrq, shrq, gcdd, coalesce(zbj, 0) as zbj,
       null::text as datetime
from zjfb where state = '1';
-- expert fees by account / agency (ZJCQZBBLL)
create view v_zjtj_fytj as
select z.id, z.zjzh, z.dljgbh, z.xm, z.zjfy, z.zbggbh, z.bdbh, w.kbrq
from zjcqzb z left join zbwj w on w.ggbh = z.zbggbh and w.bdbh = z.bdbh;
-- returned workflow steps (FindName v_backhistory_list)
create view v_backhistory_list as
select h.id, h.messageid, m.title, h.nodecode, h.backuser, u.cname, u.company, h.backdatetime, h.questionrank,
       h.barckcause, h.faq
from backhistory h left join messages m on m.id = h.messageid left join lz_users u on u.code = h.backuser;

-- users and workflow --------------------------------------------------------------------------------
-- role names of a user (CommFun: where id = login id)
create view lz_v_user_roles as
select u.code as id, u.name, r.id as roleid, r.name as rolename
from lz_users u join lz_user_role ur on ur.user_id = u.code join lz_roles r on r.id = ur.role_id;
-- to-do list: current nodes of running messages with the window and role that handle them, and the record
-- the window opens (the announcement whose messageid it is, otherwise the message id, from which the window finds
-- its record)
create view v_wf_todo as
select m.id as messageid, m.title, m.templateid, n.code as nodecode, n.name as nodename,
       split_part(n.handleraddress, ':', 1)::citext as formname, split_part(n.handleraddress, ':', 2)::citext as roleid,
       ur.user_id as userid, m.createdate,
       coalesce((select z.id from zbgg z where z.messageid = m.id limit 1), m.id) as dataid
from messages m join nodes n on n.messageid = m.id and n.status = 2
join lz_user_role ur on ur.role_id = split_part(n.handleraddress, ':', 2)
where m.istemplate is null;
-- a lot with its announcement as one record (entity DMNZBGGAddBDInfo, loaded by the lot's id in UCZBGGInfo)
create view v_zbggaddbdinfo as
select d.id, d.ggbh, g.ggbh as ggbm, d.bdbh, d.bdbm, d.bjbh, g.xmmc, d.zbje::text as zbje, d.fbnr, d.jzmj::text as jzmj,
       g.pzwh, g.zbrmc
from zbgg_bd d join zbgg g on g.id = d.ggbh;
