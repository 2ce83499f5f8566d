#!/usr/bin/env python3
"""Stand-in for the TorreRel web service, reached as an HTTP proxy.

The programs keep their fixed host names (www1..3.voiceapp.example, update.voiceapp.example and
the hosts the configuration names); they reach this server through http_proxy, so every request
line carries the whole URL. Python 3 standard library only.

Served here:
  /ini/<file>       the four configuration files: redvipch3.ini (the program's texts), infores3.ini
                    (its longer texts) and elrinix3.ini (its run-time configuration, with the --set
                    overrides applied) from ini/, and chnlintro3.ini made from the channels and
                    columns of the data file (--data), so that its names match the channel lists
  /rar.exe          the RAR.EXE stand-in (--rar)
  /<name>.rar       the folder <files>/<name>/ packed on each request as zip data under the .rar name
                    (also under //advert//<name>.rar, as the advert download asks for it)

Text goes out in the encoding the client decodes with (--encoding, utf-8 for a UTF-8 locale), with
CRLF line ends.

Usage: server.py [--port N] [--files DIR] [--rar PATH] [--data FILE] [--encoding NAME] [--set KEY=VALUE]...
With --port 0 a free port is taken; the first line on standard output is "PORT <n>".
"""
import argparse
import io
import json
import os
import sys
import threading
import urllib.parse
import zipfile
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

HERE = os.path.dirname(os.path.abspath(__file__))


INI_FILES = ("redvipch3.ini", "infores3.ini", "elrinix3.ini")


class Service:
    """What the server knows: the seed data (kept in memory), the configuration and the downloads."""

    def __init__(self, files, rar, data, encoding="utf-8", overrides=()):
        self.files = files
        self.rar = rar
        self.encoding = encoding
        self.overrides = dict(o.split("=", 1) for o in overrides)
        self.lock = threading.Lock()
        with open(data, encoding="utf-8") as f:
            self.data = json.load(f)

    def text(self, s):
        return s.replace("\r\n", "\n").replace("\n", "\r\n").encode(self.encoding)

    def ini(self, name):
        """Text of a configuration file, or None when there is no such file."""
        name = name.lower()
        if name == "chnlintro3.ini":
            return self.channel_intros()
        if name not in INI_FILES:
            return None
        with open(os.path.join(HERE, "ini", name), encoding="utf-8") as f:
            text = f.read()
        if name == "elrinix3.ini":
            lines = [l for l in text.split("\n") if l.split("=", 1)[0] not in self.overrides]
            text = "\n".join(["%s=%s" % kv for kv in self.overrides.items()] + lines)
        return text

    def channel_intros(self):
        """<ChannelID.ChannelName> and <ChannelID.ColumnID.ColumnName> blocks, as the channel tree looks them up."""
        out = []
        with self.lock:
            for ch in self.data["channels"]:
                key = "%s.%s" % (ch["id"], ch["name"])
                out.append("<%s>\n%s\n</%s>" % (key, ch["intro"], key))
                for col in ch["columns"]:
                    key = "%s.%s.%s" % (ch["id"], col["id"], col["name"])
                    out.append("<%s>\n%s\n</%s>" % (key, col["intro"], key))
        return "\n".join(out) + "\n"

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
        # The client leaves its responses unclosed; a kept-alive connection would stay taken.
        self.send_header("Connection", "close")
        self.close_connection = True
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(body)

    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        path = urllib.parse.unquote(url.path)
        if "/ini/" in path:
            # After login every request ends in &wz_add=<code>, file names too.
            text = self.service.ini(path.rsplit("/", 1)[-1].split("&", 1)[0])
            if text is not None:
                return self.reply(200, self.service.text(text), "text/plain")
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
    p.add_argument("--data", default=os.path.join(HERE, "data.json"))
    p.add_argument("--encoding", default="utf-8")
    p.add_argument("--set", action="append", default=[], metavar="KEY=VALUE",
                   help="a value of elrinix3.ini to serve instead of the file's")
    a = p.parse_args(argv)
    Handler.service = Service(os.path.abspath(a.files), os.path.abspath(a.rar), a.data, a.encoding, a.set)
    httpd = Server(("127.0.0.1", a.port), Handler)
    print("PORT %d" % httpd.server_address[1], flush=True)
    httpd.serve_forever()


if __name__ == "__main__":
    main()
