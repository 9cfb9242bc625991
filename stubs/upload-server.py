#!/usr/bin/python3
"""Stand-in for the publishing server of the family-tree program (stubs/).

HTTPS  https://www.familytree.example/upload/upload.php?Akce=...  (port 443)
  Akce=smazatSoubory&Jmeno=N&Heslo=H   the first request for a tree name registers the password
                                       hash H; afterwards H must match. Empties the tree's
                                       incoming FTP folder.
  Akce=presunoutSoubory&Jmeno=N&Heslo=H moves the received files into the published folder
                                       www/N, replacing what was published before.
  Akce=hlaseni&Text=T                  stores an error report in hlaseni/.
  The answer is "OK" or a Czech error text, in ISO-8859-2 as the program reads it.
FTP    ftp://ftp.familytree.example (port 21) with the program's user and password; the files
       arrive in ftp/N.
Started by stubs/upload-server with the data folder as its argument.
"""
import json
import os
import re
import shutil
import ssl
import sys
import threading
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

DATA = os.path.abspath(sys.argv[1] if len(sys.argv) > 1 else "/tmp/rodokmen-server")
FTP_DIR = os.path.join(DATA, "ftp")
WWW_DIR = os.path.join(DATA, "www")
REPORTS_DIR = os.path.join(DATA, "hlaseni")
PASSWORDS = os.path.join(DATA, "hesla.json")
NAME = re.compile(r"^[a-zA-Z0-9_-]+$")
lock = threading.Lock()


def load_passwords():
    if not os.path.exists(PASSWORDS):
        return {}
    with open(PASSWORDS, encoding="utf-8") as f:
        return json.load(f)


def check_password(name, password, register):
    """None when the hash fits the tree name, else the error text."""
    if not NAME.match(name or ""):
        return "Neplatný název rodokmenu."
    if not password:
        return "Chybí heslo."
    passwords = load_passwords()
    if name not in passwords:
        if not register:
            return "Rodokmen %s na serveru není." % name
        passwords[name] = password
        with open(PASSWORDS, "w", encoding="utf-8") as f:
            json.dump(passwords, f)
    elif passwords[name] != password:
        return "Špatné heslo k rodokmenu %s." % name
    return None


def answer(action, q):
    name = q.get("Jmeno", [""])[0]
    password = q.get("Heslo", [""])[0]
    with lock:
        if action == "smazatSoubory":
            error = check_password(name, password, True)
            if error:
                return error
            incoming = os.path.join(FTP_DIR, name)
            shutil.rmtree(incoming, ignore_errors=True)
            os.makedirs(incoming)
            return "OK"
        if action == "presunoutSoubory":
            error = check_password(name, password, False)
            if error:
                return error
            incoming = os.path.join(FTP_DIR, name)
            if not os.path.isdir(incoming) or not os.listdir(incoming):
                return "Na serveru nejsou žádné soubory rodokmenu %s." % name
            published = os.path.join(WWW_DIR, name)
            shutil.rmtree(published, ignore_errors=True)
            shutil.move(incoming, published)
            os.makedirs(incoming)
            return "OK"
        if action == "hlaseni":
            text = q.get("Text", [""])[0]
            if not text.strip():
                return "Hlášení je prázdné."
            path = os.path.join(REPORTS_DIR, time.strftime("%Y%m%d-%H%M%S-") + str(time.time_ns() % 1000000) + ".txt")
            with open(path, "w", encoding="utf-8") as f:
                f.write(text)
            return "Hlášení bylo přijato. Děkujeme."
    return "Neznámá akce."


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        if url.path != "/upload/upload.php":
            self.send_error(404)
            return
        q = parse_qs(url.query, keep_blank_values=True)
        body = answer(q.get("Akce", [""])[0], q).encode("iso-8859-2", "replace")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=iso-8859-2")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def main():
    for d in (FTP_DIR, WWW_DIR, REPORTS_DIR):
        os.makedirs(d, exist_ok=True)
    authorizer = DummyAuthorizer()
    authorizer.add_user("upload.familytree.example", "FTP_PASSWORD_PLACEHOLDER", FTP_DIR, perm="elradfmw")
    FTPHandler.authorizer = authorizer
    FTPHandler.passive_ports = range(50000, 50100)
    ftp = FTPServer(("127.0.0.1", 21), FTPHandler)
    threading.Thread(target=ftp.serve_forever, daemon=True).start()

    https = ThreadingHTTPServer(("127.0.0.1", 443), Handler)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(os.path.join(DATA, "cert.pem"), os.path.join(DATA, "key.pem"))
    https.socket = context.wrap_socket(https.socket, server_side=True)
    print("upload server stand-in ready in", DATA, flush=True)
    https.serve_forever()


if __name__ == "__main__":
    main()
