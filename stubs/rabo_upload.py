"""Stand-in for the Rabo factoring upload services (the older SOAP service uploadGalvoTorFile and
the Rabobank REST API) that galvotor.Webservices.RaboFactoring.UploadGalvoTorFile.ServiceHelper
calls, over HTTPS. A client certificate, when given, must be signed by (or be) --client-ca.
SOAP (a request with a SOAPAction header): needs the client certificate and the KeyId header,
stores the file of the UploadGalvoTorFile element and answers Message "OK".
REST: needs the x-ibm-client-id header to be --client-id (any other gets 401 Unauthorized) and, as the JSON API
does, a Content-Type of application/json (any other gets 415 Unsupported Media Type); stores every file of the JSON
array [{"fileName", "fileContentBase64"}] and answers 201. It does not insist on the client
certificate: Mono 6.8's WebRequestHandler never presents its ClientCertificates.
Files go to --out under their own name; each is logged with its route.
usage: rabo_upload.py --port N --cert server.crt --key server.key --client-ca client.crt --client-id ID --out DIR"""
import argparse, base64, json, os, xml.etree.ElementTree as ET
from https_standin import ReplyHandler, envelope, https_server

NS = "http://schemas.ixribex.com/highfinance/galvotor/1.0"
a = argparse.ArgumentParser()
for o in ("--port", "--cert", "--key", "--client-ca", "--client-id", "--out"):
    a.add_argument(o, required=True)
args = a.parse_args()


def store(name, content, route):
    print("stored", name, "via", route)
    with open(os.path.join(args.out, os.path.basename(name)), "wb") as f:
        f.write(base64.b64decode(content))


class Handler(ReplyHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        soap = "SOAPAction" in self.headers
        key = self.headers.get("KeyId" if soap else "x-ibm-client-id")
        if not key or soap and not self.connection.getpeercert() or not soap and key != args.client_id:
            return self.reply(401, "Unauthorized", "text/plain")
        if not soap and self.headers.get_content_type() != "application/json":
            return self.reply(415, "Unsupported Media Type", "text/plain")
        if not soap:
            for f in json.loads(body):
                store(f["fileName"], f["fileContentBase64"], "REST")
            return self.reply(201, "{}", "application/json")
        upload = next(e for e in ET.fromstring(body).iter() if e.tag.split("}")[-1] == "UploadGalvoTorFile")
        value = {e.tag.split("}")[-1]: e.text or "" for e in upload}
        store(value["FileName"], value["FileContentBase64"], "SOAP")
        self.reply(200, envelope('<UploadGalvoTorFileResponse xmlns="%s"><Message>OK</Message></UploadGalvoTorFileResponse>' % NS))


https_server(args.port, args.cert, args.key, Handler, args.client_ca, client_cert_required=False).serve_forever()
