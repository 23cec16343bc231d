#!/bin/bash
# Starts CUPS (Debian cups) if it isn't running and adds the PDF printer named ${1:-PDV} (Debian printer-driver-cups-pdf):
# Mono's System.Drawing printing goes through CUPS, and what is printed to it lands as a PDF in ~/PDF of the printing user.
# Idempotent; installs nothing (.ci/run installs cups and printer-driver-cups-pdf). Run as root.
set -e
P="${1:-PDV}"
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
  cupsd
  for i in $(seq 1 30); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.5; done
fi
lpstat -p "$P" >/dev/null 2>&1 || lpadmin -p "$P" -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
