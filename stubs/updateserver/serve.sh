#!/usr/bin/env bash
# Stand-in for the update server: builds the stand-in installer and serves this folder's files
# over HTTP on 127.0.0.1:8765, where the program's HttpServer setting points by default.
set -e
cd "$(dirname "$0")"
mcs -nologo -r:System.Windows.Forms -r:System.Xml -resource:QSVersionInfo.xml -out:ConfigWizardSetup.exe Setup.cs
exec python3 -m http.server 8765 --bind 127.0.0.1
