#!/bin/bash
# Starts the main window in electronic-shelf-label mode through the example host scripts/ElectronicHost.cs,
# with the shelf-label server stand-in listening on http://127.0.0.1:8090/ (type it in 设置 ▸ 电子价签设置 ▸ 服务地址).
set -e
cd "$(dirname "$0")/.."
app=Evmetor.MakeLabels.AppBuilder/bin/Release/net48
[ -f "$app/Evmetor.MakeLabels.AppBuilder.exe" ] || dotnet build MakeLabels.sln -c Release -nologo -v:q
mcs -out:"$app/ElectronicHost.exe" -r:System.Windows.Forms -r:"$app/Evmetor.MakeLabels.AppBuilder.exe" \
  -r:"$app/Microsoft.WinModules.dll" -r:"$app/Microsoft.WinControls.dll" scripts/ElectronicHost.cs
cp "$app/Evmetor.MakeLabels.AppBuilder.exe.config" "$app/ElectronicHost.exe.config"
pgrep -f "EslServer.exe --port 8090" >/dev/null ||
  mono stubs/EslServer/bin/Release/net48/EslServer.exe --port 8090 --record "$app/esl-requests" > "$app/EslServer.log" 2>&1 &
export MONO_IOMAP=all
run=()
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a -s "-screen 0 1600x1000x24")
cd "$app"
exec "${run[@]}" mono ElectronicHost.exe
