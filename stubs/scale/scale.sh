#!/bin/bash
# Stand-in for the electronic scale on a serial port (read by DrasaRia.Device.WeightUtil): socat makes a pseudo-terminal
# pair; every 0.2 s (and at once on a request byte ENQ, "应答上传") one reading "ST,GS,+    1.5kg\r\n" of the current
# weight in kg is written into one end, the other end is the port to name in the electronic-scale settings (printed).
# Usage: scale.sh [weight-kg] [port-link]; type a new weight + Enter to change it. Default link /dev/ttyUSB9, which
# SerialPort.GetPortNames lists (falls back to /tmp/scale-ttyUSB9 when /dev is not writable).
export LC_ALL=C
w=${1:-0.000}
port=${2:-/dev/ttyUSB9}
[ -w "$(dirname "$port")" ] || port=/tmp/scale-ttyUSB9
dev=$(mktemp -u /tmp/scale-dev.XXXXXX)
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,ignoreeof,link="$dev" & socat_pid=$!
trap 'kill $socat_pid 2>/dev/null; rm -f "$port" "$dev"' EXIT
trap 'exit 0' INT TERM
for _ in $(seq 50); do [ -e "$port" ] && [ -e "$dev" ] && break; sleep 0.1; done
[ -e "$dev" ] || { echo "socat failed" >&2; exit 1; }
echo "$port"
exec 3<>"$dev"
stdin_open=1
while kill -0 $socat_pid 2>/dev/null; do
    if IFS= read -r -s -t 0.2 -n 1 -u 3 c; then
        [ "$c" = $'\x05' ] || continue
    fi
    if [ $stdin_open = 1 ] && read -t 0; then
        if read -r line; then [ -n "$line" ] && w=$line && echo "weight $w"; else stdin_open=0; fi
    fi
    sign=+; v=$w; [ "${v#-}" != "$v" ] && sign=- && v=${v#-}
    printf 'ST,GS,%s%7skg\r\n' "$sign" "$v" >&3
done
