#!/usr/bin/python3
"""Stand-in for the SMTP server that the program mails its results to; run it with Debian's
/usr/bin/python3, which has python3-aiosmtpd. It listens on 127.0.0.1, offers STARTTLS with a
self-signed certificate for localhost that it makes on first start and has Mono trust
(cert-sync --user; a subject of its own keeps the new certificate from sharing a file name in
Mono's store with an older one, which cert-sync would then remove), accepts only the login it is
given, and stores each message in the Maildir folder FOLDER/Maildir.

Usage: smtp_server.py FOLDER PORT USER PASSWORD
"""
import os
import ssl
import subprocess
import sys
import threading

from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult, LoginPassword

folder, port, user, password = sys.argv[1], int(sys.argv[2]), sys.argv[3], sys.argv[4]
os.makedirs(folder, exist_ok=True)
cert, key = os.path.join(folder, "cert.pem"), os.path.join(folder, "key.pem")
if not os.path.exists(cert):
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650",
                    "-subj", "/O=SMTP stand-in %s/CN=localhost" % os.urandom(4).hex(), "-addext", "subjectAltName=DNS:localhost",
                    "-keyout", key, "-out", cert], check=True, capture_output=True)
    subprocess.run(["cert-sync", "--user", cert], check=True, capture_output=True)

context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.set_ciphers("DEFAULT:@SECLEVEL=0")
context.load_cert_chain(cert, key)


def authenticator(server, session, envelope, mechanism, auth_data):
    return AuthResult(success=isinstance(auth_data, LoginPassword)
                      and auth_data.login == user.encode() and auth_data.password == password.encode())


controller = Controller(Mailbox(os.path.join(folder, "Maildir")), hostname="127.0.0.1", port=port,
                        tls_context=context, require_starttls=True, authenticator=authenticator,
                        auth_required=True)
controller.start()
print("SMTP stand-in on 127.0.0.1:%d, mail in %s" % (port, os.path.join(folder, "Maildir")), flush=True)
threading.Event().wait()
