set -e
dotnet build src
project=$PWD/src
cd "$(mktemp -d)"
dotnet run --project "$project" --no-build "2020-01-02 17:45"
dotnet run --project "$project" --no-build "2020-01-02 08:30"
printf '2020-01-02 17:45:00\n2020-01-02 08:30:00\n' | cmp - Alarm_20200102.log
echo 1 passed, 0 failed
