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

# The stand-in for the service, at the addresses in App.config, ended by its process id.
python3 "$root/stubs/ComunicazionePraticheRI.py" 2>/dev/null &
stub=$!
data=$(mktemp -d)
trap 'kill $stub; rm -rf "$data"' EXIT
for _ in $(seq 50); do
    (exec 3<>/dev/tcp/127.0.0.1/8731) 2>/dev/null && break
    sleep 0.1
done

# A practice folder and its presentation, passed as backslash paths without a drive letter.
mkdir "$data/PRAT1"
echo dati > "$data/PRAT1/modulo.txt"
echo '<presentazione/>' > "$data/presentazione.xml"
practice="${data//\//\\}\\PRAT1|${data//\//\\}\\presentazione.xml|utente|password"

echo 'OK|riga di una run precedente' > "$bin/ManagePratica.txt"
check "an unknown operation gives the generic error, over an earlier run's line" \
    'KO|Errore generico' "$(run "$practice||X|T")"

today=$(date +%d/%m/%Y)
check "C, test service: check a practice" 'OK|TEST00000001' "$(run "$practice||C|T")"
check "I, test service: send a practice" 'OK|TEST00000002' "$(run "$practice||I|T")"
check "EC, test service: outcome of the checked practice" \
    "OK|CONTROLLATA|$today" "$(run "$practice|TEST00000001|EC|T")"
check "C, production: check a practice" 'OK|PROD00000001' "$(run "$practice||C|P")"
check "I, production: send a practice" 'OK|PROD00000002' "$(run "$practice||I|P")"
check "EI, production: outcome of the sent practice" \
    "OK|INVIATA|$today" "$(run "$practice|PROD00000002|EI|P")"
check "the outcome of an unknown ID gives the service's error" \
    'KO|pratica TEST00000099 non trovata' "$(run "$practice|TEST00000099|EC|T")"
check "an ID of the test service is unknown to production" \
    'KO|pratica TEST00000001 non trovata' "$(run "$practice|TEST00000001|EI|P")"
check "C, test service: a folder that ends with a backslash is zipped, not the exe's folder" \
    'OK|TEST00000003' "$(run "${practice/PRAT1|/PRAT1\\|}||C|T")"

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
