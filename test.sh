#!/bin/bash
# Serves the page as `make run` does and checks its jobs over HTTP.
setsid make -s -o all run &>/dev/null & trap 'kill -- -$!' EXIT
url=127.0.0.1:8080/Default.aspx
for i in {1..60}; do page=$(curl -sf $url) && break; sleep 1; done
failed=0
check() { [[ $2 == $3 ]] || { echo "FAIL: $1"; ((failed++)); }; }
field() { echo "$1=$(grep -o "$1\" value=\"[^\"]*" <<<"$page" | cut -d'"' -f3)"; }
label='WebControls.Label">Label<'
check 'page load' "$page" "*Chosen1\"*$label*list1\"*$label*ListChosen<*'#DropDownListChosen1').chosen()*"
check submit "$(curl -s $url --data-urlencode "$(field __VIEWSTATE)" --data-urlencode "$(field __EVENTVALIDATION)" -d Button1= \
  -d DropDownListChosen1=System.Web.UI.WebControls.Label -d Dropdownlist1=System.Web.UI.WebControls.TextBox)" 'Label<br/><b>TextBox</b>*'
echo "$((2 - failed)) passed, $failed failed"
exit $failed
