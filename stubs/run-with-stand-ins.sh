#!/usr/bin/env bash
# Runs the program against two amplifier stand-ins (stubs/DeviceStandIn), for running the
# program without hardware. Builds nothing: expects src/bin/Debug/net48/DorbeVan.exe and
# stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe (build with `dotnet build` first).
#
#   xvfb-run -a stubs/run-with-stand-ins.sh [-admin] [-firmware]
#
# Everything runs in a loopback-only network namespace, so the program's discovery broadcast
# (to 127.255.255.255) reaches only the stand-ins:
#   127.0.0.2  "Lobby"  model 1 (LZ_D)
#   127.0.0.3  "Hall"   model 3 (MXZ_D)
# Their logs and stdin FIFOs are in a temporary directory printed at start; from another shell,
#   echo 'extmute on' > <dir>/127.0.0.2.in     (see stubs/DeviceStandIn/Program.cs for the lines)
# The stand-ins are stopped when the program exits.
set -euo pipefail

script="$(readlink -f "${BASH_SOURCE[0]}")"
root="$(cd "$(dirname "$script")/.." && pwd)"
program="$root/src/bin/Debug/net48/DorbeVan.exe"
standin="$root/stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe"

for f in "$program" "$standin"; do
    [[ -f "$f" ]] || { echo "missing $f (build the solution first)" >&2; exit 1; }
done

# Re-exec inside a new network namespace unless only the loopback interface is visible.
if [[ "$(ip -o link show | awk -F': ' '{print $2}')" != "lo" ]]; then
    if [[ -n "${DORBEVAN_STAND_IN_NETNS:-}" ]]; then
        echo "not in a loopback-only network namespace after unshare" >&2; exit 1
    fi
    export DORBEVAN_STAND_IN_NETNS=1
    if [[ "$(id -u)" == 0 ]]; then
        exec unshare -n bash "$script" "$@"
    else
        exec unshare -r -n bash "$script" "$@"   # unprivileged: map the user to root in a user namespace
    fi
fi
ip link set lo up

dir="$(mktemp -d "${TMPDIR:-/tmp}/dorbevan-stand-ins.XXXXXX")"
pids=()
cleanup() {
    local pid
    for pid in "${pids[@]}"; do kill "$pid" 2>/dev/null || true; done
    rm -f "$dir"/*.in
    echo "stand-in logs kept in $dir" >&2
}
trap cleanup EXIT
trap 'exit 130' INT TERM

start_stand_in() {   # ip name model
    local fifo="$dir/$1.in" log="$dir/$1.log" fd
    mkfifo "$fifo"
    exec {fd}<>"$fifo"          # read-write, so the stand-in never sees EOF between writers
    mono "$standin" "$1" "$2" "$3" <&"$fd" >"$log" 2>&1 &
    pids+=("$!")
    exec {fd}>&-
    for _ in $(seq 100); do     # wait until it answers discovery (the program asks at start)
        grep -q listening "$log" 2>/dev/null && return 0
        kill -0 "${pids[-1]}" 2>/dev/null || break
        sleep 0.1
    done
    echo "stand-in $1 did not start; see $log" >&2
    cat "$log" >&2
    exit 1
}

start_stand_in 127.0.0.2 Lobby 1
start_stand_in 127.0.0.3 Hall 3
echo "stand-ins running: logs and stdin FIFOs in $dir" >&2

status=0
mono "$program" "$@" || status=$?
exit "$status"
