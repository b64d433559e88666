#!/bin/bash
# Stands in for the mail server: runs COMMAND... beside aiosmtpd on localhost:587, which logs to smtp.log.
dir=$(mktemp -d)
openssl req -x509 -newkey rsa:2048 -nodes -subj /CN=localhost -addext subjectAltName=DNS:localhost -keyout "$dir/key" -out "$dir/cert" 2>/dev/null
PYTHONUNBUFFERED=1 /usr/bin/python3 -m aiosmtpd -n -l localhost:587 --tlscert "$dir/cert" --tlskey "$dir/key" >smtp.log 2>&1 &
for i in {1..50}; do (: </dev/tcp/localhost/587) 2>/dev/null && break; sleep 0.1; done
SSL_CERT_DIR=$dir:${SSL_CERT_DIR:-/etc/ssl/certs} "$@"
status=$?
kill $!
rm -rf "$dir"
exit $status
