"""Stand-in for the CASH web API (SOAP, https://www.cashweb.nl/?api/3.0) that
galvotor.Digipoort.Import.CashWebService.IM_CashWebservice calls through CASHWebPortClient.
Authenticate checks relation number, e-mail and password (--relatie, --email, --password) and
hands out a token. Export and ListAdministrations need that token. The data file holds
<cash><administration code="..."> with the R0101 (relations) and R0311 (open items) records the
exports return; Export "0101P" gives an administration's R0101 records, "311T" its R0311 records,
anything else (or an unknown administration) a cash/errors element.
usage: cashweb.py --port 443 --cert server.crt --key server.key --data cash.xml --relatie R --email E --password P"""
import argparse, secrets, xml.etree.ElementTree as ET
from xml.sax.saxutils import escape
from https_standin import ReplyHandler, envelope, https_server

API = "https://www.cashweb.nl/?api/3.0"
a = argparse.ArgumentParser()
for o in ("--port", "--cert", "--key", "--data", "--relatie", "--email", "--password"):
    a.add_argument(o, required=True)
args = a.parse_args()
tokens = set()


def local(e):
    return e.tag.split("}")[-1]


def export(kind, code):
    adm = ET.parse(args.data).getroot().find("administration[@code='%s']" % code)
    record = {"0101P": "R0101", "311T": "R0311"}.get(kind)
    if adm is None or record is None:
        error = "Unknown administration %s" % code if adm is None else "Unknown export %s" % kind
        return "<cash><errors><error>%s</error></errors></cash>" % escape(error)
    records = adm.findall(record)
    for r in records:
        r.tail = None
    return "<cash>%s</cash>" % "".join(ET.tostring(r, encoding="unicode") for r in records)


def call(op, p):
    """Returns (code, message, [(part, text)]) for one operation."""
    if op == "Authenticate":
        if (p.get("relatie"), p.get("email"), p.get("pass")) != (args.relatie, args.email, args.password):
            return 0, "Invalid relation number, e-mail or password", []
        token = secrets.token_hex(16)
        tokens.add(token)
        return 1, "OK", [("token", token)]
    if p.get("token") not in tokens:
        return 0, "Not authenticated", []
    if op == "Export":
        return 1, "OK", [("exportResult", "Content-type: text/xml " + export(p.get("exportData"), p.get("admCode")))]
    if op == "ListAdministrations":
        codes = [e.get("code") for e in ET.parse(args.data).getroot().findall("administration")]
        adms = "".join("<Adm><Code>%s</Code></Adm>" % escape(c) for c in codes)
        return 1, "OK", [("administrationList", "<Dirs><Dir><Adms>%s</Adms></Dir></Dirs>" % adms)]
    return 0, "Unsupported operation " + op, []


class Handler(ReplyHandler):
    def do_POST(self):
        body = ET.fromstring(self.rfile.read(int(self.headers["Content-Length"])))
        request = next(e for e in body.iter() if local(e) == "Body")[0]
        code, message, parts = call(local(request), {local(e): e.text for e in request.iter()})
        self.reply(200, envelope('<s:%sResponse><response xmlns:a="%s"><a:code>%d</a:code><a:message>%s</a:message></response>'
                                 '%s</s:%sResponse>' % (local(request), API, code, escape(message),
                                 "".join("<%s>%s</%s>" % (n, escape(v), n) for n, v in parts), local(request))))


https_server(args.port, args.cert, args.key, Handler).serve_forever()
