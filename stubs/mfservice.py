#!/usr/bin/env python3
"""A stand-in for the program's configuration and banner service, which cannot be had here.

It answers POST /MfInit.ashx?uid=..&type=1 with the JSON reply that MainForm's Load reads,
built from the options below; the banner images point at this same host name and are served
as blank placeholder PNGs. Any other type (the banner-click notices 2..6) gets {"RES": "100"}.
Every request is printed as one line: path, uid and type. The program reaches it by setting
http_proxy=http://127.0.0.1:PORT, so the address in the program stays as it is.
"""
import argparse
import json
import struct
import sys
import zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HOST = "http://mf.service.example"


def blank_png(width, height):
    """A fully transparent RGBA PNG of the given size."""
    def chunk(kind, data):
        return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data))
    rows = b"".join(b"\0" + b"\0\0\0\0" * width for _ in range(height))
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", width, height, 8, 6, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(rows)) + chunk(b"IEND", b""))


def reply(args):
    data = {"Name": args.name, "Hdzt": str(args.hdzt)}
    for n in range(1, 6):
        data["AdvImg%d" % n] = "%s/adv%d.png" % (HOST, n)
        data["AdvUrl%d" % n] = "%s/adv%d.html" % (HOST, n) if args.links else ""
    return {"RES": str(args.res), "DATA": data}


def handler(args):
    png = blank_png(200, 60)

    class Handler(BaseHTTPRequestHandler):
        def send(self, body, kind):
            self.send_response(200)
            self.send_header("Content-Type", kind)
            self.send_header("Content-Length", str(len(body)))
            self.end_headers()
            self.wfile.write(body)

        def do_POST(self):
            url = urlsplit(self.path)
            query = parse_qs(url.query)
            self.rfile.read(int(self.headers.get("Content-Length") or 0))
            uid, kind = query.get("uid", [""])[0], query.get("type", [""])[0]
            print("%s uid=%s type=%s" % (url.path, uid, kind), flush=True)
            if url.path.endswith("/MfInit.ashx") and kind == "1":
                body = reply(args)
            else:
                body = {"RES": "100"}
            self.send(json.dumps(body, ensure_ascii=False).encode("utf-8"), "application/json; charset=utf-8")

        def do_GET(self):
            path = urlsplit(self.path).path
            print("%s uid= type=" % path, flush=True)
            if path.endswith(".png"):
                self.send(png, "image/png")
            else:
                self.send_error(404)

        def log_message(self, *a):
            pass

    return Handler


def main():
    p = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    p.add_argument("--port", type=int, default=8080)
    p.add_argument("--res", default="100")
    p.add_argument("--name", default="NumMagicCube")
    p.add_argument("--hdzt", type=int, default=0)
    p.add_argument("--links", action="store_true", help="give each banner a link (AdvUrlN)")
    args = p.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), handler(args))
    print("listening on 127.0.0.1:%d" % server.server_address[1], flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    return 0


if __name__ == "__main__":
    sys.exit(main())
