#!/usr/bin/env python3
"""Stand-in for the branch's requisition server, which tells the handhelds that new requisitions
or local orders arrived and cannot be had here. It sends one notice to the device and takes its
acknowledgement, then prints that acknowledgement and ends.

Protocol (the same as the listener in src/SistemaMC9090/Bodega/Transferencias/Componentes/
cBarraRequisiciones.cs): the notice is one UDP datagram, ASCII "<requisitions>%<local orders>",
sent to the device on the branch's pocketpc.servidor.puertorequisiciones; the device answers by
connecting over TCP to the server's address on the same port number and sending one ASCII text,
then it closes the connection.

Usage: requisiciones.py [port] [notice] [device]  (defaults: 9200, "1%1" and 127.0.0.1). The
notice is sent as given, so an unreadable one can be tried too. Until the acknowledgement comes,
the notice is sent again each second (the device may not be listening yet); after 30 seconds
without one it ends with status 1.
"""
import select
import socket
import sys
import time

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 9200
AVISO = sys.argv[2] if len(sys.argv) > 2 else "1%1"
EQUIPO = sys.argv[3] if len(sys.argv) > 3 else "127.0.0.1"

servidor = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
servidor.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
servidor.bind(("0.0.0.0", PORT))
servidor.listen(1)
aviso = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)

limite = time.monotonic() + 30
while time.monotonic() < limite:
    aviso.sendto(AVISO.encode("ascii"), (EQUIPO, PORT))
    if select.select([servidor], [], [], 1)[0]:
        conexion, _ = servidor.accept()
        conexion.settimeout(10)
        respuesta = b""
        while True:
            parte = conexion.recv(4096)
            if not parte:
                break
            respuesta += parte
        conexion.close()
        print(respuesta.decode("ascii", "replace"), flush=True)
        sys.exit(0)
print("sin respuesta del equipo", file=sys.stderr)
sys.exit(1)
