# Sourced by test.sh and run.sh: installs what is missing on a clean machine (Mono, Xvfb, the
# Turkish locale) and sets the Turkish culture the program expects.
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
