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
# points the shift report mail at it) and the card reader stand-in, each unless one already
# answers; what it started is stopped when the calling script ends.
standinler_baslat() {
  stop=""
  if ! (exec 3<>/dev/tcp/127.0.0.1/2525) 2>/dev/null; then
    bash stubs/Smtp/start.sh
    stop="bash '$PWD/stubs/Smtp/stop.sh';"
    trap "$stop" EXIT
  fi
  # the Gilbarco pump line (stubs/GilbarcoPompa)
  if ! (exec 3<>/dev/tcp/127.0.0.1/4001) 2>/dev/null; then
    bash stubs/GilbarcoPompa/start.sh
    stop="$stop bash '$PWD/stubs/GilbarcoPompa/stop.sh';"
    trap "$stop" EXIT
  fi
  if ! (exec 3<>/dev/tcp/127.0.0.1/4004) 2>/dev/null; then
    bash stubs/KartOkuyucu/start.sh
    stop="$stop bash '$PWD/stubs/KartOkuyucu/stop.sh';"
    trap "$stop" EXIT
  fi
  if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    bash stubs/SqlServer/start.sh
    trap "$stop bash '$PWD/stubs/SqlServer/stop.sh'" EXIT
  fi
}
