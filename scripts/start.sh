#!/bin/bash
# Builds the program if needed, creates the sample database beside it (schema.sql + sample.sql) when it is
# missing, starts the point-of-sale host stand-in, then starts the program (under Xvfb unless DISPLAY is set).
set -e
cd "$(dirname "$0")/.."
app=003_EvmetorMakeLabelsAppBuilderApply/bin/Release/net48
[ -f "$app/Evmetor.MakeLabels.AppBuilder.exe" ] || dotnet build MakeLabels.sln -c Release -nologo -v:q
db="$app/Labels.db"
if [ ! -f "$db" ]; then
  python3 -c 'import sqlite3,sys; c=sqlite3.connect(sys.argv[1]); [c.executescript(open(f,encoding="utf-8").read()) for f in sys.argv[2:]]; c.commit()' \
    "$db" "$app/schema.sql" "$app/sample.sql"
  echo "created $db"
fi
export MONO_IOMAP=all
run=()
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a -s "-screen 0 1600x1000x24")
exec "${run[@]}" mono "$app/Evmetor.MakeLabels.AppBuilder.exe"
