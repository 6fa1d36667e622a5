#!/usr/bin/env bash
# Starts the IMAP server that the WhisperUI tests use: Debian's dovecot (apt-get install -y
# dovecot-imapd) on 127.0.0.1:10143, with one user, whisper / secret, whose mailbox holds INBOX and
# Archive. Run as root; a server that this script started before is stopped first.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
run=/tmp/whisperui-imap

if [ -f "$run/dovecot.conf" ]; then
  dovecot -c "$run/dovecot.conf" stop 2>/dev/null || true
  for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/10143) 2>/dev/null || break; sleep 0.1; done
fi
rm -rf "$run"
mkdir -p "$run/run" "$run/state" "$run/home/whisper" \
  "$run/mail/whisper/cur" "$run/mail/whisper/new" "$run/mail/whisper/tmp" \
  "$run/mail/whisper/.Archive/cur" "$run/mail/whisper/.Archive/new" "$run/mail/whisper/.Archive/tmp"
chown -R nobody:nogroup "$run/mail" "$run/home"
cp "$here/users" "$run/users"
sed "s#@RUN@#$run#g" "$here/dovecot.conf" > "$run/dovecot.conf"
dovecot -c "$run/dovecot.conf" </dev/null >/dev/null 2>&1

for _ in $(seq 100); do
  if (exec 3<>/dev/tcp/127.0.0.1/10143) 2>/dev/null; then exit 0; fi
  sleep 0.1
done
echo "dovecot did not start; see $run/dovecot.log" >&2
exit 1
