#!/bin/sh
# Stand-in for the FPGA tools that run a script (libero.exe, designer.exe, flashpro.exe call it).
# Called as: script-tool.sh TOOL "SCRIPT:<file> [word ...]" [arg ...]
# Prints an Info line for the script and the other arguments, then one line for each word:
#   warning:TEXT -> "Warning: TEXT"    error:TEXT -> "Error: TEXT"    stderr:TEXT -> TEXT on standard error
#   env:NAME -> "Info: NAME=<value>"   exit:N -> ends with exit code N (else 0)    WORD -> "Info: WORD"
tool=$1
shift
case "$1" in
  SCRIPT:*) spec=${1#SCRIPT:} ;;
  *) echo "Error: $tool: no SCRIPT: argument"; exit 2 ;;
esac
shift
script=${spec%% *}
words=${spec#"$script"}
if [ -z "$script" ] || [ ! -f "$script" ]; then
  echo "Error: $tool: script '$script' not found"
  exit 1
fi
echo "Info: $tool runs $script in $(pwd)"
if [ $# -gt 0 ]; then
  echo "Info: $tool options: $*"
fi
code=0
for word in $words; do
  case $word in
    warning:*) echo "Warning: ${word#warning:}" ;;
    error:*) echo "Error: ${word#error:}" ;;
    stderr:*) echo "${word#stderr:}" >&2 ;;
    env:*) eval "echo \"Info: ${word#env:}=\$${word#env:}\"" ;;
    exit:*) code=${word#exit:} ;;
    *) echo "Info: $word" ;;
  esac
done
exit $code
