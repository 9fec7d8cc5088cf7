#!/usr/bin/env bash
# Stand-in for a printer: starts CUPS and makes Debian's CUPS-PDF the default printer, so that
# "Print" writes a PDF to ~/PDF. Needs root and the packages cups and printer-driver-cups-pdf.
# A raw queue is used: with the CUPS-PDF PPD, CUPS rotates Mono's landscape pages a second time.
set -euo pipefail
pgrep -x cupsd >/dev/null || cupsd
for _ in $(seq 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.1; done
lpadmin -p PDF -E -v cups-pdf:/ -m raw 2>/dev/null
lpadmin -d PDF
lpoptions -d PDF >/dev/null
