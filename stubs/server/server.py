#!/usr/bin/env python3
"""Stand-in for the TorreRel web service, reached as an HTTP proxy.

The programs keep their fixed host names (www1..3.voiceapp.example, update.voiceapp.example and
the hosts the configuration names); they reach this server through http_proxy, so every request
line carries the whole URL. Python 3 standard library only.

Served here:
  /rar.exe          the RAR.EXE stand-in (--rar)
  /<name>.rar       the folder <files>/<name>/ packed on each request as zip data under the .rar name
                    (also under //advert//<name>.rar, as the advert download asks for it)

Usage: server.py [--port N] [--files DIR] [--rar PATH]
With --port 0 a free port is taken; the first line on standard output is "PORT <n>".
"""
import argparse
import io
import os
import sys
import threading
import urllib.parse
import zipfile
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

HERE = os.path.dirname(os.path.abspath(__file__))


class Service:
    """What the server knows: where the downloads come from."""

    def __init__(self, files, rar):
        self.files = files
        self.rar = rar
        self.lock = threading.Lock()

    def download(self, path):
        """Bytes of a download named by the URL path, or None when there is no such file."""
        name = path.replace("\\", "/").strip("/").split("/")[-1]
        if name.lower() == "rar.exe":
            if self.rar and os.path.isfile(self.rar):
                with open(self.rar, "rb") as f:
                    return f.read()
            return None
        if name.lower().endswith(".rar"):
            folder = os.path.join(self.files, name[:-4])
            if os.path.isdir(folder):
                return pack(folder)
        return None


def pack(folder):
    """Zip data of every file under folder, paths relative to it."""
    buf = io.BytesIO()
    with zipfile.ZipFile(buf, "w", zipfile.ZIP_DEFLATED) as z:
        for root, _, names in os.walk(folder):
            for n in sorted(names):
                full = os.path.join(root, n)
                z.write(full, os.path.relpath(full, folder))
    return buf.getvalue()


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    service = None

    def log_message(self, fmt, *args):
        sys.stderr.write("server: " + (fmt % args) + "\n")

    def reply(self, code, body, ctype="application/octet-stream"):
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(body)

    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        body = self.service.download(url.path)
        if body is None:
            self.reply(404, b"not found", "text/plain")
        else:
            self.reply(200, body)

    do_HEAD = do_GET


class Server(ThreadingHTTPServer):
    daemon_threads = True

    def handle_error(self, request, client_address):
        # The clients read a download's length with a GET and close it unread.
        if not isinstance(sys.exc_info()[1], ConnectionError):
            super().handle_error(request, client_address)


def main(argv=None):
    p = argparse.ArgumentParser(description="TorreRel web service stand-in")
    p.add_argument("--port", type=int, default=8080)
    p.add_argument("--files", default=os.path.join(HERE, "files"))
    p.add_argument("--rar", default=os.path.join(HERE, "..", "..", "build", "rar.exe"))
    a = p.parse_args(argv)
    Handler.service = Service(os.path.abspath(a.files), os.path.abspath(a.rar))
    httpd = Server(("127.0.0.1", a.port), Handler)
    print("PORT %d" % httpd.server_address[1], flush=True)
    httpd.serve_forever()


if __name__ == "__main__":
    main()
