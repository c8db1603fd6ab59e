#!/usr/bin/env python3
"""Stand-in for the outside HTTP services that TellaNex calls, which can't be had here:

  * the SMS gateway      GET|POST /api/SMS/<anything>?mobil=&message=[&path=]   (SMSController,
                         and any later sender: every /api/SMS/ path is taken and recorded)
  * the WhatsApp sender  POST /api/create-message?appkey=&authkey=&to=&message=
  * the ABDM gateway     POST  /gateway/v0.5/sessions              clientId, clientSecret, grantType
                         PATCH /devservice/v1/bridges              {"url": ...}      (Bearer)
                         GET   /devservice/v1/bridges/getServices                    (Bearer)
                         POST  /gateway/v0.5/users/auth/init       OTP request        (Bearer)
                         POST  /gateway/v0.5/users/auth/confirm    OTP verification   (Bearer)
  * a recorder for the WTelegram stand-in: POST /telegram/<method>

Every request is recorded and served back: GET /recorded[?service=sms|whatsapp|abdm|telegram]
[&since=<id>] answers the records as JSON, oldest first. The ABDM gateway encrypts with an RSA key
of its own (RSA-OAEP with SHA-1, as the ABDM API asks): GET /abdm/publickey answers its public key
(Base64 SubjectPublicKeyInfo) for the Companies setting loginId. The OTP it "sends" for a login is
recorded (service abdm, event otp-sent), as the SMS to the person would be. A person's ABHA profile
may be registered beforehand with POST /abdm/profiles {"id": "<Aadhaar, mobile or DL number>",
"firstName": ..., ...}; verification answers that profile, with the verified number, an ABHA number
derived from it and ACTIVE status.

Python 3 standard library only. Listens on 127.0.0.1:5010 (TELLANEX_GATEWAYS_PORT); the RSA key is
kept in $TELLANEX_GATEWAYS_STATE (default /var/lib/tellanex-gateways)/abdm-key.json, so the public
key stays the same across restarts. Started by stubs/gateways/start.sh.
"""
import base64
import hashlib
import json
import os
import secrets
import sys
import threading
import time
import uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

PORT = int(os.environ.get("TELLANEX_GATEWAYS_PORT", "5010"))
STATE = os.environ.get("TELLANEX_GATEWAYS_STATE", "/var/lib/tellanex-gateways")

lock = threading.Lock()
records = []          # every request, in order
sessions = {}         # access token -> clientId
bridges = {}          # clientId -> bridge URL
transactions = {}     # txnId -> {"id", "loginHint", "otp", "used"}
profiles = {}         # verified or registered number -> profile fields
verified = set()      # numbers verified once (isNew is false after that)


# ---------------------------------------------------------------- RSA-OAEP (SHA-1), stdlib only

def _probable_prime(n):
    if n < 2:
        return False
    for p in (2, 3, 5, 7, 11, 13, 17, 19, 23, 29, 31, 37):
        if n % p == 0:
            return n == p
    d, r = n - 1, 0
    while d % 2 == 0:
        d, r = d // 2, r + 1
    for _ in range(40):
        x = pow(secrets.randbelow(n - 3) + 2, d, n)
        if x in (1, n - 1):
            continue
        for _ in range(r - 1):
            x = pow(x, 2, n)
            if x == n - 1:
                break
        else:
            return False
    return True


def _prime(bits):
    while True:
        c = secrets.randbits(bits) | (1 << (bits - 1)) | (1 << (bits - 2)) | 1
        if _probable_prime(c):
            return c


def load_key():
    path = os.path.join(STATE, "abdm-key.json")
    if os.path.exists(path):
        with open(path) as f:
            return {k: int(v) for k, v in json.load(f).items()}
    e = 65537
    while True:
        p, q = _prime(1024), _prime(1024)
        phi = (p - 1) * (q - 1)
        if p != q and phi % e:
            break
    key = {"n": p * q, "e": e, "d": pow(e, -1, phi), "p": p, "q": q}
    os.makedirs(STATE, exist_ok=True)
    with open(path, "w") as f:
        json.dump({k: str(v) for k, v in key.items()}, f)
    os.chmod(path, 0o600)
    return key


def _der(tag, body):
    n = len(body)
    if n < 128:
        return bytes([tag, n]) + body
    ln = n.to_bytes((n.bit_length() + 7) // 8, "big")
    return bytes([tag, 0x80 | len(ln)]) + ln + body


def _der_int(v):
    b = v.to_bytes((v.bit_length() + 8) // 8, "big")   # a leading 0 keeps it positive
    return _der(0x02, b)


def public_key_spki(key):
    rsa_public = _der(0x30, _der_int(key["n"]) + _der_int(key["e"]))
    algorithm = _der(0x30, _der(0x06, bytes.fromhex("2a864886f70d010101")) + b"\x05\x00")
    return _der(0x30, algorithm + _der(0x03, b"\x00" + rsa_public))


def _mgf1(seed, length):
    out, counter = b"", 0
    while len(out) < length:
        out += hashlib.sha1(seed + counter.to_bytes(4, "big")).digest()
        counter += 1
    return out[:length]


def oaep_decrypt(key, data):
    """RFC 8017 RSAES-OAEP-DECRYPT with SHA-1 and an empty label; None when it doesn't decode."""
    k = (key["n"].bit_length() + 7) // 8
    h = 20
    if len(data) != k:
        return None
    em = pow(int.from_bytes(data, "big"), key["d"], key["n"]).to_bytes(k, "big")
    masked_seed, masked_db = em[1:1 + h], em[1 + h:]
    seed = bytes(a ^ b for a, b in zip(masked_seed, _mgf1(masked_db, h)))
    db = bytes(a ^ b for a, b in zip(masked_db, _mgf1(seed, k - h - 1)))
    rest = db[h:].lstrip(b"\x00")
    if em[0] != 0 or db[:h] != hashlib.sha1(b"").digest() or not rest.startswith(b"\x01"):
        return None
    return rest[1:]


KEY = None


def decrypt_login_id(value):
    try:
        plain = oaep_decrypt(KEY, base64.b64decode(value or "", validate=True))
        return plain.decode("utf-8") if plain is not None else None
    except (ValueError, UnicodeDecodeError):
        return None


# ---------------------------------------------------------------- ABDM gateway

def abha_number(number):
    digits = str(int(hashlib.sha256(number.encode()).hexdigest(), 16) % 10 ** 14).zfill(14)
    return f"{digits[:2]}-{digits[2:6]}-{digits[6:10]}-{digits[10:]}"


def error(status, code, message):
    return status, {"error": {"code": code, "message": message}}


def abdm(handler, method, path, body):
    if method == "POST" and path == "/gateway/v0.5/sessions":
        client, secret = body.get("clientId"), body.get("clientSecret")
        if not client or not secret:
            return error(400, "INVALID_CLIENT", "clientId and clientSecret are required")
        if body.get("grantType") != "client_credentials":
            return error(400, "INVALID_GRANT", "grantType must be client_credentials")
        token, refresh = secrets.token_urlsafe(32), secrets.token_urlsafe(32)
        with lock:
            sessions[token] = client
        return 200, {"accessToken": token, "expiresIn": 1200, "refreshExpiresIn": 1800,
                     "refreshToken": refresh, "tokenType": "bearer"}

    auth = handler.headers.get("Authorization", "")
    client = sessions.get(auth[7:]) if auth.startswith("Bearer ") else None
    if client is None:
        return error(401, "UNAUTHORIZED", "the Bearer token is not a session this gateway issued")

    if method == "PATCH" and path == "/devservice/v1/bridges":
        with lock:
            bridges[client] = body.get("url")
        return 200, {"id": client, "url": body.get("url")}
    if method == "GET" and path == "/devservice/v1/bridges/getServices":
        return 200, {"bridge": {"id": client, "url": bridges.get(client)}, "services": []}

    if method == "POST" and path == "/gateway/v0.5/users/auth/init":
        number = decrypt_login_id(body.get("loginId"))
        if not number:
            return error(400, "INVALID_LOGIN_ID", "loginId is not encrypted with the gateway's public key")
        txn, otp = str(uuid.uuid4()), f"{secrets.randbelow(10 ** 6):06d}"
        with lock:
            transactions[txn] = {"id": number, "loginHint": body.get("loginHint"), "otp": otp, "used": False}
        handler.note = {"event": "otp-sent", "to": number, "txnId": txn, "otp": otp}
        return 200, {"txnId": txn, "message": "OTP sent to the number ending with " + number[-4:]}

    if method == "POST" and path == "/gateway/v0.5/users/auth/confirm":
        txn = transactions.get(body.get("txnId") or "")
        if txn is None or txn["used"]:
            return error(400, "INVALID_TXN", "no open OTP request with this txnId")
        otp = decrypt_login_id(body.get("loginId"))
        if otp is None or not secrets.compare_digest(otp, txn["otp"]):
            status, answer = error(401, "INVALID_OTP", "the OTP does not match the one sent")
            answer.update({"txnId": body.get("txnId"), "message": "Invalid OTP"})
            return status, answer
        number = txn["id"]
        with lock:
            txn["used"] = True
            is_new = number not in verified
            verified.add(number)
            profile = dict(profiles.get(number, {}))
        abha = abha_number(number)
        profile.setdefault("mobile", number if txn["loginHint"] == "mobile" else None)
        profile.update({"ABHANumber": abha, "abhaStatus": "ACTIVE",
                        "abhaType": profile.get("abhaType") or "STANDARD",
                        "phrAddress": profile.get("phrAddress") or [abha.replace("-", "") + "@sbx"]})
        return 200, {"message": "OTP verified successfully", "txnId": body.get("txnId"),
                     "tokens": {"token": secrets.token_urlsafe(32), "expiresIn": 1800,
                                "refreshToken": secrets.token_urlsafe(32), "refreshExpiresIn": 1296000},
                     "ABHAProfile": profile, "isNew": is_new}
    return error(404, "NOT_FOUND", "no such ABDM call")


# ---------------------------------------------------------------- HTTP

class Handler(BaseHTTPRequestHandler):
    server_version = "TellaNexGatewaysStandIn/1"

    def log_message(self, fmt, *args):
        sys.stderr.write("%s %s\n" % (self.log_date_time_string(), fmt % args))

    def answer(self, status, payload):
        data = json.dumps(payload).encode()
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def read_body(self):
        if "chunked" in self.headers.get("Transfer-Encoding", "").lower():
            raw = b""
            while True:
                size = int(self.rfile.readline().split(b";")[0].strip() or b"0", 16)
                if size == 0:
                    while self.rfile.readline() not in (b"\r\n", b"\n", b""):
                        pass
                    return raw
                raw += self.rfile.read(size)
                self.rfile.readline()
        return self.rfile.read(int(self.headers.get("Content-Length") or 0))

    def handle_any(self, method):
        url = urlsplit(self.path)
        path, query = url.path, {k: v[-1] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        raw = self.read_body()
        try:
            body = json.loads(raw) if raw else {}
        except ValueError:
            body = raw.decode("utf-8", "replace")

        if method == "GET" and path == "/recorded":
            since = int(query.get("since") or 0)
            with lock:
                found = [r for r in records if r["id"] > since
                         and query.get("service") in (None, "", r["service"])]
            return self.answer(200, found)
        if method == "GET" and path == "/abdm/publickey":
            return self.answer(200, {"publicKey": base64.b64encode(public_key_spki(KEY)).decode()})

        self.note = None
        if path.startswith("/api/SMS/"):
            service, (status, payload) = "sms", (200, {"recorded": True})
        elif path == "/api/create-message":
            service, (status, payload) = "whatsapp", (200, {"recorded": True})
        elif path.startswith("/telegram/"):
            service, (status, payload) = "telegram", (200, {"recorded": True})
        elif method == "POST" and path == "/abdm/profiles" and isinstance(body, dict) and body.get("id"):
            with lock:
                profiles[str(body["id"])] = {k: v for k, v in body.items() if k != "id"}
            service, (status, payload) = "abdm", (200, {"registered": body["id"]})
        elif path.startswith(("/gateway/", "/devservice/")):
            service, (status, payload) = "abdm", abdm(self, method, path, body if isinstance(body, dict) else {})
        else:
            service, (status, payload) = "unknown", error(404, "NOT_FOUND", "no stand-in serves " + path)

        with lock:
            record = {"id": len(records) + 1, "time": time.strftime("%Y-%m-%dT%H:%M:%S"),
                      "service": service, "method": method, "path": path, "query": query,
                      "headers": {k: v for k, v in self.headers.items()
                                  if k.lower() in ("authorization", "x-hiu-id", "x-cm-id", "request-id",
                                                   "timestamp", "content-type")},
                      "body": body, "status": status}
            if self.note:
                record.update(self.note)
            records.append(record)
        if payload == {"recorded": True}:
            payload = {"recorded": record["id"]}
        self.answer(status, payload)

    def do_GET(self): self.handle_any("GET")
    def do_POST(self): self.handle_any("POST")
    def do_PUT(self): self.handle_any("PUT")
    def do_PATCH(self): self.handle_any("PATCH")
    def do_DELETE(self): self.handle_any("DELETE")


if __name__ == "__main__":
    KEY = load_key()
    server = ThreadingHTTPServer(("127.0.0.1", PORT), Handler)
    server.daemon_threads = True
    sys.stderr.write(f"gateways stand-in listening on 127.0.0.1:{PORT}\n")
    server.serve_forever()
