#!/bin/bash
# Printer stand-in: starts a private CUPS daemon (Debian package cups-daemon) with its configuration, state and
# socket in a new temporary folder, and one queue "Notenverwaltung-A4" (a plain A4 PostScript PPD, default printer)
# whose device discards the job; the daemon keeps each job's document in that folder as spool/d<job number>-001.
# Prints the line CUPS_SERVER=<socket>: set that variable for the program (Mono's printing then lists the queue).
# With a process id as argument, the daemon stops (and the folder goes) when that process ends; without, it runs
# until killed.
set -e
dir=$(mktemp -d "${TMPDIR:-/tmp}/drucker.XXXXXX")
mkdir -p "$dir/ppd" "$dir/spool/tmp" "$dir/cache" "$dir/state" "$dir/log"
chmod 755 "$dir"
cat > "$dir/cups-files.conf" <<CONF
ServerRoot $dir
StateDir $dir/state
CacheDir $dir/cache
RequestRoot $dir/spool
TempDir $dir/spool/tmp
ErrorLog $dir/log/error_log
AccessLog $dir/log/access_log
PageLog $dir/log/page_log
FileDevice Yes
CONF
cat > "$dir/cupsd.conf" <<CONF
Listen $dir/cups.sock
Browsing No
DefaultAuthType None
LogLevel warn
PreserveJobFiles Yes
<Location />
  Order allow,deny
  Allow all
</Location>
CONF
cat > "$dir/printers.conf" <<CONF
<DefaultPrinter Notenverwaltung-A4>
Info Drucker-Stand-in
DeviceURI file:///dev/null
State Idle
Accepting Yes
Shared No
</DefaultPrinter>
CONF
cat > "$dir/ppd/Notenverwaltung-A4.ppd" <<'PPD'
*PPD-Adobe: "4.3"
*FormatVersion: "4.3"
*FileVersion: "1.0"
*LanguageVersion: English
*LanguageEncoding: ISOLatin1
*PCFileName: "STANDIN.PPD"
*Manufacturer: "Stand-in"
*Product: "(Stand-in)"
*ModelName: "Stand-in A4"
*ShortNickName: "Stand-in A4"
*NickName: "Stand-in A4"
*PSVersion: "(3010.000) 0"
*LanguageLevel: "3"
*ColorDevice: True
*DefaultColorSpace: RGB
*FileSystem: False
*Throughput: "1"
*LandscapeOrientation: Plus90
*TTRasterizer: Type42
*cupsFilter: "application/postscript 0 -"
*OpenUI *PageSize/Page Size: PickOne
*OrderDependency: 10 AnySetup *PageSize
*DefaultPageSize: A4
*PageSize A4/A4: "<</PageSize[595 842]>>setpagedevice"
*CloseUI: *PageSize
*OpenUI *PageRegion/Page Region: PickOne
*OrderDependency: 10 AnySetup *PageRegion
*DefaultPageRegion: A4
*PageRegion A4/A4: "<</PageSize[595 842]>>setpagedevice"
*CloseUI: *PageRegion
*DefaultImageableArea: A4
*ImageableArea A4/A4: "0 0 595 842"
*DefaultPaperDimension: A4
*PaperDimension A4/A4: "595 842"
PPD
/usr/sbin/cupsd -f -c "$dir/cupsd.conf" -s "$dir/cups-files.conf" </dev/null >/dev/null 2>&1 &
cupsd=$!
for i in $(seq 50); do [ -S "$dir/cups.sock" ] && break; sleep 0.1; done
if [ -n "$1" ]; then
    (while kill -0 "$1" 2>/dev/null && kill -0 $cupsd 2>/dev/null; do sleep 1; done
     kill $cupsd 2>/dev/null; sleep 1; rm -rf "$dir") </dev/null >/dev/null 2>&1 &
fi
echo "CUPS_SERVER=$dir/cups.sock"
