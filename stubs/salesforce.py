"""Stand-in for the Salesforce partner SOAP API (urn:partner.soap.sforce.com) as the FinancialForce import
(galvotor.Import.Financial_Force.IM_FinancialForce) calls it: login, query, queryMore and logout over HTTPS.

    python3 salesforce.py PORT CERT.pem KEY.pem SETTINGS.json

SETTINGS.json: {"username": "...", "password": "...", "securityToken": "...", "batchSize": 2,
                "records": {"Account": [{"Id": "001...", "Name": "...", ...}, ...]}, "passwordExpired": false}
login takes username and password+securityToken and answers a session id and a serverUrl back at this server,
with passwordExpired true when the settings say the user's password has expired.
query runs "SELECT f1, f2 FROM Object [WHERE cond]" over the records (cond: field = != <> < <= > >= LIKE value,
joined by AND / OR; values 'text', numbers, true, false, null) and answers batchSize records at a time;
queryMore answers the next batch by its query locator; logout ends the session.
"""
import json, re, secrets, sys
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape
from https_standin import ReplyHandler, envelope, https_server

SOAP = "{http://schemas.xmlsoap.org/soap/envelope/}"
P = "{urn:partner.soap.sforce.com}"
NAMESPACES = (' xmlns="urn:partner.soap.sforce.com" xmlns:sf="urn:sobject.partner.soap.sforce.com"'
              ' xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance"')
port, cert, key, settings_file = int(sys.argv[1]), sys.argv[2], sys.argv[3], sys.argv[4]
with open(settings_file, encoding="utf-8") as f:
    settings = json.load(f)
sessions, cursors = set(), {}


class Fault(Exception):
    def __init__(self, code, message):
        super().__init__(message)
        self.code = code


def value(v):
    return "true" if v is True else "false" if v is False else escape(str(v))


def literal(text):
    t = text.strip()
    if t.startswith("'") and t.endswith("'") and len(t) > 1:
        return re.sub(r"\\(.)", r"\1", t[1:-1])
    low = t.lower()
    if low in ("true", "false"):
        return low == "true"
    if low == "null":
        return None
    try:
        return float(t)
    except ValueError:
        raise Fault("MALFORMED_QUERY", "unexpected token: " + t)


def field(record, name):
    return next((v for k, v in record.items() if k.lower() == name.lower()), None)


def test(record, cond):
    m = re.fullmatch(r"\s*(\w+)\s*(<=|>=|!=|<>|=|<|>|like\b)\s*(.+?)\s*", cond, re.I | re.S)
    if not m:
        raise Fault("MALFORMED_QUERY", "unexpected condition: " + cond)
    have, op, want = field(record, m.group(1)), m.group(2).lower(), literal(m.group(3))
    if op == "like":
        pattern = "".join(".*" if c == "%" else "." if c == "_" else re.escape(c) for c in want)
        return have is not None and re.fullmatch(pattern, str(have), re.I | re.S) is not None
    if want is None or isinstance(want, bool) or have is None:
        equal = have == want
    elif isinstance(want, float):
        have, equal = float(have), float(have) == want
    else:
        have, want = str(have).lower(), want.lower()
        equal = have == want
    if op in ("=", "!=", "<>"):
        return equal == (op == "=")
    if have is None or want is None:
        return False
    return {"<": have < want, "<=": have <= want, ">": have > want, ">=": have >= want}[op]


def split(text, word):
    """Splits on a keyword outside quotes."""
    parts = re.split(r"('(?:\\.|[^'\\])*')", text)
    out, cur = [], ""
    for i, part in enumerate(parts):
        if i % 2:
            cur += part
            continue
        pieces = re.split(r"\s+" + word + r"\s+", part, flags=re.I)
        cur += pieces[0]
        for p in pieces[1:]:
            out.append(cur)
            cur = p
    return out + [cur]


def query(soql):
    m = re.fullmatch(r"\s*select\s+(.+?)\s+from\s+(\w+)(?:\s+where\s+(.+?))?\s*", soql, re.I | re.S)
    if not m:
        raise Fault("MALFORMED_QUERY", "unexpected query: " + soql)
    names, obj, where = [n.strip() for n in m.group(1).split(",")], m.group(2), m.group(3)
    table = next((v for k, v in settings["records"].items() if k.lower() == obj.lower()), None)
    if table is None:
        raise Fault("INVALID_TYPE", "sObject type '%s' is not supported." % obj)
    rows = [r for r in table if not where or any(all(test(r, c) for c in split(o, "and")) for o in split(where, "or"))]
    # Field names come back as the records spell them, whatever the query's spelling.
    spelled = {k.lower(): k for r in table for k in r}
    names = [spelled.get(n.lower(), n) for n in names]
    typename = next((k for k in settings["records"] if k.lower() == obj.lower()))
    return batch({"rows": rows, "names": names, "type": typename}, 0)


def batch(cursor, start):
    rows, size = cursor["rows"], int(settings.get("batchSize", 2000))
    end = min(start + size, len(rows))
    out = '<result xsi:type="QueryResult"><done>%s</done>' % ("true" if end == len(rows) else "false")
    if end < len(rows):
        locator = "01g%s-%d" % (secrets.token_hex(6), end)
        cursors[locator] = cursor
        out += "<queryLocator>%s</queryLocator>" % locator
    else:
        out += '<queryLocator xsi:nil="true"/>'
    for r in rows[start:end]:
        out += '<records xsi:type="sf:sObject"><sf:type>%s</sf:type>' % cursor["type"]
        for n in ["Id"] + cursor["names"]:
            v = field(r, n)
            out += '<sf:%s xsi:nil="true"/>' % n if v is None else "<sf:%s>%s</sf:%s>" % (n, value(v), n)
        out += "</records>"
    return out + "<size>%d</size></result>" % len(rows)


class Handler(ReplyHandler):
    def do_POST(self):
        request = ET.fromstring(self.rfile.read(int(self.headers["Content-Length"])))
        call = request.find(SOAP + "Body")[0]
        op = call.tag.replace(P, "")
        try:
            if op == "login":
                if (call.findtext(P + "username"), call.findtext(P + "password")) != (
                        settings["username"], settings["password"] + settings["securityToken"]):
                    raise Fault("INVALID_LOGIN", "Invalid username, password, security token; or user locked out.")
                session = "00D000000000001!" + secrets.token_hex(16)
                sessions.add(session)
                url = "https://%s/services/Soap/u/40.0/00D000000000001" % self.headers["Host"]
                user = ("<organizationId>00D000000000001</organizationId><userEmail>%s</userEmail><userFullName>%s</userFullName>"
                        "<userId>005000000000001</userId><userName>%s</userName>" % ((escape(settings["username"]),) * 3))
                self.answer(200, "<loginResponse><result><passwordExpired>%s</passwordExpired><sandbox>false</sandbox>"
                                 "<serverUrl>%s</serverUrl><sessionId>%s</sessionId><userId>005000000000001</userId>"
                                 "<userInfo>%s</userInfo></result></loginResponse>"
                                 % (value(bool(settings.get("passwordExpired"))), escape(url), session, user))
                return
            session = request.findtext(SOAP + "Header/" + P + "SessionHeader/" + P + "sessionId")
            if session not in sessions:
                raise Fault("INVALID_SESSION_ID", "Invalid Session ID found in SessionHeader: Illegal Session")
            if op == "query":
                self.answer(200, "<queryResponse>%s</queryResponse>" % query(call.findtext(P + "queryString")))
            elif op == "queryMore":
                locator = call.findtext(P + "queryLocator") or ""
                if locator not in cursors:
                    raise Fault("INVALID_QUERY_LOCATOR", "invalid query locator")
                self.answer(200, "<queryMoreResponse>%s</queryMoreResponse>" % batch(cursors.pop(locator), int(locator.rsplit("-", 1)[1])))
            elif op == "logout":
                sessions.discard(session)
                self.answer(200, "<logoutResponse/>")
            else:
                raise Fault("INVALID_OPERATION", "The stand-in does not offer " + op)
        except Fault as f:
            # The API adds a <detail> (LoginFault, ...) that the client does not read; Mono's WCF reads any detail as
            # its own ExceptionDetail and fails, so the fault goes without it, as .NET shows it: code and text.
            self.answer(500, '<soapenv:Fault><faultcode xmlns:fns="urn:fault.partner.soap.sforce.com">fns:%s</faultcode>'
                             '<faultstring>%s: %s</faultstring></soapenv:Fault>' % (f.code, f.code, escape(str(f))))

    def answer(self, status, body):
        self.reply(status, '<?xml version="1.0" encoding="UTF-8"?>' + envelope(body, "soapenv", NAMESPACES))


server = https_server(port, cert, key, Handler)
print("Salesforce stand-in on https://127.0.0.1:%d/services/Soap/u/40.0" % port, flush=True)
server.serve_forever()
