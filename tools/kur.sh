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

# Starts the SQL Server stand-in (and PostgreSQL under it), the mail server stand-in (App.config
# points the shift report mail at it) and the tank probe stand-in, each unless one already
# answers; what it started is stopped when the calling script ends.
standinler_baslat() {
  stop=""
  if ! (exec 3<>/dev/tcp/127.0.0.1/2525) 2>/dev/null; then
    bash stubs/Smtp/start.sh
    stop="bash '$PWD/stubs/Smtp/stop.sh';"
    trap "$stop" EXIT
  fi
  # the Pellatix pump controllers' line (stubs/Pellatix)
  if ! (exec 3<>/dev/tcp/127.0.0.1/4002) 2>/dev/null; then
    bash stubs/Pellatix/start.sh
    stop="$stop bash '$PWD/stubs/Pellatix/stop.sh';"
    trap "$stop" EXIT
  fi
  if ! (exec 3<>/dev/tcp/127.0.0.1/4105) 2>/dev/null; then
    bash stubs/Probe/start.sh
    stop="$stop bash '$PWD/stubs/Probe/stop.sh';"
    trap "$stop" EXIT
  fi
  # the Beko pump line stand-in (stubs/Beko)
  if ! (exec 3<>/dev/tcp/127.0.0.1/4003) 2>/dev/null; then
    bash stubs/Beko/start.sh
    stop="$stop bash '$PWD/stubs/Beko/stop.sh';"
    trap "$stop" EXIT
  fi
  if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    bash stubs/SqlServer/start.sh
    trap "$stop bash '$PWD/stubs/SqlServer/stop.sh'" EXIT
  fi
}
