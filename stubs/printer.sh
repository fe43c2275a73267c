#!/usr/bin/env bash
# Stand-in for the receipt printer (a device): a CUPS-PDF queue made the default printer, so that
# each slip that PrintDocument prints under Mono lands as a PDF in /tmp/winprinting-slips.
# Needs Debian's cups and printer-driver-cups-pdf. Running it again does no harm.
set -e
out=/tmp/winprinting-slips
mkdir -p "$out"
chmod 1777 "$out"
# Out is the PDF folder; Label 1 names each file job_N-..., so slips with the same title all stay.
sed -i -E "s|^#?Out .*|Out $out|; s|^#?Label .*|Label 1|" /etc/cups/cups-pdf.conf
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.2; done
lpadmin -p Slips -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_noopt.ppd
lpadmin -d Slips
