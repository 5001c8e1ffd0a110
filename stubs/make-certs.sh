#!/bin/sh
# Stand-in for the certificate authority and the signer's smart card (see README).
# Once, in ~/.signit-standin: a root CA and an issuing CA (PIDRCA2011, PIDOCA2011) and two signer
# certificates issued by them, which go with their private keys into the user's store (CurrentUser\My),
# where the smart card shows its certificates on Windows.
# Each time: PIDRCA2011.crt and PIDOCA2011.crt are written into DIR, the folder of SignIt.exe, where /install reads them.
set -e
dir=$(cd "${1:?usage: make-certs.sh DIR}" && pwd)
ca=$HOME/.signit-standin
if [ ! -f "$ca/PIDOCA2011.crt" ]; then
    mkdir -p "$ca"
    cd "$ca"
    printf 'basicConstraints=critical,CA:true\nkeyUsage=critical,keyCertSign,cRLSign\n' > ca.ext
    printf 'basicConstraints=CA:false\nkeyUsage=critical,digitalSignature,nonRepudiation\n' > signer.ext
    openssl req -x509 -newkey rsa:2048 -nodes -days 7300 -subj "/CN=PIDRCA2011 stand-in" \
        -addext basicConstraints=critical,CA:true -addext keyUsage=critical,keyCertSign,cRLSign \
        -keyout root.key -out root.pem
    openssl req -newkey rsa:2048 -nodes -subj "/CN=PIDOCA2011 stand-in" -keyout ca.key -out ca.csr
    openssl x509 -req -in ca.csr -CA root.pem -CAkey root.key -CAcreateserial -days 3650 -extfile ca.ext -out ca.pem
    openssl x509 -in root.pem -outform DER -out PIDRCA2011.crt
    openssl x509 -in ca.pem -outform DER -out PIDOCA2011.crt
    for n in "Signer One" "Signer Two"; do
        f=$(echo "$n" | tr -d ' ')
        openssl req -newkey rsa:2048 -nodes -subj "/CN=$n/O=SignIt stand-in" -keyout "$f.key" -out "$f.csr"
        openssl x509 -req -in "$f.csr" -CA ca.pem -CAkey ca.key -CAcreateserial -days 1825 -extfile signer.ext -out "$f.pem"
        openssl x509 -in "$f.pem" -outform DER -out "$f.crt"
        openssl pkcs12 -export -in "$f.pem" -inkey "$f.key" -passout pass:standin -out "$f.pfx" \
            -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1
        certmgr -add -c My "$f.crt"
        certmgr -importKey -c -p standin My "$f.pfx"
    done
fi
cp "$ca/PIDRCA2011.crt" "$ca/PIDOCA2011.crt" "$dir/"
