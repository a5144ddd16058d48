#!/bin/bash
# Builds the program if needed, creates the sample database beside it (schema.sql + sample.sql) when it is
# missing, starts the point-of-sale host stand-in, then starts the program (under Xvfb unless DISPLAY is set).
set -e
cd "$(dirname "$0")/.."
app=Evmetor.MakeLabels.AppBuilder/bin/Release/net48
[ -f "$app/Evmetor.MakeLabels.AppBuilder.exe" ] || dotnet build MakeLabels.sln -c Release -nologo -v:q
db="$app/Labels.db"
if [ ! -f "$db" ]; then
  python3 -c 'import sqlite3,sys; c=sqlite3.connect(sys.argv[1]); [c.executescript(open(f,encoding="utf-8").read()) for f in sys.argv[2:]]; c.commit()' \
    "$db" "$app/schema.sql" "$app/sample.sql"
  echo "created $db"
fi
# the point-of-sale host stand-in answers the window 登录-示例门店 (orders, cloud templates)
host=stubs/PosHost/bin/Release/net48/PosHost.exe
if ! pgrep -f "PosHost.exe --ini" >/dev/null; then
  : > "$app/PosHost.log"
  mono "$host" --ini "$app/Label_UserInfo.ini" --store "$app/PosHostTemplates.json" > "$app/PosHost.log" 2>&1 &
  until grep -q "PosHost: window" "$app/PosHost.log"; do sleep 0.2; done
fi
export MONO_IOMAP=all
run=()
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a -s "-screen 0 1600x1000x24")
cd "$app"   # TxtPath and DbUrl are read relative to the program's folder
exec "${run[@]}" mono Evmetor.MakeLabels.AppBuilder.exe
