-- Scalar functions the code calls as "select dbo.f_x(...)", and the workflow
-- steps the program's workflow forms need (wf_*). Each function names its caller above it.
set search_path = dbo, public;

-- next number after the largest all-digit suffix of the values that start with prefix
create function next_no(vals text[], prefix text, width integer) returns text language sql immutable as $$
  select prefix || lpad((coalesce(max(substr(v, length(prefix) + 1)::bigint), 0) + 1)::text, width, '0')
  from unnest(vals) v
  where v like prefix || '%' and substr(v, length(prefix) + 1) ~ '^[0-9]+$'
$$;

-- CommFun.cs (dateadd(d|m, n, date)): the SQL translator quotes the date part, dateadd('d', n, x)
create function dateadd(part text, n integer, d timestamp) returns timestamp language sql immutable as $$
  select d + case lower(part)
    when 'd' then n * interval '1 day' when 'dd' then n * interval '1 day' when 'day' then n * interval '1 day'
    when 'm' then n * interval '1 month' when 'mm' then n * interval '1 month' when 'month' then n * interval '1 month'
    when 'yy' then n * interval '1 year' when 'yyyy' then n * interval '1 year' when 'year' then n * interval '1 year'
    when 'hh' then n * interval '1 hour' when 'hour' then n * interval '1 hour'
    when 'mi' then n * interval '1 minute' when 'minute' then n * interval '1 minute'
    else n * interval '1 second' end
$$;

-- UCEditBJ / UCEditFBFA (BaseBLL.FindFunction(prefix, "f_getbjbh")): next registration number, prefix + year + 4 digits
create function f_getbjbh(prefix text, d timestamp) returns text language sql stable as $$
  select next_no(array(select bjbh::text from bj union select bjbh::text from fbfa), coalesce(prefix, '') || to_char(d, 'YYYY'), 4)
$$;

-- FormEditZBGGFsAudit / FormEditYQZBAudit / FormEditZBGGAuditWszb: next registration (报名) number
create function f_getbmbh(d timestamp) returns text language sql stable as $$
  select next_no(array(select bmbh::text from tbbm_list), 'BM' || to_char(d, 'YYYYMMDD'), 4)
$$;

-- JZXFBGLBLL.GetYhbh: next account number of a user type (dictionary 用户类型: F agency opener, Z tender office),
-- after the accounts' numbers and the logins (lz_users.id) a deleted account leaves
create function f_getyhbh(type text, d timestamp) returns text language sql stable as $$
  select next_no(array(select yhbh::text from jzxfbmmgl union select id::text from lz_users), coalesce(type, '') || to_char(d, 'YYYYMMDD'), 3)
$$;

-- ZBGGBLL.GetGGBH: next announcement number
create function f_getzbggbh(d timestamp) returns text language sql stable as $$
  select next_no(array(select ggbh::text from zbgg), 'ZBGG' || to_char(d, 'YYYY'), 4)
$$;

-- ZBGGBLL.GetGGBH2 (re-examination): next announcement number of a tendering method
create function f_getzbggbh2(type text, d timestamp) returns text language sql stable as $$
  select next_no(array(select ggbh::text from zbgg),
    (case type when '公开招标' then 'GK' when '邀请招标' then 'YQ' when '竞争性发包' then 'JZ'
               when '公开招标(土方)' then 'TF' when '公开招标(特殊)' then 'TS' else 'ZB' end) || to_char(d, 'YYYYMM') || '-', 3)
$$;

-- ZBGGBLL.GetBDBM: code of lot n of an announcement: number-0n
create function f_getzbggbh_bdbm(ggbh text, ggid text, n text) returns text language sql immutable as $$
  select ggbh || '-' || lpad(n, 2, '0')
$$;

-- CommFun.CheckJlryLock: how often a project manager is locked by a company (3 or more blocks him)
create function f_check_jlrylock(qybh text, xmjlbh text, flag text, ggbh text) returns integer language sql stable as $$
  select count(*)::integer from lock_xmjl l where l.qybh = $1 and l.rybh = $2 and l.state = '1'
$$;

-- BaseBLL.IsRetake: '1' when the user handled the last finished step and the current step is untouched
create function fun_allowretake(messageid text, nodecode text, userid text) returns text language sql stable as $$
  select case when exists (
    select 1 from nodes n
    where n.messageid = $1 and n.status = 1 and n.handledby = $3
      and n.sort = (select max(p.sort) from nodes p where p.messageid = $1 and p.status = 1)
      and exists (select 1 from nodes c where c.messageid = $1 and c.status = 2 and c.handledby is null))
  then '1' else '0' end
$$;

-- Workflow steps for the workflow forms (commit / send back / take back); each returns 1 when done, 0 otherwise.
-- Commit: the current node, when the user holds its role (handleraddress 'window:role'), is done, the next one (by sort)
-- becomes current; after the last node the message is finished.
create function wf_commit(p_messageid text, p_nodecode text, p_userid text, p_opinion text default '') returns integer
language plpgsql as $$
declare cur nodes; nxt nodes;
begin
  select * into cur from nodes where messageid = p_messageid and code = p_nodecode and status = 2
    and split_part(handleraddress, ':', 2) in (select role_id from lz_user_role where user_id = p_userid);
  if not found then return 0; end if;
  update nodes set status = 1, handledby = p_userid, handledate = localtimestamp(3) where id = cur.id;
  select * into nxt from nodes where messageid = p_messageid and sort > cur.sort order by sort limit 1;
  if found then
    update nodes set status = 2, handledby = null, handledate = null where id = nxt.id;
  else
    update messages set status = 2 where id = p_messageid;
  end if;
  insert into workflowhistory (id, messageid, nodecode, nodename, handledby, action, note)
  values (newid(), p_messageid, cur.code, cur.name, p_userid, '提交', trim('提交 ' || coalesce(p_opinion, '')));
  return 1;
end $$;

-- Send back: the current node waits again and the previous one becomes current.
create function wf_back(p_messageid text, p_nodecode text, p_userid text, p_opinion text default '') returns integer
language plpgsql as $$
declare cur nodes; prv nodes;
begin
  select * into cur from nodes where messageid = p_messageid and code = p_nodecode and status = 2;
  if not found then return 0; end if;
  select * into prv from nodes where messageid = p_messageid and sort < cur.sort order by sort desc limit 1;
  if not found then return 0; end if;
  update nodes set status = 0, handledby = null, handledate = null where id = cur.id;
  update nodes set status = 2, handledby = null, handledate = null where id = prv.id;
  insert into workflowhistory (id, messageid, nodecode, nodename, handledby, action, note)
  values (newid(), p_messageid, cur.code, cur.name, p_userid, '退回', trim('退回 ' || coalesce(p_opinion, '')));
  insert into backhistory (id, messageid, nodecode, backuser, backdatetime, barckcause)
  values (newid(), p_messageid, prv.code, p_userid, localtimestamp(3), p_opinion);
  return 1;
end $$;

-- Take back (撤回): allowed when fun_AllowRetake says so; the user's last node becomes current again.
create function wf_retake(p_messageid text, p_userid text) returns integer language plpgsql as $$
declare prv nodes;
begin
  if fun_allowretake(p_messageid, '', p_userid) <> '1' then return 0; end if;
  select * into prv from nodes where messageid = p_messageid and status = 1 order by sort desc limit 1;
  update nodes set status = 0 where messageid = p_messageid and status = 2;
  update nodes set status = 2, handledby = null, handledate = null where id = prv.id;
  update messages set status = 1 where id = p_messageid;
  insert into workflowhistory (id, messageid, nodecode, nodename, handledby, action)
  values (newid(), p_messageid, prv.code, prv.name, p_userid, '撤回');
  return 1;
end $$;

-- DMNZBGG has no DljgBh / Sqlxdw properties, so an announcement saved through NHibernate gets its
-- agency and construction unit from its plan and registration (the lists filter on dljgbh).
create function zbgg_fill() returns trigger language plpgsql as $$
begin
  new.dljgbh := coalesce(new.dljgbh, (select f.dljgbh from fbfa_list f where f.bjbh = new.bjbh and f.dljgbh is not null limit 1));
  new.sqlxdw := coalesce(new.sqlxdw, (select b.sqlxdw from bj b where b.bjbh = new.bjbh limit 1));
  return new;
end $$;
create trigger zbgg_fill before insert or update on zbgg for each row execute function zbgg_fill();

-- an announcement's lots go with it (the lists delete an announcement by its id alone)
create function zbgg_delete_bd() returns trigger language plpgsql as $$
begin
  delete from zbgg_bd where ggbh = old.id;
  return old;
end $$;
create trigger zbgg_delete_bd after delete on zbgg for each row execute function zbgg_delete_bd();
