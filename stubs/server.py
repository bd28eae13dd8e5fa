#!/usr/bin/env python3
"""Stand-in for the program's web services (sign-in, sound pack collection and download, version
check) on 127.0.0.1, Python 3 standard library only. Everything is kept in memory.

    python3 stubs/server.py --port 5080 --version 3.25

  POST api/login                  form username, password -> {"api_key", "username"}; any non-empty
                                  name and password sign in, each sign-in gets a fresh key
  GET  api/soundpacks/collection  header X-Api-Key -> the packs that key's user has purchased
  GET  api/soundpacks/download/ID header X-Api-Key -> the pack as a zip (401 bad key, 403 not bought)
  GET  api/version                -> {"data": {"current": VERSION}}
  POST test/purchase              TEST-ONLY: form username, dlc_id records that purchase; the real
                                  service has no such path, tests use it to set up a collection
"""
import argparse
import io
import json
import math
import re
import secrets
import struct
import time
import wave
import zipfile
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

KEYS = {}       # api key -> user name
PURCHASES = {}  # user name -> {dlc_id: purchase record}
VERSION = "0"


def pack_zip(dlc_id):
    """A small zip: a text note and a 0.3 s tone as WAV (16-bit mono, 22050 Hz)."""
    frames = b"".join(struct.pack("<h", int(8000 * math.sin(2 * math.pi * 440 * i / 22050)))
                      for i in range(6615))
    wav = io.BytesIO()
    with wave.open(wav, "wb") as w:
        w.setnchannels(1)
        w.setsampwidth(2)
        w.setframerate(22050)
        w.writeframes(frames)
    data = io.BytesIO()
    with zipfile.ZipFile(data, "w", zipfile.ZIP_DEFLATED) as z:
        z.writestr("readme.txt", "Sound pack %s\n" % dlc_id)
        z.writestr("%s.wav" % dlc_id, wav.getvalue())
    return data.getvalue()


class Handler(BaseHTTPRequestHandler):
    def send(self, code, body, content_type="application/json"):
        if not isinstance(body, bytes):
            body = json.dumps(body).encode()
        self.send_response(code)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def error(self, code, message):
        self.send(code, {"errors": {"code": code, "message": message}})

    def form(self):
        length = int(self.headers.get("Content-Length") or 0)
        fields = parse_qs(self.rfile.read(length).decode("utf-8"))
        return {k: v[0].strip() for k, v in fields.items()}

    def user(self):
        return KEYS.get(self.headers.get("X-Api-Key") or "")

    def do_POST(self):
        path = urlsplit(self.path).path.strip("/")
        fields = self.form()
        name, password = fields.get("username", ""), fields.get("password", "")
        if path == "api/login":
            if not name or not password:
                return self.error(401, "Wrong user name or password.")
            key = secrets.token_hex(20)
            KEYS[key] = name
            return self.send(200, {"api_key": key, "username": name})
        if path == "test/purchase":
            dlc_id = fields.get("dlc_id", "")
            if not name or not dlc_id:
                return self.error(400, "username and dlc_id are required.")
            packs = PURCHASES.setdefault(name, {})
            now = int(time.time())
            packs.setdefault(dlc_id, {
                "invoice_number": "INV-%05d" % (sum(len(p) for p in PURCHASES.values()) + 1),
                "purchase_date": time.strftime("%Y-%m-%d", time.gmtime(now)),
                "timestamp": now, "dlc_id": dlc_id,
                "file_list": "readme.txt, %s.wav" % dlc_id, "download_count": 0})
            return self.send(200, packs[dlc_id])
        self.error(404, "Not found.")

    def do_GET(self):
        path = urlsplit(self.path).path.strip("/")
        if path == "api/version":
            return self.send(200, ('{"data": {"current": %s}}' % VERSION).encode())
        if path == "api/soundpacks/collection" or path.startswith("api/soundpacks/download/"):
            user = self.user()
            if user is None:
                return self.error(401, "Invalid or missing API key.")
            packs = PURCHASES.get(user, {})
            if path == "api/soundpacks/collection":
                return self.send(200, {"type": "soundpack_collection",
                                       "data": {"soundpacks_collection": list(packs.values())},
                                       "meta": {"soundpacks_total": len(packs)}})
            dlc_id = path[len("api/soundpacks/download/"):]
            if dlc_id not in packs:
                return self.error(403, "This sound pack has not been purchased.")
            packs[dlc_id]["download_count"] += 1
            return self.send(200, pack_zip(dlc_id), "application/zip")
        self.error(404, "Not found.")


if __name__ == "__main__":
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=5080)
    parser.add_argument("--version", required=True, help="current version number, e.g. 3.25")
    args = parser.parse_args()
    if not re.fullmatch(r"\d+(\.\d+)?", args.version):
        parser.error("--version must be a number such as 3.25")
    VERSION = args.version
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.daemon_threads = True
    print("listening on http://127.0.0.1:%d/" % args.port, flush=True)
    server.serve_forever()
