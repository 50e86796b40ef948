# Sourced by test.sh and run.sh: installs what is missing on a clean machine (Mono, Xvfb, the
# Turkish locale), sets the Turkish culture the program expects and the browser engine stand-in,
# and gives standinler_baslat.
need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v import >/dev/null || need+=(imagemagick)
locale -a 2>/dev/null | grep -qi '^tr_TR.utf8$' || need+=(locales)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
if ! locale -a 2>/dev/null | grep -qi '^tr_TR.utf8$'; then
  sed -i 's/^# *tr_TR.UTF-8/tr_TR.UTF-8/' /etc/locale.gen && locale-gen >/dev/null
fi
export LANG=tr_TR.UTF-8 LC_ALL=tr_TR.UTF-8
# Mono's WebBrowser control takes the browser engine stand-in stubs/MonoWebBrowser (it has none here).
export MONO_BROWSER_ENGINE=webkit

# Starts the stand-ins, each unless one already answers on its port: the mail server (App.config
# points the shift report mail at it), the device lines (Gilbarco, Pellatix and Beko pumps, card readers, tank
# probes) and the SQL Server stand-in (with PostgreSQL under it); what it started is stopped when
# the calling script ends.
standinler_baslat() {
  stop=""
  for s in Smtp:2525 GilbarcoPompa:4001 Pellatix:4002 Beko:4003 KartOkuyucu:4004 Probe:4105 SqlServer:1433; do
    if ! (exec 3<>/dev/tcp/127.0.0.1/${s#*:}) 2>/dev/null; then
      bash stubs/${s%%:*}/start.sh
      stop="$stop bash '$PWD/stubs/${s%%:*}/stop.sh';"
      trap "$stop" EXIT
    fi
  done
}
