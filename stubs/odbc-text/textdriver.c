/*
 * Stand-in for the Windows-only ODBC driver "Microsoft Text Driver (*.txt; *.csv)".
 *
 * It does that driver's work for QuaneVan's one call (CsvMngr.ReadCsv through Mono's
 * System.Data.Odbc and unixODBC) and no more: Dbq=<folder> in the connection string,
 * "select * from [<file name>]", the file's section in <folder>/schema.ini (Format=
 * Delimited(x) | CSVDelimited | TabDelimited, ColNameHeader, MaxScanRows with 0 = all rows,
 * CharacterSet=UNICODE (UTF-16 with byte-order mark) or ANSI; no section: comma, header,
 * ANSI), quoted fields with doubled quotes, column names from the header or F1, F2...,
 * integer columns (SQL_INTEGER) where every scanned value is an integer, text otherwise.
 * Only the ANSI entry points are given; unixODBC's driver manager maps the wide calls.
 * Built and registered by install.sh beside this file.
 */
#include <sql.h>
#include <sqlext.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef struct Handle {
    SQLSMALLINT type;
    char state[6], msg[2200];
    struct Handle *dbc;              /* statement: its connection */
    char dbq[1024];                  /* connection: the folder */
    int ncol, nrow, row, getcol;     /* statement: the result */
    long getoff;                     /* bytes of the current cell already returned */
    char **names; int *isint, *width;
    char **cells;                    /* nrow * ncol UTF-8 strings, NULL = no value */
    char *buf, **fields;             /* the storage behind names and cells */
} Handle;

static SQLRETURN fail(Handle *h, const char *state, const char *msg, const char *arg)
{
    strcpy(h->state, state);
    snprintf(h->msg, sizeof h->msg, "[QuaneVan][Text Driver] %s%s", msg, arg ? arg : "");
    return SQL_ERROR;
}

static void copystr(const char *s, SQLCHAR *out, SQLSMALLINT max, SQLSMALLINT *len)
{
    if (len) *len = (SQLSMALLINT)strlen(s);
    if (out && max > 0) { strncpy((char *)out, s, max - 1); out[max - 1] = 0; }
}

static void pututf8(char **p, unsigned c)
{
    unsigned char *o = (unsigned char *)*p;
    if (c < 0x80) *o++ = c;
    else if (c < 0x800) { *o++ = 0xC0 | c >> 6; *o++ = 0x80 | (c & 63); }
    else if (c < 0x10000) { *o++ = 0xE0 | c >> 12; *o++ = 0x80 | (c >> 6 & 63); *o++ = 0x80 | (c & 63); }
    else { *o++ = 0xF0 | c >> 18; *o++ = 0x80 | (c >> 12 & 63); *o++ = 0x80 | (c >> 6 & 63); *o++ = 0x80 | (c & 63); }
    *p = (char *)o;
}

static unsigned getutf8(const unsigned char **p)
{
    const unsigned char *s = *p; unsigned c = *s++;
    int n = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
    if (n) c &= 0x3F >> n;
    while (n-- && (*s & 0xC0) == 0x80) c = c << 6 | (*s++ & 63);
    *p = s;
    return c;
}

static char *readall(const char *path, long *size)
{
    FILE *f = fopen(path, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END); *size = ftell(f); rewind(f);
    char *b = malloc(*size + 2);
    *size = (long)fread(b, 1, *size, f);
    b[*size] = b[*size + 1] = 0;
    fclose(f);
    return b;
}

/* The file's schema.ini section: separator, header, rows to scan, UTF-16 or ANSI. */
static void readschema(const char *dir, const char *file, unsigned *sep, int *header, int *scan, int *unicode)
{
    char path[2100], line[1024];
    int in = 0;
    snprintf(path, sizeof path, "%s/schema.ini", dir);
    FILE *f = fopen(path, "r");
    if (!f) return;
    while (fgets(line, sizeof line, f)) {
        line[strcspn(line, "\r\n")] = 0;
        char *s = line; while (*s == ' ') s++;
        if (*s == '[') {
            char *e = strrchr(s, ']');
            in = e && (size_t)(e - s - 1) == strlen(file) && !strncasecmp(s + 1, file, e - s - 1);
            continue;
        }
        char *eq = strchr(s, '=');
        if (!in || !eq) continue;
        *eq = 0; char *v = eq + 1;
        if (!strcasecmp(s, "Format")) {
            if (!strncasecmp(v, "Delimited(", 10) && v[10] && strcmp(v + 10, ")")) { const unsigned char *p = (unsigned char *)v + 10; *sep = getutf8(&p); }
            else if (!strcasecmp(v, "TabDelimited")) *sep = '\t';
            else if (!strcasecmp(v, "CSVDelimited")) *sep = ',';
        }
        else if (!strcasecmp(s, "ColNameHeader")) *header = !strcasecmp(v, "True");
        else if (!strcasecmp(s, "MaxScanRows")) *scan = atoi(v);
        else if (!strcasecmp(s, "CharacterSet")) *unicode = !strcasecmp(v, "UNICODE");
    }
    fclose(f);
}

static int isinteger(const char *s)
{
    char *end;
    long long v = strtoll(s, &end, 10);
    return *s && !isspace((unsigned char)*s) && !*end && v >= -2147483648LL && v <= 2147483647LL;
}

static void unload(Handle *st)
{
    int c;
    for (c = 0; st->names && c < st->ncol; c++) free(st->names[c]);
    free(st->names); free(st->isint); free(st->width); free(st->cells); free(st->buf); free(st->fields);
    st->names = st->cells = st->fields = NULL; st->isint = st->width = NULL; st->buf = NULL;
    st->ncol = st->nrow = 0;
}

/* Reads <dir>/<file> into the statement's result. */
static SQLRETURN load(Handle *st, const char *dir, const char *file)
{
    unsigned sep = ',', *text;
    int header = 1, scan = 25, unicode = 0, rec = 0, *len, r, c;
    char path[2100], *o;
    long size, n = 0, i, nf = 0;
    snprintf(path, sizeof path, "%s/%s", dir, file);
    unsigned char *raw = (unsigned char *)readall(path, &size);
    if (!raw) return fail(st, "42S02", "Could not find file ", path);
    readschema(dir, file, &sep, &header, &scan, &unicode);

    text = malloc((size + 1) * sizeof *text);
    if (unicode) {
        for (i = (size >= 2 && raw[0] == 0xFF && raw[1] == 0xFE) ? 2 : 0; i + 1 < size; i += 2) {
            unsigned u = raw[i] | raw[i + 1] << 8;
            if (u >= 0xD800 && u < 0xDC00 && i + 3 < size) {
                u = 0x10000 + ((u - 0xD800) << 10) + ((raw[i + 2] | raw[i + 3] << 8) - 0xDC00);
                i += 2;
            }
            text[n++] = u;
        }
    } else {
        for (i = 0; i < size; i++) text[n++] = raw[i];   /* ANSI, taken as Latin-1 */
    }
    free(raw);

    /* Records of fields (UTF-8); quotes may hold separators, doubled quotes and line breaks. */
    o = st->buf = malloc(n * 6 + 4);
    st->fields = malloc((2 * n + 2) * sizeof *st->fields);
    len = malloc((n + 1) * sizeof *len);
    for (i = 0; i < n; rec++) {
        if (text[i] == '\n' || text[i] == '\r') { i++; rec--; continue; }   /* blank line */
        for (len[rec] = 0;; i++) {
            int quoted = 0;
            st->fields[nf++] = o; len[rec]++;
            if (i < n && text[i] == '"') { quoted = 1; i++; }
            while (i < n && (quoted || (text[i] != sep && text[i] != '\n' && text[i] != '\r'))) {
                if (quoted && text[i] == '"') {
                    if (i + 1 < n && text[i + 1] == '"') i++;
                    else { quoted = 0; i++; continue; }
                }
                pututf8(&o, text[i++]);
            }
            *o++ = 0;
            if (i >= n || text[i] != sep) break;
        }
    }
    free(text);

    /* Columns: named by the header, else F1, F2...; as many as the header or widest record. */
    int first = header && rec > 0;
    for (r = 0; r < rec; r++)
        if ((!header || r == 0) && len[r] > st->ncol) st->ncol = len[r];
    st->nrow = rec - first;
    st->names = calloc(st->ncol + 1, sizeof *st->names);
    st->isint = calloc(st->ncol + 1, sizeof *st->isint);
    st->width = calloc(st->ncol + 1, sizeof *st->width);
    st->cells = calloc((size_t)st->nrow * st->ncol + 1, sizeof *st->cells);
    char **f = st->fields;
    for (r = 0; r < rec; f += len[r++]) {
        for (c = 0; c < st->ncol && c < len[r]; c++) {
            if (r < first) { if (*f[c]) st->names[c] = strdup(f[c]); }
            else if (*f[c]) st->cells[(size_t)(r - first) * st->ncol + c] = f[c];
        }
    }
    for (c = 0; c < st->ncol; c++) {
        char name[16];
        if (!st->names[c]) { snprintf(name, sizeof name, "F%d", c + 1); st->names[c] = strdup(name); }
        int ints = 0, texts = 0, w = 0;
        for (r = 0; r < st->nrow; r++) {
            const unsigned char *s = (unsigned char *)st->cells[(size_t)r * st->ncol + c];
            if (!s) continue;
            if (scan <= 0 || r < scan) { if (isinteger((char *)s)) ints++; else texts++; }
            int units = 0;
            while (*s) units += getutf8(&s) >= 0x10000 ? 2 : 1;
            if (units > w) w = units;
        }
        st->isint[c] = ints > 0 && texts == 0;
        st->width[c] = st->isint[c] ? 10 : w > 255 ? w : 255;
    }
    free(len);
    st->row = -1;
    return SQL_SUCCESS;
}

/* ---- ODBC entry points ---- */

SQLRETURN SQL_API SQLAllocHandle(SQLSMALLINT type, SQLHANDLE in, SQLHANDLE *out)
{
    Handle *h = calloc(1, sizeof *h);
    h->type = type;
    if (type == SQL_HANDLE_STMT) h->dbc = in;
    *out = h;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLFreeHandle(SQLSMALLINT type, SQLHANDLE h)
{
    if (type == SQL_HANDLE_STMT) unload(h);
    free(h);
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLSetEnvAttr(SQLHENV h, SQLINTEGER a, SQLPOINTER v, SQLINTEGER l) { return SQL_SUCCESS; }
SQLRETURN SQL_API SQLSetConnectAttr(SQLHDBC h, SQLINTEGER a, SQLPOINTER v, SQLINTEGER l) { return SQL_SUCCESS; }
SQLRETURN SQL_API SQLSetStmtAttr(SQLHSTMT h, SQLINTEGER a, SQLPOINTER v, SQLINTEGER l) { return SQL_SUCCESS; }

SQLRETURN SQL_API SQLGetInfo(SQLHDBC h, SQLUSMALLINT type, SQLPOINTER value, SQLSMALLINT max, SQLSMALLINT *len)
{
    if (type == SQL_DRIVER_ODBC_VER) copystr("03.00", value, max, len);
    else if (value && max > 0) { memset(value, 0, max < 4 ? max : 4); if (len) *len = 0; }
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLDriverConnect(SQLHDBC hdbc, SQLHWND w, SQLCHAR *in, SQLSMALLINT inlen,
                                   SQLCHAR *out, SQLSMALLINT outmax, SQLSMALLINT *outlen, SQLUSMALLINT completion)
{
    Handle *h = hdbc;
    char cs[2048], *p;
    snprintf(cs, sizeof cs, "%.*s", inlen == SQL_NTS ? (int)strlen((char *)in) : inlen, (char *)in);
    for (p = cs; *p; p++)
        if ((p == cs || p[-1] == ';') && !strncasecmp(p, "Dbq=", 4)) {
            snprintf(h->dbq, sizeof h->dbq, "%.*s", (int)strcspn(p + 4, ";"), p + 4);
        }
    if (!*h->dbq) return fail(h, "08001", "No Dbq folder in the connection string", NULL);
    copystr(cs, out, outmax, outlen);
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLDisconnect(SQLHDBC h) { return SQL_SUCCESS; }

SQLRETURN SQL_API SQLExecDirect(SQLHSTMT hst, SQLCHAR *sql, SQLINTEGER sqllen)
{
    Handle *st = hst;
    char q[2048], *b, *e;
    snprintf(q, sizeof q, "%.*s", sqllen == SQL_NTS ? (int)strlen((char *)sql) : (int)sqllen, (char *)sql);
    unload(st);
    st->state[0] = 0;
    if (strncasecmp(q, "select * from [", 15) || !(b = strchr(q, '[')) || !(e = strchr(b, ']')))
        return fail(st, "42000", "Only select * from [file] is supported: ", q);
    *e = 0;
    return load(st, st->dbc->dbq, b + 1);
}

SQLRETURN SQL_API SQLNumResultCols(SQLHSTMT h, SQLSMALLINT *n) { *n = ((Handle *)h)->ncol; return SQL_SUCCESS; }
SQLRETURN SQL_API SQLRowCount(SQLHSTMT h, SQLLEN *n) { *n = -1; return SQL_SUCCESS; }
SQLRETURN SQL_API SQLMoreResults(SQLHSTMT h) { return SQL_NO_DATA; }
SQLRETURN SQL_API SQLFreeStmt(SQLHSTMT h, SQLUSMALLINT option) { if (option == SQL_CLOSE) unload(h); return SQL_SUCCESS; }

static SQLRETURN badcol(Handle *st, SQLUSMALLINT col)
{
    return col < 1 || col > st->ncol ? fail(st, "07009", "Invalid column number", NULL) : SQL_SUCCESS;
}

SQLRETURN SQL_API SQLColAttribute(SQLHSTMT hst, SQLUSMALLINT col, SQLUSMALLINT field, SQLPOINTER str,
                                  SQLSMALLINT max, SQLSMALLINT *len, SQLLEN *num)
{
    Handle *st = hst;
    SQLLEN v = 0;
    if (field == SQL_DESC_COUNT) { if (num) *num = st->ncol; return SQL_SUCCESS; }
    if (badcol(st, col)) return SQL_ERROR;
    int isint = st->isint[col - 1];
    switch (field) {
    case SQL_DESC_NAME: case SQL_DESC_LABEL: case SQL_DESC_BASE_COLUMN_NAME: case SQL_COLUMN_NAME:
        copystr(st->names[col - 1], str, max, len); return SQL_SUCCESS;
    case SQL_DESC_TYPE_NAME: copystr(isint ? "INTEGER" : "VARCHAR", str, max, len); return SQL_SUCCESS;
    case SQL_DESC_CONCISE_TYPE: case SQL_DESC_TYPE: v = isint ? SQL_INTEGER : SQL_WVARCHAR; break;
    case SQL_DESC_LENGTH: case SQL_DESC_PRECISION: case SQL_DESC_DISPLAY_SIZE: case SQL_COLUMN_LENGTH:
    case SQL_COLUMN_PRECISION: v = st->width[col - 1]; break;
    case SQL_DESC_OCTET_LENGTH: v = isint ? 4 : 2 * st->width[col - 1]; break;
    case SQL_DESC_NULLABLE: v = SQL_NULLABLE; break;
    case SQL_DESC_SEARCHABLE: v = SQL_PRED_SEARCHABLE; break;
    case SQL_DESC_UPDATABLE: v = SQL_ATTR_READONLY; break;
    case SQL_DESC_NUM_PREC_RADIX: v = isint ? 10 : 0; break;
    default: copystr("", str, max, len); break;   /* unsigned, scale, table names... : 0 or "" */
    }
    if (num) *num = v;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLFetch(SQLHSTMT hst)
{
    Handle *st = hst;
    st->getcol = 0; st->getoff = 0;
    return ++st->row < st->nrow ? SQL_SUCCESS : SQL_NO_DATA;
}

/* One cell as integer, UTF-16 or UTF-8 text; long text comes in parts (01004). */
SQLRETURN SQL_API SQLGetData(SQLHSTMT hst, SQLUSMALLINT col, SQLSMALLINT ctype, SQLPOINTER value,
                             SQLLEN max, SQLLEN *ind)
{
    Handle *st = hst;
    if (badcol(st, col)) return SQL_ERROR;
    if (st->row < 0 || st->row >= st->nrow) return fail(st, "24000", "No row fetched", NULL);
    const char *s = st->cells[(size_t)st->row * st->ncol + col - 1];
    int isint = st->isint[col - 1];
    if (ctype == SQL_C_DEFAULT) ctype = isint ? SQL_C_SLONG : SQL_C_WCHAR;
    if (st->getcol != col) { st->getcol = col; st->getoff = 0; }
    if (!s || (isint && !isinteger(s))) {
        if (ind) *ind = SQL_NULL_DATA;
        return SQL_SUCCESS;
    }
    if (ctype == SQL_C_SLONG || ctype == SQL_C_LONG || ctype == SQL_C_ULONG) {
        *(SQLINTEGER *)value = (SQLINTEGER)strtol(s, NULL, 10);
        if (ind) *ind = sizeof(SQLINTEGER);
        return SQL_SUCCESS;
    }
    if (ctype != SQL_C_WCHAR && ctype != SQL_C_CHAR)
        return fail(st, "07006", "Unsupported conversion", NULL);

    /* The whole cell in the asked encoding, then the part not yet returned. */
    int unit = ctype == SQL_C_WCHAR ? 2 : 1;
    size_t total = 0;
    char *all = malloc(strlen(s) * 2 + 4), *o = all;
    if (unit == 1) { strcpy(all, s); total = strlen(s); }
    else {
        const unsigned char *p = (unsigned char *)s;
        SQLWCHAR *w = (SQLWCHAR *)all;
        while (*p) {
            unsigned u = getutf8(&p);
            if (u >= 0x10000) { u -= 0x10000; *w++ = 0xD800 + (u >> 10); u = 0xDC00 + (u & 0x3FF); }
            *w++ = u;
        }
        total = (char *)w - o;
    }
    if (st->getoff > 0 && (size_t)st->getoff >= total) { free(all); return SQL_NO_DATA; }
    size_t left = total - st->getoff, room = max >= unit ? (size_t)(max - unit) / unit * unit : 0;
    size_t n = left < room ? left : room;
    if (value && max >= unit) { memcpy(value, all + st->getoff, n); memset((char *)value + n, 0, unit); }
    if (ind) *ind = left;
    free(all);
    if (n < left) {
        st->getoff += n;
        strcpy(st->state, "01004"); strcpy(st->msg, "[QuaneVan][Text Driver] String data, right truncated");
        return SQL_SUCCESS_WITH_INFO;
    }
    st->getoff = total;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLGetDiagRec(SQLSMALLINT type, SQLHANDLE hh, SQLSMALLINT rec, SQLCHAR *state,
                                SQLINTEGER *native, SQLCHAR *msg, SQLSMALLINT max, SQLSMALLINT *len)
{
    Handle *h = hh;
    if (rec != 1 || !h->state[0]) return SQL_NO_DATA;
    if (state) strcpy((char *)state, h->state);
    if (native) *native = 0;
    copystr(h->msg, msg, max, len);
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLGetDiagField(SQLSMALLINT type, SQLHANDLE hh, SQLSMALLINT rec, SQLSMALLINT field,
                                  SQLPOINTER value, SQLSMALLINT max, SQLSMALLINT *len)
{
    Handle *h = hh;
    if (field == SQL_DIAG_NUMBER) { *(SQLINTEGER *)value = h->state[0] ? 1 : 0; return SQL_SUCCESS; }
    if (rec != 1 || !h->state[0]) return SQL_NO_DATA;
    if (field == SQL_DIAG_SQLSTATE) copystr(h->state, value, max, len);
    else if (field == SQL_DIAG_MESSAGE_TEXT) copystr(h->msg, value, max, len);
    else if (field == SQL_DIAG_NATIVE) *(SQLINTEGER *)value = 0;
    else return SQL_NO_DATA;
    return SQL_SUCCESS;
}
