#!/usr/bin/env bash
# Stand-in for the mail relay that eMail.cs sends to: maps its host name to this machine and runs
# Debian's aiosmtpd on 127.0.0.1:587, storing every mail in a Maildir (first argument, default
# /tmp/ixledor-maildir). Runs in the background; its process id goes to <maildir>.pid.
set -eu
maildir=${1:-/tmp/ixledor-maildir}
grep -q 'smtp.mail-relay.example' /etc/hosts || echo '127.0.0.1 smtp.mail-relay.example' >> /etc/hosts
mkdir -p "$maildir/tmp" "$maildir/new" "$maildir/cur"
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:587 -c aiosmtpd.handlers.Mailbox "$maildir" &
echo $! > "$maildir.pid"
for _ in $(seq 50); do (echo > /dev/tcp/127.0.0.1/587) 2>/dev/null && exit 0; sleep 0.1; done
echo "mail relay did not start" >&2; exit 1
