#!/bin/bash
# Starts the site and drives the page with curl as a browser would: one check a job.
cd "$(dirname "$0")/.."
./start.sh > /tmp/InlineGridViewEdit_Take1.log 2>&1 & site=$!
trap 'kill $site' EXIT
url=http://127.0.0.1:8080/
for i in {1..60}; do curl -sf $url > /dev/null && break; sleep 1; done
rows=("Alex Morgan alex@morgan.example http://www.morgan.example" "Chris Walker cwalker@mail.example http://www.Microsoft.com"
  "Dana Reed dReed@mail.example http://www.Cisco.com" "Evan Brooks EBrooks@mail.example http://www.MySpace.com"
  "Frank Hale fHale@mail.example http://www.680News.com")
pass=0 fail=0
has() { grep -qF -- "$1" <<< "$page"; }
post() { # sends back the page's hidden fields and text boxes with the button pressed
  local args=() f
  while read -r f; do args+=(--data-urlencode "$f"); done < <(grep -o 'name="__[A-Z]*" id="[^"]*" value="[^"]*"\|type="text" value="[^"]*" name="[^"]*"' <<< "$page" |
    sed 's/name="\([^"]*\)" id="[^"]*" value="\([^"]*\)"/\1=\2/; s/type="text" value="\([^"]*\)" name="\([^"]*\)"/\2=\1/')
  page=$(curl -s $url "${args[@]}" --data-urlencode "$1")
}
grid() { # every row read-only with Edit, but row $1: its values in text boxes, with Update and Cancel
  local i v edits=0
  for i in "${!rows[@]}"; do
    if [ "$i" = "$1" ]; then
      for v in ${rows[i]}; do has "type=\"text\" value=\"$v\"" || return 1; done
      has 'value="Update"' && has 'value="Cancel"' || return 1
    else
      has "<td>${rows[i]// /</td><td>}</td>" || return 1; edits=$((edits + 1))
    fi
  done
  [ "$(grep -c 'value="Edit"' <<< "$page")" = $edits ] && [ "$(grep -o 'type="text"' <<< "$page" | wc -l)" = $((20 - 4 * edits)) ]
}
check() { if "${@:2}"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi; }
page=$(curl -s $url); check list grid
post 'GridView1$ctl03$bEdit=Edit'; check edit grid 1
page=${page/value=\"Chris\"/value=\"Christopher\"}; post 'GridView1$ctl03$bUpdate=Update'; check update grid
post 'GridView1$ctl03$bEdit=Edit'; post 'GridView1$ctl03$bCancel=Cancel'; check cancel grid
echo "$pass passed, $fail failed"
[ $fail = 0 ]
