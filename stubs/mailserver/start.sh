#!/bin/bash
# Stand-in for the licence mail server behind Mail.sendMail: makes mail.mailhost.example resolve to
# this machine, makes a certificate for it trusted by Mono, and starts Debian's python3-aiosmtpd on
# port 587 (STARTTLS, login licenze@mailhost.example), keeping each message as a file in
# MAIL_DIR (/tmp/dori-mail unless set). Run as root.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
export MAIL_DIR="${MAIL_DIR:-/tmp/dori-mail}"
mkdir -p "$MAIL_DIR"

grep -q "mail.mailhost.example" /etc/hosts || echo "127.0.0.1 mail.mailhost.example" >> /etc/hosts

if [ ! -f "$MAIL_DIR/server.crt" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=mail.mailhost.example" \
        -addext "subjectAltName=DNS:mail.mailhost.example" \
        -keyout "$MAIL_DIR/server.key" -out "$MAIL_DIR/server.crt" 2>/dev/null
    cp "$MAIL_DIR/server.crt" /usr/local/share/ca-certificates/mail.mailhost.example.crt
    update-ca-certificates >/dev/null
    cert-sync /etc/ssl/certs/ca-certificates.crt >/dev/null
fi

nohup /usr/bin/python3 "$here/server.py" >"$MAIL_DIR/server.log" 2>&1 &
for _ in $(seq 50); do
    (echo > /dev/tcp/127.0.0.1/587) 2>/dev/null && exit 0
    sleep 0.2
done
echo "mail server stand-in did not start" >&2
cat "$MAIL_DIR/server.log" >&2
exit 1
