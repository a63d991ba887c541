"""The shared HTTPS/SOAP plumbing of the stand-ins in stubs/ (cashweb.py, maxcredible_invoer.py, quavarel_import.py,
rabo_upload.py, salesforce.py, sapbyd_debtor.py): a SOAP 1.1 envelope, a reply with its length, and a threading
HTTP server on 127.0.0.1 wrapped in TLS."""
import ssl
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


def envelope(body, prefix="s", namespaces=""):
    """body in a SOAP 1.1 Envelope/Body under the given prefix; namespaces: more xmlns attributes of the Envelope."""
    return ('<{0}:Envelope xmlns:{0}="http://schemas.xmlsoap.org/soap/envelope/"{1}><{0}:Body>{2}</{0}:Body></{0}:Envelope>'
            .format(prefix, namespaces, body))


class ReplyHandler(BaseHTTPRequestHandler):
    def reply(self, status, text, content_type="text/xml; charset=utf-8", headers=()):
        """Sends the status, the extra headers, Content-Type, Content-Length and text as UTF-8."""
        data = text.encode()
        self.send_response(status)
        for header in headers:
            self.send_header(*header)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


def https_server(port, cert, key, handler, client_ca=None, client_cert_required=True):
    """A server for handler on 127.0.0.1:port over TLS with cert and key; with client_ca, client certificates are
    checked against it (and one is required unless client_cert_required is False). Start it with serve_forever()."""
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(cert, key)
    if client_ca:
        context.verify_mode = ssl.CERT_REQUIRED if client_cert_required else ssl.CERT_OPTIONAL
        context.load_verify_locations(client_ca)
    server = ThreadingHTTPServer(("127.0.0.1", int(port)), handler)
    server.socket = context.wrap_socket(server.socket, server_side=True)
    return server
