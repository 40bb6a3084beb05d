#!/usr/bin/env bash
# Stand-in for the handheld's wireless LAN: a veth pair whose first end has the fixed MAC that
# stubs/db registers in pocketpc.clientes_moviles and a 192.168.x.x address, so that the program's
# interface check (up, operational, speed > 0, 192.168.*, 255.255.*) finds a registered device.
# Nothing sends traffic to that address. Run as root; it does nothing when the pair exists.
set -euo pipefail
ip link show mc9090lan >/dev/null 2>&1 && exit 0
ip link add mc9090lan address 02:4d:43:90:90:01 type veth peer name mc9090par
ip addr add 192.168.77.2/24 dev mc9090lan
ip link set mc9090lan up
ip link set mc9090par up
