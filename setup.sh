#!/usr/bin/env bash
# Installs what the library needs under Mono and sets up the stand-in printer: a CUPS-PDF queue
# named PDF as the default printer, which prints each job as a PDF into ~/PDF.
set -euo pipefail

packages="mono-devel libgdiplus cups printer-driver-cups-pdf fonts-wqy-zenhei"
missing=""
for p in $packages; do
  dpkg-query -W -f='${Status}' "$p" 2>/dev/null | grep -q "ok installed" || missing="$missing $p"
done
if [ -n "$missing" ]; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing
fi

running() { lpstat -r 2>/dev/null | grep -q "is running"; }
if ! running; then
  pgrep -x cupsd >/dev/null && sleep 2
  pgrep -x cupsd >/dev/null || cupsd
  for i in $(seq 1 40); do
    running && break
    sleep 0.5
  done
fi

if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
fi
lpadmin -d PDF
