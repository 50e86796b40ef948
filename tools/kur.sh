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
# points the shift report mail at it, each message lands in stubs/Smtp/bin/mail), the device lines
# (Gilbarco, Pellatix and Beko pumps, card readers, tank probes; the port checked is the control
# input where there is one) and the SQL Server stand-in (with PostgreSQL under it). A python
# stand-in runs in the background with its log in stubs/<name>/bin/run. What it started is stopped
# when the calling script ends.
standinler_baslat() {
  stop=""
  for s in "Smtp 2525 smtp.py 2525 bin/mail" "GilbarcoPompa 4101 gilbarco.py 4001" "Pellatix 4102 pellatix.py 4002" \
           "Beko 4103 beko.py 4003 4103" "KartOkuyucu 4104 kartokuyucu.py 4004" "Probe 4105 probe.py 4005 4105"; do
    set -- $s
    (exec 3<>/dev/tcp/127.0.0.1/$2) 2>/dev/null && continue
    mkdir -p stubs/$1/bin/run
    (cd stubs/$1 && exec nohup python3 "${@:3}" > bin/run/$1.log 2>&1) &
    stop="$stop kill $!;"
    trap "$stop" EXIT
    for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$2) 2>/dev/null && break; sleep 0.2; done
  done
  if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    bash stubs/SqlServer/start.sh
    trap "$stop bash '$PWD/stubs/SqlServer/stop.sh'" EXIT
  fi
}
