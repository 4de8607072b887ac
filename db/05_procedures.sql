-- The stored procedures the code calls, as functions with the callers'
-- parameter order. The SQL translator turns "exec p 'a','b'" into "select * from p('a','b')" and
-- ExecuteProcedure(name, pairs) into "select * from name(@p1, @p2, ...)".
-- Procedures whose callers use ExecuteNonQuery return an integer: the number of rows changed
-- (ExecuteNonQuery of a translated call should return that value). Those read with ExecuteScalarStr
-- return one text value; those read with ExecuteQuery return a table.
set search_path = dbo, public;

-- workflow ------------------------------------------------------------------------------------------
-- FBBLL.CreateFlow (FormFindZBGG.SelectedPK) and the audit forms' CreateWorkflow: copy the template
-- message and its nodes for a new message; the first node becomes the current one (status 2).
create function dt_workflow_new(p_messageid text, p_templateid text, p_userid text) returns integer
language plpgsql as $$
declare t messages;
begin
  select * into t from messages where id = p_templateid and istemplate is not null;
  if not found or exists (select 1 from messages where id = p_messageid) then return 0; end if;
  insert into messages (id, istemplate, templateid, title, status, createuser, createdate)
  values (p_messageid, null, t.id, t.title, 1, p_userid, localtimestamp(3));
  insert into nodes (id, messageid, code, name, type, status, handleraddress, nodepass, sort)
  select newid(), p_messageid, n.code, n.name, n.type,
         case when n.sort = (select min(sort) from nodes where messageid = t.id) then 2 else 0 end,
         n.handleraddress, n.nodepass, n.sort
  from nodes n where n.messageid = t.id;
  insert into workflowhistory (id, messageid, nodecode, nodename, handledby, action)
  values (newid(), p_messageid, '', t.title, p_userid, '发起');
  return 1;
end $$;

-- ZBGGBLL.DeleteMessage: remove a workflow instance
create function dt_deletemessage(p_messageid text) returns integer language plpgsql as $$
declare n integer;
begin
  delete from nodes where messageid = p_messageid;
  delete from workflowhistory where messageid = p_messageid;
  delete from messagehandle where messageid = p_messageid;
  delete from messages where id = p_messageid and istemplate is null;
  get diagnostics n = row_count;
  return n;
end $$;

-- ZBGGBLL.UpdateMessageTitle (re-examination): title of a lot's workflow = project and lot code
create function dt_updatemessagetitle(p_msid text, p_ggbh text, p_bdbm text) returns integer language plpgsql as $$
declare n integer;
begin
  update messages set title = coalesce((select xmmc from zbgg where id = p_ggbh), '') || ' ' || coalesce(p_bdbm, '')
  where id = p_msid;
  get diagnostics n = row_count;
  return n;
end $$;

-- ZBGGBLL.CheckZBGGWorkFolw: number of lot workflows started for the announcement of a message
create function dt_checkzbggworkfolw(p_messageid text) returns text language sql stable as $$
  select count(*)::text from messages m join zbgg_bd d on d.id = m.id join zbgg g on g.id = d.ggbh
  where g.messageid = p_messageid
$$;

-- BackHistoryBLL.SmsMessage: clear the message's receipts for a node
create function dt_smsmessage(p_messageid text, p_nodecode text, p_backuser text) returns integer language plpgsql as $$
declare n integer;
begin
  delete from messagehandle where messageid = p_messageid and nodecode = p_nodecode;
  get diagnostics n = row_count;
  return n;
end $$;

-- BackHistoryBLL.SendMessage2: send the message to user ruid at its current node
create function dt_smsmessage3(p_messageid text, p_userid text, p_ruid text) returns integer language plpgsql as $$
begin
  insert into messagehandle (id, messageid, nodecode, userid, senduser)
  values (newid(), p_messageid, (select code from nodes where messageid = p_messageid and status = 2 limit 1), p_ruid, p_userid);
  return 1;
end $$;

-- announcements ---------------------------------------------------------------------------------------
-- ZBGGBLL.DeleteZBGG, ZBGGListByGGBHDelCommand, YQZB*ByGGBHDelCommand, FlowCommand: delete the
-- announcement (id, or its number ggbh) with its lots, files, opening times, registrations and workflow instances.
create function dt_zbgg_del2(p_ggbh text, p_messageid text default '') returns integer language plpgsql as $$
declare n integer; msg text;
begin
  p_ggbh := coalesce((select id from zbgg where ggbh = p_ggbh limit 1), p_ggbh);
  select messageid into msg from zbgg where id = p_ggbh;
  perform dt_deletemessage(d.id) from zbgg_bd d where d.ggbh = p_ggbh;
  perform dt_deletemessage(m) from unnest(array[msg, nullif(p_messageid, '')]) m where m is not null;
  delete from tbbm_list where ggbh = p_ggbh;
  delete from tbbm where ggbh = p_ggbh;
  delete from zbwj where ggbh = p_ggbh;
  delete from uploadfile where ggbh = p_ggbh;
  delete from zbgg_bd where ggbh = p_ggbh;
  delete from zbgg where id = p_ggbh;
  get diagnostics n = row_count;
  return n;
end $$;

-- ZBGGBLL.CheckGGBH: the number if no other announcement holds it, else the next free number of the method
create function dt_checkzbggbh(p_ggid text, p_ggbh text, p_type text) returns text language sql stable as $$
  select case when exists (select 1 from zbgg where ggbh = p_ggbh and id <> p_ggid)
              then f_getzbggbh2(p_type, localtimestamp) else p_ggbh end
$$;

-- ZBGGBLL.CheckZBGG: how many other announcements (other workflow) carry the number
create function dt_checkzbgg(p_ggbh text, p_messageid text) returns text language sql stable as $$
  select count(*)::text from zbgg where ggbh = p_ggbh and coalesce(messageid, '') <> p_messageid
$$;

-- ZBGGBLL.UpdaateZBGGBH: set the announcement number
create function dt_updatezbgg_bh(p_ggbh text, p_id text) returns integer language plpgsql as $$
declare n integer;
begin
  update zbgg set ggbh = p_ggbh where id = p_id;
  get diagnostics n = row_count;
  return n;
end $$;

-- ZBGGBLL.updateZBGG_BD_BDBM: set a lot's code
create function updatezbgg_bd_bdbm(p_bdbm text, p_bdid text) returns integer language plpgsql as $$
declare n integer;
begin
  update zbgg_bd set bdbm = p_bdbm where id = p_bdid;
  get diagnostics n = row_count;
  return n;
end $$;

-- ZBGGBLL.FindBDZF: voided lots of the announcement of a workflow message
create function dt_findggzf(p_messageid text) returns setof bdzf language sql stable as $$
  select z.* from bdzf z join zbgg g on g.id = z.ggbh where g.messageid = p_messageid
$$;

-- ZBGGBLL.FindZBGGUploadFile: files of an announcement
create function dt_finduploadfile_zbbgg(p_bjbh text, p_ggbh text) returns setof uploadfile language sql stable as $$
  select * from uploadfile where ggbh = p_ggbh and (bjbh = p_bjbh or coalesce(p_bjbh, '') = '')
$$;

-- ZBWJBLL.FindUploadFileZBWJ (@bjbh, @bdbh, @ggbh, @fileType): files of a lot's bid documents
create function dt_finduploadfile_zbwj(p_bjbh text, p_bdbh text, p_ggbh text, p_filetype text) returns setof uploadfile
language sql stable as $$
  select * from uploadfile
  where ggbh = p_ggbh and bdbh = p_bdbh and (bjbh = p_bjbh or coalesce(p_bjbh, '') = '')
    and (filetype = p_filetype or coalesce(p_filetype, '') = '')
$$;

-- ZBWJBLL.UpdateUploadFileZBWJ: the bid-document file of a lot
create function dt_updatezbgg_bd_zbwj(p_ggbh text, p_bdbh text, p_wjmc text, p_wjdz text) returns integer
language plpgsql as $$
declare n integer;
begin
  update zbgg_bd set wjmc = p_wjmc, wjdz = p_wjdz, lastupdatetime = localtimestamp(3) where ggbh = p_ggbh and bdbh = p_bdbh;
  get diagnostics n = row_count;
  return n;
end $$;

-- ZBWJBLL.UpdateJNBZJRQ: deposit deadline and amount of a lot (date and number arrive as text)
create function dt_updatejnbzjrq(p_ggbh text, p_bdbh text, p_bzjjsrq text, p_bzjje text) returns integer
language plpgsql as $$
declare n integer;
begin
  update zbgg_bd set bzjjsrq = nullif(p_bzjjsrq, '')::timestamp, jnje = nullif(p_bzjje, '')::float8
  where ggbh = p_ggbh and bdbh = p_bdbh;
  get diagnostics n = row_count;
  return n;
end $$;

-- CommFun.GsIsOver: a row when the award publicity (公示) of the lot has ended
create function dt_gsisover(p_ggbh text, p_bdbh text) returns table (id varchar, gsjssj timestamp) language sql stable as $$
  select z.id, z.gsjssj from zbgs z where z.ggbh = p_ggbh and z.bdbh = p_bdbh and z.gsjssj < localtimestamp
$$;

-- contracting plans and registrations ---------------------------------------------------------------
-- BJBLL.CheckBJData: number of registrations / plans with this registration number
create function dt_checkbjdata(p_bjbh text) returns text language sql stable as $$
  select ((select count(*) from bj where bjbh = p_bjbh) + (select count(*) from fbfa where bjbh = p_bjbh))::text
$$;

-- FBBLL.DelectFBFA_List: delete a lot of a plan with its files
create function dt_delectfbfa_list(p_id text) returns integer language plpgsql as $$
declare n integer;
begin
  delete from uploadfile u using fbfa_list f
  where f.id = p_id and u.bjbh = f.bjbh and u.bdbh = f.bdbh and coalesce(u.ggbh, '') = '';
  delete from fbfa_list where id = p_id;
  get diagnostics n = row_count;
  return n;
end $$;

-- FBBLL.DeleteFBFA_BJ_FBFAList (FBFAListDelCommand, FormEditFBFA): delete the plan, its lots, its
-- registration and their files
create function dt_deletefbandbj(p_bjbh text, p_fbid text) returns integer language plpgsql as $$
declare n integer;
begin
  delete from uploadfile where bjbh = p_bjbh and coalesce(ggbh, '') = '';
  delete from fbfa_list where bjbh = p_bjbh;
  delete from fbfa where id = p_fbid or bjbh = p_bjbh;
  get diagnostics n = row_count;
  delete from bj where bjbh = p_bjbh;
  return n;
end $$;

-- FBBLL.UpdateState: state of a lot
create function dt_updatefbfa_list_state(p_id text, p_state text, p_operater text, p_loginname text, p_loginid text)
returns integer language plpgsql as $$
declare n integer;
begin
  update fbfa_list set state = p_state, operater = p_operater, loginname = p_loginname, loginid = p_loginid,
         lastupdatetime = localtimestamp(3)
  where id = p_id;
  get diagnostics n = row_count;
  return n;
end $$;

-- ZBGGBLL.AuditFBFA: lots of the plan that the announcement holds are approved
create function dt_audtifbfa_list(p_ggbh text, p_bjbh text) returns integer language plpgsql as $$
declare n integer;
begin
  update fbfa_list set state = '1' where bjbh = p_bjbh and bdbh in (select bdbh from zbgg_bd where ggbh = p_ggbh);
  get diagnostics n = row_count;
  return n;
end $$;

-- ZBGGBLL.CancelAuditFBFA (FormWorkFlowFBFAWszb.DoAudit with '1'): state of the plan and of the
-- announcement's lots
create function dt_cancelfbfaaudit(p_ggbh text, p_bjbh text, p_state text) returns integer language plpgsql as $$
declare n integer;
begin
  update fbfa set state = p_state where bjbh = p_bjbh;
  get diagnostics n = row_count;
  update fbfa_list set state = p_state where bjbh = p_bjbh and bdbh in (select bdbh from zbgg_bd where ggbh = p_ggbh);
  return n;
end $$;

-- FBBLL.UpdateUploadFile: rename / move a file
create function dt_updateuploadfile(p_fileid text, p_wjmc text, p_wjdz text) returns integer language plpgsql as $$
declare n integer;
begin
  update uploadfile set wjmc = p_wjmc, wjdz = p_wjdz, lastupdatedatetime = localtimestamp(3) where id = p_fileid;
  get diagnostics n = row_count;
  return n;
end $$;

-- BJBLL.UploadFileIsExist (UCEditBJ, FormEditFBFA_List): drop file rows of a registration / lot that
-- carry no stored file
create function dt_uploadfileexist(p_bjbh text, p_bdbh text) returns integer language plpgsql as $$
declare n integer;
begin
  delete from uploadfile
  where bjbh = p_bjbh and coalesce(bdbh, '') = coalesce(p_bdbh, '') and coalesce(ggbh, '') = ''
    and coalesce(wjdz, '') = '' and pdf is null;
  get diagnostics n = row_count;
  return n;
end $$;

-- CommFun.UploadPdf: ExecuteProcedure("dt_InsertUploadFile_ba", @Ggbh, @Bdbh, @Pdf, @FileSize, @pdfType)
create function dt_insertuploadfile_ba(p_ggbh text, p_bdbh text, p_pdf bytea, p_filesize bigint, p_pdftype text)
returns integer language plpgsql as $$
begin
  insert into uploadfile (id, ggbh, bdbh, wjmc, pdf, filesize, pdftype, filetype, createdatatime, lastupdatedatetime)
  values (newid(), p_ggbh, p_bdbh, p_pdftype || '.pdf', p_pdf, p_filesize::text, p_pdftype, p_pdftype,
          localtimestamp(3), localtimestamp(3));
  return 1;
end $$;

-- direct contracting 直接发包 -----------------------------------------------------------------------
-- BaseBLL.CreateZJFBWorkFolw: a direct-contracting record for the lot, id = message id, and its
-- workflow from template IsTemplate '8' when one is defined
create function dt_createzjfbworkfolw(p_ggbh text, p_bdbh text, p_messageid text, p_user text) returns integer
language plpgsql as $$
begin
  insert into zjfb (id, ggbh, bjbh, bdbh, xmmc, fbrmc, state, operater, createdate)
  select p_messageid, p_ggbh, d.bjbh, p_bdbh, g.xmmc, g.sqlxdw, '0', p_user, localtimestamp(3)
  from zbgg g left join zbgg_bd d on d.ggbh = g.id and d.bdbh = p_bdbh
  where g.id = p_ggbh
  on conflict (id) do nothing;
  perform dt_workflow_new(p_messageid, (select id from messages where istemplate = '8'), p_user);
  return 1;
end $$;

-- BaseBLL.FindZJFBIdByMessageid: the direct-contracting record of a message (or of the lot with that id)
create function dt_findzjfbidbymessageid(p_messageid text) returns text language sql stable as $$
  select id from (
    select id, 1 as o from zjfb where id = p_messageid
    union all
    select z.id, 2 from zjfb z join zbgg_bd d on d.ggbh = z.ggbh and d.bdbh = z.bdbh where d.id = p_messageid
  ) x order by o limit 1
$$;

-- JZSFBBLL.CheckZJFBShow: the transfer-to-direct-contracting record of the lot, if any
create function dt_checkzzjfb(p_ggbh text, p_bdbh text, p_usercode text) returns text language sql stable as $$
  select id from transfer_zjfb_cause where ggbh = p_ggbh and bdbh = p_bdbh limit 1
$$;

-- competitive contracting accounts 竞争性发包 ----------------------------------------------------------
-- JZSFBBLL.SaveLZ_Users: (Yhbh, Yhbh, Yhxm, Szmm, Yhlx, Dwdh, Dwbh, Szdw, Sfzhm) -> a login account
create function dt_lz_user_insert(p_id text, p_code text, p_name text, p_password text, p_type text, p_mphone text,
  p_companycode text, p_company text, p_usercardid text) returns integer language plpgsql as $$
begin
  insert into lz_users (id, code, name, cname, password, type, mphone, companycode, company, usercardid,
                        create_date, disabled)
  values (p_id, p_code, p_name, p_name, p_password, p_type, p_mphone, p_companycode, p_company, p_usercardid,
          localtimestamp(3), '0');
  return 1;
end $$;

-- JZSFBBLL.UpdateLZ_Users: same arguments as dt_LZ_User_Insert
create function dt_lz_user_update(p_id text, p_code text, p_name text, p_password text, p_type text, p_mphone text,
  p_companycode text, p_company text, p_usercardid text) returns integer language plpgsql as $$
declare n integer;
begin
  update lz_users set code = p_code, name = p_name, cname = p_name, password = p_password, type = p_type,
         mphone = p_mphone, companycode = p_companycode, company = p_company, usercardid = p_usercardid,
         edit_date = localtimestamp(3)
  where id = p_id;
  get diagnostics n = row_count;
  return n;
end $$;

-- JZSFBBLL.UpdateJZXFBUser: (Yhbh, Szdw, Dwbh, Yhxm, Sfzhm, Szmm, Dwdh) -> the login account of that number
create function dt_updatejzxfbuser(p_yhbh text, p_szdw text, p_dwbh text, p_yhxm text, p_sfzhm text, p_szmm text,
  p_dwdh text) returns integer language plpgsql as $$
declare n integer;
begin
  update lz_users set company = p_szdw, companycode = p_dwbh, name = p_yhxm, cname = p_yhxm, usercardid = p_sfzhm,
         password = p_szmm, mphone = p_dwdh, edit_date = localtimestamp(3)
  where code = p_yhbh;
  get diagnostics n = row_count;
  return n;
end $$;

-- JZSFBBLL.UpdateSate: state of an account record
create function dt_updatejzxfbsatae(p_id text, p_state text, p_operater text) returns integer language plpgsql as $$
declare n integer;
begin
  update jzxfbmmgl set state = p_state, operater = p_operater where id = p_id;
  get diagnostics n = row_count;
  return n;
end $$;

-- JZXFBGLBLL.UpdateJZXFBMMGL (reset password): (id, encrypted password) for the record and its login
create function dt_jzxfbmmgl(p_id text, p_pwd text) returns integer language plpgsql as $$
declare n integer;
begin
  update jzxfbmmgl set szmm = p_pwd where id = p_id;
  get diagnostics n = row_count;
  update lz_users set password = p_pwd where code = (select yhbh from jzxfbmmgl where id = p_id);
  return n;
end $$;

-- JZSFBBLL.checkJZXFB: both bid-opening persons (agency and tender office) must be active accounts
-- with the given (encrypted) passwords; on success the check is logged. Returns result '1'/'0' and a message.
create function dt_jxzfb_check(p_ggbh text, p_bdbh text, p_dljgkbr text, p_dljgkbrmm text, p_zbbkbr text,
  p_zbbkbrmm text, p_loginid text, p_loginname text) returns table (result text, message text) language plpgsql as $$
begin
  if not exists (select 1 from jzxfbmmgl where yhbh = p_dljgkbr and szmm = p_dljgkbrmm and state = '1') then
    return query select '0', '代理机构开标人用户名或密码错误'; return;
  end if;
  if not exists (select 1 from jzxfbmmgl where yhbh = p_zbbkbr and szmm = p_zbbkbrmm and state = '1') then
    return query select '0', '招标办开标人用户名或密码错误'; return;
  end if;
  insert into log (id, mkmc, bdbh, opera, bz, loginid, loginname, createdate)
  values (newid(), '竞争性发包开标', p_bdbh, '开标验证', p_ggbh, p_loginid, p_loginname, localtimestamp(3));
  return query select '1', '验证通过';
end $$;

-- JZSFBBLL.GetQYList: bidders of the lot with whether their project manager's fingerprints are on file
create function dt_jzxfb_zwchexk(p_ggbh text, p_bdbh text)
returns table (id varchar, qybh citext, qymc citext, xmjlbh citext, xmjlxm citext, zwstate text) language sql stable as $$
  select t.id, t.qybh, t.qymc, t.xmjlbh, t.xmjlxm,
         case when exists (select 1 from qyxmfzr f join zwcj z on z.sfzh = f.sfzh where f.fzrbh = t.xmjlbh)
              then '1' else '0' end
  from tbbm_list t where t.ggbh = p_ggbh and t.bdbh = p_bdbh
$$;

-- agency authorisation letters (DLTZBLL.AddDLTZInfo: ExecuteProcedure with @Qybh, @TZImg, @CreateUser, @CreateTime)
create function dt_dltz_insert(p_qybh text, p_tzimg bytea, p_createuser text, p_createtime timestamp) returns integer
language plpgsql as $$
begin
  insert into dltz (id, qybh, tzimg, createuser, createtime, state)
  values (newid(), p_qybh, p_tzimg, p_createuser, p_createtime, '0');
  return 1;
end $$;

create function dt_dltz_update(p_qybh text, p_tzimg bytea, p_createuser text, p_createtime timestamp) returns integer
language plpgsql as $$
declare n integer;
begin
  update dltz set tzimg = p_tzimg, createuser = p_createuser, createtime = p_createtime, state = '0' where qybh = p_qybh;
  get diagnostics n = row_count;
  return n;
end $$;

-- statistics ------------------------------------------------------------------------------------------
-- UCStatisticsFindBase: exec Dt_tj_xmfbtjList '<工程类别>','<start>','<end>' -> registrations of that
-- category registered in [start, end); the cn* columns are the amounts (tzje times the registration's
-- percentages) the summary line divides by tzje.
create function dt_tj_xmfbtjlist(p_type text, p_start text, p_end text)
returns table (id varchar, bjbh citext, xmmc citext, pzwh citext, gclb citext, sqlxdw citext, blrq timestamp,
  tzje float8, jzmj float8, gyzj float8, syzj float8, wgzftz float8, wgsrtz float8,
  cngyzj float8, cnsyzj float8, cnwgzftz float8, cnwgsrtz float8) language sql stable as $$
  select b.id, b.bjbh, b.xmmc, b.pzwh, b.gclb, b.sqlxdw, b.blrq, coalesce(b.tzje, 0), coalesce(b.jzmj, 0),
         coalesce(b.gyzj, 0), coalesce(b.syzj, 0), coalesce(b.wgzftz, 0), coalesce(b.wgsrtz, 0),
         coalesce(b.tzje * b.gyzj / 100, 0), coalesce(b.tzje * b.syzj / 100, 0), coalesce(b.tzje * b.wgzftz / 100, 0),
         coalesce(b.tzje * b.wgsrtz / 100, 0)
  from bj b
  where (b.gclb = p_type or coalesce(p_type, '') = '')
    and b.blrq >= p_start::timestamp and b.blrq < p_end::timestamp
  order by b.blrq
$$;
