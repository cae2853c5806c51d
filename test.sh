#!/bin/bash
# Tests every job against the site that ./start.sh serves; its rows replace those of the table.
site=http://127.0.0.1:8080
passed=0
failed=0
check()
{
    if tr -d '\n' <<< "$3" | grep -qE "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
page()
{
    curl -s -H 'Content-Type: application/json' -d "{\"value\": {\"skip\": $1, \"take\": $2}}" $site/Default.aspx/GetData2
}
runuser -u postgres -- psql -q -c "TRUNCATE operacionesGas.InformeDiarioGas; INSERT INTO operacionesGas.InformeDiarioGas (IdTeam, IdEstado, IdTipoOperacion) SELECT n, 1, 1 FROM generate_series(1, 14) n"

check "a page is its slice with the table's count" '"result":\[\{[^{}]*"IdTeam":3,[^{}]*\},\{[^{}]*"IdTeam":4,[^{}]*\}\],"count":14' "$(page 2 2)"
check "a page past the end is empty with the table's count" '"result":\[\],"count":14' "$(page 20 12)"
check "the home page starts the grid on GetData2" 'ejGrid.*url: "Default.aspx/GetData2", adaptor: new ej.WebMethodAdaptor\(\).*allowPaging: true' "$(curl -s $site/)"
check "a page at its extensionless URL, in the master" 'href="/Contact".*<h2>About</h2>' "$(curl -s $site/About)"
check "a page at its .aspx form" '<h2>Contact</h2>' "$(curl -s $site/Contact.aspx)"
check "an unknown page answers 404" '^404$' "$(curl -s -o /dev/null -w '%{http_code}' $site/Nope)"
link=$(curl -s $site/Contact | grep -o 'href="[^"]*">Switch to Mobile' | cut -d '"' -f 2)
check "the switch link redirects to ReturnUrl" '^HTTP/1.1 302.*Location: /Contact' "$(curl -si -c /tmp/views $site$link)"
check "a page in the mobile view is in the mobile master" 'name="viewport".*ejGrid.*Mobile view \| <a href="[^"]*">Switch to Desktop' "$(curl -s -b /tmp/views $site/)"
echo "$passed passed, $failed failed"
[ $failed = 0 ]
