"""Stand-in for the SAP Business ByDesign COFACE debtor web service (YKL5NORMETO2Y_WS_COFACEDebitor)
that galvotor.Digipoort.Import.SAP_BBD.IM_SAPBBD calls through the SAPBBDDebtor3 proxy, over HTTPS
with HTTP Basic sign-in (--user, --password). QueryByElements answers with the debtors of the JSON
data file (a list of records; a field is text, true/false, or {"Value": ..., attribute: ...}) that
the DebitorID selections pick: InclusionExclusionCode I/E, IntervalBoundaryTypeCode 1 (equal, with
* and ? wildcards), 2-5 (intervals), 6-9 (<, <=, >, >= the lower boundary).
usage: sapbyd_debtor.py --port N --cert server.crt --key server.key --user U --password P --data debtors.json"""
import argparse, base64, fnmatch, json, xml.etree.ElementTree as ET
from xml.sax.saxutils import escape, quoteattr
from https_standin import ReplyHandler, envelope, https_server

FIELDS = ("SAP_UUID DebitorID Name Address1 Address2 Address3 PostalCode CityName CountryCode CountryName "
          "PaymentTerms PaymentTermsName CurrencyCode CurrencyName LanguageCode LanguageName PhoneNumber "
          "FacsimilieNumber BankName BankID BankAccountID DefaultContactPerson CreditLimit TaxNumber StreetName "
          "HouseID ContractNumber InsuranceNumber IsInsured CofaceLimit FactoringRelevant TopLevelHierarchyGroup "
          "CreditAccount").split()
a = argparse.ArgumentParser()
for o in ("--port", "--cert", "--key", "--user", "--password", "--data"):
    a.add_argument(o, required=True)
args = a.parse_args()


def local(e):
    return e.tag.split("}")[-1]


def matches(i, s):
    lo, hi = s.get("LowerBoundaryDebitorID") or "", s.get("UpperBoundaryDebitorID") or ""
    return {"1": fnmatch.fnmatchcase(i, lo), "2": lo <= i < hi, "3": lo <= i <= hi, "4": lo < i < hi,
            "5": lo < i <= hi, "6": i < lo, "7": i <= lo, "8": i > lo, "9": i >= lo}[s.get("IntervalBoundaryTypeCode")]


def element(name, v):
    if isinstance(v, dict):
        attrs = "".join(" %s=%s" % (k, quoteattr(str(x))) for k, x in v.items() if k != "Value")
        return "<%s%s>%s</%s>" % (name, attrs, escape(str(v["Value"])), name)
    return "<%s>%s</%s>" % (name, escape(("true" if v else "false") if isinstance(v, bool) else str(v)), name)


class Handler(ReplyHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers["Content-Length"]))
        if self.headers.get("Authorization") != "Basic " + base64.b64encode(("%s:%s" % (args.user, args.password)).encode()).decode():
            return self.reply(401, "Unauthorized", headers=(("WWW-Authenticate", 'Basic realm="SAP"'),))
        request = ET.fromstring(body)
        if not any(local(e) == "PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync" for e in request.iter()):
            return self.reply(500, "only QueryByElements is served")
        selections = [{local(c): c.text for c in e} for e in request.iter() if local(e) == "SelectionByDebitorID"]
        inc = [s for s in selections if s.get("InclusionExclusionCode") != "E"]
        exc = [s for s in selections if s.get("InclusionExclusionCode") == "E"]
        with open(args.data) as f:
            picked = [d for d in json.load(f) if (not inc or any(matches(d["DebitorID"], s) for s in inc))
                      and not any(matches(d["DebitorID"], s) for s in exc)]
        records = "".join("<PBO_COFACEDebitor>%s</PBO_COFACEDebitor>" % "".join(element(n, d[n]) for n in FIELDS if n in d)
                          for d in picked)
        self.reply(200, envelope('<n0:PBO_COFACEDebitorQueryByElementsSimpleByConfirmation_sync xmlns:n0="http://sap.com/xi/SAPGlobal20/Global">'
                                 '%s</n0:PBO_COFACEDebitorQueryByElementsSimpleByConfirmation_sync>' % records, "soap-env"))


https_server(args.port, args.cert, args.key, Handler).serve_forever()
