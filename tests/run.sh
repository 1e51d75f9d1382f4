#!/usr/bin/env bash
# Builds ManagePratica, runs it as the calling program does and reads the line it leaves in
# ManagePratica.txt beside the exe.
set -u
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build -c Release -nologo -v q "$root/src/ManagePratica.csproj" || exit 1
bin=$root/src/bin/Release/net48
passed=0
failed=0

# Runs the program with the argument "dati=<fields>"; prints the result line, and the exit
# code when it is not 0.
run() {
    MONO_IOMAP=all xvfb-run -a mono "$bin/ManagePratica.exe" "dati=$1" >/dev/null 2>&1 || echo "exit code $?"
    cat "$bin/ManagePratica.txt" 2>/dev/null
}

# check <what> <expected line> <output of run>
check() {
    if [ "$2" = "$3" ]; then
        passed=$((passed + 1))
        echo "ok: $1"
    else
        failed=$((failed + 1))
        echo "FAIL: $1: expected '$2', got '$3'"
    fi
}

# A practice folder and its presentation, passed as backslash paths without a drive letter.
data=$(mktemp -d)
trap 'rm -rf "$data"' EXIT
mkdir "$data/PRAT1"
echo dati > "$data/PRAT1/modulo.txt"
echo '<presentazione/>' > "$data/presentazione.xml"
practice="${data//\//\\}\\PRAT1|${data//\//\\}\\presentazione.xml|utente|password"

echo 'OK|riga di una run precedente' > "$bin/ManagePratica.txt"
check "an unknown operation gives the generic error, over an earlier run's line" \
    'KO|Errore generico' "$(run "$practice||X|T")"

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
