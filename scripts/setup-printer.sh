#!/bin/bash
# Starts CUPS and adds the print queue "PDF" of Debian's printer-driver-cups-pdf: a real printer for the
# program's 开始打印, writing each job as a PDF file (for root: /root/PDF or /var/spool/cups-pdf/ANONYMOUS).
pgrep -x cupsd >/dev/null || cupsd || exit 1
for i in $(seq 1 20); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.5; done
lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd || exit 1
lpadmin -d PDF
lpstat -p PDF
