#!/bin/sh
# Host setup for running TELLAREX under Mono on Linux (not a stand-in itself): makes the Windows
# paths the code names literally resolve to the stand-ins in this folder and to a Debian font.
#   stubs/setup-host.sh [DIR...]     (as root, idempotent; DIR defaults to the current directory)
# DIR is the working directory TELLAREX runs in (the README start command's "cd"; the test folder).
# What Mono 6.8 does with a drive-letter path such as "c:\wolf32\wolfoffa.exe":
#  - File.Exists: a relative name, looked up in the working directory as that literal file name;
#  - FileStream with MONO_IOMAP=all: relative too, as "c:/wolf32/wolfoffa.exe" (a folder tree);
#  - Process.Start: drive dropped, backslashes turned, so it runs "/wolf32/wolfoffa.exe".
# So, in each DIR and at /:
#   c:\wolf32\wolfoffa.exe                          literal in DIR, and /wolf32 -> stubs   (frm_10)
#   C:\WINDOWS\Fonts\arial.ttf, arialuni.ttf        literal and tree in DIR -> DejaVuSans (el-GR, ru-RU report)
#   C:\Program Files\Inkscape\inkscape.exe          literal in DIR, and at / -> stubs/inkscape.exe (default path)
#   C:\Program Files(x86)\Foxit Software\Foxit PDF Reader\FoxitPDFReader.exe
#                                                   literal in DIR -> stubs/FoxitPDFReader.exe (default path)
#   Bilder\<name>.jpg                               literal in DIR -> Bilder/<name>.jpg (System.Drawing's
#                                                   Bitmap opens its file natively, without MONO_IOMAP)
set -e
stubs=$(cd "$(dirname "$0")" && pwd)
font=/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf

need=
command -v inkscape >/dev/null 2>&1 || need="$need inkscape"
[ -e "$font" ] || need="$need fonts-dejavu-core"
if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need
fi
chmod +x "$stubs/inkscape.exe" "$stubs/wolfoffa.exe" "$stubs/FoxitPDFReader.exe" \
         "$stubs/chrome" "$stubs/iexplore" "$stubs/firefox" "$stubs/xdg-open"

ln -sfn "$stubs" /wolf32
mkdir -p "/Program Files/Inkscape"
ln -sfn "$stubs/inkscape.exe" "/Program Files/Inkscape/inkscape.exe"

[ $# -gt 0 ] || set -- .
for dir in "$@"; do
    mkdir -p "$dir/C:/WINDOWS/Fonts"
    for f in arial.ttf arialuni.ttf; do
        ln -sfn "$font" "$dir/C:\\WINDOWS\\Fonts\\$f"
        ln -sfn "$font" "$dir/C:/WINDOWS/Fonts/$f"
    done
    ln -sfn "$stubs/wolfoffa.exe" "$dir/c:\\wolf32\\wolfoffa.exe"
    ln -sfn "$stubs/inkscape.exe" "$dir/C:\\Program Files\\Inkscape\\inkscape.exe"
    ln -sfn "$stubs/FoxitPDFReader.exe" "$dir/C:\\Program Files(x86)\\Foxit Software\\Foxit PDF Reader\\FoxitPDFReader.exe"
    for f in "$dir"/Bilder/*; do
        if [ -e "$f" ]; then ln -sfn "Bilder/${f##*/}" "$dir/Bilder\\${f##*/}"; fi
    done
done
