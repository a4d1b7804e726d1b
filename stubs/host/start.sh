#!/usr/bin/env bash
# Stand-in of the SharePoint host: builds the module, lays out a site in a new folder (bin, the
# views under _CONTROLTEMPLATES/Talretec_News, the web service under _layouts/Talretec_News, the
# resources under Resources, the pages and the content file) and serves it with
# fastcgi-mono-server4 behind nginx on 127.0.0.1:${NEWS_PORT:-8080} until stopped.
set -euo pipefail
root=$(cd "$(dirname "$0")/../.." && pwd)
port=${NEWS_PORT:-8080}
site=$(mktemp -d)
trap 'exit 143' INT TERM
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$site"' EXIT

dotnet build "$root/Talretec.SharePoint.News" -nologo -v q -nodeReuse:false
mkdir -p "$site/bin" "$site/_CONTROLTEMPLATES/Talretec_News" "$site/_layouts/Talretec_News" "$site/Resources"
cp "$root"/Talretec.SharePoint.News/bin/Debug/net48/*.dll "$site/bin/"
cp "$root"/Talretec.SharePoint.News/WebParts/*/*.ascx "$site/_CONTROLTEMPLATES/Talretec_News/"
cp "$root"/Talretec.SharePoint.News/WebServices/NewsWebService.asmx "$site/_layouts/Talretec_News/"
cp "$root"/Talretec.SharePoint.News/Resources/*.resx "$site/Resources/"
cp "$root"/stubs/content.xml "$root"/stubs/host/web.config "$root"/stubs/host/*.aspx "$site/"
sed "s|@PORT@|$port|; s|@SITE@|$site|g" "$root/stubs/host/nginx.conf" > "$site/nginx.conf"

fastcgi-mono-server4 /applications=/:"$site" /socket=unix:"$site/fastcgi.sock" &
nginx -p "$site" -c "$site/nginx.conf" &
echo "Serving http://127.0.0.1:$port/ until stopped"
wait -n
