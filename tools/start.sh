#!/usr/bin/env bash
# 启动程序（没有显示器时在 Xvfb 下运行）。
set -e
cd "$(dirname "$0")/.."
bash tools/setup.sh
dotnet build shell/CopShell.csproj
cd shell/bin/Debug/net48
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then
	exec xvfb-run -a -s "-screen 0 1280x900x24" mono CopShell.exe
else
	exec mono CopShell.exe
fi
