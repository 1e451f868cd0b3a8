#!/usr/bin/env python3
"""Stand-in for the web services the suite calls: one small HTTP server on 127.0.0.1 that the
programs use as their http_proxy. Each request is routed by host and path to a handler in the
modules beside this file, which computes the answer from the request and the data files here.
https (CONNECT) is refused, so services reached over https (ad banner, supporter licence check)
fail as they do off-line.

    python3 stubs/services/server.py [port]      (default 8765, or $STORYEDITOR_SERVICES_PORT)
"""
import os
import sys
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))

ROUTES = []  # (host, path, handler(method, query, headers, body) -> (status, content_type, bytes))
for name in ("update", "lookups"):
    try:
        ROUTES += __import__(name).ROUTES
    except ImportError:
        pass


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_CONNECT(self):
        self.send_error(403, "https is not served here")

    def _serve(self, method):
        url = urllib.parse.urlsplit(self.path)
        host = (url.hostname or self.headers.get("Host", "").split(":")[0]).lower()
        length = int(self.headers.get("Content-Length") or 0)
        body = self.rfile.read(length) if length else b""
        query = urllib.parse.parse_qs(url.query, keep_blank_values=True)
        for route_host, route_path, handler in ROUTES:
            if host == route_host and url.path.lower() == route_path.lower():
                status, ctype, data = handler(method, query, self.headers, body)
                break
        else:
            status, ctype, data = 404, "text/plain", b"not found"
        self.send_response(status)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        self._serve("GET")

    def do_POST(self):
        self._serve("POST")


def main():
    port = int(sys.argv[1] if len(sys.argv) > 1 else os.environ.get("STORYEDITOR_SERVICES_PORT", "8765"))
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()


if __name__ == "__main__":
    main()
