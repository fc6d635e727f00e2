#!/usr/bin/env bash
# FraseForm's two commands (run as root, on Debian):
#   ./fraseform.sh test   install what is missing, build, and run every test on a new database
#   ./fraseform.sh run    install what is missing, build, and start the program on the kept database
set -euo pipefail

raiz=$(cd "$(dirname "$0")" && pwd)
saidaTestes="$raiz/tests/FraseForm.Tests/bin/Debug/net48"

instalar() {
    local faltam=""
    for pacote in mono-complete xvfb xauth mariadb-server espeak-ng; do
        dpkg -s "$pacote" >/dev/null 2>&1 || faltam="$faltam $pacote"
    done
    if [ -n "$faltam" ]; then
        apt-get update
        DEBIAN_FRONTEND=noninteractive apt-get install -y $faltam
    fi
}

# MariaDB on this machine, with the root password that DBConnect.cs uses; root keeps its socket login.
iniciarBanco() {
    if ! mariadb-admin ping >/dev/null 2>&1; then
        service mariadb start
    fi
    mariadb -e "ALTER USER root@localhost IDENTIFIED VIA unix_socket OR mysql_native_password USING PASSWORD('<password>')"
}

compilar() {
    dotnet build "$raiz/FraseForm.slnx" -nologo -v q
}

testar() {
    local console passados=0 falhos=0 resultados teste
    console="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
    resultados=$(mktemp -d)
    cd "$saidaTestes"
    # One process a test, on a database loaded anew: the headset engine is one per process, and a
    # database error ends the process with status 0, so each test's results file is what counts.
    for teste in $(grep -h -A1 '\[Fact\]' "$raiz"/tests/FraseForm.Tests/*.cs | grep -o 'void [A-Za-z_]*' | cut -d' ' -f2); do
        mariadb -e "DROP DATABASE IF EXISTS fraseform"
        mariadb < "$raiz/src/fraseform.sql"
        timeout 300 mono "$console" FraseForm.Tests.dll -noshadow -parallel none \
            -method "*.$teste" -xml "$resultados/$teste.xml" || true
        if grep -q 'passed="1"' "$resultados/$teste.xml" 2>/dev/null; then
            passados=$((passados + 1))
        else
            falhos=$((falhos + 1))
            echo "FAILED: $teste"
        fi
    done
    rm -rf "$resultados"
    echo "$passados passed, $falhos failed"
    [ "$passados" -gt 0 ] && [ "$falhos" -eq 0 ]
}

executar() {
    mariadb < "$raiz/src/fraseform.sql"
    # EmoSDK writes engineLog.log, expLog.log and affLog.log into the working folder.
    mkdir -p "$raiz/out"
    cd "$raiz/out"
    if [ -n "${DISPLAY:-}" ]; then
        mono "$raiz/src/bin/Debug/net48/FraseForm.exe"
    else
        xvfb-run -a mono "$raiz/src/bin/Debug/net48/FraseForm.exe"
    fi
}

case "${1:-}" in
    test)
        instalar
        # The tests run in one X server of their own.
        if [ -z "${FRASEFORM_XVFB:-}" ]; then
            FRASEFORM_XVFB=1 exec xvfb-run -a -s "-screen 0 1280x1024x24" "$0" test
        fi
        iniciarBanco
        compilar
        testar
        ;;
    run)
        instalar
        iniciarBanco
        compilar
        executar
        ;;
    *)
        echo "usage: $0 test|run" >&2
        exit 2
        ;;
esac
