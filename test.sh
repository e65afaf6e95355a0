rm -f src/App_Data/search.db
make -s src/App_Data/search.db
sqlite3 src/App_Data/search.db "insert into SearchSum values ('abc'),('abd'),('xyz')"
set -m
make -s start &
p=0 f=0
t() {
    r=$(curl -sf --retry 5 --retry-connrefused "127.0.0.1:8080/SearchSuggestion.ashx$1")
    [ "$r" = "$2" ] && p=$((p+1)) || { f=$((f+1)); echo "FAIL '$1': $r"; }
}
t ?term=ab '["abc","abd"]'
t ?term=q '[]'
t '' '["abc","abd","xyz"]'
kill -- -$!
echo "$p passed, $f failed"
[ $f = 0 ]
