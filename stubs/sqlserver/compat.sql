-- Stand-in for Microsoft SQL Server: the T-SQL functions, operators and implicit
-- conversions that TellaNex's SQL uses, defined for PostgreSQL 15 so that the SQL
-- written for SQL Server runs here as written. Applied by stubs/sqlserver/start.sh
-- (as the superuser, into database tellanex, in one transaction). Idempotent:
-- functions use CREATE OR REPLACE; types, operators and casts are created only when
-- missing. Everything lives in schema public (search_path is "dbo, public").
--
-- Covered:
--   CONVERT(nvarchar(n), x [, style])  text of x, cut to n characters (dates by style)
--   a + b on strings                   concatenation, NULL if either side is NULL
--   GETDATE(), GETUTCDATE(), SYSDATETIME()
--   ISNULL(a, b)                       COALESCE(a, b)
--   LEN(s)                             length without trailing spaces
--   string <op> number, number <op> string (=, <>, <, >, <=, >=)
--                                      the string is converted to the number's type
--   bit <op> int (=, <>)               boolean compared as 0/1
--   assignment of text to int/bigint/smallint/numeric/float/date/timestamp/boolean
--                                      columns (UPDATE ... SET intcol = @textparam;
--                                      '' gives 0 in a number, 1900-01-01 in a date column)
--   assignment of an int to a boolean (bit) column
-- SubString, Left, Right, Cast(x As Numeric), Max, LTRIM, RTRIM, REPLACE, UPPER,
-- LOWER, COALESCE are built into PostgreSQL and need nothing here.
-- Not possible here (the parser rejects them before any function is looked up):
-- a type name that is a PostgreSQL keyword or stands alone in CONVERT
-- (CONVERT(varchar, x), CONVERT(varchar(10), x), CONVERT(int, x), nvarchar(max)),
-- string-literal column aliases (AS 'Date'), TOP n, [brackets] (the connection does those).

-------------------------------------------------------------------------------
-- CONVERT(nvarchar(n), x [, style])
-- PostgreSQL parses nvarchar(100) as a call of a function nvarchar(integer): it
-- returns a marker of type tsql_type, and convert(tsql_type, anyelement) does the work.
-------------------------------------------------------------------------------
DO $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_type t JOIN pg_namespace n ON n.oid = t.typnamespace
                   WHERE n.nspname = 'public' AND t.typname = 'tsql_type') THEN
        CREATE TYPE public.tsql_type AS (name text, len integer);
    END IF;
END
$$;

CREATE OR REPLACE FUNCTION public.nvarchar(len integer) RETURNS public.tsql_type
LANGUAGE sql IMMUTABLE PARALLEL SAFE
AS $$ SELECT ROW('nvarchar', len)::public.tsql_type $$;

-- A date/time value as CONVERT(varchar, value, style) writes it (English month names).
CREATE OR REPLACE FUNCTION public.tsql_datetime_text(v timestamp, style integer)
RETURNS text LANGUAGE plpgsql IMMUTABLE PARALLEL SAFE
AS $$
DECLARE
    mon  text := to_char(v, 'Mon');
    dd   text := lpad(to_char(v, 'FMDD'), 2, ' ');
    hh12 text := lpad(to_char(v, 'FMHH12'), 2, ' ');
BEGIN
    IF v IS NULL THEN RETURN NULL; END IF;
    RETURN CASE coalesce(style, 0)
        WHEN 0   THEN mon || ' ' || dd || ' ' || to_char(v, 'YYYY') || ' ' || hh12 || to_char(v, ':MIAM')
        WHEN 100 THEN mon || ' ' || dd || ' ' || to_char(v, 'YYYY') || ' ' || hh12 || to_char(v, ':MIAM')
        WHEN 1   THEN to_char(v, 'MM/DD/YY')
        WHEN 101 THEN to_char(v, 'MM/DD/YYYY')
        WHEN 2   THEN to_char(v, 'YY.MM.DD')
        WHEN 102 THEN to_char(v, 'YYYY.MM.DD')
        WHEN 3   THEN to_char(v, 'DD/MM/YY')
        WHEN 103 THEN to_char(v, 'DD/MM/YYYY')
        WHEN 4   THEN to_char(v, 'DD.MM.YY')
        WHEN 104 THEN to_char(v, 'DD.MM.YYYY')
        WHEN 5   THEN to_char(v, 'DD-MM-YY')
        WHEN 105 THEN to_char(v, 'DD-MM-YYYY')
        WHEN 6   THEN to_char(v, 'DD Mon YY')
        WHEN 106 THEN to_char(v, 'DD Mon YYYY')
        WHEN 7   THEN to_char(v, 'Mon DD, YY')
        WHEN 107 THEN to_char(v, 'Mon DD, YYYY')
        WHEN 8   THEN to_char(v, 'HH24:MI:SS')
        WHEN 24  THEN to_char(v, 'HH24:MI:SS')
        WHEN 108 THEN to_char(v, 'HH24:MI:SS')
        WHEN 9   THEN mon || ' ' || dd || ' ' || to_char(v, 'YYYY') || ' ' || hh12 || to_char(v, ':MI:SS:MSAM')
        WHEN 109 THEN mon || ' ' || dd || ' ' || to_char(v, 'YYYY') || ' ' || hh12 || to_char(v, ':MI:SS:MSAM')
        WHEN 10  THEN to_char(v, 'MM-DD-YY')
        WHEN 110 THEN to_char(v, 'MM-DD-YYYY')
        WHEN 11  THEN to_char(v, 'YY/MM/DD')
        WHEN 111 THEN to_char(v, 'YYYY/MM/DD')
        WHEN 12  THEN to_char(v, 'YYMMDD')
        WHEN 112 THEN to_char(v, 'YYYYMMDD')
        WHEN 13  THEN to_char(v, 'DD Mon YYYY HH24:MI:SS:MS')
        WHEN 113 THEN to_char(v, 'DD Mon YYYY HH24:MI:SS:MS')
        WHEN 14  THEN to_char(v, 'HH24:MI:SS:MS')
        WHEN 114 THEN to_char(v, 'HH24:MI:SS:MS')
        WHEN 20  THEN to_char(v, 'YYYY-MM-DD HH24:MI:SS')
        WHEN 120 THEN to_char(v, 'YYYY-MM-DD HH24:MI:SS')
        WHEN 21  THEN to_char(v, 'YYYY-MM-DD HH24:MI:SS.MS')
        WHEN 25  THEN to_char(v, 'YYYY-MM-DD HH24:MI:SS.MS')
        WHEN 121 THEN to_char(v, 'YYYY-MM-DD HH24:MI:SS.MS')
        WHEN 22  THEN to_char(v, 'MM/DD/YY ') || hh12 || to_char(v, ':MI:SS AM')
        WHEN 23  THEN to_char(v, 'YYYY-MM-DD')
        WHEN 126 THEN to_char(v, 'YYYY-MM-DD"T"HH24:MI:SS')
                      || CASE WHEN to_char(v, 'MS') = '000' THEN '' ELSE to_char(v, '.MS') END
        WHEN 127 THEN to_char(v, 'YYYY-MM-DD"T"HH24:MI:SS')
                      || CASE WHEN to_char(v, 'MS') = '000' THEN '' ELSE to_char(v, '.MS') END
        ELSE NULL
    END;
END
$$;

-- Any value as T-SQL's CONVERT(nvarchar, value, style) writes it.
CREATE OR REPLACE FUNCTION public.tsql_text(v anycompatible, style integer DEFAULT NULL)
RETURNS text LANGUAGE plpgsql STABLE PARALLEL SAFE
AS $$
DECLARE
    t regtype := pg_typeof(v);
    r text;
BEGIN
    IF v IS NULL THEN RETURN NULL; END IF;
    IF t IN ('timestamp without time zone'::regtype, 'timestamp with time zone'::regtype) THEN
        r := public.tsql_datetime_text(v::timestamp, style);
    ELSIF t = 'date'::regtype THEN
        -- date's own default is yyyy-mm-dd; an explicit style formats it as a datetime
        r := CASE WHEN style IS NULL THEN to_char(v::date, 'YYYY-MM-DD')
                  ELSE public.tsql_datetime_text(v::date::timestamp, style) END;
    ELSIF t IN ('time without time zone'::regtype, 'time with time zone'::regtype) THEN
        r := CASE WHEN style IS NULL THEN to_char(v::time, 'HH24:MI:SS.US') || '0'
                  ELSE public.tsql_datetime_text('1900-01-01'::date + v::time, style) END;
    ELSIF t = 'boolean'::regtype THEN
        r := CASE WHEN v::text::boolean THEN '1' ELSE '0' END;   -- bit
    ELSE
        r := v::text;
    END IF;
    IF r IS NULL THEN
        RAISE EXCEPTION '% is not a valid style number when converting % to a character string', style, t;
    END IF;
    RETURN r;
END
$$;

CREATE OR REPLACE FUNCTION public.convert(target public.tsql_type, v anycompatible, style integer)
RETURNS text LANGUAGE plpgsql STABLE PARALLEL SAFE
AS $$
DECLARE
    r text := public.tsql_text(v, style);
BEGIN
    IF r IS NULL OR target.len IS NULL OR length(r) <= target.len THEN
        RETURN r;
    END IF;
    -- SQL Server writes '*' for an integer that does not fit, and cuts anything else.
    IF pg_typeof(v) IN ('smallint'::regtype, 'integer'::regtype, 'bigint'::regtype) THEN
        RETURN '*';
    END IF;
    RETURN left(r, target.len);
END
$$;

CREATE OR REPLACE FUNCTION public.convert(target public.tsql_type, v anycompatible)
RETURNS text LANGUAGE sql STABLE PARALLEL SAFE
AS $$ SELECT public.convert(target, v, NULL::integer) $$;

-------------------------------------------------------------------------------
-- string + string: concatenation; NULL on either side gives NULL (STRICT),
-- as with SQL Server's default CONCAT_NULL_YIELDS_NULL ON. Numbers keep their own +;
-- 'a' + 'b' resolves here because PostgreSQL prefers the string category for literals.
-------------------------------------------------------------------------------
CREATE OR REPLACE FUNCTION public.tsql_concat(a text, b text) RETURNS text
LANGUAGE sql IMMUTABLE STRICT PARALLEL SAFE
AS $$ SELECT a || b $$;

DO $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_operator o JOIN pg_namespace n ON n.oid = o.oprnamespace
                   WHERE n.nspname = 'public' AND o.oprname = '+'
                     AND o.oprleft = 'text'::regtype AND o.oprright = 'text'::regtype) THEN
        CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = public.tsql_concat);
    END IF;
END
$$;

-------------------------------------------------------------------------------
-- Date functions
-------------------------------------------------------------------------------
-- Local date and time of the statement, as a datetime (timestamp without time zone).
CREATE OR REPLACE FUNCTION public.getdate() RETURNS timestamp
LANGUAGE sql STABLE PARALLEL SAFE
AS $$ SELECT statement_timestamp()::timestamp $$;

CREATE OR REPLACE FUNCTION public.sysdatetime() RETURNS timestamp
LANGUAGE sql STABLE PARALLEL SAFE
AS $$ SELECT statement_timestamp()::timestamp $$;

CREATE OR REPLACE FUNCTION public.getutcdate() RETURNS timestamp
LANGUAGE sql STABLE PARALLEL SAFE
AS $$ SELECT statement_timestamp() AT TIME ZONE 'UTC' $$;

-------------------------------------------------------------------------------
-- ISNULL(a, b), LEN(s)
-------------------------------------------------------------------------------
CREATE OR REPLACE FUNCTION public.isnull(a anycompatible, b anycompatible) RETURNS anycompatible
LANGUAGE sql IMMUTABLE PARALLEL SAFE
AS $$ SELECT coalesce(a, b) $$;

-- LEN leaves out trailing spaces (not leading ones); NULL gives NULL.
CREATE OR REPLACE FUNCTION public.len(s text) RETURNS integer
LANGUAGE sql IMMUTABLE STRICT PARALLEL SAFE
AS $$ SELECT length(rtrim(s, ' ')) $$;

-- LEN(number) counts the characters of the number written out (LEN(123) = 3).
CREATE OR REPLACE FUNCTION public.len(n numeric) RETURNS integer
LANGUAGE sql IMMUTABLE STRICT PARALLEL SAFE
AS $$ SELECT length(n::text) $$;

-------------------------------------------------------------------------------
-- Implicit conversions SQL Server makes and PostgreSQL does not.
-- Conversion helpers call the types' input functions directly, so they do not go
-- through the casts created below.
-------------------------------------------------------------------------------
-- string -> integer types: spaces around are ignored, '' is 0 (as in SQL Server);
-- anything else that is not an integer is an error.
CREATE OR REPLACE FUNCTION public.tsql_to_int8(s text) RETURNS bigint
LANGUAGE sql IMMUTABLE STRICT PARALLEL SAFE
AS $$ SELECT CASE WHEN btrim(s, ' ') = '' THEN 0::bigint ELSE int8in(btrim(s, ' ')::cstring) END $$;

CREATE OR REPLACE FUNCTION public.tsql_to_int4(s text) RETURNS integer
LANGUAGE sql IMMUTABLE STRICT PARALLEL SAFE
AS $$ SELECT CASE WHEN btrim(s, ' ') = '' THEN 0 ELSE int4in(btrim(s, ' ')::cstring) END $$;

CREATE OR REPLACE FUNCTION public.tsql_to_int2(s text) RETURNS smallint
LANGUAGE sql IMMUTABLE STRICT PARALLEL SAFE
AS $$ SELECT CASE WHEN btrim(s, ' ') = '' THEN 0::smallint ELSE int2in(btrim(s, ' ')::cstring) END $$;

-- string -> date, datetime: '' is 1900-01-01, SQL Server's zero date.
CREATE OR REPLACE FUNCTION public.tsql_to_timestamp(s text) RETURNS timestamp
LANGUAGE sql STABLE STRICT PARALLEL SAFE
AS $$ SELECT CASE WHEN btrim(s, ' ') = '' THEN timestamp '1900-01-01' ELSE timestamp_in(s::cstring, 0, -1) END $$;

CREATE OR REPLACE FUNCTION public.tsql_to_date(s text) RETURNS date
LANGUAGE sql STABLE STRICT PARALLEL SAFE
AS $$ SELECT CASE WHEN btrim(s, ' ') = '' THEN date '1900-01-01' ELSE date_in(s::cstring) END $$;

-- string -> numeric: '' is an error, as in SQL Server.
CREATE OR REPLACE FUNCTION public.tsql_to_numeric(s text) RETURNS numeric
LANGUAGE sql IMMUTABLE STRICT PARALLEL SAFE
AS $$ SELECT numeric_in(s::cstring, 0, -1) $$;

-- Comparisons between a string and a number: the string is converted to the number's
-- type (SQL Server's type precedence), e.g. varchar_col < 1, bigint_col = @textparam,
-- x NOT IN (SELECT varchar_col ...).
DO $$
DECLARE
    num  text;
    conv text;
    op   text;
    fn   text;
BEGIN
    FOREACH num IN ARRAY ARRAY['smallint', 'integer', 'bigint', 'numeric'] LOOP
        conv := CASE num WHEN 'smallint' THEN 'public.tsql_to_int2'
                         WHEN 'integer'  THEN 'public.tsql_to_int4'
                         WHEN 'bigint'   THEN 'public.tsql_to_int8'
                         ELSE 'public.tsql_to_numeric' END;
        FOREACH op IN ARRAY ARRAY['=', '<>', '<', '>', '<=', '>='] LOOP
            -- text <op> number
            fn := format('tsql_%s_text_%s',
                         CASE op WHEN '=' THEN 'eq' WHEN '<>' THEN 'ne' WHEN '<' THEN 'lt'
                                 WHEN '>' THEN 'gt' WHEN '<=' THEN 'le' ELSE 'ge' END,
                         replace(num, 'integer', 'int'));
            EXECUTE format('CREATE OR REPLACE FUNCTION public.%I(a text, b %s) RETURNS boolean '
                           'LANGUAGE sql IMMUTABLE STRICT PARALLEL SAFE AS %L',
                           fn, num, format('SELECT %s(a) %s b', conv, op));
            IF NOT EXISTS (SELECT 1 FROM pg_operator o JOIN pg_namespace n ON n.oid = o.oprnamespace
                           WHERE n.nspname = 'public' AND o.oprname = op
                             AND o.oprleft = 'text'::regtype AND o.oprright = num::regtype) THEN
                EXECUTE format('CREATE OPERATOR public.%s (LEFTARG = text, RIGHTARG = %s, FUNCTION = public.%I)',
                               op, num, fn);
            END IF;
            -- number <op> text
            fn := format('tsql_%s_%s_text',
                         CASE op WHEN '=' THEN 'eq' WHEN '<>' THEN 'ne' WHEN '<' THEN 'lt'
                                 WHEN '>' THEN 'gt' WHEN '<=' THEN 'le' ELSE 'ge' END,
                         replace(num, 'integer', 'int'));
            EXECUTE format('CREATE OR REPLACE FUNCTION public.%I(a %s, b text) RETURNS boolean '
                           'LANGUAGE sql IMMUTABLE STRICT PARALLEL SAFE AS %L',
                           fn, num, format('SELECT a %s %s(b)', op, conv));
            IF NOT EXISTS (SELECT 1 FROM pg_operator o JOIN pg_namespace n ON n.oid = o.oprnamespace
                           WHERE n.nspname = 'public' AND o.oprname = op
                             AND o.oprleft = num::regtype AND o.oprright = 'text'::regtype) THEN
                EXECUTE format('CREATE OPERATOR public.%s (LEFTARG = %s, RIGHTARG = text, FUNCTION = public.%I)',
                               op, num, fn);
            END IF;
        END LOOP;
    END LOOP;
END
$$;

-- bit compared with an int: the bit is 0 or 1 (IsActive = 1 on a boolean column).
CREATE OR REPLACE FUNCTION public.tsql_eq_bool_int(a boolean, b integer) RETURNS boolean
LANGUAGE sql IMMUTABLE STRICT PARALLEL SAFE AS $$ SELECT a::integer = b $$;
CREATE OR REPLACE FUNCTION public.tsql_ne_bool_int(a boolean, b integer) RETURNS boolean
LANGUAGE sql IMMUTABLE STRICT PARALLEL SAFE AS $$ SELECT a::integer <> b $$;
CREATE OR REPLACE FUNCTION public.tsql_eq_int_bool(a integer, b boolean) RETURNS boolean
LANGUAGE sql IMMUTABLE STRICT PARALLEL SAFE AS $$ SELECT a = b::integer $$;
CREATE OR REPLACE FUNCTION public.tsql_ne_int_bool(a integer, b boolean) RETURNS boolean
LANGUAGE sql IMMUTABLE STRICT PARALLEL SAFE AS $$ SELECT a <> b::integer $$;

DO $$
DECLARE
    d record;
BEGIN
    FOR d IN SELECT * FROM (VALUES
        ('=',  'boolean', 'integer', 'tsql_eq_bool_int'),
        ('<>', 'boolean', 'integer', 'tsql_ne_bool_int'),
        ('=',  'integer', 'boolean', 'tsql_eq_int_bool'),
        ('<>', 'integer', 'boolean', 'tsql_ne_int_bool')) v(op, l, r, fn)
    LOOP
        IF NOT EXISTS (SELECT 1 FROM pg_operator o JOIN pg_namespace n ON n.oid = o.oprnamespace
                       WHERE n.nspname = 'public' AND o.oprname = d.op
                         AND o.oprleft = d.l::regtype AND o.oprright = d.r::regtype) THEN
            EXECUTE format('CREATE OPERATOR public.%s (LEFTARG = %s, RIGHTARG = %s, FUNCTION = public.%I)',
                           d.op, d.l, d.r, d.fn);
        END IF;
    END LOOP;
END
$$;

-- Assignment of a string to a number, date or bit column (UPDATE t SET intcol = @p
-- with @p sent as text, INSERT of '1' into an int column). Assignment casts are used
-- only when storing a value, never when choosing a function or operator.
DO $$
DECLARE
    d record;
BEGIN
    FOR d IN SELECT * FROM (VALUES
        ('text', 'smallint', 'public.tsql_to_int2(text)'),
        ('text', 'integer',  'public.tsql_to_int4(text)'),
        ('text', 'bigint',   'public.tsql_to_int8(text)'),
        ('text', 'numeric',  'public.tsql_to_numeric(text)'),
        ('text', 'double precision', NULL),
        ('text', 'real', NULL),
        ('text', 'date', 'public.tsql_to_date(text)'),
        ('text', 'timestamp without time zone', 'public.tsql_to_timestamp(text)'),
        ('text', 'boolean', NULL),
        ('character varying', 'smallint', 'public.tsql_to_int2(text)'),
        ('character varying', 'integer',  'public.tsql_to_int4(text)'),
        ('character varying', 'bigint',   'public.tsql_to_int8(text)'),
        ('character varying', 'numeric',  'public.tsql_to_numeric(text)'),
        ('character varying', 'double precision', NULL),
        ('character varying', 'real', NULL),
        ('character varying', 'date', 'public.tsql_to_date(text)'),
        ('character varying', 'timestamp without time zone', 'public.tsql_to_timestamp(text)'),
        ('character varying', 'boolean', NULL)) v(src, dst, fn)
    LOOP
        -- (a cast made WITH INOUT where a function is now named is made again)
        IF NOT EXISTS (SELECT 1 FROM pg_cast
                       WHERE castsource = d.src::regtype AND casttarget = d.dst::regtype
                         AND (d.fn IS NULL OR castmethod = 'f')) THEN
            EXECUTE format('DROP CAST IF EXISTS (%s AS %s)', d.src, d.dst);
            IF d.fn IS NULL THEN
                EXECUTE format('CREATE CAST (%s AS %s) WITH INOUT AS ASSIGNMENT', d.src, d.dst);
            ELSE
                EXECUTE format('CREATE CAST (%s AS %s) WITH FUNCTION %s AS ASSIGNMENT', d.src, d.dst, d.fn);
            END IF;
        END IF;
    END LOOP;
END
$$;

-- An int stored into a bit column (SqlInsert("dbo.ClintList").Set("Active", 1)): SQL Server
-- converts it, PostgreSQL's integer -> boolean cast is for explicit use only. It is made an
-- assignment cast (0 false, anything else true), in this database only.
UPDATE pg_catalog.pg_cast SET castcontext = 'a'
 WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype AND castcontext = 'e';
