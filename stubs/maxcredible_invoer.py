#!/usr/bin/env python3
"""Stand-in for MaxCredible's Invoer_mc SOAP service, as the MaxCredibleUpload job uses it:
- plain HTTP on --wsdl-port (80: the job reads http://www.maxcredible.com/wsdl/invoer_mc_secure<serverId>.xml)
  serves a WSDL whose soap:address is https://www.maxcredible.com:<port>/invoer_mc.asmx, i.e. this stand-in;
- HTTPS on --port, a client certificate trusted by --client-ca required, operation XMLBatchReceive (SOAP 1.1):
  checks Username/Password (a SOAP fault when wrong), answers <BatchResult><Rejected>why</Rejected></BatchResult>
  when SendXML is not well-formed XML, else stores it as FOLDER/<BatchName>/chunk-<n>.xml and answers an empty
  <BatchResult/> (the job takes a result node with children as the rejection).
  python3 maxcredible_invoer.py --wsdl-port 80 --port 18444 --cert server.crt --key server.key \
      --client-ca client.crt --user u --password p --folder batches
"""
import argparse, http.server, os, re, threading
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape
from https_standin import ReplyHandler, envelope, https_server

NS = "{http://www.MaxCredible.com/}"
WSDL = """<definitions xmlns="http://schemas.xmlsoap.org/wsdl/" xmlns:soap="http://schemas.xmlsoap.org/wsdl/soap/"
 xmlns:tns="http://www.MaxCredible.com/" targetNamespace="http://www.MaxCredible.com/"><service name="Invoer_mc">
<port name="Invoer_mcSoap" binding="tns:Invoer_mcSoap"><soap:address location="https://www.maxcredible.com:%s/invoer_mc.asmx"/>
</port></service></definitions>"""


class Handler(ReplyHandler):
    protocol_version = "HTTP/1.1"

    def do_GET(self):
        if not re.fullmatch(r"/wsdl/invoer_mc_secure\d+\.xml", self.path):
            return self.reply(404, "")
        self.reply(200, WSDL % args.port)

    def do_POST(self):
        batch = ET.fromstring(self.rfile.read(int(self.headers["Content-Length"]))).find(".//" + NS + "XMLBatchReceive")
        field = lambda name: batch.findtext(NS + name) or ""
        if field("Username") != args.user or field("Password") != args.password:
            return self.soap(500, "<s:Fault><faultcode>s:Client</faultcode><faultstring>Invalid user name or password</faultstring></s:Fault>")
        try:
            ET.fromstring(field("SendXML"))
        except ET.ParseError as e:
            return self.soap(200, "<Rejected>%s</Rejected>" % escape("Batch is not well-formed XML: %s" % e))
        folder = os.path.join(args.folder, field("BatchName"))
        os.makedirs(folder, exist_ok=True)
        with open(os.path.join(folder, "chunk-%d.xml" % (len(os.listdir(folder)) + 1)), "w", encoding="utf-8", newline="") as f:
            f.write(field("SendXML"))
        self.soap(200, "")

    def soap(self, status, result):
        body = result if status != 200 else '<XMLBatchReceiveResponse xmlns="http://www.MaxCredible.com/"><XMLBatchReceiveResult><BatchResult xmlns="">%s</BatchResult></XMLBatchReceiveResult></XMLBatchReceiveResponse>' % result
        self.reply(status, envelope(body))


parser = argparse.ArgumentParser()
for name in ("wsdl-port", "port", "cert", "key", "client-ca", "user", "password", "folder"):
    parser.add_argument("--" + name, required=True)
args = parser.parse_args()
soap = https_server(args.port, args.cert, args.key, Handler, args.client_ca)
wsdl = http.server.ThreadingHTTPServer(("127.0.0.1", int(args.wsdl_port)), Handler)
threading.Thread(target=soap.serve_forever, daemon=True).start()
wsdl.serve_forever()
