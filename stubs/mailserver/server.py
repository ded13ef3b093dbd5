# Stand-in for the licence mail server: Debian's aiosmtpd on port 587 with STARTTLS and a login,
# saving each message it receives as a .eml file in MAIL_DIR. Started by start.sh.
import os
import ssl
import time

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult

folder = os.environ["MAIL_DIR"]


class Handler:
    async def handle_DATA(self, server, session, envelope):
        name = os.path.join(folder, "%d.eml" % time.time_ns())
        with open(name, "wb") as f:
            f.write(envelope.original_content)
        return "250 OK"


def authenticator(server, session, envelope, mechanism, auth_data):
    # the login Mail.cs uses; the password is not known here
    return AuthResult(success=auth_data.login == b"licenze@mailhost.example")


context = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
context.load_cert_chain(os.path.join(folder, "server.crt"), os.path.join(folder, "server.key"))
# Mono's TLS client only completes the handshake with the default security level lowered
context.set_ciphers("DEFAULT:@SECLEVEL=0")

controller = Controller(Handler(), hostname="127.0.0.1", port=587, tls_context=context,
                        require_starttls=True, authenticator=authenticator)
controller.start()
while True:
    time.sleep(3600)
