// T-SQL -> MariaDB translation of the statements the program sends, done on tokens so that string literals are
// never touched (except 'dd-mm-yyyy[ hh:mm:ss]' dates, which become ISO). One T-SQL batch -> a list of statements.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

/// <summary>
/// Translate tokenizes a batch and splits it at top-level semicolons and before each exec. An exec
/// statement becomes a CALL through Call, and every other statement goes through Emit, which
/// rewrites a few T-SQL functions, turns + next to a string literal into ||, and treats quoted
/// ORDER BY items as names. Emit also re-escapes literals and identifiers for MariaDB. Value
/// applies the same date rewrite to parameter values and maps null to DBNull.
/// </summary>
static class Tsql
{
    enum K { Ws, Str, Ident, Word, Var, Num, Sym }
    record Tok(K Kind, string Text);

    static readonly Regex DateRx = new Regex(@"^(\d{1,2})[-/](\d{1,2})[-/](\d{4})(?: (\d{1,2}):(\d{2})(?::(\d{2}))?)?$");

    // 'dd-mm-yyyy[ h:mm[:ss]]' -> 'yyyy-mm-dd[ hh:mm:ss]'; anything else unchanged.
    public static string IsoDate(string s)
    {
        var m = DateRx.Match(s);
        if (!m.Success) return s;
        string d = $"{m.Groups[3].Value}-{int.Parse(m.Groups[2].Value):00}-{int.Parse(m.Groups[1].Value):00}";
        if (m.Groups[4].Success)
            d += $" {int.Parse(m.Groups[4].Value):00}:{m.Groups[5].Value}:{(m.Groups[6].Success ? m.Groups[6].Value : "00")}";
        return d;
    }

    public static object Value(object v) => v is string s ? IsoDate(s) : v ?? DBNull.Value;

    static List<Tok> Tokenize(string s)
    {
        var r = new List<Tok>();
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i];
            int st = i;
            if (char.IsWhiteSpace(c)) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; r.Add(new Tok(K.Ws, " ")); }
            else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; r.Add(new Tok(K.Ws, " ")); }
            else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
            {
                int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = e < 0 ? s.Length : e + 2; r.Add(new Tok(K.Ws, " "));
            }
            else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder();
                i++;
                while (true)
                {
                    if (i >= s.Length) throw new FormatException("unclosed quotation mark");
                    if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                r.Add(new Tok(K.Str, sb.ToString()));
            }
            else if (c == '[' || c == '"' || c == '`')
            {
                char close = c == '[' ? ']' : c;
                var sb = new StringBuilder();
                i++;
                while (true)
                {
                    if (i >= s.Length) throw new FormatException("unclosed identifier");
                    if (s[i] == close) { if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                r.Add(new Tok(K.Ident, sb.ToString()));
            }
            else if (c == '@') { i++; while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '$' || s[i] == '#')) i++; r.Add(new Tok(K.Var, s.Substring(st, i - st))); }
            else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
            {
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.')) i++;
                r.Add(new Tok(K.Num, s.Substring(st, i - st)));
            }
            else if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '#')) i++;
                r.Add(new Tok(K.Word, s.Substring(st, i - st)));
            }
            else
            {
                string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                if (two == "<>" || two == ">=" || two == "<=" || two == "!=" || two == "||") { i += 2; r.Add(new Tok(K.Sym, two)); }
                else { i++; r.Add(new Tok(K.Sym, c.ToString())); }
            }
        }
        return r;
    }

    static bool Is(Tok t, string word) => (t.Kind == K.Word) && t.Text.Equals(word, StringComparison.OrdinalIgnoreCase);
    static bool IsExec(Tok t) => Is(t, "exec") || Is(t, "execute");

    public static List<string> Translate(string sql)
    {
        var toks = Tokenize(sql);
        var parts = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        foreach (var t in toks)
        {
            if (t.Kind == K.Sym && t.Text == "(") depth++;
            if (t.Kind == K.Sym && t.Text == ")") depth--;
            if (depth == 0 && t.Kind == K.Sym && t.Text == ";") { parts.Add(cur); cur = new List<Tok>(); continue; }
            if (depth == 0 && IsExec(t) && cur.Any(x => x.Kind != K.Ws)) { parts.Add(cur); cur = new List<Tok>(); }
            cur.Add(t);
        }
        parts.Add(cur);
        var result = new List<string>();
        foreach (var p in parts)
        {
            var st = p.Where(x => x.Kind != K.Ws).Any() ? p.SkipWhile(x => x.Kind == K.Ws).ToList() : null;
            if (st == null) continue;
            string s = IsExec(st[0]) ? Call(st) : Emit(st, 0, st.Count);
            result.Add(s.Trim());
        }
        return result;
    }

    // exec [dbo.]p a, b  ->  CALL p(a, b); bare words other than null/true/false/default are text, as in T-SQL.
    static string Call(List<Tok> st)
    {
        int i = 1;
        while (i < st.Count && st[i].Kind == K.Ws) i++;
        var name = new StringBuilder();
        while (i < st.Count && (st[i].Kind == K.Word || st[i].Kind == K.Ident || (st[i].Kind == K.Sym && st[i].Text == ".")))
        {
            bool dbo = (st[i].Kind != K.Sym && st[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase))
                       && i + 1 < st.Count && st[i + 1].Text == ".";
            if (dbo) { i += 2; continue; }
            name.Append(st[i].Kind == K.Ident ? "`" + st[i].Text.Replace("`", "``") + "`" : st[i].Text);
            i++;
        }
        var args = st.Skip(i).Select(t => t.Kind == K.Word && !(Is(t, "null") || Is(t, "true") || Is(t, "false") || Is(t, "default"))
            ? new Tok(K.Str, t.Text) : t).ToList();
        return "CALL " + name + "(" + Emit(args, 0, args.Count).Trim() + ")";
    }

    static int Next(List<Tok> t, int i, int end)
    {
        i++;
        while (i < end && t[i].Kind == K.Ws) i++;
        return i;
    }

    static int Prev(List<Tok> t, int i, int start)
    {
        i--;
        while (i >= start && t[i].Kind == K.Ws) i--;
        return i;
    }

    static string Quote(string v) => "'" + v.Replace("\\", "\\\\").Replace("'", "''") + "'";
    static string Ident(string v) => "`" + v.Replace("`", "``") + "`";

    static string Emit(List<Tok> t, int start, int end)
    {
        var o = new StringBuilder();
        int depth = 0, orderDepth = -1;
        for (int i = start; i < end; i++)
        {
            var k = t[i];
            int n = Next(t, i, end), p = Prev(t, i, start);
            bool callNext = n < end && t[n].Kind == K.Sym && t[n].Text == "(";
            if (k.Kind == K.Sym && k.Text == "(") depth++;
            if (k.Kind == K.Sym && k.Text == ")") { depth--; if (depth < orderDepth) orderDepth = -1; }
            if ((k.Kind == K.Word || k.Kind == K.Ident) && k.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)
                && i + 1 < end && t[i + 1].Kind == K.Sym && t[i + 1].Text == ".")
            {
                i++; continue;
            }
            if (k.Kind == K.Word)
            {
                if (Is(k, "by") && p >= start && Is(t[p], "order")) orderDepth = depth;
                if (callNext && Is(k, "isnull")) { o.Append("ifnull"); continue; }
                if (callNext && Is(k, "getdate")) { o.Append("now"); continue; }
                if (callNext && Is(k, "datename"))
                {
                    int a = Next(t, n, end), c = Next(t, a, end);
                    if (a < end && (Is(t[a], "dw") || Is(t[a], "weekday")) && c < end && t[c].Text == ",")
                    {
                        o.Append("dayname("); i = c; depth++; continue;
                    }
                }
                if (callNext && Is(k, "convert"))
                {
                    int close = Match(t, n, end);
                    var args = Split(t, n + 1, close);
                    string type = string.Concat(t.Skip(args[0].Item1).Take(args[0].Item2 - args[0].Item1).Select(x => x.Text)).Trim().ToLowerInvariant();
                    string x = args.Count > 1 ? Emit(t, args[1].Item1, args[1].Item2).Trim() : "";
                    string style = args.Count > 2 ? string.Concat(t.Skip(args[2].Item1).Take(args[2].Item2 - args[2].Item1).Select(y => y.Text)).Trim() : "";
                    // Only styles 105 and 103 map to a format in this stub, so any other style,
                    // such as 120, falls through to a plain cast, unlike SQL Server's CONVERT,
                    // which formats by each style it supports.
                    string fmt = style == "105" ? "%d-%m-%Y" : style == "103" ? "%d/%m/%Y" : null;
                    bool text = type.Contains("char");
                    bool date = type.Contains("date");
                    if (text && fmt != null) o.Append($"date_format({x}, '{fmt}')");
                    else if (date && fmt != null) o.Append($"ifnull(str_to_date({x}, '{fmt}'), {x})");
                    else if (text) o.Append($"cast({x} as char)");
                    else if (date) o.Append($"cast({x} as datetime)");
                    else if (type.StartsWith("int") || type.StartsWith("smallint") || type.StartsWith("bigint") || type.StartsWith("tinyint") || type == "bit") o.Append($"cast({x} as signed)");
                    else if (type.StartsWith("float") || type.StartsWith("real")) o.Append($"cast({x} as double)");
                    else o.Append($"cast({x} as {type})");
                    i = close;
                    continue;
                }
            }
            switch (k.Kind)
            {
                case K.Str:
                    if (orderDepth >= 0 && depth == orderDepth && p >= start && (Is(t[p], "by") || t[p].Text == ","))
                        o.Append(Ident(k.Text));
                    else o.Append(Quote(IsoDate(k.Text)));
                    break;
                case K.Ident: o.Append(Ident(k.Text)); break;
                case K.Sym when k.Text == "+" && ((p >= start && t[p].Kind == K.Str) || (n < end && t[n].Kind == K.Str)):
                    o.Append("||"); break;
                default: o.Append(k.Text); break;
            }
        }
        return o.ToString();
    }

    static int Match(List<Tok> t, int open, int end)
    {
        int d = 0;
        for (int i = open; i < end; i++)
        {
            if (t[i].Kind == K.Sym && t[i].Text == "(") d++;
            if (t[i].Kind == K.Sym && t[i].Text == ")" && --d == 0) return i;
        }
        throw new FormatException("missing )");
    }

    // Top-level comma-separated ranges between from and to.
    static List<(int, int)> Split(List<Tok> t, int from, int to)
    {
        var r = new List<(int, int)>();
        int d = 0, s = from;
        for (int i = from; i < to; i++)
        {
            if (t[i].Kind == K.Sym && t[i].Text == "(") d++;
            if (t[i].Kind == K.Sym && t[i].Text == ")") d--;
            if (d == 0 && t[i].Kind == K.Sym && t[i].Text == ",") { r.Add((s, i)); s = i + 1; }
        }
        r.Add((s, to));
        return r;
    }
}
