#!/usr/bin/env python3
"""Stand-in for Microsoft SQL Server: the customer database (databasetype 1) that the import jobs
(ImportData_Xero, _FinancialForce, _SAPBBD, _CASHWebService, _SapRfc) write into through
System.Data.SqlClient under Mono.

It speaks the part of TDS 7.4 that SqlClient uses for them: pre-login (no encryption), login7 (any
user and password are accepted), SQL batches (no RPC, so no SqlParameters) and attention. The tables
live in a SQLite file; the T-SQL the jobs send is translated where SQLite differs (SELECT TOP n,
N'...' literals, dbo. prefixes, VARCHAR(n) lengths and case-insensitive text). Results go back as
COLMETADATA/ROW (NVARCHAR, INT, FLOAT, BIT, DATETIME, VARBINARY), row counts in DONE, and failures
as ERROR tokens with SQL Server's numbers (208, 207, 2714, 3701, 515, 8152, 109, 110, 213, 102).

Usage: python3 sqlserver.py PORT DATABASE_FILE      (listens on 127.0.0.1:PORT)
"""
import datetime
import re
import socketserver
import sqlite3
import struct
import sys

COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])  # Latin1_General_CI_AS
SERVER_NAME = 'SQLSTANDIN'


def _conv(parse):
    def convert(raw):
        text = raw.decode('utf-8', 'replace')
        try:
            return parse(text)
        except ValueError:
            return text
    return convert


def _bit(text):
    low = text.strip().lower()
    return low == 'true' if low in ('true', 'false') else float(low) != 0


def _datetime(text):
    text = text.strip()
    if re.fullmatch(r'\d{8}', text):
        return datetime.datetime.strptime(text, '%Y%m%d')
    return datetime.datetime.fromisoformat(text)


# SQL Server's declared column types come back as their own types (SQLite keeps the declared name).
for _names, _parse in (('INT INTEGER BIGINT SMALLINT TINYINT', int), ('FLOAT REAL DECIMAL NUMERIC MONEY', float),
                       ('BIT', _bit), ('DATETIME DATETIME2 SMALLDATETIME DATE', _datetime)):
    for _name in _names.split():
        sqlite3.register_converter(_name, _conv(_parse))


# ---- TDS encoding ---------------------------------------------------------------------------------

def b_varchar(s):
    e = s.encode('utf-16-le')
    return bytes([len(e) // 2]) + e


def us_varchar(s):
    e = s.encode('utf-16-le')
    return struct.pack('<H', len(e) // 2) + e


def token(kind, body):
    return bytes([kind]) + struct.pack('<H', len(body)) + body


def done(status=0, curcmd=0, count=0):
    return b'\xfd' + struct.pack('<HHQ', status, curcmd, count)


def error(number, message, state=1, cls=16):
    return token(0xAA, struct.pack('<iBB', number, state, cls) + us_varchar(message)
                 + b_varchar(SERVER_NAME) + b_varchar('') + struct.pack('<i', 1))


def envchange(kind, new, old=''):
    return token(0xE3, bytes([kind]) + b_varchar(new) + b_varchar(old))


def varbytes(b):
    return struct.pack('<H', len(b)) + b


EPOCH = datetime.datetime(1900, 1, 1)


def column(values):
    """TYPE_INFO for a result column and the function that writes one of its values."""
    kinds = {type(v) for v in values if v is not None}
    if kinds == {bool}:
        return b'\x68\x01', lambda v: b'\x01' + bytes([int(v)])
    if kinds and kinds <= {int}:
        if all(-2 ** 31 <= v < 2 ** 31 for v in values if v is not None):
            return b'\x26\x04', lambda v: b'\x04' + struct.pack('<i', v)
        return b'\x26\x08', lambda v: b'\x08' + struct.pack('<q', v)
    if kinds and kinds <= {int, float}:
        return b'\x6d\x08', lambda v: b'\x08' + struct.pack('<d', v)
    if kinds == {datetime.datetime}:
        def dt(v):
            delta = v - EPOCH
            ticks = round((delta.seconds + delta.microseconds / 1e6) * 300)
            return b'\x08' + struct.pack('<iI', delta.days, ticks)
        return b'\x6f\x08', dt
    if kinds == {bytes}:
        return b'\xa5\x40\x1f', varbytes
    if any(len(str(v)) > 4000 for v in values if v is not None):  # NVARCHAR(MAX): partly length-prefixed
        def plp(v):
            e = str(v).encode('utf-16-le')
            return struct.pack('<Q', len(e)) + (struct.pack('<I', len(e)) + e if e else b'') + b'\0\0\0\0'
        return b'\xe7\xff\xff' + COLLATION, plp
    return b'\xe7\x40\x1f' + COLLATION, lambda v: varbytes(str(v).encode('utf-16-le'))


NULLS = {0x68: b'\x00', 0x26: b'\x00', 0x6d: b'\x00', 0x6f: b'\x00', 0xa5: b'\xff\xff'}


def result_set(names, rows):
    meta, writers = b'', []
    for i, name in enumerate(names):
        info, write = column([r[i] for r in rows])
        null = b'\xff' * 8 if info[1:3] == b'\xff\xff' else NULLS.get(info[0], b'\xff\xff')
        writers.append(lambda v, w=write, n=null: n if v is None else w(v))
        meta += struct.pack('<IH', 0, 0x0001) + info + b_varchar(name)
    out = b'\x81' + struct.pack('<H', len(names)) + meta
    for r in rows:
        out += b'\xd1' + b''.join(w(v) for w, v in zip(writers, r))
    return out


# ---- T-SQL to SQLite ------------------------------------------------------------------------------

FUNCTIONS = {'ISNULL': 'IFNULL(', 'LEN': 'LENGTH('}


def statements(batch):
    """Splits a batch at ';' outside literals and translates each statement into SQLite."""
    literals = []

    def keep(m):
        literals.append(m.group(2))
        return '\0%d\0' % (len(literals) - 1)
    masked = re.sub(r"(\bN)?('(?:[^']|'')*')", keep, batch)  # N'...' is a plain '...' in SQLite
    masked = re.sub(r'--[^\n]*|/\*.*?\*/', ' ', masked, flags=re.S)
    for part in masked.split(';'):
        if not part.strip():
            continue
        s = re.sub(r'(?i)(\[dbo\]|\bdbo)\s*\.\s*', '', part.strip())
        s = re.sub(r'(?i)\bGETDATE\s*\(\s*\)', 'CURRENT_TIMESTAMP', s)
        s = re.sub(r'(?i)\b(ISNULL|LEN)\s*\(', lambda m: FUNCTIONS[m.group(1).upper()], s)
        top = re.match(r'(?is)SELECT\s+(DISTINCT\s+)?TOP\s*\(?\s*(\d+)\s*\)?\s', s)
        if top:
            s = 'SELECT ' + (top.group(1) or '') + s[top.end():] + ' LIMIT ' + top.group(2)
        if re.match(r'(?i)CREATE\s+TABLE', s):
            # SQL Server rejects text longer than a column's length, and compares text case-insensitively.
            s = re.sub(r'(?i)(\[[^\]]+\]|"[^"]+"|\w+)(\s+N?(?:VAR)?CHAR\s*\(\s*(\d+)\s*\))',
                       r'\1\2 COLLATE NOCASE CONSTRAINT truncated CHECK(length(\1) <= \3)', s)
            s = re.sub(r'(?i)(\sN?(?:VARCHAR|TEXT))\b\s*(\(\s*MAX\s*\))?(?=\s*(NULL|NOT|,|\)|DEFAULT|PRIMARY))',
                       r'\1 COLLATE NOCASE', s)
            s = re.sub(r'(?i)\(\s*MAX\s*\)', '', s)
        yield re.sub(r'\0(\d+)\0', lambda m: literals[int(m.group(1))], s)


def sql_error(exc, stmt, database):
    """The SQL Server error number and message for a SQLite failure."""
    m = str(exc)
    verb = stmt.split(None, 1)[0].upper() if stmt.split() else ''
    found = re.search(r'no such table: (?:main\.)?(\S+)', m)
    if found and verb == 'DROP':
        return 3701, "Cannot drop the table '%s', because it does not exist or you do not have permission." % found.group(1)
    if found:
        return 208, "Invalid object name '%s'." % found.group(1)
    found = re.search(r'table "?([^" ]+)"? already exists', m)
    if found:
        return 2714, "There is already an object named '%s' in the database." % found.group(1)
    found = re.search(r'no such column: (\S+)|has no column named (\S+)', m)
    if found:
        return 207, "Invalid column name '%s'." % (found.group(1) or found.group(2))
    found = re.search(r'NOT NULL constraint failed: (\S+)\.(\S+)', m)
    if found:
        return 515, ("Cannot insert the value NULL into column '%s', table '%s.dbo.%s'; column does not allow nulls. "
                     "%s fails." % (found.group(2), database, found.group(1), verb))
    if 'CHECK constraint failed' in m:
        return 8152, 'String or binary data would be truncated.'
    found = re.search(r'(\d+) values for (\d+) columns', m)
    if found:
        more = int(found.group(1)) < int(found.group(2))
        return (109 if more else 110), ('There are %s columns in the INSERT statement than values specified in the VALUES clause. '
                                        'The number of values in the VALUES clause must match the number of columns specified '
                                        'in the INSERT statement.' % ('more' if more else 'fewer'))
    if re.search(r'has \d+ columns but \d+ values were supplied', m):
        return 213, 'Column name or number of supplied values does not match table definition.'
    found = re.search(r'near "(.*)": syntax error', m)
    if found:
        return 102, "Incorrect syntax near '%s'." % found.group(1)
    if 'incomplete input' in m:
        return 102, 'Incorrect syntax near the end of the statement.'
    return 50000, m


CURCMD = {'SELECT': 0xC1, 'INSERT': 0xC3, 'DELETE': 0xC4, 'UPDATE': 0xC5}


# ---- Connections ----------------------------------------------------------------------------------

class Connection(socketserver.BaseRequestHandler):
    packet_size = 4096
    database = 'master'

    def receive(self):
        """One client message (type, payload), joined from its packets; (None, None) at the end."""
        payload, kind = b'', None
        while True:
            head = self.exactly(8)
            if head is None:
                return None, None
            kind, status, length = head[0], head[1], struct.unpack('>H', head[2:4])[0]
            body = self.exactly(length - 8)
            if body is None:
                return None, None
            payload += body
            if status & 0x01:
                return kind, payload

    def exactly(self, n):
        data = b''
        while len(data) < n:
            chunk = self.request.recv(n - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def send(self, payload, kind=0x04):
        size = self.packet_size - 8
        chunks = [payload[i:i + size] for i in range(0, len(payload), size)] or [b'']
        for n, chunk in enumerate(chunks):
            last = n == len(chunks) - 1
            self.request.sendall(struct.pack('>BBHHBB', kind, 1 if last else 0, len(chunk) + 8, 0, (n + 1) % 256, 0) + chunk)

    def handle(self):
        self.db = sqlite3.connect(self.server.database_file, timeout=30, isolation_level=None,
                                  detect_types=sqlite3.PARSE_DECLTYPES)
        try:
            while True:
                kind, data = self.receive()
                if kind is None:
                    return
                if kind == 0x12:
                    self.send(self.prelogin())
                elif kind == 0x10:
                    self.send(self.login(data))
                elif kind == 0x01:
                    self.send(self.batch(data[struct.unpack('<I', data[:4])[0]:].decode('utf-16-le')))
                elif kind == 0x06:
                    self.send(done(0x20))
                else:
                    self.send(error(40000, 'The SQL Server stand-in does not serve TDS message type %d.' % kind) + done(0x02))
        finally:
            self.db.close()

    @staticmethod
    def prelogin():
        # VERSION 15.0.2000, ENCRYPTION not supported, INSTOPT ok, MARS off.
        options = [(0, bytes([15, 0, 0x07, 0xD0, 0, 0])), (1, b'\x02'), (2, b'\x00'), (4, b'\x00')]
        offset, heads, data = 5 * len(options) + 1, b'', b''
        for tag, value in options:
            heads += struct.pack('>BHH', tag, offset + len(data), len(value))
            data += value
        return heads + b'\xff' + data

    def login(self, data):
        self.packet_size = max(512, min(struct.unpack('<I', data[8:12])[0], 32767))
        at, chars = struct.unpack('<HH', data[68:72])
        self.database = data[at:at + 2 * chars].decode('utf-16-le') or 'master'
        ack = b'\x01' + bytes([0x74, 0, 0, 4]) + b_varchar('Microsoft SQL Server') + bytes([15, 0, 0x07, 0xD0])
        return (envchange(1, self.database, 'master') + token(0xE3, b'\x07\x05' + COLLATION + b'\x00')
                + envchange(2, 'us_english') + envchange(4, str(self.packet_size), '4096') + token(0xAD, ack) + done())

    def batch(self, text):
        print('batch:', text.strip(), flush=True)
        out, stmts = b'', list(statements(text))
        for n, stmt in enumerate(stmts):
            more = 0x01 if n < len(stmts) - 1 else 0
            verb = stmt.split(None, 1)[0].upper()
            if verb in ('SET', 'USE'):
                out += done(more)
                continue
            try:
                cursor = self.db.execute(stmt)
                if cursor.description is not None:
                    rows = cursor.fetchall()
                    out += result_set([d[0] for d in cursor.description], rows) + done(more | 0x10, 0xC1, len(rows))
                elif verb in CURCMD:
                    out += done(more | 0x10, CURCMD[verb], max(cursor.rowcount, 0))
                else:
                    out += done(more)
            except sqlite3.Error as exc:
                number, message = sql_error(exc, stmt, self.database)
                print('error %d: %s' % (number, message), flush=True)
                return out + error(number, message) + done(0x02)
        return out or done()


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    if len(sys.argv) != 3:
        sys.exit(__doc__)
    server = Server(('127.0.0.1', int(sys.argv[1])), Connection)
    server.database_file = sys.argv[2]
    print('SQL Server stand-in on 127.0.0.1:%s, database %s' % (sys.argv[1], sys.argv[2]), flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
