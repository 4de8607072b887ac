-- Schema dbo and the SQL Server compatibility layer.
-- The database's search_path is "dbo, public" (set by create.sh), so dbo.X and X name the same object.
-- The citext extension is created by create.sh as the postgres superuser before this file runs.

create schema if not exists dbo;
create schema if not exists bl_corp;   -- stands in for the second database bl_corp (bl_corp..x -> bl_corp.x)
set search_path = dbo, public;

-- getdate(): current local date and time, as SQL Server's GETDATE()
create function getdate() returns timestamp language sql stable as $$ select localtimestamp(3) $$;

-- isnull(a, b): SQL Server's two-argument ISNULL
create function isnull(anyelement, anyelement) returns anyelement language sql immutable as $$ select coalesce($1, $2) $$;

-- newid(): a new GUID as upper-case text
create function newid() returns varchar language sql volatile as $$ select upper(gen_random_uuid()::text) $$;

-- day(d): day of month
create function day(timestamp) returns integer language sql immutable as $$ select extract(day from $1)::integer $$;

-- len(s): length without trailing blanks
create function len(text) returns integer language sql immutable as $$ select length(rtrim($1)) $$;

-- text + text: string concatenation (FormTbbm_List: zzxl+zzlb='...')
create function textplus(text, text) returns text language sql immutable as $$ select $1 || $2 $$;
create operator + (leftarg = text, rightarg = text, function = textplus);

-- CONVERT(datetime, x): "datetime" resolves to the column of that name (always NULL) that the
-- views v_zjfb_jg, VIEW_FQ_ZTBZBXMTZ, VIEW_FQ_KBRCAP and VIEW_FQ_KBRCAP_ZBGG carry as their last column.
create function convert(text, text) returns timestamp language sql immutable as $$ select $2::timestamp $$;
create function convert(text, timestamp) returns timestamp language sql immutable as $$ select $2 $$;

-- citext compared with an integer literal converts the text to a number, as SQL Server does
-- (FormSelXmjlInfo: "state=1"; FormTbbm_List: "IsLock<>0").
create extension if not exists citext;   -- no-op: create.sh already made it as superuser
create function citext_eq_int(citext, integer) returns boolean language sql immutable as $$ select nullif(trim($1::text), '')::integer = $2 $$;
create function citext_ne_int(citext, integer) returns boolean language sql immutable as $$ select nullif(trim($1::text), '')::integer <> $2 $$;
create operator = (leftarg = citext, rightarg = integer, function = citext_eq_int);
create operator <> (leftarg = citext, rightarg = integer, function = citext_ne_int);
