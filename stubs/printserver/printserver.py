#!/usr/bin/env python3
"""Stand-in for a branch's print service, which renders the program's reports and prints them and
cannot be had here. It listens on a TCP port, writes each order that PrintServer sends as one line
of its log file (command, report and parameters, separated by tabs) and answers that it took it.

Protocol (the same as in src/SistemaMC9090/Biblioteca_de_Clases/PrintServer.cs): one connection
per order; the order is one UTF-8 line, the command, the report and each parameter separated by
tabs and ended by a line feed; the answer is one line, "OK", or "ERROR " and the reason.

Usage: printserver.py [port] [log file]  (defaults: 9100 and printserver.log beside this script).
It prints "listening" once it accepts connections.
"""
import os
import socketserver
import sys

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 9100
LOG = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "printserver.log")


class Orden(socketserver.StreamRequestHandler):
    def handle(self):
        linea = self.rfile.readline().decode("utf-8").rstrip("\r\n")
        campos = linea.split("\t")
        if len(campos) < 2 or not campos[0] or not campos[1]:
            self.wfile.write(b"ERROR orden sin comando o reporte\n")
            return
        with open(LOG, "a", encoding="utf-8") as log:
            log.write(linea + "\n")
        self.wfile.write(b"OK\n")


class Servidor(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


with Servidor(("0.0.0.0", PORT), Orden) as servidor:
    print("listening", flush=True)
    servidor.serve_forever()
