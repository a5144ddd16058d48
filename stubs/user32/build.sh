# Stand-in for Win32 User32.dll: builds libuser32.so from user32.c with cc into each folder given.
set -e
here=$(cd "$(dirname "$0")" && pwd)
[ $# -gt 0 ] || { echo "usage: $0 FOLDER..." >&2; exit 2; }
for dir in "$@"; do
    mkdir -p "$dir"
    cc -shared -fPIC -O2 -Wall -o "$dir/libuser32.so" "$here/user32.c" -lpthread
done
