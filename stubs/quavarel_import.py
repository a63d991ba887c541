#!/usr/bin/env python3
"""Stand-in for the QUAVAREL TrustIt Import SOAP service (operation Upload, SOAP 1.1 over HTTPS), as the
proxy in 001_Webservices/src/galvotor/Webservices/QUAVAREL calls it from the quavarelUpload job.
Checks Username/Password against its own settings, stores Data as FOLDER/<AdministrationCode>/upload-<n>.txt,
answers an empty UploadResponse, or a SOAP fault when the credentials are wrong.
  python3 quavarel_import.py --port 18443 --cert server.crt --key server.key --user u --password p --folder uploads
"""
import argparse, os
import xml.etree.ElementTree as ET
from https_standin import ReplyHandler, envelope, https_server

NS = "{http://trustit.quavarel.nl/services}"


class Handler(ReplyHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        upload = ET.fromstring(self.rfile.read(int(self.headers["Content-Length"]))).find(".//" + NS + "Upload")
        field = lambda name: upload.findtext(NS + name) or ""
        if field("Username") != args.user or field("Password") != args.password:
            return self.reply(500, envelope("<s:Fault><faultcode>s:Client</faultcode><faultstring>Invalid user name or password</faultstring></s:Fault>"))
        folder = os.path.join(args.folder, field("AdministrationCode"))
        os.makedirs(folder, exist_ok=True)
        with open(os.path.join(folder, "upload-%d.txt" % (len(os.listdir(folder)) + 1)), "w", encoding="utf-8", newline="") as f:
            f.write(field("Data"))
        self.reply(200, envelope('<UploadResponse xmlns="http://trustit.quavarel.nl/services"/>'))


parser = argparse.ArgumentParser()
for name in ("port", "cert", "key", "user", "password", "folder"):
    parser.add_argument("--" + name, required=True)
args = parser.parse_args()
https_server(args.port, args.cert, args.key, Handler).serve_forever()
