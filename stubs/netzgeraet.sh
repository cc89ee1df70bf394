#!/usr/bin/env bash
# Stand-in for the built-in power supply at the end of its serial cable: socat makes a
# pseudo-terminal linked at the port name given (./COM1 when none is given) and prints every
# command that arrives on it, "\r" ended, on a line of its own. Builds nullmodem.so, which the
# program needs to open the pseudo-terminal, beside this script when it is missing.
hier=$(cd "$(dirname "$0")" && pwd)
[ -f "$hier/nullmodem.so" ] || gcc -shared -fPIC -o "$hier/nullmodem.so" "$hier/nullmodem.c" -ldl
exec socat -u PTY,link="${1:-./COM1}",rawer,cr STDOUT
