#!/usr/bin/env python3
# Stand-in for the web API and the update hosts: an HTTP proxy on 127.0.0.1 that answers
# GET http://HOST/PATH?QUERY with the file ROOT/HOST/PATH?QUERY, and 404 when there is none.
# Usage: python3 stubs/web.py ROOT PORT
import http.server
import os
import sys
import urllib.parse

root = sys.argv[1]


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        name = os.path.join(root, url.hostname or '', url.path.lstrip('/') + ('?' + url.query if url.query else ''))
        if not os.path.isfile(name):
            self.send_error(404)
            return
        with open(name, 'rb') as f:
            data = f.read()
        self.send_response(200)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


http.server.ThreadingHTTPServer(('127.0.0.1', int(sys.argv[2])), Handler).serve_forever()
