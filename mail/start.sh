#!/usr/bin/env bash
# Starts Postfix on 127.0.0.1 as the stand-in for the shop's mail server, on the port of [email] Port
# in src/configuration.ini, with STARTTLS (a certificate from a CA made here and trusted by the system and Mono).
# Every message for @vservice.local is kept in the Maildir /var/mail/vservice/ (new/ holds the new ones).
# Runs as root; safe to run again (reloads a running server instead of starting a second one).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
ini="$here/../src/configuration.ini"
port=$(awk -F= '/^\[/{s=($0=="[email]")} s&&$1=="Port"{gsub(/[ \r]/,"",$2);print $2}' "$ini")
[ -n "$port" ] || { echo "mail: no [email] Port in $ini" >&2; exit 1; }

need=""
for p in postfix openssl ca-certificates ca-certificates-mono; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -q
  echo "postfix postfix/main_mailer_type select No configuration" | debconf-set-selections
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q $need
fi

# The CA and the server's certificate for 127.0.0.1, the address SmtpClient connects to. Mono (btls) matches
# that name against the DNS names of subjectAltName only, so 127.0.0.1 is there as an IP and as a DNS name.
tls=/etc/postfix/vservice
mkdir -p "$tls"
if [ ! -f "$tls/ca.crt" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=VService mail CA" \
    -keyout "$tls/ca.key" -out "$tls/ca.crt" 2>/dev/null
fi
if [ ! -f "$tls/server.crt" ]; then
  openssl req -newkey rsa:2048 -nodes -subj "/CN=127.0.0.1" -keyout "$tls/server.key" -out "$tls/server.csr" 2>/dev/null
  printf 'subjectAltName=IP:127.0.0.1,DNS:127.0.0.1,DNS:localhost,DNS:mail.vservice.local\nextendedKeyUsage=serverAuth\n' > "$tls/server.ext"
  openssl x509 -req -in "$tls/server.csr" -CA "$tls/ca.crt" -CAkey "$tls/ca.key" -CAcreateserial \
    -days 3650 -extfile "$tls/server.ext" -out "$tls/server.crt" 2>/dev/null
  chmod 600 "$tls"/*.key
fi
if ! cmp -s "$tls/ca.crt" /usr/local/share/ca-certificates/vservice-mail-ca.crt; then
  cp "$tls/ca.crt" /usr/local/share/ca-certificates/vservice-mail-ca.crt
  update-ca-certificates >/dev/null 2>&1
  cert-sync --quiet /etc/ssl/certs/ca-certificates.crt
fi

# Configuration: main.cf and the catch-all map from this folder; in master.cf smtpd on $port instead of 25.
cp "$here/main.cf" /etc/postfix/main.cf
cp "$here/vservice_mailbox" /etc/postfix/vservice_mailbox
postconf -M# smtp/inet 2>/dev/null || true
sed -i -E '/^[0-9]+ +inet /d' /etc/postfix/master.cf
postconf -M "$port/inet=$port inet n - n - - smtpd"
install -d -o nobody -g nogroup -m 700 /var/mail/vservice /var/mail/vservice/new /var/mail/vservice/cur /var/mail/vservice/tmp
touch /var/log/postfix.log

if postfix status >/dev/null 2>&1; then
  postfix reload
else
  postfix start
fi

for i in $(seq 1 50); do
  banner=$( (exec 3<>"/dev/tcp/127.0.0.1/$port" && read -r -t 5 line <&3 && echo "${line%$'\r'}") 2>/dev/null || true)
  case "$banner" in 220*) echo "mail: Postfix answers on 127.0.0.1:$port ($banner)"; exit 0;; esac
  sleep 0.2
done
echo "mail: Postfix does not answer on 127.0.0.1:$port" >&2
tail -20 /var/log/postfix.log >&2 || true
exit 1
