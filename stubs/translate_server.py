#!/usr/bin/env python3
"""Stand-in for the translation endpoint that Save's Translate asks, which this machine cannot
reach. It does not translate: GET /translate_a/single?client=gtx&sl=...&tl=X&dt=t&q=Y gets the
endpoint's reply form: Y cut into sentences and lines, one segment each, every one translated as
itself marked with the target language, "[X] sentence".
Usage: translate_server.py PORT (it listens on 127.0.0.1)."""
import json
import re
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        if url.path != "/translate_a/single":
            self.send_error(404)
            return
        args = parse_qs(url.query)
        target, query = args.get("tl", [""])[0], args.get("q", [""])[0]
        sentences = [s for s in re.findall(r"[^.!?\n]*[.!?\n]*\s*", query) if s] or [query]
        reply = [[["[%s] %s" % (target, s), s, None, None, 1] for s in sentences], None, "auto"]
        body = json.dumps(reply, ensure_ascii=False, separators=(",", ":")).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
