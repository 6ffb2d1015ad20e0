#!/bin/bash
# Serves the site as `make start` does and checks each job of the top-up page.
cd "$(dirname "$0")/.."
setsid make start > site/server.log 2>&1 &
trap "kill -- -$!" EXIT
url=http://127.0.0.1:8080
jar=site/cookies
for i in $(seq 60); do
    code=$(curl -s -o /dev/null -w '%{http_code}' $url/topup.aspx)
    [ "$code" -gt 0 ] && [ "$code" -lt 400 ] && break
    sleep 1
done
passed=0
failed=0
check()
{
    if [ "$2" = "$3" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1: got '$2'"; fi
}

check "signed out goes to sign-in" "$(curl -s -o /dev/null -w '%{http_code} %header{location}' $url/topup.aspx)" \
    "302 /account/login.aspx?MainTab=AccountSettings"

banks=$(sed -n 's/.*"AllinpayIssusers" value="\([^"]*\)".*/\1/p' src/web.config)
page=$(curl -s -c $jar -b $jar -L -w '%{http_code}' "$url/account/login.aspx?user=test&ReturnUrl=/topup.aspx")
check "signed in gets the page" "${page: -3}" 200
check "title" "$(grep -c '充值>>承诺管理 - ixlenex' <<< "$page")" 1
check "banks in order" "$(grep -o '<li>.*</li>' <<< "$page")" "<li>${banks//,/</li><li>}</li>"

check "known tab" "$(curl -s -b $jar "$url/topup.aspx?tab=account" | grep -o 'class="[^"]*"')" 'class="account"'
check "wrongly cased tab" "$(curl -s -b $jar "$url/topup.aspx?tab=Account" | grep -o 'class="[^"]*"')" 'class="basic"'

echo "$passed passed, $failed failed"
[ $failed = 0 ]
