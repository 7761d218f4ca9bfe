#!/usr/bin/env python3
"""Stand-in for the public-address service (api.ipify.org), which can't be reached here.
Answers every GET with the caller's address as plain text, on 127.0.0.1 and the port given (default 8045)."""
import http.server
import sys


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        body = self.client_address[0].encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8045
    http.server.HTTPServer(("127.0.0.1", port), Handler).serve_forever()
